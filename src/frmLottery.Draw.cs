/*
 * Runs one round of a prize draw on this form. StartAwards checks that a theme, unit and prize
 * level are selected and that a per-turn count is set. It then locks the menus, loads the
 * participant tables into ds_user with their sizes in item_UserCount, resets the display slots and
 * starts the rolling timers. While the round runs, timerRand ticks call GetUser_RandClass, which
 * fills the numbered labels and picture boxes from table 1 of ds_user and rerolls any duplicate
 * numbers. DecelerateEnd stops the timers and calls TimerProc1, whose worker thread hands
 * EndAwards back to the window thread to unlock the interface, save the awards and mark a level
 * that is full. The reset menu deletes, or flags as deleted, every award of a unit, after an admin
 * check when parameter 202 is "1".
 */
namespace syrivan
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Collections.Generic;//List
    using System.Linq;
    using log4net;
    using System.Management;
    using System.Security.Cryptography;
    using System.Timers;
    using System.Windows.Forms;
    using System.Threading;
    using syrivan.Code;

    /// <summary>
    /// 抽奖
    /// </summary>
    public partial class frmLottery : Form
    {
        #region 开始

        /// <summary>
        ///  开始抽奖
        /// </summary>
        public void StartAwards()
        {
            // The mode switch runs before any of the checks below, so it still happens when a
            // check then stops the start.
            if (桌面and抽奖模式ToolStripMenuItem.Checked)
            {
                toLotteryMode();
            }

            // Checks run in a fixed order: theme, then unit, then prize level, then per-turn
            // count. The first failure shows its message, reveals or focuses the control to fix,
            // and returns before any state is changed.
            if (lbxActivity.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择活动主题!\n" + "路径参考：选项〉选择1主题2单元（F2）！", "请选择活动主题");
                gbxactivityOption.Visible = true;
                lbxActivity.Focus();
                return;
            }
            else if (lbxProgram.SelectedItems.Count == 0)
            {
               
                MessageBox.Show("请选择活动单元!\n" + "路径参考：选项〉选择1主题2单元（F2）！", "请选择活动单元");
                gbxactivityOption.Visible = true;
                lbxProgram.Focus();
                return;
            }
            else if (lvwItem.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择活动项目奖级!\n" + "路径参考：选项〉选择活动项目奖级（F3）！", "请选择活动项目奖级");
                lvwItem.Visible = true;
                lvwItem.Focus();
                return;
            }
            else if (item_EveryTurn == 0)
            {
                // A zero count would leave nothing to draw, because the slot setup loop below runs
                // item_EveryTurn times.
                MessageBox.Show("所选奖级未设置每次同时抽选人数!\n" + "路径参考：设置〉活动管理（Alt+H）中，依次选择主题、单元、项目奖级，设置每次同时抽选人数！", "请完善活动设置");
                return;
            }
            #region 设置 2018-6-21
            //开始时，禁止改变选中项目
            lbxActivity.Enabled = false;
            // From here the selection lists, the setup menus in both menu copies (plain and
            // "1"-suffixed), result reset and clear, the full-screen items, the window box buttons
            // and the prize grid are locked, and pause and cancel are enabled. Each early return
            // below restores this set by hand, and EndAwardsPre restores it after a normal end, so
            // a new control added here must be added to those blocks too.
            lbxProgram.Enabled = false;
            lvwItem.Visible = false;

            桌面and抽奖模式ToolStripMenuItem.Enabled = false;
            选择1主题2单元ToolStripMenuItem.Enabled = false;
            选择3项目奖级ToolStripMenuItem.Enabled = false;
            桌面控件显示设置ToolStripMenuItem.Enabled = false;
            设置ToolStripMenuItem.Enabled = false;

            桌面and抽奖模式ToolStripMenuItem1.Enabled = false;
            选择1主题2单元ToolStripMenuItem1.Enabled = false;
            选择3项目奖级ToolStripMenuItem1.Enabled = false;
            桌面控件显示设置ToolStripMenuItem1.Enabled = false;
            设置ToolStripMenuItem1.Enabled = false;

            暂停ToolStripMenuItem.Enabled = true;
            暂停ToolStripMenuItem1.Enabled = true;
            取消ToolStripMenuItem.Enabled = true;
            取消ToolStripMenuItem1.Enabled = true;

            重置抽奖结果ToolStripMenuItem.Enabled = false;
            清空抽奖结果ToolStripMenuItem1.Enabled = false;

            // The same start/end menu item now reads as the end action for the running round.
            抽奖开始结束ToolStripMenuItem.Text = "抽奖结束";
            抽奖开始结束ToolStripMenuItem1.Text = "抽奖结束";


            全屏常规ToolStripMenuItem.Enabled = false;
            全屏常规ToolStripMenuItem1.Enabled = false;
            全屏常规ToolStripMenuItem2.Visible = false;
            MaximizeBox = false;
            MinimizeBox = false;
            dgvPrizing.Enabled = false;
            //每次应该参选用户数量设置为0
            ResetDeskeveryTurn();

            #endregion
            #region 如果有指定参选用户,避免指定的参选用户不适合不能参与抽奖。

            // Each flag is reset before its query, so a previous item's value can't carry over.
            // The three queries differ only in itemuser_TypeID (1, 0, 2), and only whether rows
            // exist is kept; the rows themselves are discarded.
            isDesignAllowuser = false;//是否存在许可参选用户
            isDesignForbiduser = false;//是否存在禁止参选用户
            isDesignateuser = false;//是否存在指定参选用户

            sbSQL = new System.Text.StringBuilder("select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=1");
            DataTable dtItemUser = MyHelper.ExecuteDataTable(sbSQL.ToString());
            if (dtItemUser.Rows.Count > 0)
            {
                isDesignAllowuser = true;//只要有许可参选用户，将检测存在情况
            }
            sbSQL = new System.Text.StringBuilder("select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=0");
            dtItemUser = MyHelper.ExecuteDataTable(sbSQL.ToString());
            if (dtItemUser.Rows.Count > 0)
            {
                isDesignForbiduser = true;
            }
            sbSQL = new System.Text.StringBuilder("select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=2");
            dtItemUser = MyHelper.ExecuteDataTable(sbSQL.ToString());
            if (dtItemUser.Rows.Count > 0)
            {
                isDesignateuser = true;
            }
            getdesignateuser();
            #endregion

            this.PrizeResultReset();

            // The class argument 0 and -1 select the two pools that become tables 0 and 1 of
            // ds_user. Further tables come from the class loop below.
            DataTable allUser = Set_UserCount(item_ID, 0);//获取全局参选用户
            DataTable fiexedUser = Set_UserCount(item_ID, -1);//获取指定参选用户


            // ds_user and item_UserCount share indexes: table k holds the pool whose size is
            // item_UserCount[k]. Table 0 is the global pool, table 1 is the second pool, and
            // tables 2 onward hold one class each, in class_ID descending order. For example, two
            // class rows give four tables and a four-entry array. Copy() gives ds_user its own
            // tables, separate from the ones Set_UserCount returned.
            ds_user = new DataSet();//存储全局参选用户
            ds_user.Tables.Add(allUser.Copy());
            ds_user.Tables.Add(fiexedUser.Copy());
            DataTable oneTypeUser = null;

            DataTable dtType = MyHelper.ExecuteDataTable("select * from att_itemclass where item_ID=" + item_ID + " and itemclass_Type=1 order by class_ID desc");
            // The two extra entries are for the global and second pools, which come before the
            // class entries.
            item_UserCount = new int[dtType.Rows.Count + 2];
            item_UserCount[0] = allUser.Rows.Count;
            item_UserCount[1] = fiexedUser.Rows.Count;
            // fixed_ClassCount is the number of class tables that follow the first two in ds_user.
            fixed_ClassCount = dtType.Rows.Count;
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                // class_ID must parse as an int. A value that doesn't parse throws here, after the
                // menus are already locked.
                oneTypeUser = Set_UserCount(item_ID, int.Parse(dtType.Rows[i]["class_ID"].ToString()));
                ds_user.Tables.Add(oneTypeUser.Copy());
                item_UserCount[2 + i] = oneTypeUser.Rows.Count;
            }

            // Only the global pool size counts as UserCount; the second pool and the class tables
            // are not added to it.
            UserCount = item_UserCount[0];
            #region 如果没有全局参选用户,提示并终止
            // With an empty global pool, the lock applied above is undone, the button gets its
            // begin text back, and the round ends before any timer starts.
            if (UserCount == 0)
            {
                btnBegin.Text = activity_BeginTextBegin;

                lvwItem.Visible = true;
                lbxActivity.Enabled = true;
                lbxProgram.Enabled = true;
                桌面and抽奖模式ToolStripMenuItem.Enabled = true;
                桌面and抽奖模式ToolStripMenuItem1.Enabled = true;
                选择1主题2单元ToolStripMenuItem.Enabled = true;
                桌面控件显示设置ToolStripMenuItem.Enabled = true;
                设置ToolStripMenuItem.Enabled = true;
                桌面and抽奖模式ToolStripMenuItem1.Enabled = true;
                选择1主题2单元ToolStripMenuItem1.Enabled = true;
                选择3项目奖级ToolStripMenuItem1.Enabled = true;
                桌面控件显示设置ToolStripMenuItem1.Enabled = true;
                设置ToolStripMenuItem1.Enabled = true;
                暂停ToolStripMenuItem.Enabled = false;
                暂停ToolStripMenuItem1.Enabled = false;
                取消ToolStripMenuItem.Enabled = false;
                取消ToolStripMenuItem1.Enabled = false;
                重置抽奖结果ToolStripMenuItem.Enabled = true;
                清空抽奖结果ToolStripMenuItem1.Enabled = true;
                抽奖开始结束ToolStripMenuItem.Text = "抽奖开始";
                抽奖开始结束ToolStripMenuItem1.Text = "抽奖开始";
                全屏常规ToolStripMenuItem.Enabled = true;
                全屏常规ToolStripMenuItem1.Enabled = true;
                全屏常规ToolStripMenuItem2.Visible = true;
                MaximizeBox = true;
                MinimizeBox = true;
                dgvPrizing.Enabled = true;
                MessageBox.Show("可能原因\r\n" +
                                "1、请检查设置》全局参选用户编号是否存在？是否已被抽取完？\r\n" +
                                "2、请检查设置》活动设置》本级允许参选用户编号是否存在？是否已被抽取完？\r\n" +
                                "3、请检查设置》活动设置》本级禁止参选用户编号是否存在？且是否因此而无适合参选用户？\r\n" +
                                "4、如果是免费版，请检查适合参选编号是否存在编号前50名内资料，否则无法抽取，请更改设置或注册正式版。\r\n", "参选用户不足",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion
            #region 如果全局用户数小于每次抽选人数,提示是否继续.
            // The question defaults to No. On Yes the per-turn count is cut to the pool size, so
            // 10 per turn with 6 users draws 6 slots.
            if (item_EveryTurn > UserCount)
            {
                DialogResult result =
                    MessageBox.Show(lvwItem.SelectedItems[0].Text.ToString() + "本次抽取数量为" +
                                    item_EveryTurn.ToString() + "\n但是当前进入滚动的参选用户仅为 " +
                                    (UserCount).ToString() + "，\n是否继续？", "参选用户不足所需抽取名额提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                {
                    btnBegin.Text = activity_BeginTextBegin;

                    lvwItem.Visible = true;
                    lbxActivity.Enabled = true;
                    lbxProgram.Enabled = true;
                    桌面and抽奖模式ToolStripMenuItem.Enabled = true;
                    选择1主题2单元ToolStripMenuItem.Enabled = true;
                    选择3项目奖级ToolStripMenuItem.Enabled = true;
                    桌面控件显示设置ToolStripMenuItem.Enabled = true;
                    设置ToolStripMenuItem.Enabled = true;
                    桌面and抽奖模式ToolStripMenuItem1.Enabled = true;
                    选择1主题2单元ToolStripMenuItem1.Enabled = true;
                    选择3项目奖级ToolStripMenuItem1.Enabled = true;
                    桌面控件显示设置ToolStripMenuItem1.Enabled = true;
                    设置ToolStripMenuItem1.Enabled = true;
                    暂停ToolStripMenuItem.Enabled = false;
                    暂停ToolStripMenuItem1.Enabled = false;
                    取消ToolStripMenuItem.Enabled = false;
                    取消ToolStripMenuItem1.Enabled = false;
                    重置抽奖结果ToolStripMenuItem.Enabled = true;
                    清空抽奖结果ToolStripMenuItem1.Enabled = true;
                    抽奖开始结束ToolStripMenuItem.Text = "抽奖开始";
                    抽奖开始结束ToolStripMenuItem1.Text = "抽奖开始";
                    全屏常规ToolStripMenuItem.Enabled = true;
                    全屏常规ToolStripMenuItem1.Enabled = true;
                    全屏常规ToolStripMenuItem2.Visible = true;
                    MaximizeBox = true;
                    MinimizeBox = true;
                    dgvPrizing.Enabled = true;
                    return;
                }
                else
                {
                    // This overwrites the field itself, so the smaller count is what the slot loop
                    // below uses.
                    item_EveryTurn = UserCount;
                }
            }
            #endregion

            #region 全体动态滚动用户号码及名字==0

            // Hides the picture from the previous round; TimerProc1 shows it again when this round
            // ends.
            pbxCongratulationsPic.Visible = false;

            if (program_IsOpenBeginMusic)
            {
                try
                {
                    // Controlmusic is called with mode 2 here, 1 at end and continue, and 0 at
                    // pause, end without saving and auto end. Any failure is swallowed so the draw
                    // still starts without sound.
                    Controlmusic(program_BeginMusic, 2);
                }
                catch
                {
                    //音乐文件操作系统未安装
                }
            }

            // Slot k+1 uses controls named lbmainpartN, lbnoN, lbuser_NameN and pbN, searched
            // through all nested controls. Find(...)[0] throws when a name is missing, so the form
            // needs at least item_EveryTurn of each.
            for (int k = 0; k < item_EveryTurn; k++)
            {
                string mainpart = "lbmainpart" + (k + 1).ToString();
                Label lbmainpart = this.Controls.Find(mainpart, true)[0] as Label;
                string lbnoname = "lbno" + (k + 1).ToString();
                Label lbno = this.Controls.Find(lbnoname, true)[0] as Label;
                lbno.Text = "0";
                // The main label is set only when number display is on. It shows the wait text
                // when number rolling is off and the XX text when rolling is on.
                if (item_Isuser_NoShow)
                {
                    if (!item_Isuser_NoRolling)
                    {
                        lbmainpart.Text = program_MainPartDefaultWait;
                    }
                    else
                    {
                        lbmainpart.Text = program_MainPartDefaultXX;
                    }
                }

                string lblname = "lbuser_Name" + (k + 1).ToString();
                Label lbuser_Name = this.Controls.Find(lblname, true)[0] as Label;
                // The name label is set only when name display is on. It shows the wait text when
                // name rolling is on and the XX text when it is off.
                if (item_Isuser_NameShow)
                {
                    if (item_Isuser_NameRolling)
                    {
                        lbuser_Name.Text = program_user_NameDefaultWait;
                    }
                    else
                    {
                        lbuser_Name.Text = program_user_NameDefaultXX;
                    }
                }

                string pbname = "pb" + (k + 1).ToString();
                PictureBox pb = this.Controls.Find(pbname, true)[0] as PictureBox;
                // Image.FromFile keeps its file open until the image is disposed, so the old image
                // is released before a new one is loaded.
                if (pb.Image != null)
                {
                    pb.Image.Dispose();
                    pb.Image = null;
                }
                if (item_IsUserPicShow)
                {
                    pb.Visible = true;
                    try
                    {
                        // If the default picture can't be loaded, the box stays empty and the
                        // error is ignored.
                        pb.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/DefaultUnknow.jpg");
                    }
                    catch
                    {
                    }
                }
                else
                {
                    pb.Visible = false;
                }
            }

            #endregion

            #region 【启动滚动信息】可选开启：动态滚动【随机号码】及【随机名字】及【滚动照片】

            // turnplan_EveryTurn[1] is the number of slots GetUser_RandClass fills per tick, so
            // the random timer only runs when at least one such slot exists.
            if (turnplan_EveryTurn[1] > 0)
            {
                timerRand.Start();
                timerRand.Interval = program_Interval;

                timerRand.Tick += new System.EventHandler(timerRand_Tick);
            }
            #endregion

            #region 【启动滚动信息】全体固定用户开始滚动=====

            //一旦浏览用户开始滚动,均为固定用户,则直接开始抽奖操作
            if (turnplan_EveryTurn[1] < turnplan_EveryTurn[0])
            {
                // timerFixed runs only when the total in turnplan_EveryTurn[0] is larger than the
                // random share. For example, [0]=5 and [1]=3 start both timers, while [0]=3 and
                // [1]=3 start only timerRand.
                timerFixed.Start();
                timerFixed.Interval = program_Interval;
                timerFixed.Tick += new EventHandler(timerFixed_Tick);
            }
            #endregion
            #region 【启动滚动信息】奖品滚动【随机奖品图】【随机奖品名字】
            int i2 = 0;
            // With exactly one prize row, the prize is shown at once and never rolls.
            if (dgvPrizing.Rows.Count == 1)
            {
                i2 = dgvPrizing.Rows.Count;
                tbxPrizePic.Text = dgvPrizing.Rows[0].Cells["dgvPrizingPrizePic"].Value.ToString();

                if (pbxPrizePicResult.Image != null)
                {
                    pbxPrizePicResult.Image.Dispose();
                    pbxPrizePicResult.Image = null;
                }
                try
                {
                    // The picture comes from MyFiles/Picture/Prize/ plus the grid's file name. On
                    // any load error, the small default prize picture is used, and that fallback
                    // load is not guarded.
                    pbxPrizePicResult.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Prize/" + (dgvPrizing.Rows[0].Cells["dgvPrizingPrizePic"].Value.ToString()));
                }
                catch
                {
                    pbxPrizePicResult.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/DefaultPrizeSmall.jpg");
                }
                lblprize_TitleResult.Text = dgvPrizing.Rows[0].Cells["dgvPrizingPrize"].Value.ToString();
                txtprize_IDResult.Text = dgvPrizing.Rows[0].Cells["dgvPrizingprize_ID"].Value.ToString();
            }
            // With several prize rows, rolling starts only when the level picks prizes at random
            // and rolls the picture or the name. The 2 ms interval is the fastest tick requested
            // in this file.
            if (dgvPrizing.Rows.Count > 1)
            {
                if (item_IsPrizeRand && (item_IsPrizePicRolling || item_IsPrizeRolling))
                {
                    timerPrizePic.Start();
                    timerPrizePic.Interval = 2;
                    this.timerPrizePic.Tick += new System.EventHandler(this.TimeEventPrizePic);
                }
            }
            #endregion

            #region 【启动倒计时】

            // starttime and endtime are 12-digit decimals built from the yyMMddHHmmss text. Their
            // difference compares the digits and is not a count of seconds: going from second 59
            // to the next minute raises the value by 41, not by 1.
            timer2.Start();
            starttime = Convert.ToDecimal(DateTime.Now.ToString("yyMMddHHmmss"));
            timer2.Interval = 1;
            timer2.Tick += new System.EventHandler(TimeEventStart);
            #endregion

            #region 【抽奖开始/结束】
            btnBegin.Text = activity_BeginTextDrawing;

            // With no end delay set, a one-shot System.Timers.Timer fires once after 2000 ms on a
            // pool thread and switches the button to its end text. The method returns here either
            // way, because this is its last step.
            if (program_EndSeconds == 0)
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                System.Timers.Timer tim = new System.Timers.Timer(2000);
                tim.Elapsed += new ElapsedEventHandler(TimeEventStartAwardsBeginEnd);
                tim.AutoReset = false;
                tim.Enabled = true;
                return;
            }
            #endregion

        }

        private void TimeEventStartAwardsBeginEnd(object sender, EventArgs e)
        {
            // Elapsed runs off the window thread. Invoke re-enters this handler on the window
            // thread with the same arguments and blocks the pool thread until it finishes.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(TimeEventStartAwardsBeginEnd), sender, e);
                return;
            }
            // The text changes only if the button still reads as drawing, so a round that ended or
            // aborted within the 2 s keeps its current text.
            if (btnBegin.Text == activity_BeginTextDrawing)
            {
                btnBegin.Text = activity_BeginTextEnd;
            }
        }
        #endregion

        #region 结束

        #region 抽奖结束
        /// <summary>
        /// 抽奖结束
        /// </summary>
        private void DecelerateEnd()
        {
            // Ending stops all three rolling timers, including timerFixed, which pause and
            // end-without-saving leave running. The slots are frozen before TimerProc1 starts
            // saving.
            timerRand.Stop();
            timerRand.Dispose();
            timerFixed.Stop();
            timerFixed.Dispose();
            timerPrizePic.Stop();
            timerPrizePic.Dispose();


            // TimerProc1 runs before the end music, so the saving hand-off is queued even if the
            // music call fails.
            TimerProc1();
            if (program_IsOpenEndMusic)
            {
                try
                {
                    Controlmusic(program_EndMusic, 1);
                }
                catch
                {
                    //音乐文件操作系统未安装
                }
            }
        }
        #endregion
        #region 抽奖暂停
        /// <summary>
        /// 抽奖暂停
        /// </summary>
        private void DeceleratePause()
        {
            // Only random and prize rolling stop here; the fixed slots keep updating through
            // timerFixed. DecelerateContinue starts these same two timers again.
            timerRand.Stop();
            timerRand.Dispose();
            timerPrizePic.Stop();
            timerPrizePic.Dispose();
            if (program_IsOpenBeginMusic)
            {
                try
                {
                    Controlmusic(program_BeginMusic, 0);
                }
                catch
                {
                    //音乐文件操作系统未安装
                }
            }
        }
        #endregion
        #region 抽奖继续
        /// <summary>
        /// 继续抽奖
        /// </summary>
        private void DecelerateContinue()
        {
            // Continuing restarts exactly the two timers that pause stopped and switches the start
            // music on with mode 1.
            timerRand.Start();
            timerPrizePic.Start();
            if (program_IsOpenBeginMusic)
            {
                try
                {
                    Controlmusic(program_BeginMusic, 1);
                }
                catch
                {
                    //音乐文件操作系统未安装
                }
            }
        }
        #endregion

        #region 抽奖结束不保存到数据库
        /// <summary>
        /// 抽奖结束不保存到数据库
        /// </summary>
        private void DecelerateEndNoSave()
        {
            // This stops the same timers as pause but never calls TimerProc1, so EndAwards and
            // Awards_Save are not reached from here.
            timerRand.Stop();
            timerRand.Dispose();
            timerPrizePic.Stop();
            timerPrizePic.Dispose();
            if (program_IsOpenBeginMusic)
            {
                try
                {
                    Controlmusic(program_BeginMusic, 0);
                }
                catch
                {
                    //音乐文件操作系统未安装
                }
            }

        }
        #endregion

        #region 恭贺提醒
        /// <summary>
        /// 恭贺提醒
        /// </summary>
        private void TimerProc1()
        {
            // Comparing with != false is the same as testing the flag as true.
            if (program_IsShowCongratulationsPic != false)
            {
                pbxCongratulationsPic.BackColor = Color.Transparent;
                pbxCongratulationsPic.Visible = true;
            }

            Control.CheckForIllegalCrossThreadCalls = false;
            
            // The worker thread's only job is to call EndAwards, which Invokes itself back onto
            // the window thread. The save therefore runs on the window thread once the message
            // loop picks up the call, not inside this handler.
            Thread th = new Thread(new ThreadStart(EndAwards));
            th.Start();
        }
        #endregion

        #region 抽奖结束 服务器 本地报表数据同步
        /// <summary>
        /// 抽奖结束 服务器 本地报表数据同步
        /// </summary>
        private void EndAwards()
        {
            // The thread hands the end of the draw to the window's own thread.
            if (this.InvokeRequired)
            {
                // Invoke blocks the worker until the window-thread run of EndAwards returns; then
                // the worker returns and its thread ends.
                this.Invoke(new MethodInvoker(EndAwards));
                return;
            }
            // The order matters: the button shows the ending text, the interface is unlocked, the
            // awards are saved, and only then are the saved rows counted.
            btnBegin.Text = activity_BeginTextEnding;
            EndAwardsPre();
            Awards_Save();

            //清理一次内存
            GC.Collect();
            


            // The item ID is read from the txtitem_ID text box, not from the item_ID field used in
            // StartAwards, so both must refer to the same item. Rows flagged by awards_IsDeleted=1
            // are not counted.
            string sql;
            sql = "select * from att_awards where " +
                  " item_ID=" + this.txtitem_ID.Text.ToString() + "  and awards_IsDeleted=0";
            dt_Awards = MyHelper.ExecuteDataTable(sql);

            // A level is full when its saved awards reach item_PlaceNum. For example, a limit of
            // 10 with 10 rows gives the full text and an orange item, while 9 rows give the begin
            // text and the list's default colour.
            if (dt_Awards.Rows.Count >= item_PlaceNum)
            {
                {
                    btnBegin.Text = activity_BeginTextFull;
                    this.lvwItem.Focus();
                    // FindItemWithText does a prefix match and returns null when nothing matches.
                    // The int.Parse(Index.ToString()) round trip just yields Index, so the first
                    // item whose text begins with item_Title is the one coloured.
                    this.lvwItem.Items[int.Parse(this.lvwItem.FindItemWithText(item_Title.ToString()).Index.ToString())].ForeColor = Color.Orange;

                }
            }
            else
            {
                btnBegin.Text = activity_BeginTextBegin;
                this.btnBegin.Focus();
                this.lvwItem.Items[int.Parse(this.lvwItem.FindItemWithText(item_Title.ToString()).Index.ToString())].ForeColor = this.lvwItem.ForeColor;
            }
            CountAwards();
        }

        private void EndAwardsPre()
        {

            #region 界面
            //抽奖结束后，只有抽奖继续、退出选项可选，项目选项可选
            lbxActivity.Enabled = true;
            // EndAwardsPre undoes the lock from StartAwards, including the prize grid, but leaves
            // the button text for EndAwards to set.
            lbxProgram.Enabled = true;
            lvwItem.Visible = true;
            桌面and抽奖模式ToolStripMenuItem.Enabled = true;
            选择1主题2单元ToolStripMenuItem.Enabled = true;
            选择3项目奖级ToolStripMenuItem.Enabled = true;
            桌面控件显示设置ToolStripMenuItem.Enabled = true;
            设置ToolStripMenuItem.Enabled = true;

            桌面and抽奖模式ToolStripMenuItem1.Enabled = true;
            选择1主题2单元ToolStripMenuItem1.Enabled = true;
            选择3项目奖级ToolStripMenuItem1.Enabled = true;
            桌面控件显示设置ToolStripMenuItem1.Enabled = true;
            设置ToolStripMenuItem1.Enabled = true;
            dgvPrizing.Enabled = true;
            暂停ToolStripMenuItem.Enabled = false;
            暂停ToolStripMenuItem1.Enabled = false;
            取消ToolStripMenuItem.Enabled = false;
            取消ToolStripMenuItem1.Enabled = false;
            重置抽奖结果ToolStripMenuItem.Enabled = true;
            清空抽奖结果ToolStripMenuItem1.Enabled = true;
            抽奖开始结束ToolStripMenuItem.Text = "抽奖开始";
            抽奖开始结束ToolStripMenuItem1.Text = "抽奖开始";
            全屏常规ToolStripMenuItem.Enabled = true;
            全屏常规ToolStripMenuItem1.Enabled = true;
            全屏常规ToolStripMenuItem2.Visible = true;
            MaximizeBox = true;
            MinimizeBox = true;

            #endregion
        }
        #endregion

        #endregion

        #region 计时器
        #region 开始延时
        /// <summary>
        /// 作用：抽奖开始
        /// 使用后必须清空
        /// timer2.Tick += TimeEventStart; 
        /// timer2.Tick -= TimeEventStart;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void TimeEventStart(object sender, EventArgs e)
        {
            // Each timer2 tick refreshes endtime in the same 12-digit format as starttime, so the
            // two can be subtracted while the round runs.
            endtime = Convert.ToDecimal(DateTime.Now.ToString("yyMMddHHmmss"));
        }

        #endregion

        #region 抽取结束

        /// <summary>
        /// 抽奖结束
        /// System.Timers.Timer timer = new System.Timers.Timer(2000);
        /// timer.Elapsed += new ElapsedEventHandler(TimeEventStartAwards);
        /// timer.AutoReset = false;
        /// timer.Enabled = true;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeEventStartAwards(object sender, ElapsedEventArgs e)
        {
            // This uses the same marshalling as TimeEventStartAwardsBeginEnd: the pool-thread call
            // re-enters on the window thread, and only that run calls DecelerateEnd.
            if (this.InvokeRequired)
            {
                this.Invoke(new ElapsedEventHandler(TimeEventStartAwards), sender, e);
                return;
            }
            DecelerateEnd();
        }
        #endregion

        private void timerAutoEnd_Tick(object sender, EventArgs e)
        {
            // The timer is stopped on its first tick, so it acts once per start. It then turns the
            // start music off with mode 0.
            timerAutoEnd.Stop();
            timerAutoEnd.Enabled = false;

            try
            {
                Controlmusic(program_BeginMusic, 0);
            }
            catch
            {
                //音乐文件操作系统未安装
            }
            return;
        }
        #endregion

        #region 全屏及屏幕大小相关
        private void 重置抽奖结果toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu passes DelState 1, so the awards of the current program_ID are removed for
            // good and not just flagged.
            DeleteAwardListAll(program_ID, 1);
        }
        /// <summary>
        /// 批量删除某单元下的中奖结果
        /// </summary>
        /// <param name="program_ID">单元ID</param>
        /// <param name="DelState">是否真实删除  0、改变isDeleted标记，1、真删除</param>
        private void DeleteAwardListAll(int program_ID,int DelState)
        {
            DialogResult result;
            // Parameter 202 set to "1" turns on the admin check. Any login other than "admin" gets
            // a login offer that defaults to No, and answering No leaves without changes.
            if (units.GetParametersValue(202).ToString() == "1")
            {
                //验证管理员登陆许可，如果尚未登陆，则提示
                if (string.IsNullOrEmpty(common.setLoginuser_No) || common.setLoginuser_No != "admin")
                {
                    result =
                        MessageBox.Show(
                            "此操作需要系统管理员登陆後才有重置抽奖结果许可权，\n" +
                            "是否现在登陆？",
                            "您要现在登陆吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        syrivan.Login.frmLogin login = new syrivan.Login.frmLogin();
                        login.fromForm_ID = 5;
                        login.Owner = this;
                        login.ShowDialog();
                    }
                    else
                    {
                        return;
                    }
                    // The login dialog is modal, so this check sees the login that exists after it
                    // closes. Closing it without logging in as admin still stops here.
                    if (common.setLoginuser_No != "admin")
                    {
                        MessageBox.Show("本操作需要管理员admin的权限，而当前登陆为" + common.setLoginuser_No + "用户权限！", "登陆验证失败！");
                        return;
                    }
                } 
            }
            try
            {
                // A program_ID of 0 is refused before any SQL runs.
                if (program_ID == 0)
                {
                    MessageBox.Show("重置失败，未选择单元！");
                    return;
                }
                string tsMsg = "";
                tsMsg += "\n注意：\n1、本操作实用于，测试抽奖后，删除测试记录便于继续抽奖用。\n2、清空后将彻底删除中奖纪录，无法恢复，同时被清空的中奖人员将可继续回到奖池参与抽选！";
                tsMsg += "\n3、如果抽奖结果有用，建议点“否”取消清空，先在幸运榜单内导出该单元中奖明细后，再清空或幸运榜单中全选删除中奖记录。";
                result = MessageBox.Show("您确定重置清空 " + program_Title + "内所有奖级的 抽奖结果 吗?\n" + tsMsg,
                        "重置清空抽奖结果提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    // DelState 1 deletes rows, and any other value sets awards_IsDeleted=1. The
                    // subquery limits both to items of this unit. Both free the level for
                    // EndAwards' count, which skips flagged rows.
                    if (DelState == 1)
                    {
                        sbSQL = new System.Text.StringBuilder("delete from att_awards where 1=1");
                    }
                    else
                    {
                        sbSQL = new System.Text.StringBuilder("update att_Awards set awards_IsDeleted=1 where 1=1");
                    }
                    sbSQL.Append(" and item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");
                    // Item award counts are reset and the unit is reloaded only when at least one
                    // award row was changed. Otherwise the user is told there was nothing to
                    // reset.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        sbSQL = new System.Text.StringBuilder("update att_item set item_AwardNum=0 where 1=1");
                        sbSQL.Append(" and item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        program_SelectedIndexChanged();
                        MessageBox.Show("成功重置，已清空选中单元的抽奖结果！");
                    }
                    else
                    {
                        MessageBox.Show("选中单元内没有需要重置的抽奖结果！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error from the queries or the reload is shown as its message, and nothing
                // further is done.
                MessageBox.Show(ex.Message);
                return;
            }
        }
        #endregion
        /// <summary>
        /// 作用：获取随机参选用户
        /// 注意timerRand_Tick与TimeEventStart原理相似，但是抽取结果完全不一样，总体抽取结果反而是TimeEventStart，TimeEventStart只是初始值有可能被timerRand_Tick结果覆盖，主要在初始值为随即结果前已经开始冻结
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerRand_Tick(object sender, EventArgs e)
        {
          GetUser_RandClass();
        }
        /// <summary>
        /// 获取随机刷新参选用户
        /// </summary>
        private void GetUser_RandClass()
        {
            // A new Random is seeded from the low 32 bits of DateTime.Now.Ticks on each tick, so
            // ticks with the same low bits repeat the same sequence.
            RanNum = new Random((int)DateTime.Now.Ticks);
            // Slots are filled from table 1 of ds_user, with item_UserCount[1] as the upper bound.
            // Next(n) returns 0 to n-1, and for n of 0 it returns 0, so Rows[0] throws on an empty
            // table. Column 2 holds the number, column 3 the name, and column 1 the main-part text
            // used by default.
            dt_user = ds_user.Tables[1];
            int index;
            // The first pass fills slots 0 to turnplan_EveryTurn[1]-1 without regard to repeats;
            // the loop after it removes duplicates. The everyTurn arrays must be at least that
            // long.
            for (int jj = 0; jj < turnplan_EveryTurn[1]; jj++)
            {
                index = RanNum.Next(item_UserCount[1]);//原来设计错误，同时出现多个相同职工固定在了程序上，现修改占用用户索引标记职工
                everyTurnNo[jj] = (dt_user.Rows[index][2]).ToString();
                everyTurnName[jj] = (dt_user.Rows[index][3]).ToString();
                // program_MainPartValue chooses which column feeds the main label. Any value other
                // than "user_No" or "user_Name" uses column 1.
                if (program_MainPartValue == "user_No")
                {
                    everyTurnmainpart[jj] = (dt_user.Rows[index][2]).ToString();
                }
                else if (program_MainPartValue == "user_Name")
                {
                    everyTurnmainpart[jj] = (dt_user.Rows[index][3]).ToString();
                }
                else
                {
                    everyTurnmainpart[jj] = (dt_user.Rows[index][1]).ToString();
                }

                //③
                string strNoJJ = "lbno" + (jj + 1).ToString();
                Label lbnoJJ = this.Controls.Find(strNoJJ, true)[0] as Label;
                lbnoJJ.Text = everyTurnNo[jj];
                if (item_Isuser_NoRolling)
                {
                    //以下几个系关于动态随机更新信息
                    string strlimainpartJJ = "lbmainpart" + (jj + 1).ToString();
                    Label lbmainpart1JJ = this.Controls.Find(strlimainpartJJ, true)[0] as Label;
                    // When program_IsShowStar is set, the text passes through
                    // units.StrReplaceByStars with the configured start, end and character before
                    // it is shown.
                    lbmainpart1JJ.Text = program_IsShowStar == true ? units.StrReplaceByStars(everyTurnmainpart[jj], program_StarBegin, program_StarEnd, program_StarCharShow) : everyTurnmainpart[jj];
                }
                
                if (item_Isuser_NameRolling)
                {
                    //以下几个系关于动态随机更新信息
                    string strlblnameJJ = "lbuser_Name" + (jj + 1).ToString();
                    Label lblname_NameJJ = this.Controls.Find(strlblnameJJ, true)[0] as Label;
                    lblname_NameJJ.Text = everyTurnName[jj];
                }

                if (item_IsUserPicRolling)
                {
                    //以下几个系关于动态随机更新信息
                    string strpbnameJJ = "pb" + (jj + 1).ToString();
                    PictureBox pbJJ = this.Controls.Find(strpbnameJJ, true)[0] as PictureBox;

                    if (pbJJ.Image != null)
                    {
                        pbJJ.Image.Dispose();
                        pbJJ.Image = null;
                    }


                    try
                    {
                        // Head pictures are looked up as MyFiles/Picture/Head/ plus the number
                        // plus .jpg. Any load error falls back to the default unknown picture.
                        pbJJ.Image =
                            Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Head/" + everyTurnNo[jj] +
                                           ".jpg");
                    }
                    catch
                    {
                        //照片载入错误一般是不存在了，修改照片路径指向默认的系统提供的无头像照片
                        pbJJ.Image =
                            Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/DefaultUnknow.jpg");
                    }
                }
            }

            //每次抽取，进行去重复操作
            //保证每次条码总数不同，可以采用每次去重检查
            //方法：检查每个类别出现次数，出现次数多余1次的，就重新产生一个不重复的新号码替换它
            for (int i = 0; i < turnplan_EveryTurn[1] - 1; i++)
            {
                for (int j = i + 1; j < turnplan_EveryTurn[1]; j++)
                {
                    // A repeat at slot j gets a fresh random row, and its controls are updated at
                    // once. The scan then restarts from pair (0,1). For example, [A,B,A] rerolls
                    // slot 2; if it becomes B, the restart finds slots 1 and 2 equal and rerolls
                    // slot 2 again. The loop finishes only when every slot differs, so table 1
                    // needs at least as many distinct numbers as random slots.
                    if (everyTurnNo[i] == everyTurnNo[j])
                    {
                        //同类多余1次，则进行标记，按规则作出相应处理
                        index = RanNum.Next(item_UserCount[1]);//原来设计错误，同时出现多个相同职工固定在了程序上，现修改占用用户索引标记职工
                        everyTurnNo[j] = (dt_user.Rows[index][2]).ToString();
                        everyTurnName[j] = (dt_user.Rows[index][3]).ToString();
                        if (program_MainPartValue == "user_No")
                        {
                            everyTurnmainpart[j] = (dt_user.Rows[index][2]).ToString();
                        }
                        else if (program_MainPartValue == "user_Name")
                        {
                            everyTurnmainpart[j] = (dt_user.Rows[index][3]).ToString();
                        }
                        else
                        {
                            everyTurnmainpart[j] =(dt_user.Rows[index][1]).ToString();
                        }
                        string strNoJ = "lbno" + (j + 1).ToString();
                        Label lbnoJ = this.Controls.Find(strNoJ, true)[0] as Label;
                        lbnoJ.Text = everyTurnNo[j];
                        if (item_Isuser_NoRolling)
                        {
                            //以下几个系关于动态随机更新信息
                            string strlimainpartJ = "lbmainpart" + (j + 1).ToString();
                            Label lbmainpart1J = this.Controls.Find(strlimainpartJ, true)[0] as Label;
                            lbmainpart1J.Text = program_IsShowStar == true ? units.StrReplaceByStars(everyTurnmainpart[j], program_StarBegin, program_StarEnd, program_StarCharShow) : everyTurnmainpart[j];
                        }
                        if (item_Isuser_NameRolling)
                        {
                            //以下几个系关于动态随机更新信息
                            string strlblnameJ = "lbuser_Name" + (j + 1).ToString();
                            Label lblname_NameJ = this.Controls.Find(strlblnameJ, true)[0] as Label;
                            lblname_NameJ.Text = everyTurnName[j];
                        }

                        //以下几个系关于动态随机更新信息
                        if (item_IsUserPicShow)
                            if (item_IsUserPicRolling)
                            {
                                string strpbnameJ = "pb" + (j + 1).ToString();
                                PictureBox pbJ = this.Controls.Find(strpbnameJ, true)[0] as PictureBox;
                                if (pbJ.Image != null)
                                {
                                    pbJ.Image.Dispose();
                                    pbJ.Image = null;
                                }
                                try
                                {
                                    pbJ.Image =
                                        Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Head/" +
                                                       everyTurnNo[j] +
                                                       ".jpg");
                                }
                                catch
                                {
                                    //照片载入错误一般是不存在了，修改照片路径指向默认的系统提供的无头像照片
                                    pbJ.Image =
                                        Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/DefaultUnknow.jpg");
                                }
                            }
                        //重新从头检查
                        i = -1;
                        // Setting i to -1 lets the outer loop's i++ bring it back to 0, and break
                        // leaves the inner loop so the rescan begins at once.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 作用：保持获取固定参选用户，避免timerRand_Tick随机刷新用户变化时影响固定
        /// 总结：timerRand_Tick与timerFixed_Tick分开运行，解决了频道冲突。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerFixed_Tick(object sender, EventArgs e)
        {
            // This runs on its own timer, so DeceleratePause and DecelerateEndNoSave, which stop
            // only timerRand and timerPrizePic, leave these slots updating. Only DecelerateEnd
            // stops timerFixed.
            GetUser_FixedClass();//区别timerRand//调用《获取固定参选用户》

        }
    }
}
