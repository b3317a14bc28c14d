/*
 * Login dialog, opened with fromForm_ID saying what for:
 * 1 an operator logs in from TT_Admin (any operator; the default);
 * 2 and 4 the administrator logs in and the owner frmSysTools shows its designated-user button
 *   (2) or option (4);
 * 3 the database connection settings (Datatype, Server, DataBase, Uid, Password) in the XML file;
 * 5 the administrator logs in for an operation that needs admin rights.
 * Passwords are stored as units.MD5(password, false), an empty password as "".
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using syrivan.Code;

namespace syrivan.Login
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// Load reads fromForm_ID and picks one of two modes, so callers must set that field before
        /// the form is shown. Mode 3 shows the settings panel, filled from the XML file, and
        /// btnSave_Click writes it back. Every other value shows the login panel, where
        /// btnLogin_Click looks the operator up in TT_Admin, compares the password and records the
        /// operator in common. MyHelper is built together with the form, so it keeps the connection
        /// settings that were in the file at that moment.
        /// </summary>
        DBHelper MyHelper = new DBHelper();

        /// <summary>
        /// 调用来源：1操作员登录 2显示内定按钮 3数据库连接设置 4显示内定选项 5管理员登录
        /// </summary>
        public int fromForm_ID = 1;

        /// <summary>
        /// btnSave_Click writes these keys in this order and pairs them by index with its values
        /// array, so both lists must change together.
        /// </summary>
        private static readonly string[] ConfigKeys = { "Datatype", "Server", "DataBase", "Uid", "Password" };

        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            if (fromForm_ID == 3)
            {
                this.Text = "系统数据库连接设置";
                panLogin.Visible = false;
                panDataBase.Visible = true;
                this.AcceptButton = btnSave;
                this.CancelButton = btnDBCancel;
                // The form shrinks to the bottom of the visible panel, which is 226 for this panel
                // as designed.
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, panDataBase.Bottom);
                // The list is bound first so that the stored value set below has rows to match
                // against.
                bindDatatype();
                Config c = new Config();
                c.SetConfigName(MyHelper.xmlpath);
                cmbDatatype.SelectedValue = c.ReadConfig("Datatype");
                txtServer.Text = c.ReadConfig("Server");
                txtDataBase.Text = c.ReadConfig("DataBase");
                txtUid.Text = c.ReadConfig("Uid");
                txtDBPassword.Text = c.ReadConfig("Password");
            }
            else
            {
                panLogin.Visible = true;
                panDataBase.Visible = false;
                this.AcceptButton = btnLogin;
                this.CancelButton = btnCancel;
                // panLogin ends at 130, so the login dialog is 130 high instead of the designer's
                // 226.
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, panLogin.Bottom);
                if (fromForm_ID != 1)
                {
                    // 2、4、5 只允许管理员登录
                    this.Text = "管理员登录";
                    txtuser_No.Text = "admin";
                    txtuser_No.ReadOnly = true;
                    this.ActiveControl = txtPassword;
                }
            }
        }

        private void bindDatatype()
        {
            DataTable dt_Datatype = new DataTable();
            dt_Datatype.Columns.Add("Datatype", Type.GetType("System.String"));
            dt_Datatype.Columns.Add("DatatypeTitle", Type.GetType("System.String"));
            dt_Datatype.Rows.Add(new object[] { "0", "Access" });
            dt_Datatype.Rows.Add(new object[] { "1", "SQL Server" });
            cmbDatatype.DataSource = dt_Datatype;
            cmbDatatype.ValueMember = "Datatype";
            cmbDatatype.DisplayMember = "DatatypeTitle";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string user_No = txtuser_No.Text.Trim();
            if (user_No == "")
            {
                MessageBox.Show("请输入用户编号！");
                return;
            }
            // This check repeats the read-only box. Any user number other than admin is refused
            // here, before any query runs.
            if (fromForm_ID != 1 && user_No != "admin")
            {
                MessageBox.Show("此操作需要系统管理员admin登录！");
                return;
            }
            DataTable dt;
            try
            {
                MyHelper.ParametersClear();
                // The query marks the value with a positional ?, so the order of ParameterAdd
                // calls binds it, not the @user_No name.
                MyHelper.ParameterAdd("@user_No", user_No, DbType.String, 50);
                dt = MyHelper.ExecuteDataTable("select user_No,user_Name,Password from TT_Admin where user_No=?");
            }
            catch (Exception ex)
            {
                MessageBox.Show("登录失败，数据库连接出错：" + ex.Message);
                return;
            }
            finally
            {
                // Clearing in finally removes the parameter from the shared MyHelper whether the
                // query succeeded or failed, so it cannot leak into the next command.
                MyHelper.ParametersClear();
            }
            // 空密码存为空串，其余存MD5
            string password = txtPassword.Text == "" ? "" : units.MD5(txtPassword.Text, false);
            // Only the first row is checked, and an unknown user and a wrong password give the
            // same message. For example, an empty box gives "", which matches only a row whose
            // Password is empty.
            if (dt.Rows.Count == 0 || dt.Rows[0]["Password"].ToString() != password)
            {
                MessageBox.Show("用户编号或密码错误，请重新输入！", "登录失败");
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            // The number and name are taken from the row, not from the text box, so the session
            // holds them as stored.
            common.setLoginuser_No = dt.Rows[0]["user_No"].ToString();
            common.setLoginuser_Name = dt.Rows[0]["user_Name"].ToString();

            // The owner is tested against both form types. With any other owner, or none, only the
            // session values change.
            frmLottery lottery = this.Owner as frmLottery;
            if (lottery != null)
                lottery.注销登陆ToolStripMenuItem.Text = "注销" + common.setLoginuser_Name + "登录";
            frmSysTools systools = this.Owner as frmSysTools;
            if (systools != null)
            {
                if (fromForm_ID == 2)
                    systools.btnSetDesignateUser.Visible = true;
                if (fromForm_ID == 4)
                    systools.chbShowSetDesignateUser.Visible = true;
            }
            // Setting DialogResult to OK lets a caller of ShowDialog tell success apart from the
            // Cancel buttons.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The order of these values matches ConfigKeys. The database password is the only
            // field left untrimmed, so blanks in it are kept.
            string[] values = { Convert.ToString(cmbDatatype.SelectedValue), txtServer.Text.Trim(), txtDataBase.Text.Trim(), txtUid.Text.Trim(), txtDBPassword.Text };
            try
            {
                // Mono writes indentation into empty elements unless the whitespace is kept as read.
                XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
                doc.Load(MyHelper.xmlpath);
                XmlNode appSettings = doc.SelectSingleNode("/configuration/appSettings");
                // A file without appSettings gets one under its root element. A missing or
                // unreadable file throws at Load and ends in the message below.
                if (appSettings == null)
                    appSettings = doc.DocumentElement.AppendChild(doc.CreateElement("appSettings"));
                for (int i = 0; i < ConfigKeys.Length; i++)
                {
                    // The key goes into the XPath unescaped, which works for the fixed keys here.
                    // Each missing add element is created, so saving also completes a file with
                    // missing entries.
                    XmlElement add = (XmlElement)appSettings.SelectSingleNode("add[@key='" + ConfigKeys[i] + "']");
                    if (add == null)
                    {
                        add = doc.CreateElement("add");
                        add.SetAttribute("key", ConfigKeys[i]);
                        appSettings.AppendChild(add);
                    }
                    add.SetAttribute("value", values[i]);
                }
                doc.Save(MyHelper.xmlpath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败：" + ex.Message);
                return;
            }
            // Nothing here rebuilds the connection, so MyHelper and any DBHelper already built
            // keep the old values.
            MessageBox.Show("保存成功，重新启动软件后生效！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Both cancel buttons use this handler, and the Cancel DialogResult they carry is what
            // the caller sees.
            this.Close();
        }
    }
}
