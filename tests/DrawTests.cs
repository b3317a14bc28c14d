/*
 * The draw on the main window (frmLottery) as the program's start builds it: the activity, unit
 * and prize level are chosen through the window's own lists, and rounds are run through its start
 * button, menu items and handlers, with the message loop pumped so its timers run. The copy is
 * unregistered here, so only the first 50 participants by number can win. Each test makes its own
 * activity, unit, level, prize and participants (numbers 0D6..., sorted early) and removes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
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
    /// Each test builds its data in a Stage inside a using block, so Dispose deletes the rows, and
    /// it opens the window with Open and closes it with Close in a finally block, so that a failure
    /// leaves no window open and no tray icon behind.
    /// </summary>
    public class DrawTests
    {
        /// <summary>
        /// One activity with one unit, one level and one prize, plus 60 participants.
        /// </summary>
        sealed class Stage : IDisposable
        {
            /// <summary>
            /// The six hex characters from a new Guid make each title unique, so the lists can
            /// select the activity by its text and the rows can be found again by it.
            /// </summary>
            public readonly string Title;
            /// <summary>
            /// Each id is read back after its insert and spliced into the SQL of the next insert,
            /// so the constructor must run in this order: activity, program, item, prize.
            /// </summary>
            public readonly string ActivityID, ProgramID, ItemID;
            public readonly List<string> Users = new List<string>();

            /// <summary>
            /// places becomes item_PlaceNum, everyTurn becomes item_EveryTurn, which is stored as
            /// text, and repickSame becomes program_IsAllowRepickSameitem.
            /// </summary>
            public Stage(string tag, int places = 3, string everyTurn = "2", int repickSame = 0)
            {
                Title = "D6" + tag + Guid.NewGuid().ToString("N").Substring(0, 6);
                Db.Exec("insert into att_activity(activity_Title,activity_FirstCouplet,activity_SecondCouplet,activity_BackgroundImage,activity_BackMusic,activity_XinyunBangdanText,activity_IsDefault,activity_OrderID,activity_BeginTextBegin,activity_BeginTextEnd,activity_BeginTextLoading,activity_BeginTextDrawing,activity_BeginTextEnding,activity_BeginTextFull) values('" + Title + "','上联','下联','','','',0,1,'','','','','','')");
                ActivityID = Db.Table("select activity_ID from att_activity where activity_Title='" + Title + "'").Rows[0][0].ToString();
                Db.Exec("insert into att_program(activity_ID,program_Title,program_IsAllowRepickSameitem,program_IsallowRepickAnotheritem,program_IsShowCongratulationsPic,program_Mainpart,program_MainPartDefaultXX,program_user_NameDefaultXX,program_MainPartDefaultWait,program_user_NameDefaultWait,program_CongratulationsImage,program_BackgroundImage,program_IsOpenBeginMusic,program_BeginMusic,program_IsOpenEndMusic,program_EndMusic,program_EndSeconds,program_OrderID,program_IsShowStar,program_StarBegin,program_StarEnd,program_StarChar,program_Interval) values(" + ActivityID + ",'" + Title + "单元'," + repickSame + ",0,0,'编号','XXXX','XXX','等待','等待','','',0,'',0,'',0,1,0,0,0,'*',50)");
                ProgramID = Db.Table("select program_ID from att_program where activity_ID=" + ActivityID).Rows[0][0].ToString();
                // item_AwardNum starts at 0; the tests read it back to see how many places the
                // draw has filled.
                Db.Exec("insert into att_item(program_ID,item_Title,item_IsPrizeRolling,item_IsPrizePicRolling,item_IsPrizeRand,item_Isuser_NoShow,item_Isuser_NoRolling,item_Isuser_NameRolling,item_IsUserPicShow,item_IsUserPicRolling,item_Isuser_NameShow,item_PlaceNum,item_AwardNum,item_EveryTurn,item_ColumnsNum,item_BackgroundImage,item_OrderID,item_Remark,item_Isitem_RemarkShow,item_Isitem_TitleShow) values(" + ProgramID + ",'" + Title + "奖级',0,0,0,1,1,1,1,1,1," + places + ",0,'" + everyTurn + "',2,'',1,'',0,1)");
                ItemID = Db.Table("select item_ID from att_item where program_ID=" + ProgramID).Rows[0][0].ToString();
                // A single prize with 3 in stock and 1 for each winner.
                Db.Exec("insert into att_prize(item_ID,prize_Title,prize_PicPath,prize_Num,prize_EveryNum,prize_OrderID) values(" + ItemID + ",'" + Title + "奖品','',3,1,1)");
                for (int i = 1; i <= 60; i++)
                    Users.Add("0D6" + Title.Substring(Title.Length - 3) + i.ToString("00"));
                // All 60 participants go into class 1 in one insert with many value rows.
                Db.Exec("insert into att_user(class_ID,user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard) values" + string.Join(",", Users.Select(no => "(1,'" + no + "','员工" + no + "','','','','','','','')")));
            }

            /// <summary>Level list entries: 0 forbid, 1 allow, 2 designate.</summary>
            public void ItemUsers(int type, IEnumerable<string> nos)
            {
                // Each number gets one row with the given type code.
                Db.Exec("insert into att_itemuser(item_ID,itemuser_TypeID,user_No) values" + string.Join(",", nos.Select(no => "(" + ItemID + "," + type + ",'" + no + "')")));
            }

            public string UserList(IEnumerable<string> nos)
            {
                // The numbers are quoted for an in (...) list; the generated numbers contain no
                // quotes.
                return string.Join(",", nos.Select(n => "'" + n + "'"));
            }

            /// <summary>My participants among the first 50 numbers of all participants.</summary>
            public List<string> FirstFifty()
            {
                // The top 50 is taken over all participants in the database, not only this
                // stage's, in string order of user_No.
                DataTable dt = Db.Table("select top 50 user_No from att_user order by user_No");
                // Of those 50, only this stage's own participants are kept; since there are 60 of
                // them, at least 10 always fall outside the first 50.
                List<string> first = dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()).Where(Users.Contains).ToList();
                Assert.True(first.Count >= 5, "other participants sort before the test's own");
                return first;
            }

            public List<string> Winners()
            {
                // Rows marked as deleted are left out, and ordering by awards_ID puts the latest
                // winner last.
                return Db.Table("select user_No from att_awards where item_ID=" + ItemID + " and awards_IsDeleted=0 order by awards_ID").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            }

            public void Dispose()
            {
                // The rows that point at the item are deleted first, then the item, the program
                // and the activity, each by the id that was read back in the constructor.
                Db.Exec("delete from att_awards where item_ID=" + ItemID);
                Db.Exec("delete from att_itemuser where item_ID=" + ItemID);
                Db.Exec("delete from att_turnplan where item_ID=" + ItemID);
                Db.Exec("delete from att_itemclass where item_ID=" + ItemID);
                Db.Exec("delete from att_prize where item_ID=" + ItemID);
                Db.Exec("delete from att_item where item_ID=" + ItemID);
                Db.Exec("delete from att_program where program_ID=" + ProgramID);
                Db.Exec("delete from att_activity where activity_ID=" + ActivityID);
                Db.Exec("delete from att_user where user_No in (" + UserList(Users) + ")");
            }
        }

        /// <summary>
        /// DoEvents handles the queued messages on this thread, so the window's timers fire while
        /// the test waits; done is checked once more after the loop, so a timeout fails the test
        /// instead of returning quietly.
        /// </summary>
        static void Pump(Func<bool> done, int timeoutMs = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        static void Click(frmLottery f, string menuItem)
        {
            // The menu item is taken from the window by its field name, and clicking it runs its
            // handler at once.
            Get<ToolStripMenuItem>(f, menuItem).PerformClick();
            // The messages that the handler posts are processed before the caller checks the
            // window.
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the main window and chooses the stage's activity, unit and level as a user does:
        /// F2 (选择1主题2单元) switches to the draw mode, then the lists are clicked.
        /// </summary>
        static frmLottery Open(Stage s, bool chooseLevel = true)
        {
            frmLottery f = new frmLottery();
            // Showing the window and pumping the messages lets its load-time setup finish before
            // any menu item is clicked.
            f.Show();
            Application.DoEvents();
            Click(f, "选择1主题2单元ToolStripMenuItem");
            // The activity is selected by its unique title.
            f.lbxActivity.SelectedItem = s.Title;
            Application.DoEvents();
            // Choosing the activity fills the unit list and selects its only unit, as this assert
            // checks.
            Assert.Equal(s.Title + "单元", f.lbxProgram.SelectedItem);
            if (chooseLevel)
            {
                // With chooseLevel false, no level is selected, which the missing-level test
                // needs.
                Get<ListView>(f, "lvwItem").Items[0].Selected = true;
                Application.DoEvents();
            }
            return f;
        }

        static void Close(frmLottery f)
        {
            // The tray icon is hidden before Close so it does not stay in the notification area
            // after the test.
            Get<NotifyIcon>(f, "TrayIcon").Visible = false;
            f.Close();
            f.Dispose();
            Application.DoEvents();
        }

        static bool Idle(frmLottery f)
        {
            // The two idle texts are the start text, and the text shown once the level's places
            // are full.
            string t = f.btnBegin.Text.Trim();
            return t == "开 始" || t == "本项抽完";
        }

        /// <summary>
        /// Start, wait for the stop text, stop, and wait until the round is saved and counted (the
        /// count is the last step of the closing thread).
        /// </summary>
        static void Round(frmLottery f, Stage s)
        {
            // A normal round is expected to show no messages, so the list of texts returned is
            // asserted to be empty.
            List<string> texts = Ui.Answer(() =>
            {
                f.btnBegin.PerformClick();
                // The wait also ends if the button goes back to idle, so a start that ended early
                // does not hang until the timeout.
                Pump(() => f.btnBegin.Text.Trim() == "结 束" || Idle(f));
                f.btnBegin.PerformClick();
                // Being idle alone is not enough: the wait lasts until the label shows as many
                // drawn as att_awards holds, for example "已抽出2名" after the first round here.
                Pump(() => Idle(f) && f.lblCountAwards.Text.Contains("已抽出" + s.Winners().Count + "名"));
            });
            Assert.Empty(texts);
        }

        [Fact]
        public void Draw_FillsStageAndSavesWinnersUpToThePlaces()
        {
            using (Stage s = new Stage("A"))
            {
                // A designated (内定) entry outside the first 50 is ignored by the free copy.
                string outside = s.Users.Except(s.FirstFifty()).First();
                // Type 2 is the designate code from the ItemUsers summary.
                s.ItemUsers(2, new[] { outside });
                frmLottery f = Open(s);
                try
                {
                    Assert.Equal(s.Title, f.lbTitle.Text);
                    Assert.Equal("上联", f.lbfirstcouplet.Text);
                    // The label reads: 3 places in all, 0 drawn, 3 left.
                    Assert.Equal(s.Title + "奖级共有3名，已抽出0名，剩余3名", f.lblCountAwards.Text);
                    // Find searches nested controls too, so slots inside child containers count.
                    Assert.Single(f.panel1.Controls.Find("lbmainpart2", true));
                    Assert.Empty(f.panel1.Controls.Find("lbmainpart3", true));
                    Assert.Equal(1, f.dgvPrize.Rows.Count);

                    // The timer and the closing thread change the window on its own thread.
                    int ui = Thread.CurrentThread.ManagedThreadId;
                    List<int> threads = new List<int>();
                    // The lock guards the list in case a change arrives from another thread.
                    f.btnBegin.TextChanged += delegate { lock (threads) threads.Add(Thread.CurrentThread.ManagedThreadId); };
                    Round(f, s);
                    Assert.All(threads, id => Assert.Equal(ui, id));
                    // The first round draws item_EveryTurn, that is 2, of the 3 places.
                    Assert.Equal(2, s.Winners().Count);
                    Assert.Equal("开 始", f.btnBegin.Text.Trim());
                    Assert.Equal(s.Title + "奖级共有3名，已抽出2名，剩余1名", f.lblCountAwards.Text);

                    // Only 1 place is left, so the second round adds 1 winner, not 2: 2 + 1 = 3.
                    Round(f, s);
                    List<string> winners = s.Winners();
                    Assert.Equal(3, winners.Count);
                    // With repeats turned off, no number wins twice.
                    Assert.Equal(3, winners.Distinct().Count());
                    Assert.DoesNotContain(outside, winners);
                    // xUnit's Subset checks that the winners form a subset of the first 50 numbers
                    // of all participants.
                    Assert.Subset(new HashSet<string>(Db.Table("select top 50 user_No from att_user order by user_No").Rows.Cast<DataRow>().Select(r => r[0].ToString())), new HashSet<string>(winners));
                    Assert.Equal("3", Db.Table("select item_AwardNum from att_item where item_ID=" + s.ItemID).Rows[0][0].ToString());
                    Assert.Equal("本项抽完", f.btnBegin.Text.Trim());
                    Assert.Equal(s.Title + "奖级共有3名，已抽出3名，剩余0名", f.lblCountAwards.Text);
                    // The first slot shows the latest winner, which comes last in the awards_ID
                    // order.
                    Assert.Equal(winners.Last(), f.panel1.Controls.Find("lbmainpart1", true)[0].Text);
                }
                finally
                {
                    Close(f);
                }
            }
        }

        [Fact]
        public void Draw_OnlyTheFirstFiftyNumbersCanWin()
        {
            using (Stage s = new Stage("B"))
            {
                // Allowed are only participants beyond the first 50: the free copy finds none.
                s.ItemUsers(1, s.Users.Except(s.FirstFifty()));
                frmLottery f = Open(s);
                try
                {
                    // The click is not followed by a pump, because the draw is expected to refuse
                    // to start.
                    List<string> texts = Ui.Answer(() => f.btnBegin.PerformClick());

                    Assert.Contains(texts, t => t.Contains("如果是免费版"));
                    Assert.Equal("开 始", f.btnBegin.Text.Trim());
                    Assert.Empty(s.Winners());
                }
                finally
                {
                    Close(f);
                }
            }
        }

        [Fact]
        public void Draw_HonoursAllowAndForbidListsAndTheRepeatFlag()
        {
            using (Stage s = new Stage("C"))
            {
                // Allowed: all of the stage's participants; forbidden: all but two of the first 50.
                List<string> first = s.FirstFifty();
                // The eligible participants are those allowed, minus those forbidden, within the
                // first 50: here exactly these two.
                List<string> left = first.Take(2).ToList();
                s.ItemUsers(1, s.Users);
                s.ItemUsers(0, first.Skip(2));
                frmLottery f = Open(s);
                try
                {
                    Round(f, s);
                    // The two rows are compared in sorted order because the draw order is not
                    // fixed.
                    Assert.Equal(left.OrderBy(n => n), s.Winners().OrderBy(n => n));

                    // Without repeats allowed nobody is left for the last place.
                    List<string> texts = Ui.Answer(() => f.btnBegin.PerformClick());
                    Assert.Contains(texts, t => t.Contains("可能原因"));
                    Assert.Equal(2, s.Winners().Count);

                    // With repeats in the same level allowed, one of the two wins again.
                    Db.Exec("update att_program set program_IsAllowRepickSameitem=1 where program_ID=" + s.ProgramID);
                    // The unit's settings are loaded again from the database, then the level is
                    // selected again, as Open does.
                    f.program_SelectedIndexChanged();
                    Get<ListView>(f, "lvwItem").Items[0].Selected = true;
                    Application.DoEvents();
                    Round(f, s);
                    List<string> winners = s.Winners();
                    Assert.Equal(3, winners.Count);
                    // The repeat winner must be one of the two eligible participants.
                    Assert.Contains(winners.Last(), left);
                }
                finally
                {
                    Close(f);
                }
            }
        }

        [Fact]
        public void Draw_FollowsTheGroupPlan()
        {
            using (Stage s = new Stage("G"))
            {
                // The group class sits under parent 1 in channel 2 and carries the stage title, so
                // it can be found by that title.
                Db.Exec("insert into att_class(channel_ID,class_IsSys,class_No,class_Title,class_Content,class_AddTime,class_ParentID,class_Level,class_ParentPath,class_OrderID,class_IsUse) values(2,0,'','" + s.Title + "','','',1,2,'1',2,1)");
                string classID = Db.Table("select class_ID from att_class where class_Title='" + s.Title + "'").Rows[0][0].ToString();
                try
                {
                    List<string> group = s.FirstFifty().Take(5).ToList();
                    // Five of the stage's first-fifty participants are moved into the group.
                    Db.Exec("update att_user set class_ID=" + classID + " where user_No in (" + s.UserList(group) + ")");
                    Db.Exec("insert into att_itemclass(item_ID,class_ID,itemclass_Type,itemclass_PlaceNum,itemclass_AwardNum) values(" + s.ItemID + "," + classID + ",1,1,0)");
                    // The turn plan for turn 1 asks for 1 winner from the group.
                    Db.Exec("insert into att_turnplan(item_ID,class_ID,itemclass_Type,turnplan_EveryTurn,turnplan_TurnNo) values(" + s.ItemID + "," + classID + ",1,1,1)");
                    frmLottery f = Open(s);
                    try
                    {
                        Round(f, s);
                        List<string> winners = s.Winners();
                        Assert.Equal(2, winners.Count);
                        // Of the round's 2 winners, exactly one comes from the group.
                        Assert.Single(winners, group.Contains);
                    }
                    finally
                    {
                        Close(f);
                    }
                }
                finally
                {
                    // The class is deleted here; the group's users, item classes and plan rows are
                    // removed by Stage.Dispose.
                    Db.Exec("delete from att_class where class_ID=" + classID);
                }
            }
        }

        [Fact]
        public void Draw_StopWithinASecondSavesNothing()
        {
            using (Stage s = new Stage("V"))
            {
                frmLottery f = Open(s);
                try
                {
                    f.btnBegin.PerformClick();
                    // The start stamp is the clock's time, so that stamps grow with it across hours.
                    Assert.InRange(DateTime.Now - DateTime.ParseExact(Get(f, "starttime").ToString(), "yyMMddHHmmss", null), TimeSpan.Zero, TimeSpan.FromSeconds(10));
                    // The stop text comes at once instead of after two seconds.
                    Call(f, "TimeEventStartAwardsBeginEnd", null, EventArgs.Empty);
                    // The code counts whole seconds of the clock: the start is taken as made early
                    // in the second in which the stop follows, however long the start took here.
                    while (DateTime.Now.Millisecond > 300)
                        Thread.Sleep(10);
                    // starttime is overwritten with the present second as a yyMMddHHmmss number,
                    // in the same form that was parsed above.
                    typeof(frmLottery).GetField("starttime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, Convert.ToDecimal(DateTime.Now.ToString("yyMMddHHmmss")));
                    List<string> texts = Ui.Answer(() =>
                    {
                        f.btnBegin.PerformClick();
                        Pump(() => Idle(f));
                    });

                    Assert.Contains(texts, t => t.Contains("本次抽取失效"));
                    Assert.Empty(s.Winners());
                    // A cancelled round leaves the stored count of filled places at 0.
                    Assert.Equal("0", Db.Table("select item_AwardNum from att_item where item_ID=" + s.ItemID).Rows[0][0].ToString());
                }
                finally
                {
                    Close(f);
                }
            }
        }

        [Fact]
        public void Draw_NeedsALevelAndAPerRoundCount()
        {
            // With everyTurn "0", the per-round count check fails once a level is selected.
            using (Stage s = new Stage("N", everyTurn: "0"))
            {
                frmLottery f = Open(s, chooseLevel: false);
                try
                {
                    List<string> texts = Ui.Answer(() => f.btnBegin.PerformClick());
                    Assert.Contains(texts, t => t.StartsWith("请选择活动项目奖级!"));

                    // Selecting the level moves the test on to the second check, where the
                    // per-round count of 0 fails.
                    Get<ListView>(f, "lvwItem").Items[0].Selected = true;
                    Application.DoEvents();
                    texts = Ui.Answer(() => f.btnBegin.PerformClick());
                    Assert.Contains(texts, t => t.StartsWith("所选奖级未设置每次同时抽选人数!"));
                    Assert.Empty(s.Winners());
                }
                finally
                {
                    Close(f);
                }
            }
        }

        [Fact]
        public void Draw_PauseContinueAndCancel()
        {
            using (Stage s = new Stage("P"))
            {
                frmLottery f = Open(s);
                try
                {
                    f.btnBegin.PerformClick();
                    // Pause is only tried once the round is running, that is, once the stop text
                    // is shown.
                    Pump(() => f.btnBegin.Text.Trim() == "结 束");
                    Click(f, "暂停ToolStripMenuItem1");
                    Assert.Equal("已暂停", f.btnBegin.Text);
                    Assert.Equal("继续", Get<ToolStripMenuItem>(f, "暂停ToolStripMenuItem1").Text);
                    Click(f, "暂停ToolStripMenuItem1");
                    Assert.Equal("结 束", f.btnBegin.Text.Trim());

                    // The cancel question is answered Yes, so the round is dropped, the button
                    // goes back to its start text and cancel is disabled.
                    List<string> texts = Ui.Answer(() => Click(f, "取消ToolStripMenuItem1"), DialogResult.Yes);
                    Assert.Contains(texts, t => t.StartsWith("确认要取消本轮抽取吗？"));
                    Assert.Equal("开 始", f.btnBegin.Text.Trim());
                    Assert.False(Get<ToolStripMenuItem>(f, "取消ToolStripMenuItem1").Enabled);
                    Assert.Empty(s.Winners());
                }
                finally
                {
                    Close(f);
                }
            }
        }

        [Fact]
        public void Reset_EmptiesTheUnitAfterTheAdminGate()
        {
            using (Stage s = new Stage("R"))
            {
                // One saved winner and an award count of 1 give the reset something to remove.
                Db.Exec("insert into att_awards(user_No,awards_Mainpart,item_ID,prize_ID,prize_EveryNum,awards_Batch,turnplan_TurnNo) values('" + s.Users[0] + "','" + s.Users[0] + "'," + s.ItemID + ",0,1,1,1)");
                Db.Exec("update att_item set item_AwardNum=1 where item_ID=" + s.ItemID);
                string gate = units.GetParametersValue(202);
                // The old value of parameter 202 is kept in gate and written back in the finally
                // block.
                units.SetParametersValue(202, "1");
                frmLottery f = Open(s);
                try
                {
                    // With no one logged in, the reset is refused and the seeded winner stays.
                    List<string> texts = Ui.Answer(() => Click(f, "重置抽奖结果ToolStripMenuItem"), DialogResult.No);
                    Assert.Contains(texts, t => t.Contains("此操作需要系统管理员登陆後才有重置抽奖结果许可权"));
                    Assert.Single(s.Winners());

                    // The login number is set to admin, and the confirmation is answered Yes this
                    // time.
                    common.setLoginuser_No = "admin";
                    texts = Ui.Answer(() => Click(f, "重置抽奖结果ToolStripMenuItem"), DialogResult.Yes);
                    Assert.Contains(texts, t => t.StartsWith("成功重置"));
                    Assert.Empty(s.Winners());
                    // The count is over all rows of the item, so the reset deletes the awards
                    // rather than marking them as deleted.
                    Assert.Equal(0, Db.Count("select count(*) from att_awards where item_ID=" + s.ItemID));
                    Assert.Equal("0", Db.Table("select item_AwardNum from att_item where item_ID=" + s.ItemID).Rows[0][0].ToString());
                }
                finally
                {
                    // The login and the parameter are restored before the window is closed, so the
                    // later tests start from the usual state.
                    common.setLoginuser_No = "";
                    units.SetParametersValue(202, gate);
                    Close(f);
                }
            }
        }

        [Fact]
        public void PrizePanel_ShowsPrizesAndAHandPickedPrizeIsSaved()
        {
            using (Stage s = new Stage("Z"))
            {
                // The extra prize has order 0, so it sorts before the stage's own prize, which has
                // order 1.
                Db.Exec("insert into att_prize(item_ID,prize_Title,prize_PicPath,prize_Num,prize_EveryNum,prize_OrderID) values(" + s.ItemID + ",'" + s.Title + "手选','',3,1,0)");
                // The prize picked by hand is listed first; each of its winners gets 2 of its 4.
                Db.Exec("update att_prize set prize_Num=4,prize_EveryNum=2 where prize_Title='" + s.Title + "奖品'");
                string picked = Db.Table("select prize_ID from att_prize where prize_Title='" + s.Title + "奖品'").Rows[0][0].ToString();
                frmLottery f = Open(s);
                try
                {
                    bool shown = f.tcPrize.Visible;
                    Click(f, "奖品显示ToolStripMenuItem");
                    // The menu item toggles the panel, so only the change of visibility is
                    // checked, not a fixed value.
                    Assert.NotEqual(shown, f.tcPrize.Visible);
                    Assert.Equal(2, f.dgvPrizing.Rows.Count);

                    f.dgvPrize.CurrentCell = f.dgvPrize.Rows[1].Cells[1];
                    // The cell-click handler is called directly after setting CurrentCell; row 1
                    // of dgvPrize is the extra prize, as the label assert shows.
                    Call(f, "dgvPrize_CellClick", f.dgvPrize, new DataGridViewCellEventArgs(1, 1));
                    Assert.Equal(s.Title + "手选", f.lblprize_Title.Text);
                    Assert.Equal(1, f.tcPrize.SelectedIndex);

                    // The row is found by the prize id in its first cell rather than by position.
                    int row = f.dgvPrizing.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == picked).Index;
                    f.dgvPrizing.CurrentCell = f.dgvPrizing.Rows[row].Cells[1];
                    f.dgvPrizing.Rows[row].Selected = true;
                    Call(f, "dgvPrizing_CellClick", f.dgvPrizing, new DataGridViewCellEventArgs(1, row));
                    Assert.Equal(2, f.tcPrize.SelectedIndex);

                    Round(f, s);
                    // Both winners of the round get the picked prize, at 2 each.
                    Assert.Equal(new[] { picked + " 2", picked + " 2" }, Db.Table("select prize_ID,prize_EveryNum from att_awards where item_ID=" + s.ItemID).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
                    DataGridViewRow drawn = f.dgvPrized.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == picked);
                    // Columns 3 and 4 of the picked prize's row show the 4 and 2 set by the update
                    // above.
                    Assert.Equal(new[] { "4", "2" }, new[] { drawn.Cells[3].Value.ToString(), drawn.Cells[4].Value.ToString() });
                }
                finally
                {
                    Close(f);
                }
            }
        }

        [Fact]
        public void Mode_SwitchesBetweenDesktopAndDraw()
        {
            using (Stage s = new Stage("M"))
            {
                frmLottery f = Open(s);
                try
                {
                    Assert.True(f.btnBegin.Visible);
                    Assert.False(f.lbfirstcouplet.Visible);
                    // The menu item toggles between the two modes, so each click is checked
                    // against the state it leaves.
                    Click(f, "桌面and抽奖模式ToolStripMenuItem");
                    Assert.False(f.btnBegin.Visible);
                    Assert.False(f.panel1.Visible);
                    Assert.True(f.lbfirstcouplet.Visible);
                    Assert.Equal("3.切换到抽奖模式", f.桌面and抽奖模式ToolStripMenuItem.Text);
                    Click(f, "桌面and抽奖模式ToolStripMenuItem");
                    Assert.True(f.btnBegin.Visible);
                    Assert.True(f.gbxactivityOption.Visible);
                    Assert.False(f.lbfirstcouplet.Visible);
                    Assert.Equal("切换到桌面模式", f.桌面and抽奖模式ToolStripMenuItem.Text);
                }
                finally
                {
                    Close(f);
                }
            }
        }

        [Fact]
        public void Window_FullScreenTrayAndMenuBar()
        {
            // No Stage is needed here: these window functions do not depend on a chosen activity.
            frmLottery f = new frmLottery();
            f.Show();
            Application.DoEvents();
            try
            {
                // Each click toggles the mode, and the menu text changes with it.
                Click(f, "全屏常规ToolStripMenuItem");
                Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
                Assert.Equal("常规窗体显示", Get<ToolStripMenuItem>(f, "全屏常规ToolStripMenuItem").Text);
                Click(f, "全屏常规ToolStripMenuItem");
                Assert.Equal(FormBorderStyle.FixedDialog, f.FormBorderStyle);

                // The same item hides the window and then shows it again.
                Click(f, "打开隐藏ToolStripMenuItem");
                Assert.False(f.Visible);
                Click(f, "打开隐藏ToolStripMenuItem");
                Assert.True(f.Visible);

                MenuStrip menu = Get<MenuStrip>(f, "menuStrip1");
                Click(f, "菜单隐藏ToolStripMenuItem");
                Assert.False(menu.Visible);
                // The mouse-move handler, called with dummy arguments, brings back the hidden menu
                // bar.
                Call(f, "btnShowMenu_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
                Assert.True(menu.Visible);
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void Exit_AsksFirst()
        {
            frmLottery f = new frmLottery();
            f.Show();
            Application.DoEvents();
            try
            {
                // Answering No keeps the program running: the one question is the only message
                // shown, and the window and tray icon stay visible.
                List<string> texts = Ui.Answer(() => Click(f, "退出ToolStripMenuItem"), DialogResult.No);
                Assert.Equal(new[] { "您确定退出软件吗?" }, texts);
                Assert.True(f.Visible);
                Assert.True(Get<NotifyIcon>(f, "TrayIcon").Visible);
            }
            finally
            {
                Close(f);
            }
        }
    }
}
