using System;
using System.Windows.Forms;
using syrivan.Code;

namespace syrivan
{
    static class Program
    {
        /// <summary>
        /// Upgrades an older database first, then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (units.GetParametersValue(102) != units.AssemblyVersion)
                new frmUpdateData().ShowDialog();
            Application.Run(new frmLottery());
        }
    }
}
