/*
 * The winners list (frmLuckyList) and the printing jobs, through the program's own forms: the main
 * window is shown, an activity, unit and level are picked in its lists, and the winners list is
 * opened by the main menu's own handler, as F5 does. Each test makes its own activity, levels,
 * prizes, participants and winners (titles prefixed L9) and removes them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using syrivan;
using syrivan.Code;
using Xunit;
using static LuckDraw.Tests.Members;

namespace LuckDraw.Tests
{
    /// <summary>
    /// Drives the winners list and the print jobs end to end against a shared database, with one
    /// fixture per test. The constructor inserts tagged rows, and each test builds the main window
    /// with Main before opening the list through WithList. WithList hands off to WithDialog, where
    /// a UI-thread timer polls the open forms while the modal window's message loop runs, runs the
    /// test body on the list, and then closes it. Dialog uses the same polling to answer file,
    /// print and message windows. Dispose closes every form recorded in opened and then deletes the
    /// rows by id and by tag.
    /// </summary>
    public class LuckyListTests : IDisposable
    {
        /// <summary>
        /// Includes non-public instance members, so the private msgbox_text field of the program's
        /// message-box forms can be found by reflection.
        /// </summary>
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// PdfFiles and NewPdfs look for the printer's output here; a missing folder counts as no
        /// files at all.
        /// </summary>
        private static readonly string PdfDir = "/root/PDF";

        /// <summary>
        /// "L9" plus the first six hex digits of a new GUID, e.g. "L93f2a9c", so each test instance
        /// has its own prefix; user numbers become "L93f2a9c1" to "L93f2a9c5", and Dispose removes
        /// rows by this prefix.
        /// </summary>
        private readonly string tag = "L9" + Guid.NewGuid().ToString("N").Substring(0, 6);
        private readonly string activity, program;
        /// <summary>
        /// Ids are read back after each insert with max(); prize1B is the highest prize id under
        /// the first level, the "B" prize inserted second.
        /// </summary>
        private readonly int activityId, programId, item1, item2, prize1B;
        /// <summary>
        /// Every main window and dialog is recorded here so Dispose can close it, even when an
        /// assertion fails partway.
        /// </summary>
        private readonly List<Form> opened = new List<Form>();

        /// <summary>
        /// 一个活动、一个单元、两个奖级（一等奖名额2已抽满，二等奖名额4已抽2），每级两个奖品，四名中奖者分三批
        /// </summary>
        public LuckyListTests()
        {
            activity = tag + "年会";
            program = tag + "单元";
            // The list's caption is expected to be tag + "榜", and the exported sheet names start
            // with it, so this column is what the tests check against.
            Db.Exec("insert into att_activity(activity_Title,activity_XinyunBangdanText,activity_IsDefault,activity_OrderID) values('" + activity + "','" + tag + "榜',0,1)");
            activityId = Db.Count("select max(activity_ID) from att_activity where activity_Title='" + activity + "'");
            // The unit belongs to the new activity; its id is then read back by activity id, since
            // the title alone is not selected on.
            Db.Exec("insert into att_program(activity_ID,program_Title,program_Mainpart,program_IsAllowRepickSameitem,program_IsallowRepickAnotheritem,program_IsShowCongratulationsPic,program_IsOpenBeginMusic,program_IsOpenEndMusic,program_EndSeconds,program_OrderID,program_Interval,program_IsShowStar,program_StarBegin,program_StarEnd,program_StarChar) values(" + activityId + ",'" + program + "','姓名',0,0,0,0,0,0,1,50,0,1,1,'*')");
            programId = Db.Count("select max(program_ID) from att_program where activity_ID=" + activityId);
            // First level: 2 places, both drawn (0 left), order 2; second level: 4 places, 2 drawn
            // (2 left), order 1. The statistics grid expects exactly these numbers.
            item1 = AddItem("一等奖", 2, 2, 2);
            item2 = AddItem("二等奖", 4, 2, 1);
            // Each level gets prizes "A" and "B", titled tag + level id + "奖品" + letter, with a
            // quantity of 10 each.
            foreach (int item in new[] { item1, item2 })
                foreach (string p in new[] { "A", "B" })
                    Db.Exec("insert into att_prize(item_ID,prize_Title,prize_PicPath,prize_Num,prize_EveryNum,prize_OrderID) values(" + item + ",'" + tag + item + "奖品" + p + "','',10,1,1)");
            prize1B = Db.Count("select max(prize_ID) from att_prize where item_ID=" + item1);
            // Five users, with departments alternating on i % 2; user 5 has no award unless a test
            // adds one.
            for (int i = 1; i <= 5; i++)
                Db.Exec("insert into att_user(class_ID,user_No,user_Name,user_Dept) values(1,'" + tag + i + "','" + tag + "员工" + i + "','" + tag + "部门" + i % 2 + "')");
            // Users 1 and 2 win the first level in batch 1, user 3 the second level in batch 2,
            // and user 4 the second level in batch 3: four winners in three batches.
            AddWinner(1, item1, 1);
            AddWinner(2, item1, 1);
            AddWinner(3, item2, 2);
            AddWinner(4, item2, 3);
        }

        /// <summary>
        /// Inserts one level of the current unit with the given places (item_PlaceNum),
        /// already-drawn count (item_AwardNum) and order, and returns its id read back with max().
        /// </summary>
        private int AddItem(string title, int places, int drawn, int order)
        {
            Db.Exec("insert into att_item(program_ID,item_Title,item_IsPrizeRolling,item_IsPrizePicRolling,item_IsPrizeRand,item_Isuser_NoShow,item_Isuser_NoRolling,item_Isuser_NameShow,item_Isuser_NameRolling,item_IsUserPicShow,item_IsUserPicRolling,item_PlaceNum,item_AwardNum,item_EveryTurn,item_ColumnsNum,item_OrderID) values(" + programId + ",'" + title + "',0,0,0,1,1,1,1,0,0," + places + "," + drawn + ",1,1," + order + ")");
            return Db.Count("select max(item_ID) from att_item where program_ID=" + programId);
        }

        /// <summary>
        /// The insert…select with min(prize_ID) adds one award row per call, always with the
        /// level's lowest prize (the "A" prize), unclaimed and not deleted.
        /// </summary>
        private void AddWinner(int user, int item, int batch)
        {
            Db.Exec("insert into att_awards(user_No,awards_Mainpart,item_ID,prize_ID,prize_EveryNum,awards_Batch,turnplan_TurnNo,awards_IsDeleted,awards_PrizeState) select '" + tag + user + "','" + tag + "员工" + user + "'," + item + ",min(prize_ID),1," + batch + ",0,0,'未领' from att_prize where item_ID=" + item);
        }

        /// <summary>
        /// Forms are closed before the rows are deleted; rows go from awards up to the activity, so
        /// no award, prize or level outlives its parent.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in opened)
            {
                f.Close();
                f.Dispose();
            }
            Db.Exec("delete from att_awards where item_ID in (" + item1 + "," + item2 + ")");
            Db.Exec("delete from att_prize where item_ID in (" + item1 + "," + item2 + ")");
            Db.Exec("delete from att_item where program_ID=" + programId);
            Db.Exec("delete from att_program where activity_ID=" + activityId);
            // A LIKE on the tag also removes the extra tag + "其它" activity that the first test
            // inserts without keeping its id.
            Db.Exec("delete from att_activity where activity_Title like '" + tag + "%'");
            Db.Exec("delete from att_user where user_No like '" + tag + "%'");
        }

        // ---- helpers: the main window, the winners list it opens, reflection on form members ----

        private static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// 显示主窗口，按F2切换到抽奖模式，在其列表中选中本测试的活动、单元（及奖级）
        /// </summary>
        private frmLottery Main(string level = null)
        {
            // The form is constructed here but shown inside the callback passed to Answer, and
            // DoEvents lets its load messages run.
            frmLottery main = new frmLottery();
            opened.Add(main);
            Ui.Answer(() => { main.Show(); Application.DoEvents(); });
            // The menu handler is called by name, with the form as sender, exactly as the menu
            // would call it.
            Call(main, "选择1主题2单元ToolStripMenuItem_Click", main, EventArgs.Empty);
            // Setting SelectedItem raises the list box's SelectedIndexChanged, so the form's own
            // handlers react as they would to a user's choice.
            Get<ListBox>(main, "lbxActivity").SelectedItem = activity;
            Get<ListBox>(main, "lbxProgram").SelectedItem = program;
            if (level != null)
            {
                // FindItemWithText returns null for a level title that is not shown, so a wrong
                // title ends here with a NullReferenceException.
                ListView items = Get<ListView>(main, "lvwItem");
                items.FindItemWithText(level).Selected = true;
                // The form's selection handler is then called explicitly, with the ListView as
                // sender.
                Call(main, "lvwItem_SelectedIndexChanged", items, EventArgs.Empty);
            }
            // Lets the messages queued by the selections run before the window is returned.
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// 用主菜单“幸运榜单”打开榜单（模态），榜单显示后执行act，然后关闭它
        /// </summary>
        private void WithList(frmLottery main, Action<frmLuckyList> act)
        {
            // The type argument is inferred from act, so the timer in WithDialog waits for a
            // visible frmLuckyList.
            WithDialog(() => Call(main, "幸运榜单ToolStripMenuItem_Click", main, EventArgs.Empty), act);
        }

        /// <summary>
        /// open打开模态窗口T（其间的提示框按“确定”），窗口显示后执行act，然后关闭它
        /// </summary>
        private void WithDialog<T>(Action open, Action<T> act) where T : Form
        {
            Exception error = null;
            T shown = null;
            // A Windows Forms timer ticks on the UI thread, so its Tick runs inside the message
            // loop of the modal window that open shows.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // On every tick, any visible modal form with a msgbox_text field counts as the
                // program's message box and is answered OK, both before the target window appears
                // and while it is open.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f.GetType().GetField("msgbox_text", All) != null).ToList())
                    box.DialogResult = DialogResult.OK;
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                // Stopped before act runs, so the test body runs once even if it pumps messages
                // itself.
                timer.Stop();
                shown = form;
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    // An exception thrown inside Tick would escape into the message loop rather
                    // than reach the test, so it is stored and rethrown after open returns.
                    error = ex;
                }
                // Setting DialogResult closes the modal window, even after a failed act, which
                // lets open return.
                form.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            open();
            timer.Dispose();
            // If open returned without ever showing a T, the test fails here.
            Assert.NotNull(shown);
            opened.Add(shown);
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static List<DataGridViewRow> Rows(frmLuckyList list)
        {
            return Get<DataGridView>(list, "dgvAwardList").Rows.Cast<DataGridViewRow>().ToList();
        }

        private static string Cell(DataGridViewRow row, string column)
        {
            // Convert.ToString turns a null or DBNull cell into "", so empty cells compare as
            // empty strings.
            return Convert.ToString(row.Cells[column].Value);
        }

        /// <summary>
        /// 双击一行，勾选它（榜单的勾选列只读，双击是勾选的方式）
        /// </summary>
        private static void Tick(frmLuckyList list, string userName)
        {
            DataGridView grid = Get<DataGridView>(list, "dgvAwardList");
            // First throws when no row carries that name, failing the test at once.
            DataGridViewRow row = Rows(list).First(r => Cell(r, "user_Name") == userName);
            // The current cell is moved to that row first, so the grid's current row matches the
            // row index passed in the event.
            grid.CurrentCell = row.Cells["user_Name"];
            Call(list, "dgvAwardList_CellDoubleClick", grid, new DataGridViewCellEventArgs(row.Cells["user_Name"].ColumnIndex, row.Index));
        }

        /// <summary>
        /// 在action打开的文件或打印窗口里（填上path并）按button，其后的提示框按“确定”；返回各窗口的文字
        /// </summary>
        private static List<string> Dialog(Action action, string button, string path = null)
        {
            List<string> texts = new List<string>();
            // Forms open before action are ignored, and each new form is added once handled, so no
            // window is answered twice across ticks.
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(f) || !f.Modal || !f.Visible)
                        continue;
                    before.Add(f);
                    // A form whose type is named DialogForm is treated as the file or print
                    // window; its title is recorded, e.g. "Print" in the print test.
                    if (f.GetType().Name == "DialogForm")
                    {
                        texts.Add(f.Text);
                        if (path != null)
                            f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                        Button press = f.Controls.OfType<Button>().First(b => b.Text == button);
                        // The click is posted with BeginInvoke, so Tick returns before the
                        // window's own click handling runs in the message loop.
                        f.BeginInvoke((Action)press.PerformClick);
                        continue;
                    }
                    FieldInfo text = f.GetType().GetField("msgbox_text", All);
                    // Any other new modal form is answered OK, and its message (or, failing that,
                    // its title) is recorded in the order it appeared.
                    texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is disposed even when action throws, so no polling outlives the call.
                timer.Dispose();
            }
            return texts;
        }

        private static string[] PdfFiles()
        {
            return Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf") : new string[0];
        }

        /// <summary>
        /// 等打印机（CUPS PDF）写出新的PDF文件
        /// </summary>
        private static string[] NewPdfs(string[] before)
        {
            // Up to 100 checks at 100 ms each (about 10 s); only files absent from before and
            // already non-empty count, and an empty array on timeout makes the callers' Single or
            // NotEmpty fail.
            for (int i = 0; i < 100; i++)
            {
                string[] added = PdfFiles().Except(before).Where(f => new FileInfo(f).Length > 0).ToArray();
                if (added.Length > 0)
                    return added;
                System.Threading.Thread.Sleep(100);
                // Pumps messages while waiting, so the UI thread can finish the print job.
                Application.DoEvents();
            }
            return new string[0];
        }

        /// <summary>
        /// 等PDF写完，取出其中的文字（poppler的pdftotext）
        /// </summary>
        private static string PdfText(string pdf)
        {
            // Waits up to about 10 s for the file to end with the PDF "%%EOF" trailer, so an
            // unfinished file is not read.
            for (int i = 0; i < 100 && !File.ReadAllText(pdf).TrimEnd().EndsWith("%%EOF"); i++)
                System.Threading.Thread.Sleep(100);
            // The quoted path survives spaces, and "-" sends pdftotext's output to standard
            // output.
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit, so a full pipe cannot block the child
            // process.
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        // ---- the jobs ----

        /// <summary>
        /// 主窗口的“幸运榜单”打开本活动的榜单；按单元、奖级、批次、姓名筛选，显示所有；统计页按奖级计名额与已抽；空榜单上双击不出错
        /// </summary>
        [Fact]
        public void OpenedFromMainWindow_FiltersAndCounts()
        {
            // This second activity has no units or winners and is picked near the end of the test.
            Db.Exec("insert into att_activity(activity_Title,activity_OrderID) values('" + tag + "其它',1)");
            frmLottery main = Main();
            WithList(main, list =>
            {
                Assert.Equal(tag + "榜", list.Text);
                // Four rows: all winners of the activity, each labelled with its title.
                Assert.Equal(4, Rows(list).Count);
                Assert.All(Rows(list), r => Assert.Equal(activity, Cell(r, "activity")));

                Get<ComboBox>(list, "cmbprogram").SelectedValue = programId;
                Get<ComboBox>(list, "cmbitem").SelectedValue = item2;
                Click(list, "btnSearchAwards");
                // Unit plus second level leaves users 4 and 3, with batch 3's winner listed before
                // batch 2's.
                Assert.Equal(new[] { tag + "员工4", tag + "员工3" }, Rows(list).Select(r => Cell(r, "user_Name")));

                // Adding batch 3 narrows the second level to user 4 alone.
                Get<ComboBox>(list, "cmbawards_Batch").SelectedValue = 3;
                Click(list, "btnSearchAwards");
                Assert.Equal(new[] { tag + "员工4" }, Rows(list).Select(r => Cell(r, "user_Name")));

                Click(list, "btnSearchAll");
                // Search-all first clears the earlier filters; the name box then matches by part
                // of the name, so "员工2" finds tag + "员工2".
                Get<TextBox>(list, "txtuser_Names").Text = "员工2";
                Click(list, "btnSearchAwards");
                Assert.Equal(new[] { tag + "员工2" }, Rows(list).Select(r => Cell(r, "user_Name")));

                Click(list, "btnSearchAll");
                Assert.Equal(4, Rows(list).Count);
                // Search-all also empties the name box.
                Assert.Equal("", Get<TextBox>(list, "txtuser_Names").Text);

                // Each statistics row becomes its cell texts: activity, unit, level, places, drawn
                // and left, e.g. 2/2/0 and 4/2/2 with a subtotal of 6/4/2.
                List<string[]> counts = Get<DataGridView>(list, "dgvAwardCount").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
                // The code reads a unit's levels in no set order; its subtotal and total follow them.
                Assert.Equal(new[]
                {
                    new[] { activity, program, "一等奖", "2", "2", "0" },
                    new[] { activity, program, "二等奖", "4", "2", "2" },
                    new[] { activity, program + "小计", "", "6", "4", "2" },
                    new[] { "", activity + "总计", "", "6", "4", "2" },
                }, counts.Take(2).OrderBy(r => r[2], StringComparer.Ordinal).Concat(counts.Skip(2)));

                // Another activity picked in 主题 is the one searched: it has no winners.
                ComboBox activities = Get<ComboBox>(list, "cmbactivity");
                // FindStringExact picks the tagged second activity by its full title.
                activities.SelectedIndex = activities.FindStringExact(tag + "其它");
                Click(list, "btnSearchAwards");
                Assert.Empty(Rows(list));
                // A double-click on the empty list's header toggles nothing.
                Call(list, "dgvAwardList_CellDoubleClick", null, new DataGridViewCellEventArgs(0, -1));
            });
        }

        /// <summary>
        /// 删除（标记）一行后名额退回、主窗口刷新奖级列表，再删一次不再退回；全选后彻底删除全部
        /// </summary>
        [Fact]
        public void DeleteMarkedThenAllForGood()
        {
            // The first level is selected in the main window, so the test can tell whether
            // deleting refreshes that list.
            frmLottery main = Main("一等奖");
            ListView levels = Get<ListView>(main, "lvwItem");
            Assert.Single(levels.SelectedItems);
            WithList(main, list =>
            {
                Tick(list, tag + "员工1");
                // Yes answers the confirmation; Single shows exactly one message came up.
                List<string> texts = Ui.Answer(() => Click(list, "btnDelete"), DialogResult.Yes);
                Assert.Contains("选择的 中奖明细", texts.Single());
                // The row is only marked (awards_IsDeleted = 1), and the level's drawn count drops
                // from 2 to 1.
                Assert.Equal(1, Db.Count("select awards_IsDeleted from att_awards where user_No='" + tag + "1'"));
                Assert.Equal(1, Db.Count("select item_AwardNum from att_item where item_ID=" + item1));
                Assert.Equal("已删除", Cell(Rows(list).First(r => Cell(r, "user_Name") == tag + "员工1"), "awards_IsDeleted"));
                // The main window's level list was rebuilt: the selection is gone but both levels
                // remain.
                Assert.Empty(levels.SelectedItems);
                Assert.Equal(2, levels.Items.Count);

                // The row marked deleted, deleted again, frees no second place.
                Ui.Answer(() => Click(list, "btnDelete"), DialogResult.Yes);
                Assert.Equal(1, Db.Count("select item_AwardNum from att_item where item_ID=" + item1));

                // Selects every row before deleting for good.
                Click(list, "button6");
                texts = Ui.Answer(() => Click(list, "btnDelClear"), DialogResult.Yes);
                Assert.Contains("所有 中奖明细", texts.Single());
                Assert.Empty(Rows(list));
                // All award rows are removed and the drawn counts go back to zero: the first level
                // from 1 to 0, the second from 2 to 0.
                Assert.Equal(0, Db.Count("select count(*) from att_awards where item_ID in (" + item1 + "," + item2 + ")"));
                Assert.Equal(0, Db.Count("select sum(item_AwardNum) from att_item where program_ID=" + programId));
            });
        }

        /// <summary>
        /// 领奖、弃奖、换领所选奖品；已删除的行不变
        /// </summary>
        [Fact]
        public void ClaimForfeitExchange()
        {
            // User 4 is marked deleted before the list opens, so the claim below must leave that
            // row unchanged.
            Db.Exec("update att_awards set awards_IsDeleted=1 where user_No='" + tag + "4'");
            WithList(Main(), list =>
            {
                Tick(list, tag + "员工3");
                Tick(list, tag + "员工4");
                Click(list, "button3");
                // User 3 is claimed, while user 4's deleted row stays "未领" although it was ticked.
                Assert.Equal("已领", Db.Table("select awards_PrizeState from att_awards where user_No='" + tag + "3'").Rows[0][0]);
                Assert.Equal("未领", Db.Table("select awards_PrizeState from att_awards where user_No='" + tag + "4'").Rows[0][0]);

                Tick(list, tag + "员工3");
                Tick(list, tag + "员工4");
                Tick(list, tag + "员工2");
                Click(list, "button4");
                // The forfeit is written to the table and also shown in the grid row.
                Assert.Equal("弃奖", Db.Table("select awards_PrizeState from att_awards where user_No='" + tag + "2'").Rows[0][0]);
                Assert.Equal("弃奖", Cell(Rows(list).First(r => Cell(r, "user_Name") == tag + "员工2"), "awards_PrizeState"));

                ComboBox prizes = Get<ComboBox>(list, "chbPrize");
                // Two entries: the "A" and "B" prizes of user 2's level.
                Assert.Equal(2, prizes.Items.Count);
                prizes.SelectedValue = prize1B;
                List<string> texts = Ui.Answer(() => Click(list, "button1"), DialogResult.Yes);
                // The confirmation names the prize that will be exchanged for.
                Assert.Contains(tag + item1 + "奖品B", texts.Single());
                // The award now points at prize B and is claimed again, after its earlier "弃奖".
                DataRow row = Db.Table("select prize_ID,awards_PrizeState from att_awards where user_No='" + tag + "2'").Rows[0];
                Assert.Equal(prize1B.ToString(), row["prize_ID"].ToString());
                Assert.Equal("已领", row["awards_PrizeState"]);
                Assert.Equal(tag + item1 + "奖品B", Cell(Rows(list).First(r => Cell(r, "user_Name") == tag + "员工2"), "prize_Title"));
            });
        }
        /// <summary>
        /// 导出明细与导出统计写出.xls文件（Microsoft Excel格式），表头与各行同表格所示
        /// </summary>
        [Fact]
        public void ExportDetailsAndStatistics()
        {
            // Temporary paths carry the tag; the finally block deletes them, and File.Delete does
            // not throw for a file that was never written.
            string details = Path.Combine(Path.GetTempPath(), tag + "明细.xls");
            string statistics = Path.Combine(Path.GetTempPath(), tag + "统计.xls");
            try
            {
                WithList(Main(), list =>
                {
                    // The save window gets the path and "Save" is pressed; the export then runs
                    // inside the list's modal loop.
                    Dialog(() => Click(list, "btnExport"), "Save", details);
                    Dialog(() => Click(list, "button7"), "Save", statistics);
                });
                using (FileStream stream = File.OpenRead(details))
                {
                    NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    Assert.Equal(tag + "榜明细", sheet.SheetName);
                    List<string> header = sheet.GetRow(0).Cells.Select(c => c.ToString()).ToList();
                    Assert.Contains("姓名", header);
                    Assert.DoesNotContain("awards_ID", header);
                    // One header row plus four winners; the first data row is user 4's, and
                    // EndsWith allows text in front of the name.
                    Assert.Equal(5, sheet.PhysicalNumberOfRows);
                    string name = sheet.GetRow(1).GetCell(header.IndexOf("姓名")).ToString();
                    Assert.EndsWith(tag + "员工4", name);
                }
                using (FileStream stream = File.OpenRead(statistics))
                {
                    NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    Assert.Equal(tag + "榜统计", sheet.SheetName);
                    // One header plus the four statistics rows, with the activity total in the
                    // last row.
                    Assert.Equal(5, sheet.PhysicalNumberOfRows);
                    Assert.EndsWith(activity + "总计", sheet.GetRow(4).Cells.Select(c => c.ToString()).First(t => t.Contains("总计")));
                }
            }
            finally
            {
                File.Delete(details);
                File.Delete(statistics);
            }
        }
            /// <summary>
        /// 打印明细用参数207的模板，先显示打印对话框，按确定后打印机写出PDF；模板不存在时给出程序自己的提示
        /// </summary>
        [Fact]
        public void PrintListWithDialog_MissingTemplateMessage()
        {
            // The template parameter is saved so that finally can restore it, even when an
            // assertion fails.
            string template = units.GetParametersValue(207);
            // Batch 1 is used in both levels: each winner still prints once, under their own level.
            AddWinner(5, item2, 1);
            try
            {
                WithList(Main(), list =>
                {
                    string[] before = PdfFiles();
                    // The print window is the only window recorded, so no message came up before
                    // or after "OK".
                    List<string> texts = Dialog(() => Click(list, "btnPrintAll"), "OK");
                    Assert.Equal(new[] { "Print" }, texts);
                    string text = PdfText(NewPdfs(before).Single());
                    // Each user number followed by whitespace appears exactly once, so all five
                    // winners print once each, even the batch-1 winner added in the second level.
                    Assert.All(Enumerable.Range(1, 5), i => Assert.Single(System.Text.RegularExpressions.Regex.Matches(text, tag + i + @"\s")));

                    // Points the template parameter at a file that does not exist, so the second
                    // print must show the program's own message.
                    units.SetParametersValue(207, tag + ".frx");
                    texts = Ui.Answer(() => Click(list, "btnPrintAll"));
                    Assert.Equal("抱歉，未找到系统设置的报表" + tag + ".frx。\n请在【设置】>【系统设置】>【打印选项】内修改【打印小票报表】", texts.Single());
                });
            }
            finally
            {
                units.SetParametersValue(207, template);
            }
        }

        /// <summary>
        /// 自动打印开（参数204=1）时，主窗口每次抽奖结束即打印本次中奖名单，不显示对话框
        /// </summary>
        [Fact]
        public void EachDrawPrintsItsWinnersWithoutDialog()
        {
            // The auto-print parameter is saved and restored in finally, so other tests see the
            // original value.
            string autoPrint = units.GetParametersValue(204);
            units.SetParametersValue(204, "1");
            try
            {
                // The second level still has 2 of its 4 places left, so one more draw adds a
                // winner.
                frmLottery main = Main("二等奖");
                string[] before = PdfFiles();
                List<string> texts = Ui.Answer(() =>
                {
                    Click(main, "btnBegin");
                    // Messages are pumped for about 2.2 s between start and stop, so the draw can
                    // run before it is stopped.
                    DateTime until = DateTime.Now.AddSeconds(2.2);
                    while (DateTime.Now < until)
                        Application.DoEvents();
                    Click(main, "btnBegin");
                    // Waits up to 100 × 50 ms (about 5 s) while the second level still has only
                    // its two winners.
                    for (int i = 0; i < 100 && Db.Count("select count(*) from att_awards where item_ID=" + item2) == 2; i++)
                    {
                        System.Threading.Thread.Sleep(50);
                        Application.DoEvents();
                    }
                });
                // No message or dialog may appear; their texts are joined into the failure
                // message.
                Assert.True(texts.Count == 0, string.Join("|", texts));
                Assert.Equal(3, Db.Count("select count(*) from att_awards where item_ID=" + item2));
                Assert.NotEmpty(NewPdfs(before));
            }
            finally
            {
                units.SetParametersValue(204, autoPrint);
            }
        }

        /// <summary>
        /// PrintLuckyList: 系统设置里的“打印机测试”打印测试页；页面处理程序按LuckyListBatch.frx画出标题、各带与页脚的文字
        /// </summary>
        [Fact]
        public void PrintLuckyList_TestPageAndBatchTemplate()
        {
            frmLottery main = Main();
            string[] before = PdfFiles();
            // The system settings window is opened through its menu handler, and the printer named
            // "PDF" is picked there.
            WithDialog<frmSysTools>(() => Call(main, "系统设置ToolStripMenuItem_Click", main, EventArgs.Empty), tools =>
            {
                Get<ComboBox>(tools, "cmbInstalledPrinters").SelectedItem = "PDF";
                // The test page must print without showing any message.
                Assert.Empty(Ui.Answer(() => Click(tools, "btnPrintTest")));
            });
            Assert.NotEmpty(NewPdfs(before));

            List<string> drawn = new List<string>();
            // 850 × 1100 pixels matches the page bounds below, in hundredths of an inch, with
            // 50-unit margins.
            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                PrintPageEventArgs e = new PrintPageEventArgs(graphics, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings());
                // The page handler is called directly with a null sender; a single call must
                // finish with no further page.
                PrintLuckyList.printDocument_PrintPage(null, e);
                Assert.False(e.HasMorePages);
                int dark = 0;
                // Counts pixels darker than half brightness in the top 200 rows; more than 200 of
                // them means text was drawn there.
                for (int y = 0; y < 200; y++)
                    for (int x = 0; x < 850; x++)
                        if (page.GetPixel(x, y).GetBrightness() < 0.5f)
                            dark++;
                Assert.True(dark > 200, "title, bands and footer drawn: " + dark);
                // At least one dark pixel on row 160, 165 or 170 shows that the footer line was
                // drawn.
                Assert.True(Enumerable.Range(0, 850).Any(x => page.GetPixel(x, 160).GetBrightness() < 0.5f
                    || page.GetPixel(x, 165).GetBrightness() < 0.5f || page.GetPixel(x, 170).GetBrightness() < 0.5f), "footer row drawn");
            }
        }
    }
}
