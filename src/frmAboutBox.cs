/*
 * About box: the program's name and version and the company details kept in parameters 301-309.
 */
using System;
using System.Windows.Forms;
using syrivan.Code;

namespace syrivan
{
    public partial class frmAboutBox : Form
    {
        public frmAboutBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the texts on Load, after InitializeComponent has set the designer placeholders
        /// such as "名称" and "版本", so these values replace them.
        /// </summary>
        private void frmAboutBox_Load(object sender, EventArgs e)
        {
            this.Text = "关于 " + units.AssemblyTitle;
            lblTitle.Text = units.AssemblyTitle;
            lblVersion.Text = "版本 " + units.AssemblyVersion;
            // One labelled line per parameter, 301 through 309 in order, joined with CRLF so the
            // multiline read-only box shows each on its own line.
            txtCompany.Text =
                "公司名称：" + units.GetParametersValue(301) + "\r\n" +
                "联 系 人：" + units.GetParametersValue(302) + "\r\n" +
                "移动电话：" + units.GetParametersValue(303) + "\r\n" +
                "固定电话：" + units.GetParametersValue(304) + "\r\n" +
                "传    真：" + units.GetParametersValue(305) + "\r\n" +
                "地    址：" + units.GetParametersValue(306) + "\r\n" +
                "邮    编：" + units.GetParametersValue(307) + "\r\n" +
                "邮    件：" + units.GetParametersValue(308) + "\r\n" +
                "网    址：" + units.GetParametersValue(309);
        }

        /// <summary>
        /// btnOK is both AcceptButton and CancelButton, so Enter and Esc also reach this handler.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
