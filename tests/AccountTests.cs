/*
 * Login and logout, the admin gate, the database connection settings, help, about, the update
 * check, registration and the database upgrade, each started from the main window's menu (or, for
 * the upgrade, the dialog the start opens) as the program joins them. The copy stays unregistered:
 * only wrong serials are tried. Settings files, parameters and operators changed here are put back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using syrivan;
using syrivan.Code;
using syrivan.Login;
using Xunit;
using static LuckDraw.Tests.Members;

namespace LuckDraw.Tests
{
    /// <summary>
    /// Each test opens its own frmLottery through OpenLottery and closes it in finally through
    /// Close, which also clears the login fields held in common, so a login in one test does not
    /// carry into the next.
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// Runs open; when a dialog of type T shows, act runs on it (and it is closed if it stays
        /// open); every other dialog or message box gets answer. Returns the texts of those.
        /// </summary>
        static List<string> Drive<T>(Action open, Action<T> act, DialogResult answer = DialogResult.OK) where T : Form
        {
            List<string> texts = new List<string>();
            // Forms already open before open runs, such as the lottery window, are recorded here
            // so that the timer never answers or closes them.
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                before.Add(f);
            HashSet<Form> handled = new HashSet<Form>();
            // A Windows Forms timer ticks through the message loop, and a modal ShowDialog on the
            // same thread keeps pumping that loop, so the timer still fires while open is blocked
            // inside the dialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The open forms are copied into a list first because setting DialogResult closes
                // a modal form, which would change Application.OpenForms in the middle of the
                // loop.
                List<Form> open_ = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    open_.Add(f);
                foreach (Form f in open_)
                {
                    // Only visible modal forms are acted on. The handled set keeps a dialog of
                    // type T from getting act a second time on a later tick while act is still
                    // running or before the dialog has closed.
                    if (before.Contains(f) || handled.Contains(f) || !f.Modal || !f.Visible)
                        continue;
                    if (f is T && act != null)
                    {
                        handled.Add(f);
                        // BeginInvoke defers act until this tick has returned, so act may open
                        // nested boxes of its own, such as the error box after a refused login,
                        // and later ticks answer those boxes.
                        f.BeginInvoke((MethodInvoker)delegate
                        {
                            act((T)f);
                            // If act leaves the dialog up, as a refused login does, it is closed
                            // here so that open can return.
                            if (f.Visible)
                                f.Close();
                        });
                        continue;
                    }
                    // A form that has a private msgbox_text field is recorded by that field's
                    // value; any other form is recorded by its title.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    // Setting DialogResult on a modal form closes it with that answer; for
                    // example, Yes confirms the logout question.
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                // The timer is stopped even when open throws, so it cannot go on answering dialogs
                // that belong to later tests.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Types the operator and password into the login dialog and presses 登录.</summary>
        static void Login(frmLogin f, string user_No, string password)
        {
            TextBox no = Get<TextBox>(f, "txtuser_No");
            // A read-only operator box is left as it is, and only the password is typed.
            if (!no.ReadOnly)
                no.Text = user_No;
            Get<TextBox>(f, "txtPassword").Text = password;
            Get<Button>(f, "btnLogin").PerformClick();
        }

        static frmLottery OpenLottery()
        {
            frmLottery lottery = null;
            Ui.Answer(() => { lottery = new frmLottery(); lottery.Show(); });
            return lottery;
        }

        static void Close(frmLottery lottery)
        {
            // The shared login fields are cleared first, so the next test starts with no one
            // logged in.
            common.setLoginuser_No = "";
            common.setLoginuser_Name = "";
            Ui.Answer(() => lottery.Close());
            lottery.Dispose();
        }

        /// <summary>An operator with a password, removed by the caller.</summary>
        static string AddOperator(out string name)
        {
            // The six hex digits taken from a new GUID keep the number unique between runs, e.g.
            // AC3f9a1c with the name 操作员AC3f9a1c. The stored password is units.MD5 of "pw" plus
            // that number, which is what the tests type.
            string no = "AC" + Guid.NewGuid().ToString("N").Substring(0, 6);
            name = "操作员" + no;
            Db.Exec("insert into TT_Admin(user_No,user_Name,Password,LoginTimes,UserLevel) values('" + no + "','" + name + "','" + units.MD5("pw" + no, false) + "',0,2)");
            return no;
        }

        /// <summary>
        /// Drives the login menu through four steps: a refused password, an admin login with an
        /// empty password, a confirmed logout, then an operator login and logout. After each step
        /// it checks the shared login number and the menu label.
        /// </summary>
        [Fact]
        public void LoginMenu_WrongPasswordRefused_AdminAndOperatorLogInAndOut()
        {
            string name;
            string op = AddOperator(out name);
            frmLottery lottery = OpenLottery();
            try
            {
                ToolStripMenuItem menu = lottery.注销登陆ToolStripMenuItem;
                Assert.Equal("登录", menu.Text);

                // The refused dialog stays open, so Drive collects the error box's text and then
                // closes the dialog.
                Assert.Contains("用户编号或密码错误，请重新输入！", Drive<frmLogin>(menu.PerformClick, f => Login(f, "admin", "wrong")));
                Assert.Equal("", common.setLoginuser_No);
                Assert.Equal("登录", menu.Text);

                Drive<frmLogin>(menu.PerformClick, f => Login(f, "admin", ""));
                Assert.Equal("admin", common.setLoginuser_No);
                Assert.Equal("注销系统管理员登录", menu.Text);

                // While someone is logged in, the menu asks to confirm the logout instead of
                // opening frmLogin. Because act is null, Drive answers that question with Yes.
                List<string> texts = Drive<frmLogin>(menu.PerformClick, null, DialogResult.Yes);
                Assert.Contains("您确定注销 系统管理员 吗?", texts);
                Assert.Equal("登录", menu.Text);
                Assert.Equal("", common.setLoginuser_No);

                Drive<frmLogin>(menu.PerformClick, f => Login(f, op, "pw" + op));
                Assert.Equal(op, common.setLoginuser_No);
                // The label uses the operator's name, not the number.
                Assert.Equal("注销" + name + "登录", menu.Text);

                // The clock's relabelling keeps the name, so logging out still works after it.
                lottery.timerTime_Tick();
                Assert.Equal("注销" + name + "登录", menu.Text);
                Drive<frmLogin>(menu.PerformClick, null, DialogResult.Yes);
                Assert.Equal("登录", menu.Text);
                Assert.Equal("", common.setLoginuser_No);
            }
            finally
            {
                Close(lottery);
                Db.Exec("delete from TT_Admin where user_No='" + op + "'");
            }
        }

        /// <summary>
        /// Parameter 202 is set to "1", and the test expects admin-only menu items then to ask a
        /// logged-in operator to log in as admin. The old value of 202 and the operator are put
        /// back in finally.
        /// </summary>
        [Fact]
        public void LoginRequired_GatedJobAsksOperatorForAdminLogin()
        {
            string old202 = units.GetParametersValue(202);
            string name;
            string op = AddOperator(out name);
            units.SetParametersValue(202, "1");
            frmLottery lottery = OpenLottery();
            try
            {
                Drive<frmLogin>(lottery.注销登陆ToolStripMenuItem.PerformClick, f => Login(f, op, "pw" + op));
                Assert.Equal(op, common.setLoginuser_No);

                // 活动设置 asks for admin; cancelling the login dialog opens no settings.
                List<string> texts = Drive<frmLogin>(Get<ToolStripMenuItem>(lottery, "活动设置toolStripMenuItem").PerformClick, f => Get<Button>(f, "btnCancel").PerformClick(), DialogResult.Yes);
                Assert.Equal(new[] { "此操作需要系统管理员登陆後才有查看及设置许可权，\n是否现在登陆？" }, texts);

                string ask = "此操作需要系统管理员登陆後才有查看幸运榜单许可权，\n是否现在登陆？";
                // Logging in as admin from the question switches the shared login to admin.
                texts = Drive<frmLogin>(Get<ToolStripMenuItem>(lottery, "幸运榜单ToolStripMenuItem").PerformClick, f => Login(f, "admin", ""), DialogResult.Yes);
                Assert.Equal(ask, texts[0]);
                Assert.Equal("admin", common.setLoginuser_No);

                // Asked again while admin is logged in, the same item must raise no login
                // question.
                texts = Ui.Answer(Get<ToolStripMenuItem>(lottery, "幸运榜单ToolStripMenuItem").PerformClick);
                Assert.DoesNotContain(ask, texts);
            }
            finally
            {
                Close(lottery);
                units.SetParametersValue(202, old202);
                Db.Exec("delete from TT_Admin where user_No='" + op + "'");
            }
        }

        [Fact]
        public void DatabaseSettings_ShowAndSaveWhatConfigReads()
        {
            // The config file's bytes are kept so it can be restored exactly, both in the middle
            // of the test and in finally.
            string xml = new DBHelper().xmlpath;
            byte[] saved = File.ReadAllBytes(xml);
            Config c = new Config();
            c.SetConfigName(xml);
            // LastUpdateData is read beforehand so the test can check that saving the database
            // settings leaves that node untouched.
            string lastUpdate = XMLHelper.GetXmlNodeByXpath(xml, "/configuration/topdesk[@id='1']")["LastUpdateData"].InnerText;
            frmLottery lottery = OpenLottery();
            try
            {
                string shownDataBase = null, shownType = null;
                List<string> texts = Drive<frmLogin>(Get<ToolStripMenuItem>(lottery, "系统数据库连接设置ToolStripMenuItem").PerformClick, f =>
                {
                    shownDataBase = Get<TextBox>(f, "txtDataBase").Text;
                    shownType = Convert.ToString(Get<ComboBox>(f, "cmbDatatype").SelectedValue);
                    Get<TextBox>(f, "txtDataBase").Text = "acc_none";
                    Get<Button>(f, "btnSave").PerformClick();
                });
                Assert.Equal(c.ReadConfig("Datatype"), shownType);
                Assert.Contains("保存成功，重新启动软件后生效！", texts);
                // The dialog showed the configured name luckdraw before act changed it to
                // acc_none.
                Assert.Equal("luckdraw", shownDataBase);
                Assert.Equal("acc_none", c.ReadConfig("DataBase"));
                Assert.Equal(lastUpdate, XMLHelper.GetXmlNodeByXpath(xml, "/configuration/topdesk[@id='1']")["LastUpdateData"].InnerText);

                // The data layer connects with what was saved: a database that is not there.
                Assert.ThrowsAny<System.Data.Common.DbException>(() => Db.Table("select 1"));
                // Once the file is restored, the test expects the next query to succeed again.
                File.WriteAllBytes(xml, saved);
                Assert.Equal("1", Db.Table("select 1").Rows[0][0].ToString());
            }
            finally
            {
                Close(lottery);
                // The file is written again here in case an assertion failed before the restore in
                // the middle of the test.
                File.WriteAllBytes(xml, saved);
            }
        }

        [Fact]
        public void HelpAndAbout_MissingHelpMessageAndAboutBox()
        {
            // The test relies on the help PDF being absent from the start folder, so the help item
            // shows its not-found message.
            Assert.False(File.Exists(Application.StartupPath + "/24TT抽奖软件帮助文档.pdf"));
            frmLottery lottery = OpenLottery();
            try
            {
                Assert.Contains("帮助文件未找到，注册用户可联系作者索取！", Ui.Answer(Get<ToolStripMenuItem>(lottery, "帮助toolStripMenuItem1").PerformClick));

                string version = null, company = null;
                Drive<frmAboutBox>(Get<ToolStripMenuItem>(lottery, "关于toolStripMenuItem").PerformClick, f =>
                {
                    version = Get<Label>(f, "lblVersion").Text;
                    company = Get<TextBox>(f, "txtCompany").Text;
                });
                Assert.Equal("版本 " + units.AssemblyVersion, version);
                // The company text must begin with parameter 301 followed by a CRLF.
                Assert.StartsWith("公司名称：" + units.GetParametersValue(301) + "\r\n", company);
            }
            finally
            {
                Close(lottery);
            }
        }

        [Fact]
        public void AutoUpdate_StartWritesDateAndReportsNewerVersionOnly()
        {
            string xml = new DBHelper().xmlpath;
            byte[] saved = File.ReadAllBytes(xml);
            Config c = new Config();
            c.SetConfigName(xml);
            // UpdateUrl must be a file URI. Its local path is the version file whose contents this
            // test sets, and the file's old bytes, if any, are kept so they can be put back.
            string versionFile = new Uri(c.ReadConfig("UpdateUrl")).LocalPath;
            byte[] savedVersion = File.Exists(versionFile) ? File.ReadAllBytes(versionFile) : null;
            string xpath = "/configuration/topdesk[@id='1']";
            XMLHelper.CreateOrUpdateXmlNodeByXPath(xml, xpath, "IsAutoUpdate", "True");
            // Checked daily, last checked yesterday: the start's check is due.
            XMLHelper.CreateOrUpdateXmlNodeByXPath(xml, xpath, "AutoUpdatePeriod", "d");
            XMLHelper.CreateOrUpdateXmlNodeByXPath(xml, xpath, "LastUpdateData", DateTime.Today.AddDays(-1).ToLongDateString());
            Directory.CreateDirectory(Path.GetDirectoryName(versionFile));
            Version v = new Version(units.AssemblyVersion);
            File.WriteAllText(versionFile, new Version(v.Major, v.Minor, v.Build, v.Revision + 1) + "\n");
            frmLottery lottery = OpenLottery();
            try
            {
                // By the time the window is open, the due check must already have rewritten
                // LastUpdateData to today.
                Assert.Equal(DateTime.Today, DateTime.Parse(XMLHelper.GetXmlNodeByXpath(xml, xpath)["LastUpdateData"].InnerText));
                // the start's own check asks on its own thread; it is answered there, on Cancel
                Form box = null;
                FieldInfo text = null;
                // The search makes up to 300 rounds of 100 ms, about 30 seconds, pumping messages
                // and looking for a visible form that has the msgbox_text field.
                for (int i = 0; i < 300 && box == null; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                    for (int j = 0; j < Application.OpenForms.Count; j++)
                    {
                        Form f = Application.OpenForms[j];
                        text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null && f.Visible)
                        {
                            box = f;
                            break;
                        }
                    }
                }
                Assert.NotNull(box);
                // Invoke runs the Cancel on the thread that owns the box.
                box.Invoke(new MethodInvoker(() => box.DialogResult = DialogResult.Cancel));
                Assert.StartsWith("系统检测到有更新！", (string)text.GetValue(box));

                // With the file now at the running version, a direct call to the private
                // CheckUpdate must raise no box at all.
                File.WriteAllText(versionFile, units.AssemblyVersion + "\n");
                MethodInfo check = typeof(frmLottery).GetMethod("CheckUpdate", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Empty(Ui.Answer(() => check.Invoke(lottery, null)));
            }
            finally
            {
                Close(lottery);
                // The version file is restored, or deleted if it did not exist before the test.
                File.WriteAllBytes(xml, saved);
                if (savedVersion != null)
                    File.WriteAllBytes(versionFile, savedVersion);
                else
                    File.Delete(versionFile);
            }
        }

        [Fact]
        public void Registration_ShowsMachineCodeAndRefusesEmptyOrWrongSerial()
        {
            frmLottery lottery = OpenLottery();
            try
            {
                string code = null;
                List<string> texts = Drive<frmCertification>(lottery.软件注册ToolStripMenuItem.PerformClick, f =>
                {
                    code = Get<TextBox>(f, "txtMachineCode").Text;
                    // The first press is made with an empty serial and gives 请输入注册码！. The second
                    // uses a well-formed but wrong serial and gives the second message, and Drive
                    // lists the two texts in that order.
                    Get<Button>(f, "btnRegister").PerformClick();
                    Get<TextBox>(f, "txtSerialnumber").Text = "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE";
                    Get<Button>(f, "btnRegister").PerformClick();
                });
                // The shown machine code must equal what Hasher computes on this machine.
                Assert.Equal(new Hasher().GetMachineCode(), code);
                Assert.Equal(new List<string> { "请输入注册码！", "注册码错误，请核对本机机器码后重新输入！" }, texts);
                // The copy stays free: MySerial is false, the status item reads 免费版, and the title
                // contains 免费版 between spaces.
                Assert.False(lottery.MySerial);
                Assert.Equal("免费版", lottery.注册状态ToolStripMenuItem.Text);
                Assert.Contains(" 免费版 ", lottery.Text);
            }
            finally
            {
                Close(lottery);
            }
        }

        [Fact]
        public void Upgrade_From4191SetsVersionsLogsAndCopiesContact()
        {
            string old101 = units.GetParametersValue(101), old102 = units.GetParametersValue(102);
            units.SetParametersValue(101, "4.1.9.1");
            units.SetParametersValue(102, "4.1.9.1");
            // A database from before the group plans has neither of their tables.
            Db.Exec("drop table att_turnplan");
            Db.Exec("drop table att_itemclass");
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", "update.log");
            // The log's current length marks where this run's lines begin, so only text written
            // during the test is checked.
            long start = File.Exists(log) ? new FileInfo(log).Length : 0;
            try
            {
                string message = null, email = null;
                bool again = true;
                // The dialog is shown modally on the test's thread, and the upgrade is expected to
                // be finished by the time act reads the label, the button and the e-mail box. Act
                // then calls the private e-mail click handler, whose message box Drive answers.
                List<string> texts = Drive<frmUpdateData>(() => { using (frmUpdateData f = new frmUpdateData()) f.ShowDialog(); }, f =>
                {
                    message = Get<Label>(f, "lblMessage").Text;
                    again = Get<Button>(f, "btnUpdateData").Enabled;
                    email = Get<TextBox>(f, "txtEmail").Text;
                    typeof(frmUpdateData).GetMethod("txtEmail_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                });
                Assert.Equal(new List<string> { "复制Email成功！" }, texts);
                // The clipboard must now hold the e-mail address shown in the dialog.
                Assert.Equal(email, Clipboard.GetText());
                Assert.StartsWith("恭喜", message);
                Assert.False(again);
                Assert.Equal(units.AssemblyVersion, units.GetParametersValue(101));
                Assert.Equal(units.AssemblyVersion, units.GetParametersValue(102));
                string written;
                // ReadWrite sharing lets the log be opened even while the logger still holds it
                // for writing.
                using (FileStream fs = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader r = new StreamReader(fs))
                {
                    fs.Seek(start, SeekOrigin.Begin);
                    written = r.ReadToEnd();
                }
                Assert.Contains("WARN  SOLMENEXLogger", written);
                Assert.Contains("成功添加att_turnplan表", written);
                Assert.Contains("成功添加att_itemclass表", written);
                Assert.Contains("恭喜，适合当前程序版本的数据库已升级！", written);
                // Both recreated tables are expected to be empty.
                Assert.Equal(0, Db.Count("select count(*) from att_turnplan") + Db.Count("select count(*) from att_itemclass"));
            }
            finally
            {
                units.SetParametersValue(101, old101);
                units.SetParametersValue(102, old102);
                // The tables are created only if they are missing, so a failed upgrade still
                // leaves them in place for later tests.
                Db.Exec("create table if not exists att_turnplan (turnplan_ID serial primary key, item_ID integer, class_ID integer, itemclass_Type integer, turnplan_EveryTurn integer, turnplan_TurnNo integer)");
                Db.Exec("create table if not exists att_itemclass (itemclass_ID serial primary key, item_ID integer, class_ID integer, itemclass_Type integer, itemclass_PlaceNum integer, itemclass_AwardNum integer)");
            }
        }
    }
}
