/*
 * Creates the settings window; all its controls come from the designer layout.
 */
using System.Windows.Forms;

using log4net;

namespace syrivan
{
    public partial class frmSetControl : Form
    {
        public frmSetControl()
        {
            // Builds every control; the settings group box starts hidden.
            InitializeComponent();
        }
    }
}
