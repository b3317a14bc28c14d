/*
 * Registration: shows this machine's code, takes the serial issued for it and checks it with
 * Hasher for the version the main window checks (major.revision). A passing serial is stored where
 * frmLottery reads it at start (HKLM Software\SOLMENEX\LuckDraw\<major.revision>, Serialnumber)
 * and the owner's registration state and caption are updated as its load does.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using syrivan.Code;

namespace syrivan
{
    public partial class frmCertification : Form
    {
        public frmCertification()
        {
            InitializeComponent();
        }

        private void frmCertification_Load(object sender, EventArgs e)
        {
            txtMachineCode.Text = new Hasher().GetMachineCode();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string Serialnumber = txtSerialnumber.Text.Trim();
            if (Serialnumber == "")
            {
                MessageBox.Show("请输入注册码！");
                return;
            }
            string FourDigitsStr = units.AssemblyVersion.Split('.')[0].ToString() + "." + units.AssemblyVersion.Split('.')[3].ToString();
            Hasher h = new Hasher();
            if (!h.ComparerSerial(Serialnumber, FourDigitsStr))
            {
                MessageBox.Show("注册码错误，请核对本机机器码后重新输入！", "注册失败");
                return;
            }
            try
            {
                RegistryKey myRegistry = Registry.LocalMachine.CreateSubKey("Software\\SOLMENEX\\LuckDraw\\" + FourDigitsStr);
                myRegistry.SetValue("Serialnumber", Serialnumber);
                myRegistry.Close();
            }
            catch
            {
                MessageBox.Show("注册信息保存失败，请以管理员身份运行本软件后重新注册！", "注册失败");
                return;
            }
            frmLottery owner = this.Owner as frmLottery;
            if (owner != null)
            {
                owner.注册状态ToolStripMenuItem.ToolTipText = "正式版";
                owner.注册状态ToolStripMenuItem.Text = "正";
                owner.软件注册ToolStripMenuItem.Visible = false;
                owner.MySerial = true;
                if (units.GetParametersValue(301).ToString() == "")
                    owner.Text = units.AssemblyTitle + " " + owner.注册状态ToolStripMenuItem.ToolTipText + " " + units.AssemblyVersion;
                else
                    owner.Text = units.GetParametersValue(301).ToString() + " " + owner.注册状态ToolStripMenuItem.ToolTipText + " " + units.AssemblyVersion;
            }
            MessageBox.Show("注册成功，感谢您的支持！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
