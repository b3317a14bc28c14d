/*
 * The settings window (frmSysTools) as the program opens it: a shown main window, its menu
 * handler OpenfrmSysTools, the settings form owned by the main window, the form's own handlers.
 * Each test makes its own rows (titles prefixed "设置测试") and removes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using syrivan;
using syrivan.Code;
using Xunit;
using static LuckDraw.Tests.Members;

namespace LuckDraw.Tests
{
    /// <summary>
    /// Each scenario runs inside WithSettings, which returns only after the modal settings window
    /// has closed. Titles carry a GUID suffix, and RemoveActivity deletes them in finally, so
    /// reruns and failures leave nothing behind.
    /// </summary>
    public class SettingsTests
    {
        #region 测试辅助

        /// <summary>
        /// Shows the main window, opens the settings window through the given menu handler (it is
        /// modal), waits until it is filled, runs body on it and closes both. Message boxes the
        /// load shows are answered and their texts kept in LoadTexts.
        /// </summary>
        private static void WithSettings(string menuHandler, Action<frmSysTools, frmLottery> body)
        {
            // The main window is shown first; the settings window opened by its menu handler is
            // owned by it, as the activities test checks.
            frmLottery main = new frmLottery();
            // Holds an exception from body. It is thrown only after both windows are closed,
            // because throwing inside the timer tick would leave the form open and the menu
            // handler blocked.
            Exception failure = null;
            // Tells "the window never appeared" apart from a body that ran and passed.
            bool ran = false;
            try
            {
                main.Show();
                Application.DoEvents();
                // While the menu handler blocks in the modal window, this 50 ms timer is the only
                // test code that runs.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                HashSet<Form> answered = new HashSet<Form>();
                // Reset on every call, so message texts from an earlier test are not kept.
                LoadTexts = new List<string>();
                // Counts ticks while the operator grid is still unbound. 200 ticks × 50 ms is the
                // ten-second limit.
                int waits = 0;
                timer.Tick += delegate
                {
                    frmSysTools form = null;
                    foreach (Form f in new List<Form>(OpenForms()))
                    {
                        if (f is frmSysTools && f.Visible)
                            form = (frmSysTools)f;
                        // A form with a private msgbox_text field is a message box. answered.Add
                        // returns false on later ticks, so each box is recorded and answered OK
                        // once. InvokeRequired is true when another thread owns the box's handle,
                        // and the text is then prefixed.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null && f.Visible && answered.Add(f))
                        {
                            LoadTexts.Add((f.InvokeRequired ? "on another thread: " : "") + text.GetValue(f));
                            f.DialogResult = DialogResult.OK;
                        }
                    }
                    // The window's own thread fills the lists, the parameters and then the
                    // operator grid in one go (given ten seconds).
                    if (form == null || (Get<DataGridView>(form, "dgvOpration").DataSource == null && ++waits < 200))
                        return;
                    // The timer is stopped before body, so a body that pumps messages or opens
                    // dialogs cannot re-enter this handler.
                    timer.Stop();
                    try
                    {
                        body(form, main);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        // The failure is also appended to a diagnostic log file.
                        File.AppendAllText("/tmp/i7-diag.log", ex.ToString() + "\n");
                    }
                    ran = true;
                    // Close ends the menu handler's modal loop. If the form is still visible
                    // afterwards, its closing was cancelled, so it is disposed and a failure is
                    // recorded.
                    form.Close();
                    if (form.Visible)
                    {
                        failure = failure ?? new Exception("the settings window refused to close");
                        form.Dispose();
                    }
                };
                timer.Start();
                // Called with a null sender; this returns only after the settings window has
                // closed.
                Call(main, menuHandler, null, EventArgs.Empty);
                timer.Stop();
                timer.Dispose();
            }
            finally
            {
                main.Close();
                main.Dispose();
            }
            // The exception is wrapped with a "settings:" prefix and keeps the original as its
            // inner exception.
            if (failure != null)
                throw new Exception("settings: " + failure.Message, failure);
            Assert.True(ran, "the settings window did not open");
        }

        /// <summary>
        /// Message boxes answered while the settings window loaded; one that a thread other than
        /// the window's own showed is marked so.
        /// </summary>
        private static List<string> LoadTexts;

        /// <summary>Runs a button's click handler, answering message boxes with the given answer.</summary>
        private static List<string> Click(frmSysTools form, string handler, DialogResult answer = DialogResult.Yes)
        {
            // The settings form is passed as the sender. The answer is used for every message box
            // the handler shows, and their texts are returned.
            return Ui.Answer(() => Call(form, handler, form, EventArgs.Empty), answer);
        }

        /// <summary>
        /// Sets Text on a control found by name. Any TextChanged handler runs at once, so for
        /// fields saved on change, typing alone saves them.
        /// </summary>
        private static void Type(frmSysTools form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }

        /// <summary>
        /// Runs a 浏览 handler and picks the given file in the file dialog it opens, as a user types
        /// the path and presses Open; message boxes after it are answered Yes.
        /// </summary>
        private static void Browse(frmSysTools form, string handler, string file)
        {
            // Forms open before the handler runs are kept aside, so only dialogs the handler opens
            // are answered.
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                before.Add(f);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    // New, visible, modal forms are handled once each and then added to before.
                    if (before.Contains(f) || !f.Modal || !f.Visible)
                        continue;
                    before.Add(f);
                    // A file dialog is recognized by a Button as AcceptButton plus a drop-down
                    // combo for the file name. The path is typed there and Open is pressed. Any
                    // other new modal form is answered Yes.
                    if (f.AcceptButton is Button && FileNameBox(f) != null)
                    {
                        FileNameBox(f).Text = file;
                        ((Button)f.AcceptButton).PerformClick();
                    }
                    else
                        f.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            try
            {
                Call(form, handler, form, EventArgs.Empty);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Yields the live collection. Callers wrap it in a new List to work on a snapshot while
        /// forms close.
        /// </summary>
        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }

        /// <summary>
        /// Depth-first search for the first control whose exact type is ComboBox with DropDown
        /// style; returns null when there is none.
        /// </summary>
        private static ComboBox FileNameBox(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child is ComboBox && ((ComboBox)child).DropDownStyle == ComboBoxStyle.DropDown && child.GetType() == typeof(ComboBox))
                    return (ComboBox)child;
                ComboBox inner = FileNameBox(child);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>
        /// Returns the first column of the first row as a string, or null when there are no rows; a
        /// DBNull value becomes "".
        /// </summary>
        private static string Scalar(string sql)
        {
            DataTable dt = Db.Table(sql);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// Writes the bytes under temp/settings-tests, overwriting any earlier file of that name,
        /// and returns the path.
        /// </summary>
        private static string TempFile(string name, byte[] content)
        {
            string dir = Path.Combine(Path.GetTempPath(), "settings-tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>
        /// Deletes from the leaves upwards: prizes, lists, winners, group plans and turn plans by
        /// item id, then items, units and activities. The item ids are found through att_program
        /// and att_activity, so removing parents first would leave the children unreachable. The
        /// prefix is matched with a trailing %.
        /// </summary>
        private static void RemoveActivity(string titlePrefix)
        {
            string ids = "select activity_ID from att_activity where activity_Title like '" + titlePrefix + "%'";
            string items = "select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID in(" + ids + "))";
            Db.Exec("delete from att_prize where item_ID in(" + items + ")");
            Db.Exec("delete from att_itemuser where item_ID in(" + items + ")");
            Db.Exec("delete from att_awards where item_ID in(" + items + ")");
            Db.Exec("delete from att_itemclass where item_ID in(" + items + ")");
            Db.Exec("delete from att_turnplan where item_ID in(" + items + ")");
            Db.Exec("delete from att_item where program_ID in(select program_ID from att_program where activity_ID in(" + ids + "))");
            Db.Exec("delete from att_program where activity_ID in(" + ids + ")");
            Db.Exec("delete from att_activity where activity_Title like '" + titlePrefix + "%'");
        }

        #endregion

        /// <summary>
        /// The bytes written to the picture files that the browse handlers copy.
        /// </summary>
        private static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");

        /// <summary>
        /// Setting SelectedItem raises SelectedIndexChanged, which loads that row into the boxes.
        /// DoEvents then runs anything it posted.
        /// </summary>
        private static void Select(frmSysTools form, string list, string title)
        {
            Get<ListBox>(form, list).SelectedItem = title;
            Application.DoEvents();
        }

        [Fact]
        public void Load_AUnitTheUpgradeLeftWithoutAMaskStartLoadsQuietlyWhileMaskingIsOff()
        {
            // The upgrade adds program_StarBegin as 0 to the units it finds. Masking is off in
            // such a unit, so the load asks nothing about the start.
            string p = "设置测试载入" + Guid.NewGuid().ToString("N").Substring(0, 6);
            try
            {
                // OrderID 99999 puts the activity at the top of the list, so the load selects it
                // together with its unit.
                Db.Exec("insert into att_activity(activity_Title,activity_OrderID) values('" + p + "',99999)");
                // Start and end are both 0, the unit's interval is 50 and its main part is
                // user_No.
                Db.Exec("insert into att_program(activity_ID,program_Title,program_Mainpart,program_OrderID,program_StarBegin,program_StarEnd,program_Interval,program_EndSeconds) select activity_ID,'" + p + "单元','user_No',1,0,0,50,0 from att_activity where activity_Title='" + p + "'");
                WithSettings("活动设置toolStripMenuItem_Click", (form, main) =>
                {
                    Assert.DoesNotContain("开始位数必须大于0的整数，请检查！", LoadTexts);
                    Assert.Equal(p + "单元", Get<ListBox>(form, "lbxProgram").SelectedItem);
                    Assert.NotNull(Get<DataGridView>(form, "dgvOpration").DataSource);
                    // The window closes once the start is put right, as the user does.
                    Assert.Empty(Ui.Answer(() =>
                    {
                        // Setting start and end to 1 shows no message box.
                        Type(form, "txtprogram_StarBegin", "1");
                        Type(form, "txtprogram_StarEnd", "1");
                    }));
                });
            }
            finally
            {
                RemoveActivity(p);
            }
        }

        [Fact]
        public void Activities_AddEditReorderRemoveClear()
        {
            string p = "设置测试S01" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The file Browse picks; copiedPic is where the handler is expected to copy it under
            // the same file name.
            string pic = TempFile(p + "bg.png", Png);
            string copiedPic = AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/BackGround/" + Path.GetFileName(pic);
            try
            {
                WithSettings("活动设置toolStripMenuItem_Click", (form, main) =>
                {
                    // The activities menu opens the settings window owned by the main window, on
                    // the tpActives tab.
                    Assert.Same(main, form.Owner);
                    Assert.Equal("tpActives", form.tabControl1.SelectedTab.Name);

                    // 添加, with a picture copied into MyFiles
                    Type(form, "txtactivity_Title", p + "甲");
                    // Browsing copies the file into MyFiles; the saved row stores only the file
                    // name.
                    Browse(form, "btnactivity_BackgroundImageOpen_Click", pic);
                    Assert.True(File.Exists(copiedPic));
                    Assert.Contains("添加活动成功", Click(form, "btnactivityAdd_Click")[0]);
                    DataRow row = Db.Table("select * from att_activity where activity_Title='" + p + "甲'").Rows[0];
                    Assert.Equal(Path.GetFileName(pic), row["activity_BackgroundImage"].ToString());
                    // A second add with the same title is refused with exactly one message.
                    Assert.Equal(new[] { "添加失败，已有同名活动,请更改活动名称！" }, Click(form, "btnactivityAdd_Click"));

                    Type(form, "txtactivity_Title", p + "乙");
                    Click(form, "btnactivityAdd_Click");
                    ListBox list = Get<ListBox>(form, "lbxActivity");
                    // The newly added 乙 is listed at index 0, so the newest activity comes first.
                    Assert.Equal(p + "乙", list.Items[0]);

                    // 更改
                    Select(form, "lbxActivity", p + "甲");
                    Type(form, "txtactivity_Title", p + "乙");
                    // Renaming 甲 onto the existing 乙 is refused; renaming it to 丙 then succeeds.
                    Assert.Equal(new[] { "更改失败，已有同名活动,请更改活动名称！" }, Click(form, "btnactivityEdit_Click"));
                    Type(form, "txtactivity_Title", p + "丙");
                    Assert.Contains("更改活动成功", Click(form, "btnactivityEdit_Click")[0]);
                    Assert.Equal(1, Db.Count("select count(*) from att_activity where activity_Title='" + p + "丙'"));

                    // 置顶
                    Assert.Equal(new[] { "置顶成功！" }, Click(form, "btnactivityToFirst_Click"));
                    Assert.Equal(p + "丙", list.Items[0]);
                    Assert.Equal(p + "丙", Scalar("select activity_Title from att_activity order by activity_OrderID desc,activity_ID desc"));

                    // The list reloaded for an activity that is not its last row chooses that one.
                    NewActivity(p + "丁");
                    string chosen = Scalar("select activity_ID from att_activity where activity_Title='" + p + "丙'");
                    form.listBox1show(int.Parse(chosen));
                    Assert.Equal(p + "丙", list.SelectedItem);
                    Assert.Equal(chosen, Get<TextBox>(form, "txtactivity_ID").Text);

                    // 移除 takes the units, levels, prizes, lists and winners with it
                    Select(form, "lbxActivity", p + "乙");
                    string id = Get<TextBox>(form, "txtactivity_ID").Text;
                    // One row of each dependent kind is made under 乙: a unit, a level, a prize, a
                    // list entry, a winner, a group plan and a turn plan.
                    Db.Exec("insert into att_program(activity_ID,program_Title,program_OrderID,program_StarBegin,program_StarEnd) values(" + id + ",'" + p + "单元',1,4,7)");
                    string programId = Scalar("select program_ID from att_program where activity_ID=" + id);
                    Db.Exec("insert into att_item(program_ID,item_Title,item_OrderID,item_PlaceNum,item_EveryTurn,item_ColumnsNum) values(" + programId + ",'" + p + "奖级',1,1,1,1)");
                    string itemId = Scalar("select item_ID from att_item where program_ID=" + programId);
                    Db.Exec("insert into att_prize(item_ID,prize_Title,prize_OrderID) values(" + itemId + ",'" + p + "奖品',1)");
                    Db.Exec("insert into att_itemuser(item_ID,itemuser_TypeID,user_No) values(" + itemId + ",1,'" + p + "')");
                    Db.Exec("insert into att_awards(item_ID,user_No) values(" + itemId + ",'" + p + "')");
                    Db.Exec("insert into att_itemclass(item_ID,class_ID) values(" + itemId + ",1)");
                    Db.Exec("insert into att_turnplan(item_ID,class_ID) values(" + itemId + ",1)");
                    // Index 1: message 0 is the confirmation, answered Yes, and message 1 is the
                    // result.
                    Assert.Contains("移除活动成功", Click(form, "btnactivityDel_Click")[1]);
                    Assert.DoesNotContain(p + "乙", list.Items.Cast<object>());
                    Assert.Equal(0, Db.Count("select count(*) from att_activity where activity_ID=" + id));
                    Assert.Equal(0, Db.Count("select count(*) from att_program where program_ID=" + programId));
                    // Every child table is checked by the removed level's id.
                    foreach (string table in new[] { "att_item", "att_prize", "att_itemuser", "att_awards", "att_itemclass", "att_turnplan" })
                        Assert.Equal(0, Db.Count("select count(*) from " + table + " where item_ID=" + itemId));

                    // 清空
                    Assert.Contains("清空活动成功", Click(form, "btnactivityDelAll_Click")[1]);
                    Assert.Empty(list.Items);
                    Assert.Equal(0, Db.Count("select count(*) from att_activity where activity_Title like '" + p + "%'"));
                });
            }
            finally
            {
                // RemoveActivity runs again here in case the body failed halfway.
                RemoveActivity(p);
                File.Delete(copiedPic);
            }
        }

        /// <summary>An activity row made for a test; its units etc. come with NewProgram/NewItem.</summary>
        private static string NewActivity(string title)
        {
            // The order is the current max + 1, or 0 + 1 = 1 on an empty table, so the new
            // activity lists above the existing ones.
            Db.Exec("insert into att_activity(activity_Title,activity_IsDefault,activity_OrderID) select '" + title + "',0,coalesce(max(activity_OrderID),0)+1 from att_activity");
            return Scalar("select activity_ID from att_activity where activity_Title='" + title + "'");
        }

        private static string NewProgram(string activityId, string title)
        {
            // A unit with main part 编号, interval 50, star positions 4 to 7 with '*', and order 1.
            Db.Exec("insert into att_program(activity_ID,program_Title,program_Mainpart,program_MainPartDefaultXX,program_user_NameDefaultXX,program_Interval,program_EndSeconds,program_StarBegin,program_StarEnd,program_StarChar,program_OrderID) values(" + activityId + ",'" + title + "','编号','0000','####',50,0,4,7,'*',1)");
            return Scalar("select program_ID from att_program where activity_ID=" + activityId + " and program_Title='" + title + "'");
        }

        private static string NewItem(string programId, string title)
        {
            // A level with 4 places, 1 per turn, 1 column, show and rolling flags set to 1, and
            // order 1.
            Db.Exec("insert into att_item(program_ID,item_Title,item_Isuser_NoShow,item_Isuser_NoRolling,item_PlaceNum,item_AwardNum,item_EveryTurn,item_ColumnsNum,item_OrderID) values(" + programId + ",'" + title + "',1,1,4,0,1,1,1)");
            return Scalar("select item_ID from att_item where program_ID=" + programId + " and item_Title='" + title + "'");
        }

        /// <summary>Keeps the main-part layout rows that adding a unit rewrites, and puts them back.</summary>
        private static void KeepLayout(Action action)
        {
            // Font and width of lbmainpart1 and lbuser_Name1 are saved and written back in
            // finally, even if the action throws.
            DataTable saved = Db.Table("select control_ID,control_Font,control_Width from att_control where control_Name in('lbmainpart1','lbuser_Name1')");
            try
            {
                action();
            }
            finally
            {
                foreach (DataRow r in saved.Rows)
                    Db.Exec("update att_control set control_Font='" + r["control_Font"] + "',control_Width=" + r["control_Width"] + " where control_ID=" + r["control_ID"]);
            }
        }

        [Fact]
        public void Units_AddEditReorderRemoveClear()
        {
            string p = "设置测试S02" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // 44 zero bytes saved as a .wav. The handler only copies it into MyFiles/Music.
            string music = TempFile(p + "begin.wav", new byte[44]);
            string copiedMusic = AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Music/" + Path.GetFileName(music);
            string activityId = NewActivity(p);
            try
            {
                KeepLayout(() => WithSettings("活动设置toolStripMenuItem_Click", (form, main) =>
                {
                    Select(form, "lbxActivity", p);
                    Type(form, "txtprogram_Title", p + "甲");
                    Browse(form, "btnprogram_BeginMusicOpen_Click", music);
                    Assert.True(File.Exists(copiedMusic));
                    Get<CheckBox>(form, "chbprogram_IsAllowRepickSameitem").Checked = true;
                    List<string> msgs = Click(form, "btnprogramAdd_Click");
                    // The add message includes a "\n" line break before the note about choosing
                    // the theme again.
                    Assert.Contains("添加单元成功！\n抽奖界面重新选择主题，对应设置才生效！", msgs);
                    DataRow row = Db.Table("select * from att_program where activity_ID=" + activityId + " and program_Title='" + p + "甲'").Rows[0];
                    Assert.Equal(Path.GetFileName(music), row["program_BeginMusic"].ToString());
                    // The checked box is stored as "1", and the main part is stored as 编号.
                    Assert.Equal("1", row["program_IsAllowRepickSameitem"].ToString());
                    Assert.Equal("编号", row["program_Mainpart"].ToString());
                    Assert.Equal(new[] { "添加失败，同活动内已有同名单元,请更改单元名称！" }, Click(form, "btnprogramAdd_Click"));

                    Type(form, "txtprogram_Title", p + "乙");
                    Click(form, "btnprogramAdd_Click");
                    ListBox list = Get<ListBox>(form, "lbxProgram");
                    // Newest first: 乙, then 甲.
                    Assert.Equal(new object[] { p + "乙", p + "甲" }, list.Items.Cast<object>().ToArray());

                    // 更改
                    Select(form, "lbxProgram", p + "甲");
                    Type(form, "txtprogram_Title", p + "乙");
                    // Renaming onto a unit of the same activity is refused; then 丙 with interval
                    // 80 is saved.
                    Assert.Equal(new[] { "更改失败，同活动内已有同名单元,请更改单元名称！" }, Click(form, "btnprogramEdit_Click"));
                    Type(form, "txtprogram_Title", p + "丙");
                    Type(form, "txtprogram_Interval", "80");
                    Assert.Contains("修改单元成功", Click(form, "btnprogramEdit_Click")[0]);
                    Assert.Equal("80", Scalar("select program_Interval from att_program where program_Title='" + p + "丙'"));

                    // 自动主体显示
                    Assert.Contains("已同步更新", Click(form, "btnAutoMainpart_Click")[1]);

                    // 置顶, 下移
                    Click(form, "btnprogramToFirst_Click");
                    Assert.Equal(new object[] { p + "丙", p + "乙" }, list.Items.Cast<object>().ToArray());
                    // 置顶 puts 丙 first, and 下移 moves it down one, so 乙 then has the highest
                    // program_OrderID.
                    Assert.Equal(new[] { "下移1位成功！" }, Click(form, "btnprogramDownOne_Click"));
                    Assert.Equal(p + "乙", Scalar("select program_Title from att_program where activity_ID=" + activityId + " order by program_OrderID desc"));

                    // 移除 with its levels and prizes, then 清空
                    string programId = Scalar("select program_ID from att_program where program_Title='" + p + "丙'");
                    string itemId = NewItem(programId, p + "奖级");
                    Db.Exec("insert into att_prize(item_ID,prize_Title,prize_OrderID) values(" + itemId + ",'" + p + "',1)");
                    Db.Exec("insert into att_awards(item_ID,user_No) values(" + itemId + ",'" + p + "')");
                    // 丙 gets a level with a prize and a winner, all of which must go with it.
                    Select(form, "lbxProgram", p + "丙");
                    Assert.Contains("移除单元成功", Click(form, "btnprogramDel_Click")[1]);
                    Assert.Equal(new object[] { p + "乙" }, list.Items.Cast<object>().ToArray());
                    Assert.Equal(0, Db.Count("select count(*) from att_item where item_ID=" + itemId));
                    Assert.Equal(0, Db.Count("select count(*) from att_prize where item_ID=" + itemId));
                    Assert.Equal(0, Db.Count("select count(*) from att_awards where item_ID=" + itemId));

                    // 清空 leaves no unit in the activity.
                    Assert.Contains("清空单元成功", Click(form, "btnprogramDelAll_Click")[1]);
                    Assert.Empty(list.Items);
                    Assert.Equal(0, Db.Count("select count(*) from att_program where activity_ID=" + activityId));

                    // A title with an apostrophe is listed as typed, and its unit loads.
                    Type(form, "txtprogram_Title", p + "'丁");
                    // With the apostrophe, the title is listed unchanged and the only remaining
                    // unit's id is loaded into txtprogram_ID.
                    Click(form, "btnprogramAdd_Click");
                    Assert.Equal(new object[] { p + "'丁" }, list.Items.Cast<object>().ToArray());
                    Assert.Equal(Scalar("select program_ID from att_program where activity_ID=" + activityId), Get<TextBox>(form, "txtprogram_ID").Text);
                }));
            }
            finally
            {
                RemoveActivity(p);
                File.Delete(copiedMusic);
            }
        }

        [Fact]
        public void PrizeLevels_AddCopyEditReorderRemoveClear()
        {
            string p = "设置测试S03" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string pic = TempFile(p + "item.png", Png);
            string copiedPic = AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/BackGround/" + Path.GetFileName(pic);
            string activityId = NewActivity(p);
            string programId = NewProgram(activityId, p + "单元");
            try
            {
                WithSettings("活动设置toolStripMenuItem_Click", (form, main) =>
                {
                    Select(form, "lbxActivity", p);
                    Type(form, "txtitem_Title", p + "甲");
                    // 6 places, 2 per turn, rolling checked. item_Isuser_NoShow is saved as 1.
                    Type(form, "txtitem_PlaceNum", "6");
                    Type(form, "txtitem_EveryTurn", "2");
                    Get<CheckBox>(form, "chbitem_Isuser_NoRolling").Checked = true;
                    Browse(form, "btnitem_BackgroundImageOpen_Click", pic);
                    Assert.True(File.Exists(copiedPic));
                    Assert.Contains("添加奖级成功", Click(form, "btnitemAdd_Click")[0]);
                    DataRow row = Db.Table("select * from att_item where program_ID=" + programId + " and item_Title='" + p + "甲'").Rows[0];
                    Assert.Equal("6", row["item_PlaceNum"].ToString());
                    Assert.Equal("2", row["item_EveryTurn"].ToString());
                    Assert.Equal("1", row["item_Isuser_NoShow"].ToString());
                    Assert.Equal(Path.GetFileName(pic), row["item_BackgroundImage"].ToString());
                    Assert.Equal(new[] { "添加失败，该单元内已有同名项目奖级，请更改项目奖级名称！" }, Click(form, "btnitemAdd_Click"));

                    // 复制
                    Assert.Contains("复制添加奖级成功", Click(form, "btnitemCopy_Click")[0]);
                    ListBox list = Get<ListBox>(form, "lbxItem");
                    Assert.Equal(new object[] { "复制自" + p + "甲", p + "甲" }, list.Items.Cast<object>().ToArray());
                    Assert.Equal("6", Scalar("select item_PlaceNum from att_item where item_Title='复制自" + p + "甲'"));

                    // 更改
                    Select(form, "lbxItem", p + "甲");
                    // Renaming onto the copy's title is refused; then 乙 with 8 places is saved.
                    Type(form, "txtitem_Title", "复制自" + p + "甲");
                    Assert.Equal(new[] { "更改失败，该单元内已有同名项目奖级，请更改项目奖级名称！" }, Click(form, "btnitemEdit_Click"));
                    Type(form, "txtitem_Title", p + "乙");
                    Type(form, "txtitem_PlaceNum", "8");
                    Assert.Contains("修改奖级成功", Click(form, "btnitemEdit_Click")[0]);
                    Assert.Equal("8", Scalar("select item_PlaceNum from att_item where item_Title='" + p + "乙'"));

                    // 置顶, 置底
                    Assert.Equal(new[] { "置顶成功！" }, Click(form, "btnitemToFirst_Click"));
                    Assert.Equal(new object[] { p + "乙", "复制自" + p + "甲" }, list.Items.Cast<object>().ToArray());
                    Assert.Equal(new[] { "置底成功！" }, Click(form, "btnitemToEnd_Click"));
                    Assert.Equal(new object[] { "复制自" + p + "甲", p + "乙" }, list.Items.Cast<object>().ToArray());
                    Assert.Equal("复制自" + p + "甲", Scalar("select item_Title from att_item where program_ID=" + programId + " order by item_OrderID desc"));

                    // 移除 with its prizes and lists, then 清空
                    string itemId = Scalar("select item_ID from att_item where item_Title='" + p + "乙'");
                    Db.Exec("insert into att_prize(item_ID,prize_Title,prize_OrderID) values(" + itemId + ",'" + p + "',1)");
                    // A list entry of type 0 under 乙 must go with it.
                    Db.Exec("insert into att_itemuser(item_ID,itemuser_TypeID,user_No) values(" + itemId + ",0,'" + p + "')");
                    Select(form, "lbxItem", p + "乙");
                    Assert.Contains("移除奖级成功", Click(form, "btnitemDel_Click")[1]);
                    Assert.Equal(new object[] { "复制自" + p + "甲" }, list.Items.Cast<object>().ToArray());
                    Assert.Equal(0, Db.Count("select count(*) from att_prize where item_ID=" + itemId));
                    Assert.Equal(0, Db.Count("select count(*) from att_itemuser where item_ID=" + itemId));

                    Assert.Contains("清空奖级成功", Click(form, "btnitemDelAll_Click")[1]);
                    Assert.Empty(list.Items);
                    Assert.Equal(0, Db.Count("select count(*) from att_item where program_ID=" + programId));
                });
            }
            finally
            {
                RemoveActivity(p);
                File.Delete(copiedPic);
            }
        }

        [Fact]
        public void Prizes_AddEditReorderRemoveClear()
        {
            string p = "设置测试S04" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string pic = TempFile(p + "prize.png", Png);
            string copiedPic = AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Prize/" + Path.GetFileName(pic);
            // One activity, one unit and one level are made; only the level id is kept.
            string itemId = NewItem(NewProgram(NewActivity(p), p + "单元"), p + "奖级");
            try
            {
                WithSettings("活动设置toolStripMenuItem_Click", (form, main) =>
                {
                    Select(form, "lbxActivity", p);
                    // Selecting the activity loads its only level into txtitem_ID. The prize
                    // button then switches to tpPrize.
                    Assert.Equal(itemId, Get<TextBox>(form, "txtitem_ID").Text);
                    Call(form, "btnitemPrizeSet_Click", form, EventArgs.Empty);
                    Assert.Equal("tpPrize", form.tabControl1.SelectedTab.Name);

                    // A count typed digit by digit (12 with 3 each passes 1) asks nothing on the way.
                    TextBox num = Get<TextBox>(form, "txtprize_Num");
                    num.Focus();
                    Type(form, "txtprize_EveryNum", "3");
                    // No message box appears while the count is typed. With 12 prizes and 3 per
                    // draw, the place count becomes 12 / 3 = 4.
                    Assert.Empty(Ui.Answer(() => { num.Text = "1"; num.Text = "12"; }));
                    Assert.Equal("4", Get<TextBox>(form, "txtPrizePlaceNum").Text);

                    Type(form, "txtprize_Title", p + "甲");
                    Type(form, "txtprize_Num", "2");
                    Type(form, "txtprize_EveryNum", "1");
                    Browse(form, "btnprize_PicOpen_Click", pic);
                    Assert.True(File.Exists(copiedPic));
                    // The browsed picture is shown at once in pbxPrizePic.
                    Assert.NotNull(Get<PictureBox>(form, "pbxPrizePic").Image);
                    Assert.Contains("添加奖品成功", Click(form, "btnprizeAdd_Click")[0]);
                    DataRow row = Db.Table("select * from att_prize where item_ID=" + itemId + " and prize_Title='" + p + "甲'").Rows[0];
                    Assert.Equal("2", row["prize_Num"].ToString());
                    Assert.Equal(Path.GetFileName(pic), row["prize_PicPath"].ToString());
                    Assert.Equal(new[] { "添加失败，该奖级内已有同名奖品，请更改奖品名称！" }, Click(form, "btnprizeAdd_Click"));

                    Type(form, "txtprize_Title", p + "乙");
                    // The second prize, 乙, has no picture path.
                    Type(form, "txtprize_PicPath", "");
                    Click(form, "btnprizeAdd_Click");
                    ListBox list = Get<ListBox>(form, "lbxPrize");
                    Assert.Equal(new object[] { p + "乙", p + "甲" }, list.Items.Cast<object>().ToArray());

                    // 更改
                    Select(form, "lbxPrize", p + "甲");
                    // Selecting 甲 shows its stored picture again.
                    Assert.NotNull(Get<PictureBox>(form, "pbxPrizePic").Image);
                    Type(form, "txtprize_Title", p + "乙");
                    Assert.Equal(new[] { "更改失败，该奖级内已有同名奖品，请更改奖品名称！" }, Click(form, "btnprizeEdit_Click"));
                    Type(form, "txtprize_Title", p + "丙");
                    Type(form, "txtprize_Num", "4");
                    Assert.Contains("更改奖品成功", Click(form, "btnprizeEdit_Click")[0]);
                    Assert.Equal("4", Scalar("select prize_Num from att_prize where prize_Title='" + p + "丙'"));

                    // 上移
                    Assert.Equal(new[] { "上移1位成功！" }, Click(form, "btnprizeUpOne_Click"));
                    Assert.Equal(new object[] { p + "丙", p + "乙" }, list.Items.Cast<object>().ToArray());
                    Assert.Equal(p + "丙", Scalar("select prize_Title from att_prize where item_ID=" + itemId + " order by prize_OrderID desc"));

                    // 移除, 清空
                    Assert.Contains("移除奖品成功", Click(form, "btnprizeDel_Click")[1]);
                    Assert.Equal(new object[] { p + "乙" }, list.Items.Cast<object>().ToArray());
                    Assert.Equal(0, Db.Count("select count(*) from att_prize where prize_Title='" + p + "丙'"));
                    Assert.Contains("清空奖品成功", Click(form, "btnprizeDelAll_Click")[1]);
                    Assert.Empty(list.Items);
                    Assert.Equal(0, Db.Count("select count(*) from att_prize where item_ID=" + itemId));
                });
            }
            finally
            {
                RemoveActivity(p);
                File.Delete(copiedPic);
            }
        }

        /// <summary>
        /// Runs an action that opens a modal dialog of type T, hands the shown dialog to inspect and
        /// closes it; message boxes are answered with the given answer. Returns whether the dialog opened.
        /// </summary>
        private static bool Opens<T>(Action action, Action<T> inspect, DialogResult answer = DialogResult.OK) where T : Form
        {
            bool opened = false;
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    // Only visible modal forms are handled.
                    if (!f.Visible || !f.Modal)
                        continue;
                    // Only the first T dialog is inspected, inside the tick. An exception is kept
                    // and rethrown after the action returns, and the dialog is cancelled if
                    // inspect did not close it.
                    if (f is T && !opened)
                    {
                        opened = true;
                        try
                        {
                            inspect((T)f);
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                        if (f.Visible)
                            f.DialogResult = DialogResult.Cancel;
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                        f.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                throw failure;
            return opened;
        }

        [Fact]
        public void LevelLists_OpenForTheSelectedLevel()
        {
            string p = "设置测试S05" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string itemId = NewItem(NewProgram(NewActivity(p), p + "单元"), p + "奖级");
            // Parameter 203 is set to "1" so the designate button shows, as asserted below; the
            // old value is restored.
            string old203 = units.GetParametersValue(203);
            try
            {
                units.SetParametersValue(203, "1");
                WithSettings("活动设置toolStripMenuItem_Click", (form, main) =>
                {
                    Select(form, "lbxActivity", p);
                    Assert.True(Get<Button>(form, "btnSetDesignateUser").Visible);
                    // Each handler maps to the list type it must open: 1 for the number list, 0
                    // for the forbidden list and 2 for the designated list. The key is passed as
                    // the assert message.
                    foreach (KeyValuePair<string, int> button in new Dictionary<string, int> { { "btnSetItemuser_No_Click", 1 }, { "btnSetForbidUser_Click", 0 }, { "btnSetDesignateUser_Click", 2 } })
                    {
                        Assert.True(Opens<frmItemuser>(() => Call(form, button.Key, form, EventArgs.Empty), f =>
                        {
                            // Each list window is owned by the settings form and gets the selected
                            // level's id.
                            Assert.Same(form, f.Owner);
                            Assert.Equal(int.Parse(itemId), f.item_ID);
                            Assert.Equal(button.Value, f.itemuser_TypeID);
                        }), button.Key);
                    }
                });
            }
            finally
            {
                units.SetParametersValue(203, old203);
                RemoveActivity(p);
            }
        }

        [Fact]
        public void PlaceCountsAndGroupPlan_OpenAndPlanRemoves()
        {
            string p = "设置测试S06" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string activityId = NewActivity(p);
            string programId = NewProgram(activityId, p + "单元");
            string itemId = NewItem(programId, p + "奖级");
            try
            {
                WithSettings("活动设置toolStripMenuItem_Click", (form, main) =>
                {
                    Select(form, "lbxActivity", p);
                    // Both dialogs receive the activity, unit and level ids that are selected in
                    // the settings form.
                    Assert.True(Opens<frmItemPlaceNum>(() => Call(form, "btnItemPlaceNum_Click", form, EventArgs.Empty), f =>
                    {
                        Assert.Same(form, f.Owner);
                        Assert.Equal(new[] { activityId, programId, itemId }, new[] { f.activity_ID.ToString(), f.program_ID.ToString(), f.item_ID.ToString() });
                    }));
                    Assert.True(Opens<frmItemPlanTurn>(() => Call(form, "btnItemPlanTurn_Click", form, EventArgs.Empty), f =>
                    {
                        Assert.Same(form, f.Owner);
                        Assert.Equal(new[] { activityId, programId, itemId }, new[] { f.activity_ID.ToString(), f.program_ID.ToString(), f.item_ID.ToString() });
                    }));

                    // 删除人员分组出奖计划
                    Db.Exec("insert into att_itemclass(item_ID,class_ID,itemclass_Type,itemclass_PlaceNum) values(" + itemId + ",1,1,1)");
                    Db.Exec("insert into att_turnplan(item_ID,class_ID,itemclass_Type,turnplan_EveryTurn,turnplan_TurnNo) values(" + itemId + ",1,1,1,1)");
                    // Index 1 is the result after the confirmation. A second call with no plan
                    // left gives the "no need to restore" text.
                    List<string> msgs = Ui.Answer(() => Call(form, "btnItemclassDel_Click", form, EventArgs.Empty), DialogResult.OK);
                    Assert.Equal("成功恢复" + p + "奖级默认随机出奖计划！", msgs[1]);
                    Assert.Equal(0, Db.Count("select count(*) from att_itemclass where item_ID=" + itemId));
                    Assert.Equal(0, Db.Count("select count(*) from att_turnplan where item_ID=" + itemId));
                    msgs = Ui.Answer(() => Call(form, "btnItemclassDel_Click", form, EventArgs.Empty), DialogResult.OK);
                    Assert.Equal(p + "奖级默认未设置固定出奖计划，无需恢复！", msgs[1]);
                });
            }
            finally
            {
                RemoveActivity(p);
            }
        }

        [Fact]
        public void Participants_OpenFromSettings()
        {
            WithSettings("活动设置toolStripMenuItem_Click", (form, main) =>
            {
                // The static tab index is 2, yet the window opened from settings shows tab 0.
                frmUserManage._userSelectTabIndex = 2;
                Assert.True(Opens<frmUserManage>(() => Call(form, "btnUserManage_Click", form, EventArgs.Empty), f =>
                {
                    Assert.Same(form, f.Owner);
                    Assert.Equal(0, Get<TabControl>(f, "tabControl1").SelectedIndex);
                }));
            });
        }

        /// <summary>What a click on a check box does: it toggles, then raises Click.</summary>
        private static List<string> Tick(frmSysTools form, string box, string handler, DialogResult answer = DialogResult.Yes)
        {
            // The check box is toggled first and its click handler runs next, as with a real
            // click.
            CheckBox c = Get<CheckBox>(form, box);
            c.Checked = !c.Checked;
            return Click(form, handler, answer);
        }

        [Fact]
        public void SystemOptions_AdminFlagsCompanyFieldsSignInAndShortcuts()
        {
            // Every parameter the test touches is saved and restored in finally.
            int[] ids = { 202, 203, 301, 302, 303, 304, 305, 306, 307, 308, 309, 405 };
            Dictionary<int, string> saved = ids.ToDictionary(id => id, id => units.GetParametersValue(id));
            string dir = Path.Combine(Path.GetTempPath(), "settings-tests", Guid.NewGuid().ToString("N"));
            // The two XDG variables send the shortcut files into a temp folder; their old values
            // are restored.
            string[] env = { "XDG_DESKTOP_DIR", "XDG_DATA_HOME" };
            string[] savedEnv = env.Select(Environment.GetEnvironmentVariable).ToArray();
            try
            {
                foreach (int id in new[] { 202, 203, 405 })
                    units.SetParametersValue(id, "0");
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(dir, "desktop"));
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(dir, "data"));
                // An empty login number means no administrator is logged in.
                common.setLoginuser_No = "";
                WithSettings("系统设置ToolStripMenuItem_Click", (form, main) =>
                {
                    Assert.Equal("tpSys", form.tabControl1.SelectedTab.Name);

                    // 202 and 203 need the administrator: the click is undone and the login offered
                    Assert.Equal(new[] { "此操作需要系统管理员登陆後才有许可权，\n是否现在登陆？" }, Tick(form, "cbxOptionLogin", "cbxOptionLogin_Click", DialogResult.No));
                    Assert.False(Get<CheckBox>(form, "cbxOptionLogin").Checked);
                    Assert.Equal("0", units.GetParametersValue(202));
                    CheckBox designate = Get<CheckBox>(form, "chbShowSetDesignateUser");
                    // Answering Yes opens the login form owned by settings. Its number is set to
                    // admin and its login handler runs.
                    designate.Checked = !designate.Checked;
                    Assert.True(Opens<syrivan.Login.frmLogin>(() => Call(form, "chbShowSetDesignateUser_Click", form, EventArgs.Empty), f =>
                    {
                        Assert.Same(form, f.Owner);
                        Get<TextBox>(f, "txtuser_No").Text = "admin";
                        Call(f, "btnLogin_Click", f, EventArgs.Empty);
                    }, DialogResult.Yes));
                    Assert.Equal("admin", common.setLoginuser_No);
                    // After the login, 203 is still "0": the click that prompted it is not
                    // applied.
                    Assert.Equal("0", units.GetParametersValue(203));

                    // Now logged in, both ticks save "1".
                    Tick(form, "cbxOptionLogin", "cbxOptionLogin_Click");
                    Tick(form, "chbShowSetDesignateUser", "chbShowSetDesignateUser_Click");
                    Assert.Equal("1", units.GetParametersValue(202));
                    Assert.Equal("1", units.GetParametersValue(203));
                    Assert.True(Get<CheckBox>(form, "cbxOptionLogin").Checked);
                    form.tabControl1.SelectTab("tpActives");
                    Assert.True(Get<Button>(form, "btnSetDesignateUser").Visible);

                    // company fields 301-309 are saved as typed
                    string[] boxes = { "txtuser_Company", "txtContact", "txtuser_Mobile", "txtTel", "txtFax", "txtAddress", "txtPostCode", "txtEmail", "txtWeb" };
                    for (int i = 0; i < boxes.Length; i++)
                    {
                        // A text with an apostrophe and a trailing space is saved unchanged. Box i
                        // goes to parameter 301 + i, for example txtFax, i = 4, to 305.
                        Type(form, boxes[i], "设置测试'" + i + " ");
                        Assert.Equal("设置测试'" + i + " ", units.GetParametersValue(301 + i));
                    }

                    // 405
                    Tick(form, "chbIsAllowNewUserNo", "chbIsAllowNewUserNo_Click");
                    Assert.Equal("1", units.GetParametersValue(405));

                    // 到桌面, 到开始菜单
                    Assert.Equal(new[] { "桌面快捷方式设置成功!" }, Click(form, "button14_Click"));
                    Assert.Equal(new[] { "开始功能表快捷方式设置成功!" }, Click(form, "button15_Click"));
                    foreach (string link in new[] { Path.Combine(dir, "desktop", "LuckDraw.lnk"), Path.Combine(dir, "data", "applications", "LuckDraw.lnk") })
                        Assert.Contains("Exec=\"" + Application.ExecutablePath + "\"", File.ReadAllText(link));
                });
            }
            finally
            {
                common.setLoginuser_No = "";
                common.setLoginuser_Name = "";
                foreach (KeyValuePair<int, string> kv in saved)
                    units.SetParametersValue(kv.Key, kv.Value);
                for (int i = 0; i < env.Length; i++)
                    Environment.SetEnvironmentVariable(env[i], savedEnv[i]);
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UpdateOptions_SavedToSettingsFileAndCheckNow()
        {
            // The settings XML file; its bytes are saved and written back in finally.
            string xml = new DBHelper().xmlpath;
            byte[] saved = File.ReadAllBytes(xml);
            string xpath = "/configuration/topdesk[@id='1']";
            try
            {
                // With IsAutoUpdate False, the period box loads disabled.
                XMLHelper.CreateOrUpdateXmlNodeByXPath(xml, xpath, "IsAutoUpdate", "False");
                // checked today: the weekly check is not due at the second start, whatever version is published
                XMLHelper.CreateOrUpdateXmlNodeByXPath(xml, xpath, "LastUpdateData", DateTime.Now.ToLongDateString());
                WithSettings("系统设置ToolStripMenuItem_Click", (form, main) =>
                {
                    ComboBox period = Get<ComboBox>(form, "cmbAutoUpdatePeriod");
                    Assert.False(period.Enabled);
                    // Ticking enables the period box. Choosing "w" writes both values to the XML
                    // at once, without a save button.
                    Get<CheckBox>(form, "chbIsAutoUpdate").Checked = true;
                    Assert.True(period.Enabled);
                    period.SelectedValue = "w";
                    Assert.Equal("True", XMLHelper.GetXmlNodeByXpath(xml, xpath)["IsAutoUpdate"].InnerText);
                    Assert.Equal("w", XMLHelper.GetXmlNodeByXpath(xml, xpath)["AutoUpdatePeriod"].InnerText);

                    // 立即检测更新 starts the updater beside the program
                    Assert.Equal(new[] { "升级程序未找到，请重新安装！" }, Click(form, "btnUpdate_Click"));
                });
                // Reopened, the window reads back True and "w" from the file.
                WithSettings("系统设置ToolStripMenuItem_Click", (form, main) =>
                {
                    Assert.True(Get<CheckBox>(form, "chbIsAutoUpdate").Checked);
                    Assert.Equal("w", Get<ComboBox>(form, "cmbAutoUpdatePeriod").SelectedValue);
                });
            }
            finally
            {
                File.WriteAllBytes(xml, saved);
            }
        }

        [Fact]
        public void PrintSettings_SavedOntoMainWindowAndTestPagePrints()
        {
            int[] ids = { 204, 205, 206, 207 };
            Dictionary<int, string> saved = ids.ToDictionary(id => id, id => units.GetParametersValue(id));
            // Folder in the user profile where the PDF printer's output is counted.
            string pdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            try
            {
                WithSettings("系统设置ToolStripMenuItem_Click", (form, main) =>
                {
                    ComboBox printers = Get<ComboBox>(form, "cmbInstalledPrinters");
                    Assert.Contains("PDF", printers.Items.Cast<object>());
                    printers.SelectedItem = "PDF";
                    Get<CheckBox>(form, "chbIsAutoPrintPerDraw").Checked = true;
                    Type(form, "txtPrintCopies", "2");
                    Type(form, "txtReportFileName", "");
                    // Auto print with no report file is refused.
                    Assert.Equal(new[] { "保存失败，您选择了自动打印小票，必须选择打印小票格式报表！" }, Click(form, "btnSavePrintSet_Click"));
                    Type(form, "txtReportFileName", "LuckyList.frx");
                    Assert.Equal(new[] { "打印设置保存成功！" }, Click(form, "btnSavePrintSet_Click"));
                    // Parameters 204 to 207 in order: the auto-print flag, copies, printer and
                    // report.
                    Assert.Equal(new[] { "1", "2", "PDF", "LuckyList.frx" }, ids.Select(units.GetParametersValue).ToArray());
                    // Saving also sets these values on the owning main window.
                    Assert.True(main.IsAutoPrintPerDraw);
                    Assert.Equal(2, main.PrintCopies);
                    Assert.Equal("PDF", main.PrinterName);
                    Assert.Equal("LuckyList.frx", main.ReportFileName);

                    // 打印机测试
                    int before = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf").Length : 0;
                    Assert.Empty(Click(form, "btnPrintTest_Click"));
                    for (int i = 0; i < 100 && (!Directory.Exists(pdfDir) || Directory.GetFiles(pdfDir, "*.pdf").Length == before); i++)
                        Thread.Sleep(100);
                    Assert.True(Directory.GetFiles(pdfDir, "*.pdf").Length > before, "no PDF printed");

                    // With no printer chosen the settings are saved, the printer name empty.
                    printers.SelectedIndex = -1;
                    Assert.Equal(new[] { "打印设置保存成功！" }, Click(form, "btnSavePrintSet_Click"));
                    Assert.Equal("", main.PrinterName);
                });
            }
            finally
            {
                foreach (KeyValuePair<int, string> kv in saved)
                    units.SetParametersValue(kv.Key, kv.Value);
            }
        }

        [Fact]
        public void Operators_ListedAndPasswordChanged()
        {
            string no = "设置测试" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // An operator at level 9 whose password is stored as units.MD5("old", false).
            Db.Exec("insert into TT_Admin(user_No,user_Name,Password,UserLevel) values('" + no + "','测试操作员','" + units.MD5("old", false) + "',9)");
            try
            {
                WithSettings("操作员管理ToolStripMenuItem_Click", (form, main) =>
                {
                    Assert.Equal("tpOpration", form.tabControl1.SelectedTab.Name);
                    DataGridView grid = Get<DataGridView>(form, "dgvOpration");
                    // Exactly one row has the test number, and the 密码 column is hidden.
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["编号"].Value.ToString() == no);
                    Assert.False(grid.Columns["密码"].Visible);
                    grid.CurrentCell = row.Cells["编号"];
                    // CellClick loads the row into the edit boxes.
                    Call(form, "dgvOpration_CellClick", grid, new DataGridViewCellEventArgs(0, row.Index));
                    Assert.Equal(no, Get<TextBox>(form, "tbxuser_No").Text);

                    Type(form, "tbxOldPassword", "wrong");
                    Type(form, "tbxPassword", "new");
                    Type(form, "tbxRePassword", "new");
                    // A wrong old password is refused first, then a confirmation that does not
                    // match; the third save succeeds.
                    Assert.Equal(new[] { "原始密码错误，请检查重新输入原始密码！" }, Click(form, "btnSaveOpration_Click"));
                    Type(form, "tbxOldPassword", "old");
                    Type(form, "tbxRePassword", "other");
                    Assert.Equal(new[] { "修改失败，确认密码与新密码不相同！" }, Click(form, "btnSaveOpration_Click"));
                    Type(form, "tbxRePassword", "new");
                    Assert.Equal(new[] { "修改密码成功！" }, Click(form, "btnSaveOpration_Click"));
                    // The stored value is compared with a fixed expected string.
                    Assert.Equal("228FA75C7D0BAD41E8456F9821E280C6", Scalar("select Password from TT_Admin where user_No='" + no + "'"));
                });
            }
            finally
            {
                Db.Exec("delete from TT_Admin where user_No='" + no + "'");
            }
        }

        [Fact]
        public void Reorder_ToEndAndUpOneAfterARemovalLeftAGapInTheOrder()
        {
            string p = "设置测试序" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string activityId = NewActivity(p);
            NewProgram(activityId, p + "甲");
            // Both units start at order 1. 乙 is set to 3, so it is listed first and selected at
            // load.
            string second = NewProgram(activityId, p + "乙");
            Db.Exec("update att_program set program_OrderID=3 where program_ID=" + second);
            try
            {
                WithSettings("活动设置toolStripMenuItem_Click", (form, main) =>
                {
                    Select(form, "lbxActivity", p);
                    Assert.Equal(second, Get<TextBox>(form, "txtprogram_ID").Text);
                    // 置底 moves 乙 below 甲, giving it the lowest program_OrderID.
                    Assert.Equal(new[] { "置底成功！" }, Click(form, "btnprogramToEnd_Click"));
                    Assert.Equal(new object[] { p + "甲", p + "乙" }, Get<ListBox>(form, "lbxProgram").Items.Cast<object>().ToArray());
                    Assert.Equal(p + "乙", Scalar("select program_Title from att_program where activity_ID=" + activityId + " order by program_OrderID"));

                    // With the bottom unit removed the order values start above 1 (丙 3, 甲 2), and
                    // 甲 still moves up one place.
                    Db.Exec("update att_program set program_OrderID=3 where program_ID=" + NewProgram(activityId, p + "丙"));
                    // Reloads the unit list so the new 丙 appears before the selections below.
                    Call(form, "listBox1_SelectedIndexChanged", form, EventArgs.Empty);
                    Select(form, "lbxProgram", p + "乙");
                    Click(form, "btnprogramDel_Click");
                    Select(form, "lbxProgram", p + "甲");
                    Assert.Equal(new[] { "上移1位成功！" }, Click(form, "btnprogramUpOne_Click"));
                    Assert.Equal(new object[] { p + "甲", p + "丙" }, Get<ListBox>(form, "lbxProgram").Items.Cast<object>().ToArray());
                });
            }
            finally
            {
                RemoveActivity(p);
            }
        }

        [Fact]
        public void ActivityCaptions_ClashWithAnotherButtonsWordIsRefused()
        {
            string p = "设置测试字" + Guid.NewGuid().ToString("N").Substring(0, 6);
            try
            {
                WithSettings("活动设置toolStripMenuItem_Click", (form, main) =>
                {
                    Type(form, "txtactivity_Title", p);
                    Type(form, "txtactivity_BeginTextBegin", "结 束");
                    // "结 束" as the custom start text clashes with the fixed button words and is
                    // refused.
                    Assert.Equal(new[] { "添加失败,【开 始】自定义的文字不能与【,结 束,加载中…,抽奖中,结束中,本项抽完,】中任意一项重复，请留空或设置为其他文字！" }, Click(form, "btnactivityAdd_Click"));
                    Type(form, "txtactivity_BeginTextBegin", "开 始");
                    Type(form, "txtactivity_BeginTextEnding", "开 始");
                    // A start text equal to the custom ending text is refused as well, and no
                    // activity is added.
                    Assert.Equal(new[] { "添加失败,【开 始】自定义的文字不能与【加载中…，结 束，抽奖中，结束中，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！" }, Click(form, "btnactivityAdd_Click"));
                    Assert.Equal(0, Db.Count("select count(*) from att_activity where activity_Title='" + p + "'"));
                });
            }
            finally
            {
                RemoveActivity(p);
            }
        }
    }
}
