/*
 * The participants window frmUserManage as the program opens it: list and search, add/edit/delete
 * with a head photo, delete all, export, the spreadsheet/text/photo-folder imports, the numbered
 * list generator, the camera and the group dialogs. Every number made here starts with "U8", and
 * each test removes what it made.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using syrivan;
using Xunit;
using static LuckDraw.Tests.Members;

namespace LuckDraw.Tests
{
    /// <summary>
    /// Each test builds its rows straight in the database, drives the window through its controls
    /// and handlers on the test thread, then checks rows, files and message texts. The cleanup sits
    /// in finally, so a failed assert still closes the window and deletes what the test made.
    /// </summary>
    public class ParticipantsTests
    {
        /// <summary>
        /// Folder the program's own sample import files are read from; the text-import and
        /// sample-spreadsheet tests open them by name here.
        /// </summary>
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        // Where the code puts head photos: BaseDirectory + "MyFiles/Picture/Head" (the test host's
        // BaseDirectory has no trailing separator, unlike the program's).
        private static readonly string Head = AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Head/";

        /// <summary>
        /// The tab index is set before Show, so it is already in place when the window loads.
        /// DoEvents lets Load and the first layout run before the test reads or sets controls. Each
        /// caller must Close and Dispose the returned window.
        /// </summary>
        private static frmUserManage Open(int tab)
        {
            frmUserManage f = new frmUserManage();
            f.userSelectTabIndex = tab;
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Removes participants whose number matches a SQL LIKE pattern. For example "U8L%" removes
        /// U8L001 through U8L011. The pattern goes into the SQL text as given, so callers pass only
        /// their own fixed prefixes.
        /// </summary>
        private static void Cleanup(string like)
        {
            Db.Exec("delete from att_user where user_No like '" + like + "'");
        }

        /// <summary>
        /// Writes an 8x8 blank bitmap as JPEG to folder/name.jpg, creating the folder first, and
        /// returns the full path. It serves as a head photo or as a photo in the folder import.
        /// </summary>
        private static string Jpg(string folder, string name)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name + ".jpg");
            using (Bitmap b = new Bitmap(8, 8))
                b.Save(path, ImageFormat.Jpeg);
            return path;
        }

        /// <summary>
        /// Builds an old-format .xls with a "说明" sheet ahead of the named sheet, so the data sheet
        /// is always at index 1. That is why tests select index 1 in the sheet list. rows[r]
        /// becomes sheet row r, all cells as strings, and row 0 acts as the header.
        /// </summary>
        private static string Xls(string sheet, params string[][] rows)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            book.CreateSheet("说明");
            ISheet s = book.CreateSheet(sheet);
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = s.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            // A GUID in "N" form gives 32 hex digits without dashes, so each workbook gets its own
            // temp file; the caller deletes it.
            string path = Path.Combine(Path.GetTempPath(), "u8-" + Guid.NewGuid().ToString("N") + ".xls");
            using (FileStream fs = new FileStream(path, FileMode.Create))
                book.Write(fs, false);
            return path;
        }

        /// <summary>
        /// Runs an action whose save dialog is answered with the given path and file type; message
        /// boxes are answered Yes/OK. Returns the message texts.
        /// </summary>
        private static List<string> SaveAs(Action action, string path, int filterIndex)
        {
            // Message texts in the order the boxes were answered.
            List<string> texts = new List<string>();
            // Save dialogs already filled. A dialog still open on the next tick is then not filled
            // and clicked a second time.
            HashSet<Form> done = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread's message loop, which keeps running
            // inside the modal dialog the action is blocked on. That is how this handler can
            // answer the dialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // OpenForms is copied first, because answering a dialog closes it and would change
                // the collection during the loop.
                List<Form> forms = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    forms.Add(f);
                foreach (Form f in forms)
                {
                    // Only visible modal forms are waiting for an answer; the participants window
                    // itself is not modal.
                    if (!f.Modal || !f.Visible || done.Contains(f))
                        continue;
                    // A form with a private msgbox_text field is treated as a message box. Its
                    // text is recorded, and it is answered Yes when its buttons value starts with
                    // "YesNo", otherwise OK. Setting DialogResult on a modal form closes it, so
                    // the form is not added to done.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(f));
                        string buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f).ToString();
                        f.DialogResult = buttons.StartsWith("YesNo") ? DialogResult.Yes : DialogResult.OK;
                        continue;
                    }
                    // Any other dialog counts as a save dialog only if it has a "Save" button and
                    // at least two controls whose exact type is ComboBox. Only the form's direct
                    // children are searched.
                    List<ComboBox> combos = new List<ComboBox>();
                    Button save = null;
                    foreach (Control c in f.Controls)
                    {
                        if (c.GetType() == typeof(ComboBox))
                            combos.Add((ComboBox)c);
                        if (c is Button && c.Text == "Save")
                            save = (Button)c;
                    }
                    if (save == null || combos.Count < 2)
                        continue;
                    done.Add(f);
                    // The first combo is taken as the file-type list. Its index is zero-based, so
                    // filterIndex 1 selects the first type. The second combo receives the path.
                    combos[0].SelectedIndex = filterIndex - 1;
                    combos[1].Text = path;
                    // BeginInvoke runs the click after this tick returns, so the dialog closes
                    // through its own message processing and not inside the timer handler.
                    f.BeginInvoke((MethodInvoker)save.PerformClick);
                }
            };
            timer.Start();
            try
            {
                // The action blocks here until every dialog it opens has been answered by the
                // timer.
                action();
            }
            finally
            {
                // The timer is stopped in finally, so a throwing action leaves no timer answering
                // dialogs that later tests open.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        [Fact]
        public void MainWindow_OpensParticipantsOnEachTab()
        {
            // The old value of parameter 202 is kept and written back in finally even if an assert
            // fails. The main window is only built after the parameter is set.
            string old = syrivan.Code.units.GetParametersValue(202);
            syrivan.Code.units.SetParametersValue(202, "0");
            frmLottery main = new frmLottery();
            try
            {
                main.Show();
                Application.DoEvents();
                List<int> tabs = new List<int>();
                // Each menu handler opens a participants window modally. The timer records that
                // window's selected tab and cancels it, so the three calls return one after
                // another. In menu order the tabs are expected to be 0, 1 and 2.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        frmUserManage um = f as frmUserManage;
                        // The Owner check picks only the window the main window opened.
                        if (um != null && um.Visible && um.Owner == main)
                        {
                            tabs.Add(Get<TabControl>(um, "tabControl1").SelectedIndex);
                            um.DialogResult = DialogResult.Cancel;
                            // Setting DialogResult closes the form and changes OpenForms, so the
                            // loop stops after one window per tick.
                            break;
                        }
                    }
                };
                timer.Start();
                Call(main, "参选人员设置toolStripMenuItem_Click");
                Call(main, "快速生成参选名单ToolStripMenuItem_Click");
                Call(main, "批量导入人员名单ToolStripMenuItem_Click");
                timer.Stop();
                timer.Dispose();
                Assert.Equal(new List<int> { 0, 1, 2 }, tabs);
            }
            finally
            {
                syrivan.Code.units.SetParametersValue(202, old);
                main.Close();
                main.Dispose();
            }
        }
        [Fact]
        public void SearchListsMatchesPaged()
        {
            // Eleven rows. i.ToString("00") after the "U8L0" prefix gives U8L001 through U8L011.
            for (int i = 1; i <= 11; i++)
                Db.Exec("insert into att_user(class_ID,user_No,user_Name) values(1,'U8L0" + i.ToString("00") + "','列表" + i + "')");
            frmUserManage f = Open(0);
            try
            {
                // With page size 10 and 11 matches, the first page shows 10 rows. NMax is the
                // total of 11, and PageCount is 11/10 rounded up, which is 2.
                Get<syrivan.MyControl.Pager>(f, "pager1").PageSize = 10;
                Get<TextBox>(f, "txtuser_Nos").Text = "U8L0";
                Get<Button>(f, "btnSearch").PerformClick();

                DataGridView grid = Get<DataGridView>(f, "dgvUser");
                Assert.Equal(10, grid.Rows.Count);
                // The first row is U8L011, so the list is in descending number order.
                Assert.Equal("U8L011", grid.Rows[0].Cells["编号"].Value);
                Assert.Equal(11, Get<syrivan.MyControl.Pager>(f, "pager1").NMax);
                Assert.Equal(2, Get<syrivan.MyControl.Pager>(f, "pager1").PageCount);

                // A lower row picked, then a search with two hits.
                grid.CurrentCell = grid.Rows[9].Cells["编号"];
                // "U8L01" matches only U8L010 and U8L011, so 2 rows. The search runs while the
                // current cell is on row 9, beyond the rows the new result has.
                Get<TextBox>(f, "txtuser_Nos").Text = "U8L01";
                Get<Button>(f, "btnSearch").PerformClick();
                Assert.Equal(2, grid.Rows.Count);
            }
            finally
            {
                f.Close();
                f.Dispose();
                Cleanup("U8L%");
            }
        }

        [Fact]
        public void AddEditDeleteWithHeadPhoto()
        {
            // A camera's upper-case extension; the copy must still be <number>.jpg.
            string photo = Path.Combine(Path.GetTempPath(), "u8-face-" + Guid.NewGuid().ToString("N") + ".JPG");
            // Jpg writes u8-face.jpg, which is then renamed to a unique name ending in upper-case
            // ".JPG".
            File.Move(Jpg(Path.GetTempPath(), "u8-face"), photo);
            // The expected copy: the participant number plus a lower-case ".jpg" in the head-photo
            // folder.
            string head = Head + "U8E001.jpg";
            frmUserManage f = Open(0);
            try
            {
                Get<TextBox>(f, "txtuser_No").Text = "U8E001";
                Get<TextBox>(f, "txtuser_Name").Text = "张三";
                Get<TextBox>(f, "txtUserPicOrign").Text = photo;
                // Adding with a photo path shows no message box at all.
                Assert.Empty(Ui.Answer(() => Get<Button>(f, "btnAdd").PerformClick()));
                Assert.Equal("张三", Db.Table("select user_Name from att_user where user_No='U8E001'").Rows[0][0]);
                Assert.True(File.Exists(head));

                Get<TextBox>(f, "txtuser_Nos").Text = "U8E001";
                Get<Button>(f, "btnSearch").PerformClick();
                // DG_Click loads the found row into the edit boxes; btnModify later updates that
                // row.
                Call(f, "DG_Click");
                // A number another participant has is refused, as adding does.
                Db.Exec("insert into att_user(class_ID,user_No,user_Name) values(1,'U8E002','王五')");
                Get<TextBox>(f, "txtuser_No").Text = "U8E002";
                Assert.Equal(new[] { "修改资料失败，编号不能相同，请重试！" }, Ui.Answer(() => Get<Button>(f, "btnModify").PerformClick()));
                // The refused edit leaves one U8E002 row; the edited participant did not take the
                // number.
                Assert.Equal(1, Db.Count("select count(*) from att_user where user_No='U8E002'"));
                Get<TextBox>(f, "txtuser_No").Text = "U8E001";
                Get<TextBox>(f, "txtuser_Name").Text = "李四";
                Get<Button>(f, "btnModify").PerformClick();
                Assert.Equal("李四", Db.Table("select user_Name from att_user where user_No='U8E001'").Rows[0][0]);

                // The delete confirmation is answered Yes; the collected texts then include the
                // success message.
                List<string> texts = Ui.Answer(() => Get<Button>(f, "btnDelete").PerformClick(), DialogResult.Yes);
                Assert.Contains("删除U8E001成功！", texts);
                Assert.Equal(0, Db.Count("select count(*) from att_user where user_No='U8E001'"));
            }
            finally
            {
                f.Close();
                f.Dispose();
                Cleanup("U8E%");
                File.Delete(head);
                File.Delete(photo);
            }
        }

        [Fact]
        public void DeleteAllEmptiesParticipants()
        {
            // Deleting all empties the whole att_user table, not just the test's rows. Every row
            // is saved here and reinserted in finally, keeping its user_ID.
            DataTable saved = Db.Table("select user_ID,class_ID,user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard from att_user");
            Db.Exec("insert into att_user(class_ID,user_No,user_Name) values(1,'U8D001','全删')");
            frmUserManage f = Open(0);
            try
            {
                List<string> texts = Ui.Answer(() => Get<Button>(f, "btnDeleteAll").PerformClick());
                Assert.Contains("删除所有成功！", texts);
                Assert.Equal(0, Db.Count("select count(*) from att_user"));
                // With no participants left, the delete-all button is disabled.
                Assert.False(Get<Button>(f, "btnDeleteAll").Enabled);
            }
            finally
            {
                f.Close();
                f.Dispose();
                Cleanup("U8D%");
                // The rows are reinserted with positional "?" parameters, added in the same column
                // order as the select. A value is typed Int32 when it is an int and String
                // otherwise, which includes DBNull, with size 255. ParametersClear between rows
                // makes each insert start again at the first placeholder.
                DBHelper db = new DBHelper();
                foreach (DataRow r in saved.Rows)
                {
                    foreach (object v in r.ItemArray)
                        db.ParameterAdd("@p", v, v is int ? DbType.Int32 : DbType.String, 255);
                    db.ExecuteNonQuery("insert into att_user(user_ID,class_ID,user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard) values(?,?,?,?,?,?,?,?,?,?,?)");
                    db.ParametersClear();
                }
            }
        }

        [Fact]
        public void ExportPageAsExcelAndAllAsText()
        {
            Db.Exec("insert into att_user(class_ID,user_No,user_Name,user_Dept) values(1,'U8X001','导出','财务部')");
            // wps is a second .xls path, written with file type 2.
            string xls = Path.Combine(Path.GetTempPath(), "u8-page-" + Guid.NewGuid().ToString("N") + ".xls");
            string wps = Path.Combine(Path.GetTempPath(), "u8-all-" + Guid.NewGuid().ToString("N") + ".xls");
            string txt = Path.Combine(Path.GetTempPath(), "u8-all-" + Guid.NewGuid().ToString("N") + ".txt");
            frmUserManage f = Open(0);
            try
            {
                Get<TextBox>(f, "txtuser_Nos").Text = "U8X001";
                Get<Button>(f, "btnSearch").PerformClick();
                // btnExport writes the current page with type 1. btnExportAll writes every
                // participant with type 2 (.xls) and type 3 (text).
                Assert.Contains("数据已经成功导出!", SaveAs(() => Get<Button>(f, "btnExport").PerformClick(), xls, 1));
                Assert.Contains("数据已经成功导出!", SaveAs(() => Get<Button>(f, "btnExportAll").PerformClick(), wps, 2));
                Assert.Contains("数据已经成功导出!", SaveAs(() => Get<Button>(f, "btnExportAll").PerformClick(), txt, 3));
                // The text export runs a second time to the same path; the line count below checks
                // the result.
                Assert.Contains("数据已经成功导出!", SaveAs(() => Get<Button>(f, "btnExportAll").PerformClick(), txt, 3));

                ISheet sheet;
                using (FileStream fs = File.OpenRead(xls))
                    sheet = new HSSFWorkbook(fs).GetSheet("参选用户");
                // The page export has 编号 in column 1 and the department in column 3. Two physical
                // rows means the header plus the one match.
                Assert.Equal("编号", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("U8X001", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal("财务部", sheet.GetRow(1).GetCell(3).StringCellValue);
                Assert.Equal(2, sheet.PhysicalNumberOfRows);

                using (FileStream fs = File.OpenRead(wps))
                    sheet = new HSSFWorkbook(fs).GetSheet("参选用户");
                // The full export starts with the 分组 column. It holds one row per participant that
                // joins to a group, plus the header; participants without a matching att_class row
                // are not counted.
                Assert.Equal("分组", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(Db.Count("select count(*) from att_user u inner join att_class c on c.class_ID=u.class_ID") + 1, sheet.PhysicalNumberOfRows);

                string[] lines = File.ReadAllLines(txt);
                // Text export: comma-separated, group first. The test row was inserted with
                // class_ID 1, and its group shows as 默认分组.
                Assert.Equal("分组,编号,姓名,部门,岗位,手机,电话,邮件,身份证,单位", lines[0]);
                Assert.Contains(lines, l => l.StartsWith("默认分组,U8X001,导出,财务部,"));
                // Written twice to the same file, it holds the export once.
                Assert.Equal(sheet.PhysicalNumberOfRows, lines.Length);
            }
            finally
            {
                f.Close();
                f.Dispose();
                Cleanup("U8X%");
                File.Delete(xls);
                File.Delete(wps);
                File.Delete(txt);
            }
        }

        [Fact]
        public void ImportSpreadsheet_ExcelAndWps()
        {
            // A group name unique to this run. The import must create it, and the check further
            // down expects exactly one att_class row with that name.
            string group = "U8组" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The data sheet "名单" ends up at index 1. Row 乙 has an empty group, while 甲 and 丙
            // share the new one.
            string path = Xls("名单",
                new[] { "姓名", "编号", "分组", "部门" },
                new[] { "甲", "U8I001", group, "一部" },
                new[] { "乙", "U8I002", "", "二部" },
                new[] { "丙", "U8I003", group, "三部" });
            string one = null;
            frmUserManage f = Open(2);
            try
            {
                Get<OpenFileDialog>(f, "ofdExcel").FileName = path;
                // Fills chbSheetName from ofdExcel.FileName. Selecting a sheet then fills the
                // preview grid.
                Call(f, "GetExcelSheetNamesByPath");
                ComboBox sheets = Get<ComboBox>(f, "chbSheetName");
                Assert.Equal(new object[] { "说明", "名单" }, new List<object>(sheets.Items.Cast<object>()).ToArray());
                sheets.SelectedIndex = 1;
                DataGridView preview = Get<DataGridView>(f, "dgvExcelUserInfo");
                // Three data rows: the header row is not previewed.
                Assert.Equal(3, preview.Rows.Count);
                Assert.Equal("U8I001", preview.Rows[0].Cells[1].Value);

                // Started by its button, the import runs on its own thread; what it changes in the
                // window is changed on the window's own thread.
                int ui = Thread.CurrentThread.ManagedThreadId;
                // Holds the thread id of every tab-change and status-text change. All of them must
                // equal the UI thread id recorded above.
                List<int> threads = new List<int>();
                TabControl tabs = Get<TabControl>(f, "tabControl1");
                tabs.SelectedIndexChanged += delegate { lock (threads) threads.Add(Thread.CurrentThread.ManagedThreadId); };
                Get<ToolStripStatusLabel>(f, "toolStripStatusLabel1").TextChanged += delegate { lock (threads) threads.Add(Thread.CurrentThread.ManagedThreadId); };
                List<string> texts = Ui.Answer(() =>
                {
                    Get<Button>(f, "btnLendIN").PerformClick();
                    // Waits up to 1000 × 20 ms, about 20 s, pumping messages until the import
                    // switches back to tab 0.
                    for (int i = 0; i < 1000 && tabs.SelectedIndex != 0; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                });
                Assert.Contains("导入资料成功，共导入3条记录！", texts);
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.All(threads, id => Assert.Equal(ui, id));
                DataTable dt = Db.Table("select u.user_Name, u.user_Dept, c.class_Title from att_user u inner join att_class c on c.class_ID=u.class_ID where u.user_No like 'U8I%' order by u.user_No");
                Assert.Equal(3, dt.Rows.Count);
                // Rows are ordered by number, so row 0 is U8I001, which carries the new group.
                Assert.Equal(group, dt.Rows[0]["class_Title"]);
                Assert.Equal("二部", dt.Rows[1]["user_Dept"]);
                // Two sheet rows name the group, yet it is created once with channel_ID 2.
                Assert.Equal(1, Db.Count("select count(*) from att_class where channel_ID=2 and class_Title='" + group + "'"));

                // The WPS reader: a sheet of one participant previews and imports that row; with
                // no 身份证 column, 身份证 stays empty (电话 is not read in its place).
                Cleanup("U8I002");
                // Seven columns: 电话 sits at index 6 and there is no 身份证 column.
                Get<OpenFileDialog>(f, "ofdExcel").FileName = one = Xls("名单", new[] { "分组", "编号", "姓名", "部门", "岗位", "手机", "电话" }, new[] { group, "U8I002", "乙", "二部", "", "", "021-2" });
                Get<RadioButton>(f, "rbtWPSExcel").Checked = true;
                // With the WPS reader chosen, selecting sheet 1 again reloads the preview and
                // shows no message box.
                Assert.Empty(Ui.Answer(() => sheets.SelectedIndex = 1));
                DataGridViewRow row = preview.Rows.Cast<DataGridViewRow>().Single();
                // Preview cells 1, 6 and 8 hold 编号, 电话 and 身份证.
                Assert.Equal(new object[] { "U8I002", "021-2", "" }, new[] { row.Cells[1].Value, row.Cells[6].Value, row.Cells[8].Value });
                // ExcelExportIn is called directly rather than through the button, so here it runs
                // on the test thread.
                texts = Ui.Answer(() => Call(f, "ExcelExportIn"));
                Assert.Contains("导入资料成功，共导入1条记录！", texts);
                DataRow wps = Db.Table("select user_Name, user_Phone, user_IDCard from att_user where user_No='U8I002'").Rows[0];
                Assert.Equal(new object[] { "乙", "021-2", "" }, new[] { wps[0], wps[1], wps[2] });
            }
            finally
            {
                f.Close();
                f.Dispose();
                Cleanup("U8I%");
                Db.Exec("delete from att_class where channel_ID=2 and class_Title='" + group + "'");
                File.Delete(path);
                // one stays null when the test fails before the second workbook is written.
                if (one != null)
                    File.Delete(one);
            }
        }

        [Fact]
        public void SpreadsheetWithoutNumberHeader_GetsTheCodesMessage()
        {
            // After Xls adds "说明", "Sheet1" is at index 1, the index selected below.
            string path = Xls("Sheet1", new[] { "姓名", "部门" }, new[] { "无号", "一部" });
            frmUserManage f = Open(2);
            try
            {
                Get<OpenFileDialog>(f, "ofdExcel").FileName = path;
                Call(f, "GetExcelSheetNamesByPath");
                Get<ComboBox>(f, "chbSheetName").SelectedIndex = 1;
                // The import stops with exactly one message, which names the missing 编号 column.
                List<string> texts = Ui.Answer(() => Call(f, "ExcelExportIn"));
                Assert.Equal(new List<string> { "未找到 编号 列，请检查Excel表内是否存在 编号 列，不存在则请添加！" }, texts);
            }
            finally
            {
                f.Close();
                f.Dispose();
                File.Delete(path);
            }
        }

        [Fact]
        public void ImportText_SampleFileWithDefaultSeparator()
        {
            // The sample is read as gb2312. Numbers that follow a "|" and start with "00" get the
            // U8T prefix, so the three imported rows match 'U8T00%' and the cleanup.
            string text = File.ReadAllText(Path.Combine(Dir, "参选人员名单导入格式.txt"), Encoding.GetEncoding("gb2312"));
            text = text.Replace("|00", "|U8T00");
            frmUserManage f = Open(2);
            try
            {
                // Page 1 of tabControl2 is the text import. All columns are selected, and the
                // first line is treated as titles.
                Get<TabControl>(f, "tabControl2").SelectedIndex = 1;
                Get<Button>(f, "btnUserInfoColumnSelectAll").PerformClick();
                Get<CheckBox>(f, "chbFirstTitle").Checked = true;
                Get<TextBox>(f, "txtUserInfo").Text = text;
                List<string> texts = Ui.Answer(() => Call(f, "TxtExportIn"));
                Assert.Contains("导入资料成功，共导入3条记录！", texts);
                DataTable dt = Db.Table("select user_Name,user_Company,class_ID from att_user where user_No like 'U8T00%' order by user_No");
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal("张三", dt.Rows[0]["user_Name"]);
                Assert.Equal("示例公司", dt.Rows[2]["user_Company"]);
            }
            finally
            {
                f.Close();
                f.Dispose();
                Cleanup("U8T%");
            }
        }

        [Fact]
        public void ImportPhotoFolder()
        {
            // Two JPEGs and one .txt. Only the two photos become participants, so 2 records.
            string folder = Path.Combine(Path.GetTempPath(), "u8-pics-" + Guid.NewGuid().ToString("N"));
            Jpg(folder, "U8P001");
            Jpg(folder, "U8P002");
            File.WriteAllText(Path.Combine(folder, "readme.txt"), "x");
            frmUserManage f = Open(2);
            try
            {
                Get<TextBox>(f, "tbxHeadPicPath").Text = folder;
                // Only the Tag is set; the group id 1 is taken from it, and the box's text is left
                // empty.
                Get<TextBox>(f, "txtclass_IDlist").Tag = "1";
                // The import's confirmation is answered Yes.
                List<string> texts = Ui.Answer(() => Call(f, "ExportInByHeadPicPath"), DialogResult.Yes);
                Assert.Contains("导入资料成功，共导入2条记录！", texts);
                // user_Name equals user_No: each photo's name becomes both the number and the
                // name.
                Assert.Equal(2, Db.Count("select count(*) from att_user where user_No in ('U8P001','U8P002') and user_Name=user_No"));
                // The photo is copied into the head folder as <number>.jpg.
                Assert.True(File.Exists(Head + "U8P002.jpg"));
            }
            finally
            {
                f.Close();
                f.Dispose();
                Cleanup("U8P%");
                File.Delete(Head + "U8P001.jpg");
                File.Delete(Head + "U8P002.jpg");
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Pumps messages every 20 ms until the thread ends, so work the thread hands to the window
        /// can run while the test waits. A null thread returns at once.
        /// </summary>
        private static void WaitFor(Thread t)
        {
            while (t != null && t.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void GenerateNumberedList_SkipsListedNumbers()
        {
            frmUserManage f = Open(1);
            try
            {
                // Numbers 1 to 20 in steps of 1 with prefix U8G give 20 numbers. Two are listed to
                // skip, so 18 remain. The lower-case "u8g13" still skips U8G13, so the comparison
                // ignores case.
                Get<TextBox>(f, "txtBatchclass_ID").Text = "默认分组";
                Get<TextBox>(f, "txtBatchclass_ID").Tag = "1";
                Get<TextBox>(f, "txtNumPre").Text = "U8G";
                Get<TextBox>(f, "txtBeginNum").Text = "1";
                Get<TextBox>(f, "txtEndNum").Text = "20";
                Get<TextBox>(f, "txtStepNum").Text = "1";
                Get<TextBox>(f, "txtremoveNum").Text = "u8g13\nu8g14";
                List<string> texts = Ui.Answer(() =>
                {
                    Get<Button>(f, "btnBatchAdd").PerformClick();
                    // The worker thread is read only after the click has started it.
                    WaitFor(Get<Thread>(f, "fThreadBatchAdd"));
                });
                Assert.Contains("导入资料成功，新增编号18个 ！", texts);
                Assert.Equal(18, Db.Count("select count(*) from att_user where user_No like 'U8G%'"));
                // Numbers are padded to two digits here, as U8G01 shows, and the name is set to
                // the number.
                Assert.Equal(1, Db.Count("select count(*) from att_user where user_No='U8G01' and user_Name='U8G01'"));
                Assert.Equal(0, Db.Count("select count(*) from att_user where user_No in ('U8G13','U8G14')"));
            }
            finally
            {
                f.Close();
                f.Dispose();
                Cleanup("U8G%");
            }
        }

        [Fact]
        public void GenerateNumberedList_PauseContinueStop()
        {
            frmUserManage f = Open(1);
            try
            {
                Get<TextBox>(f, "txtBatchclass_ID").Text = "默认分组";
                Get<TextBox>(f, "txtNumPre").Text = "U8S";
                Get<TextBox>(f, "txtBeginNum").Text = "1";
                // A range of 100000 keeps the worker busy long enough to pause, resume and stop
                // it.
                Get<TextBox>(f, "txtEndNum").Text = "100000";
                Get<TextBox>(f, "txtStepNum").Text = "1";
                Get<Button>(f, "btnBatchAdd").PerformClick();
                Thread t = Get<Thread>(f, "fThreadBatchAdd");
                // Pause is only pressed once the first row exists, so it reaches a running worker.
                while (Db.Count("select count(*) from att_user where user_No like 'U8S%'") == 0)
                    Thread.Sleep(50);

                Get<Button>(f, "btnPauseBatchAdd").PerformClick();
                // 300 ms lets an insert already under way finish. After that the count must stay
                // the same for 500 ms.
                Thread.Sleep(300);
                int paused = Db.Count("select count(*) from att_user where user_No like 'U8S%'");
                Thread.Sleep(500);
                Assert.Equal(paused, Db.Count("select count(*) from att_user where user_No like 'U8S%'"));
                Assert.True(Get<Button>(f, "btnGoBatchAdd").Enabled);

                Get<Button>(f, "btnGoBatchAdd").PerformClick();
                Thread.Sleep(500);
                Assert.True(Db.Count("select count(*) from att_user where user_No like 'U8S%'") > paused);

                Get<Button>(f, "btnEndBatchAdd").PerformClick();
                // Stop must end the thread within 5 s, before the whole range is written, and the
                // stop button is then disabled.
                Assert.True(t.Join(5000));
                int stopped = Db.Count("select count(*) from att_user where user_No like 'U8S%'");
                Assert.True(stopped < 100000);
                Assert.False(Get<Button>(f, "btnEndBatchAdd").Enabled);
            }
            finally
            {
                f.Close();
                f.Dispose();
                Cleanup("U8S%");
            }
        }

        /// <summary>
        /// Cancels each dialog the action opens. The returned list has one entry per dialog; the
        /// tests compare the group dialogs' captions.
        /// </summary>
        private static List<string> OpenedForms(Action action)
        {
            return Ui.Answer(action, DialogResult.Cancel);
        }

        [Fact]
        public void GroupManagementAndPickersOpen()
        {
            frmUserManage f = Open(0);
            try
            {
                Assert.Equal(new List<string> { "组别设置" }, OpenedForms(() => Get<Button>(f, "btnSetUserClass").PerformClick()));
                Assert.Equal(new List<string> { "组别选择" }, OpenedForms(() => Get<Button>(f, "btnSelectClass").PerformClick()));
                Assert.Equal(new List<string> { "组别选择" }, OpenedForms(() => Call(f, "txtclass_IDs_Click")));
                // PerformClick does nothing on a button that cannot be selected, and a button on a
                // hidden page cannot be. So each button's tab is shown first.
                Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
                Assert.Equal(new List<string> { "组别选择" }, OpenedForms(() => Get<Button>(f, "btnBatchclass_ID").PerformClick()));
                Get<TabControl>(f, "tabControl1").SelectedIndex = 2;
                Get<TabControl>(f, "tabControl2").SelectedIndex = 2;
                Assert.Equal(new List<string> { "组别选择" }, OpenedForms(() => Get<Button>(f, "btnSelectClassPic").PerformClick()));
            }
            finally
            {
                f.Close();
                f.Dispose();
            }
        }

        [Fact]
        public void SampleSpreadsheetPreviewsInTheImport()
        {
            frmUserManage f = Open(2);
            try
            {
                // The program's own sample spreadsheet. Sheet 0 is chosen, and the first preview
                // row must have a number in column 1 and a name in column 2.
                Get<OpenFileDialog>(f, "ofdExcel").FileName = Path.Combine(Dir, "参选人员名单导入格式.xls");
                Call(f, "GetExcelSheetNamesByPath");
                ComboBox sheets = Get<ComboBox>(f, "chbSheetName");
                Assert.True(sheets.Items.Count > 0);
                sheets.SelectedIndex = 0;
                DataGridView preview = Get<DataGridView>(f, "dgvExcelUserInfo");
                Assert.True(preview.Rows.Count > 0);
                Assert.NotEqual("", preview.Rows[0].Cells[1].Value);
                Assert.NotEqual("", preview.Rows[0].Cells[2].Value);
            }
            finally
            {
                f.Close();
                f.Dispose();
            }
        }
    }
}
