/*
 * Drives the draw screen. It refreshes the drawn and still-to-draw prize grids from the awards
 * table, and it works out the place count and the per-round draw sizes for the selected award
 * level. It also loops background music with a timer and handles the menu, tray and window
 * commands. State is shared through form fields rather than return values. CountAwards writes
 * awards_Batch, turnplan_TurnNo, dt_Awards, item_EveryTurn and turnplan_EveryTurn.
 * ResetDeskeveryTurn then compares item_EveryTurn with everyTurn_Original to hide the surplus
 * winner slots. Controlmusic stores musicFilepath so that the timer handler can replay the same
 * track. Several commands are gated: when parameter 202 reads "1", they demand that the logged-in
 * user number is "admin".
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using AForge.Video.DirectShow;
using AForge.Video;
using syrivan.Code;

namespace syrivan
{
    /// <summary>
    /// 24抽奖器的抽奖界面
    /// </summary>
    public partial class frmLottery : Form
    {
        #region 自定义方法
        /// <summary>
        /// 显示及重置奖品情况
        /// 通过抽奖项目，查询到该奖品当前已抽出的人数
        /// 根据查询情况显示奖品情况
        /// </summary>
        /// <param name="item_ID"></param>
        private void PrizeCountReset(int item_ID)
        {
            // An id of 0 means no item is chosen, so the grids and the result panel keep whatever
            // they showed before.
            if (item_ID == 0)
            { return; }
            DBHelper db = new DBHelper();
            string sqlStr = "";
            System.Data.DataTable dt3 = new System.Data.DataTable();
            // Yields one row per prize for this item, with prize_EveryNum summed over the
            // non-deleted awards rows. For example, rows of 3 and 2 for the same prize come back
            // as one row of 5. The left join keeps awards rows that have no matching prize, and
            // their title comes back empty.
            sqlStr = "select ac.activity_Title,p.program_Title,i.item_Title,pr.prize_ID,pr.prize_Title,sum(a.prize_EveryNum) as prize_EveryNum from (((att_awards as a inner join att_item i on i.item_ID=a.item_ID) inner join att_program p on p.program_ID=i.program_ID) inner join att_activity ac on ac.activity_ID=p.activity_ID) left join att_prize pr on pr.prize_ID=a.prize_ID  where  a.item_ID=" + item_ID + "  and a.awards_IsDeleted=0 group by ac.activity_Title,p.program_Title,i.item_Title,pr.prize_ID,pr.prize_Title";
            dt3 = db.ExecuteDataTable(sqlStr);
            for (int i = 0; i < dt3.Rows.Count; i++)
            {
                // A null sum turns into an empty string through ToString, so it is mapped to "0"
                // here to keep Convert.ToDecimal from throwing below.
                string _prize_EveryNum = dt3.Rows[i]["prize_EveryNum"].ToString() == "" ? "0" : dt3.Rows[i]["prize_EveryNum"].ToString();
                for (int j = 0; j < dgvPrize.Rows.Count; j++)
                {
                    // Rows are matched by prize title, not id. A grid row with no drawn awards
                    // gets no match and keeps its earlier drawn and remaining values.
                    if (dgvPrize.Rows[j].Cells["dgvPrizePrize"].Value.ToString() == dt3.Rows[i]["prize_Title"].ToString())
                    {
                        //将奖品应该抽取的数量和已经抽出的数量显示在相对应的奖品上
                        string _dgvPrizePrizeNum = dgvPrize.Rows[j].Cells["dgvPrizePrizeNum"].Value.ToString() == "" ? "0" : dgvPrize.Rows[j].Cells["dgvPrizePrizeNum"].Value.ToString();
                        string _dgvPrizePrizedNum = dgvPrize.Rows[j].Cells["dgvPrizePrizedNum"].Value.ToString() == "" ? "0" : dgvPrize.Rows[j].Cells["dgvPrizePrizedNum"].Value.ToString();
                        string _dgvPrizePrizingNum = dgvPrize.Rows[j].Cells["dgvPrizePrizingNum"].Value.ToString() == "" ? "0" : dgvPrize.Rows[j].Cells["dgvPrizePrizingNum"].Value.ToString();
                        // Drawn is overwritten with the database total, and remaining is the
                        // planned count minus that total. For example, planned 10 with 4 drawn
                        // gives drawn "4" and remaining "6".
                        dgvPrize.Rows[j].Cells["dgvPrizePrizedNum"].Value = Convert.ToString(Convert.ToDecimal(_prize_EveryNum));
                        dgvPrize.Rows[j].Cells["dgvPrizePrizingNum"].Value = Convert.ToString(Convert.ToDecimal(_dgvPrizePrizeNum) - Convert.ToDecimal(_prize_EveryNum));
                    }
                }
            }
            // Both summary grids are rebuilt from scratch, so calling this again after each round
            // never duplicates rows.
            dgvPrized.Rows.Clear();
            dgvPrizing.Rows.Clear();
            // The result panel starts on the default picture and empty text. It stays that way
            // when no prize has places left.
            pbxPrizePicResult.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/DefaultPrizeSmall.jpg");
            txtprize_IDResult.Text = "";
            lblprize_TitleResult.Text = "";
            // Rows are visited in grid order. A partly drawn prize lands in both the drawn list
            // and the to-draw list.
            for (int i = 0; i < dgvPrize.Rows.Count; i++)
            {

                // The cells hold the whole-number strings written above, so Convert.ToInt16 parses
                // them directly.
                if (Convert.ToInt16(dgvPrize.Rows[i].Cells["dgvPrizePrizedNum"].Value) > 0)
                {
                    dgvPrized.Rows.Add(dgvPrize.Rows[i].Cells["dgvPrizePrize_ID"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrize"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizePic"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizedNum"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizeEveryNum"].Value);
                }
                if (Convert.ToInt16(dgvPrize.Rows[i].Cells["dgvPrizePrizingNum"].Value) > 0)
                {
                    dgvPrizing.Rows.Add(dgvPrize.Rows[i].Cells["dgvPrizePrize_ID"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrize"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizePic"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizingNum"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizeEveryNum"].Value);
                    //显示奖品情况
                    if (txtprize_IDResult.Text == "")
                    {
                        // txtprize_IDResult was cleared before the loop. As a result, only the
                        // first prize in grid order that still has places becomes the current
                        // prize.
                        txtprize_IDResult.Text = dgvPrize.Rows[i].Cells["dgvPrizePrize_ID"].Value.ToString();
                        lblprize_TitleResult.Text = dgvPrize.Rows[i].Cells["dgvPrizePrize"].Value.ToString();
                        // If the picture cannot be loaded for any reason, the catch shows the
                        // default picture instead of failing the refresh.
                        try
                        {
                            //加try是为防止误操作
                            pbxPrizePicResult.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Prize/" + dgvPrizing.SelectedRows[0].Cells["dgvPrizingPrizePic"].Value.ToString());
                        }
                        catch
                        {
                            pbxPrizePicResult.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/DefaultPrizeSmall.jpg");
                        }
                    }
                }

            }
        }
        /// <summary>
        /// 奖级选择改变时，重新计算当前奖级一次人数及已经抽出的人数
        /// </summary>
        public void CountAwards()
        {

            // Nothing is counted unless an award level is selected. Otherwise the count label is
            // just blanked.
            if (lvwItem.SelectedItems.Count > 0)
            {
                int selProgram_ID;
                // TryParse leaves 0 when the text is empty or not a number, so the queries then
                // run with id 0.
                int.TryParse(txtprogram_ID.Text, out selProgram_ID);
                int selItem_ID;
                int.TryParse(txtitem_ID.Text, out selItem_ID);
                //该项目在当前活动中该批次
                awards_Batch = 1;
                // The next batch is the highest batch across all items of this program plus one.
                // With no rows, MAX returns a single null, int.Parse throws on the empty string,
                // and the catch keeps the default of 1. For example, a maximum of 3 gives batch 4.
                sbSQL = new StringBuilder("select max(a.awards_Batch) from att_awards a inner join att_item i on i.item_ID=a.item_ID where  i.program_ID=" + selProgram_ID);
                System.Data.DataTable dt2 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt2.Rows.Count == 1)
                {
                    try
                    {
                        awards_Batch = int.Parse(dt2.Rows[0][0].ToString()) + 1;
                    }
                    catch
                    {
                    }
                }
                //在当前批次中，此项目的奖项轮次
                turnplan_TurnNo = 1;
                // Same pattern per item, with deleted rows ignored. A maximum turn of 2 makes this
                // the third turn; no previous turns leave it at 1.
                sbSQL = new StringBuilder("select max(a.turnplan_TurnNo) from att_awards a  where item_ID=" + selItem_ID + " and awards_IsDeleted=0");
                dt2 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt2.Rows.Count == 1)
                {
                    try
                    {
                        turnplan_TurnNo = int.Parse(dt2.Rows[0][0].ToString()) + 1;
                    }
                    catch
                    {
                    }
                }
                //在当前项目中已经抽出的人
                string sqlStr = "select * from att_awards where item_ID=" + selItem_ID + " and awards_IsDeleted=0";
                // dt_Awards keeps every non-deleted winner of this item. Its row count serves
                // below as the number already drawn.
                dt_Awards = MyHelper.ExecuteDataTable(sqlStr);
                //在当前单元中已经抽出的项目
                sqlStr = "select * from att_awards a inner join att_item i on i.item_ID=a.item_ID where  i.program_ID=" + selProgram_ID + " and a.awards_IsDeleted=0";
                System.Data.DataTable dt_Awards2 = MyHelper.ExecuteDataTable(sqlStr);

                // For example, with item_PlaceNum 20 and 8 winner rows, the label reads the item
                // text followed by 共有20名，已抽出8名，剩余12名.
                lblCountAwards.Text = this.lvwItem.SelectedItems[0].Text.ToString() + "共有" + item_PlaceNum + "名，已抽出" + dt_Awards.Rows.Count + "名，剩余" + (Convert.ToInt32(item_PlaceNum) - dt_Awards.Rows.Count) + "名";
                lblCountAwards.Visible = true;

                //设置一次抽奖的人数
                if (item_EveryTurn > (Convert.ToInt32(item_PlaceNum) - dt_Awards.Rows.Count))
                {
                    // Caps the per-round count at the places left. For example, 5 per round with 3
                    // remaining becomes 3. This method never raises the field again afterwards.
                    item_EveryTurn = (Convert.ToInt32(item_PlaceNum) - dt_Awards.Rows.Count);
                }
                //设置开奖序列 turnplan_EveryTurn[1]为项目设置的一次抽奖人数，2，3……为奖项设置中的一次人数
                System.Data.DataTable dt3 = MyHelper.ExecuteDataTable("select * from att_turnplan where item_ID=" + item_ID + " and itemclass_Type=1 and turnplan_TurnNo=" + turnplan_TurnNo + " order by class_ID desc");
                // Index 0 keeps the full round size. Index 1 starts from it and ends as what is
                // left after each plan entry is subtracted. Indexes 2 and up hold the plan
                // entries. For example, a round of 10 with plan entries 3 and 2 gives [10, 5, 3,
                // 2].
                turnplan_EveryTurn = new int[dt3.Rows.Count + 2];
                turnplan_EveryTurn[0] = item_EveryTurn;
                turnplan_EveryTurn[1] = item_EveryTurn;
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    // int.Parse throws on an empty or non-numeric turnplan_EveryTurn, and nothing
                    // in this method catches it.
                    turnplan_EveryTurn[i + 2] = int.Parse(dt3.Rows[i]["turnplan_EveryTurn"].ToString());
                    turnplan_EveryTurn[1] = turnplan_EveryTurn[1] - turnplan_EveryTurn[i + 2];
                }
            }
            else
            {
                this.lblCountAwards.Text = "";

            }

        }
        /// <summary>
        /// 重置开奖序列显示，以防意外未完全显示之后再次选择正常序列
        /// </summary>
        private void ResetDeskeveryTurn()
        {
            // Acts only when an earlier round laid out more winner slots than the current round
            // size. Positions item_EveryTurn+1 through everyTurn_Original are hidden. For example,
            // 10 before and 6 now hides pb7 to pb10 and the matching labels.
            if (everyTurn_Original > item_EveryTurn)
            {
                //清除多余的头像控件，以防意外未完全显示之后再次选择正常序列
                for (int j = item_EveryTurn; j < everyTurn_Original; j++)
                {
                    string pbx;
                    try
                    {
                        // Controls are named by 1-based position, and Controls.Find searches
                        // nested containers. When no control has that name, indexing [0] throws
                        // and the empty catch skips it. Each of the three lookups has its own try,
                        // so a missing picture box does not stop its labels from being hidden.
                        pbx = "pb" + (j + 1).ToString();
                        PictureBox _pb = (PictureBox)this.Controls.Find(pbx, true)[0] as PictureBox;
                        _pb.Visible = false;
                    }
                    catch { }
                    string labName;
                    try
                    {
                        labName = "lbuser_Name" + (j + 1).ToString();
                        Label _lablName = (Label)this.Controls.Find(labName, true)[0] as Label;
                        _lablName.Visible = false;
                    }
                    catch { }
                    string labMain;
                    try
                    {
                        labMain = "lbmainpart" + (j + 1).ToString();
                        Label _labMain = (Label)this.Controls.Find(labMain, true)[0] as Label;
                        _labMain.Visible = false;

                    }
                    catch { }

                }
            }
        }
        /// <summary>
        /// 控制声音的播放
        /// </summary>
        /// <param name="filepath">文件路径</param>
        /// <param name="PlayState">播放状态  0：停止播放  1：播放音乐 2 则播放音乐准备循环</param>
        public void Controlmusic(string filepath, int PlayState)
        {
            // Every failure in any branch is swallowed, so a bad path or a failed player call
            // leaves the timer as it was and shows nothing to the user.
            try
            {

                //获得文件路径
                musicFilepath = filepath;
                //控制声音播放
                if (PlayState == 0)  //停止播放
                {
                    // Stopping also disables timerMusic, so TimeEventPlay no longer restarts the
                    // track.
                    mp.FileName = null;
                    mp.StopT();
                    timerMusic.Enabled = false;
                }
                if (PlayState == 1) //播放一次
                {
                    // Plays once through a local player and turns off the replay timer. It does
                    // not stop a track already started by state 2.
                    clsMCI m_mpg = null;
                    m_mpg = new clsMCI();
                    m_mpg.FileName = AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Music/" + filepath;
                    m_mpg.play();
                    timerMusic.Enabled = false;
                }
                if (PlayState == 2)  //播放音乐 并准备循环
                {
                    mp = new clsMCI();
                    mp.FileName = AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Music/" + filepath;
                    mp.play();
                    // Removing before adding keeps exactly one TimeEventPlay subscription, however
                    // often state 2 is requested. Otherwise every call would add another handler,
                    // and each tick would start several copies.
                    timerMusic.Tick -= new EventHandler(TimeEventPlay);
                    timerMusic.Tick += new EventHandler(TimeEventPlay);
                    // Interval is in milliseconds, so Duration is multiplied by 1000 as seconds.
                    // For example, 180 gives 180000. A Duration of zero makes the Interval setter
                    // throw, the catch swallows it, and the timer stays off.
                    timerMusic.Interval = mp.Duration * 1000;
                    timerMusic.Enabled = true;

                }


            }
            catch
            {

            }
        }
        /// <summary>
        /// Each tick starts a fresh player on the last stored path. The interval stays at the
        /// duration measured when looping began.
        /// </summary>
        private void TimeEventPlay(object sender, EventArgs e)
        {
            clsMCI m_mpg = new clsMCI();
            m_mpg.FileName = AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Music/" + musicFilepath;
            m_mpg.play();
        }
        /// <summary>
        /// 抽奖运气榜弹出画面
        /// </summary>
        public void XinyunbangdanShow()
        {
            // When parameter 202 reads "1", anyone other than user number "admin" gets a login
            // prompt. The method then returns whatever the answer, so the list opens only on a
            // later call.
            if (syrivan.Code.units.GetParametersValue(202).ToString() == "1")
            {
                if (string.IsNullOrEmpty(common.setLoginuser_No) || common.setLoginuser_No != "admin")
                {
                    DialogResult dr = MessageBox.Show("此操作需要系统管理员登陆後才有查看幸运榜单许可权，\n是否现在登陆？", "您要现在登陆吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dr == DialogResult.Yes)
                    {
                        syrivan.Login.frmLogin loginfoam = new syrivan.Login.frmLogin();
                        loginfoam.fromForm_ID = 1;
                        loginfoam.Owner = this;
                        loginfoam.ShowDialog();
                    }
                    return;
                }
            }

            // The winners list needs a selected activity. It is handed the activity_ID field, not
            // the list selection itself.
            if (this.lbxActivity.SelectedItems.Count == 0)
            {
                MessageBox.Show("请先进入文件〉选择1主题2单元（F2）选择活动主题！");
            }
            else
            {
                frmLuckyList luckylistForm = new frmLuckyList();
                luckylistForm.activity_ID = activity_ID;
                luckylistForm.Owner = this;
                luckylistForm.ShowDialog();
            }
            return;
        }

        #endregion

        #region 软件控制
        #region 菜单项
        private void 桌面控件显示设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only ever shows the control panel; hiding it is left to other code.
            if (this.gbxControl.Visible == false)
                this.gbxControl.Visible = true;
        }
        private void 系统设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenfrmSysTools("tpSys");
        }
        /// <summary>
        /// 设置权限管理，打开设置界面
        /// </summary>
        /// <param name="_ChildDiolog">标签页序列</param>
        private void OpenfrmSysTools(string _ChildDiolog)
        {
            // After the login dialog closes, settings open only when admin is now logged in.
            if (syrivan.Code.units.GetParametersValue(202).ToString() == "1")
            {
                if (string.IsNullOrEmpty(common.setLoginuser_No) || common.setLoginuser_No != "admin")
                {
                    DialogResult dr = MessageBox.Show("此操作需要系统管理员登陆後才有查看及设置许可权，\n是否现在登陆？", "您要现在登陆吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dr == DialogResult.Yes)
                    {
                        syrivan.Login.frmLogin loginfoam = new syrivan.Login.frmLogin();
                        loginfoam.fromForm_ID = 5;
                        loginfoam.Owner = this;
                        loginfoam.ShowDialog();
                        if (common.setLoginuser_No != "admin")
                            return;
                    }
                    else
                    {

                        return;
                    }
                }
            }
            //标明什么时候显示，以防重复加载
            ChildDiolog = _ChildDiolog;
            frmSysTools systoolForm = new frmSysTools();
            systoolForm.Owner = this;
            systoolForm.ShowDialog();
        }
        private void 奖品显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu check mark mirrors the prize tab control's visibility.
            if (this.tcPrize.Visible == true)
            {
                this.奖品显示ToolStripMenuItem.Checked = false;
                this.tcPrize.Visible = false;
            }
            else
            {
                this.奖品显示ToolStripMenuItem.Checked = true;
                this.tcPrize.Visible = true;
            }
        }
        private void 切换到桌面模式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A checked 桌面and抽奖模式 item means desktop mode is on, so a click switches to the other
            // mode.
            if (this.桌面and抽奖模式ToolStripMenuItem.Checked == true)
            {
                toLotteryMode();
            }
            else
            {
                toDesktopMode();
            }
        }
        /// <summary>
        /// 切换到桌面模式
        /// </summary>
        private void toDesktopMode()
        {
            listBox1show(0);
            this.桌面and抽奖模式ToolStripMenuItem.Checked = true;
            // Both mode menu entries get the same image and text, so they always offer the same
            // next action.
            this.桌面and抽奖模式ToolStripMenuItem1.Image = syrivan.Properties.Resources.lottory;
            this.桌面and抽奖模式ToolStripMenuItem1.Text = "3.切换到抽奖模式";
            this.桌面and抽奖模式ToolStripMenuItem.Image = syrivan.Properties.Resources.lottory;
            this.桌面and抽奖模式ToolStripMenuItem.Text = "3.切换到抽奖模式";
            // Desktop mode hides every draw control and shows only the two couplet labels.
            this.pbxCongratulationsPic.Visible = false;
            this.gbxactivityOption.Visible = false;
            this.lvwItem.Visible = false;
            this.btnBegin.Visible = false;
            btnXinyunBangdan.Visible = false;
            this.panel1.Visible = false;
            this.lblCountAwards.Visible = false;
            this.lbfirstcouplet.Visible = true;
            this.lbsecondcouplet.Visible = true;
            this.lblitem_Remark.Visible = false;
            this.lblitem_Title.Visible = false;
        }
        /// <summary>
        /// 切换到抽奖模式
        /// </summary>
        public void toLotteryMode()
        {
            listBox1show(0);
            this.lbxActivity.Focus();
            // Unchecking the item marks lottery mode, which toggles back to desktop on the next
            // click.
            this.桌面and抽奖模式ToolStripMenuItem.Checked = false;
            this.桌面and抽奖模式ToolStripMenuItem1.Image = syrivan.Properties.Resources.desk;
            this.桌面and抽奖模式ToolStripMenuItem1.Text = "切换到桌面模式";
            this.桌面and抽奖模式ToolStripMenuItem.Image = syrivan.Properties.Resources.desk;
            this.桌面and抽奖模式ToolStripMenuItem.Text = "切换到桌面模式";
            this.gbxactivityOption.Visible = true;
            this.lvwItem.Visible = true;
            this.btnBegin.Visible = true;
            btnXinyunBangdan.Visible = true;
            lbfirstcouplet.Visible = false;
            lbsecondcouplet.Visible = false;
            pbxCongratulationsPic.Visible = false;
        }
        private void dgvPrize_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the clicked row through CurrentRow, then flips the prize tab control to index
            // 1 to show the picture.
            ShowPrizeInfo(dgvPrize.CurrentRow.Cells["dgvPrizePrize_ID"].Value.ToString(), dgvPrize.CurrentRow.Cells["dgvPrizePrize"].Value.ToString(), dgvPrize.CurrentRow.Cells["dgvPrizePrizePic"].Value.ToString());
            //转换奖品展示
            tcPrize.SelectedIndex = 1;
        }
        private void ShowPrizeInfo(string prize_ID, string prize_Title, string PrizePic)
        {
            lblprize_Title.Text = prize_Title;
            try
            {
                // Any load error, such as a missing file or an empty name, falls back to the
                // default picture.
                pbxPrizePic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Prize/" + PrizePic);
            }
            catch
            {
                pbxPrizePic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/DefaultPrizeSmall.jpg");
            }

        }

        private void 软件协定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 菜单隐藏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the menu bar. Double-clicking the bar hides it, and moving the mouse over
            // btnShowMenu brings it back.
            if (menuStrip1.Visible == true)
                menuStrip1.Visible = false;
            else
                menuStrip1.Visible = true;
        }

        private void menuStrip1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            menuStrip1.Visible = false;
        }

        private void btnShowMenu_MouseMove(object sender, MouseEventArgs e)
        {
            menuStrip1.Visible = true;
        }

        private void 注销登陆ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text itself records the login state: "登录" means logged out. If a user is
            // already set in common, only the text is updated; otherwise the login dialog opens.
            if (注销登陆ToolStripMenuItem.Text == "登录")
            {
                if (!string.IsNullOrEmpty(common.setLoginuser_No))
                {
                    注销登陆ToolStripMenuItem.Text = "注销" + common.setLoginuser_Name + "登录";
                }
                else
                {
                    syrivan.Login.frmLogin loginfoam = new syrivan.Login.frmLogin();
                    loginfoam.fromForm_ID = 1;
                    loginfoam.Owner = this;
                    loginfoam.ShowDialog();
                }
            }
            else if (注销登陆ToolStripMenuItem.Text == "注销" + common.setLoginuser_Name + "登录")
            {
                DialogResult dr = MessageBox.Show("您确定注销 " + common.setLoginuser_Name + " 吗?", "注销提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dr == DialogResult.Yes)
                {
                    // Both name and number are cleared. The admin gates check the number, so they
                    // lock again at once.
                    common.setLoginuser_Name = "";
                    common.setLoginuser_No = "";
                    注销登陆ToolStripMenuItem.Text = "登录";
                }
            }

        }

        private void 操作员管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenfrmSysTools("tpOpration");
        }
        /// <summary>
        /// 时间刷新
        /// </summary>
        public void timerTime_Tick()
        {
            // Relabels the login menu with the current user's name, as the login dialog does, so
            // the text follows logins made in other dialogs and the logout click still matches it.
            if (string.IsNullOrEmpty(common.setLoginuser_No))
            {
                注销登陆ToolStripMenuItem.Text = "登录";
            }
            else
            {
                注销登陆ToolStripMenuItem.Text = "注销" + common.setLoginuser_Name + "登录";
            }

        }
        private void button2_Click(object sender, EventArgs e)
        {
            XinyunbangdanShow();
        }
        private void 活动选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listBox1show(0);
            gbxactivityOption.Visible = true;
        }

        private void pbAppClose_Click(object sender, EventArgs e)
        {
            this.gbxactivityOption.Visible = false;
        }


        #endregion

        private void 选择1主题2单元ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // From desktop mode this only switches to lottery mode. Otherwise it toggles the
            // activity panel and always shows the award-level list.
            if (this.桌面and抽奖模式ToolStripMenuItem.Checked == true)
            {
                this.toLotteryMode();
            }
            else if (this.桌面and抽奖模式ToolStripMenuItem.Checked == false)
            {
                listBox1show(0);
                lbxActivity.Focus();
                if (gbxactivityOption.Visible == true)
                {
                    gbxactivityOption.Visible = false;
                }
                else
                {
                    gbxactivityOption.Visible = true;
                }
                this.lvwItem.Visible = true;
                this.选择3项目奖级ToolStripMenuItem.Checked = true;
            }
        }
        private void 活动设置toolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenfrmSysTools("tpActives");
        }

        private void 系统数据库连接设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            syrivan.Login.frmLogin loginfoam = new syrivan.Login.frmLogin();
            loginfoam.fromForm_ID = 3;
            loginfoam.Owner = this;
            loginfoam.ShowDialog();
        }

        private void 作者主页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Assembly versions have four parts, and index 3 is the last one. The page opens in
            // the default browser only when that part is not "4".
            string Vison = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string VisonTop = Vison.Split('.')[0].ToString();
            string VisonIsUpdate = Vison.Split('.')[3].ToString();

            if (VisonIsUpdate != "4")
            {
                System.Diagnostics.Process.Start("http://www.lottery-vendor.example");
            }
        }

        private void 帮助toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing file makes Process.Start throw, and the catch turns that into a
                // message box.
                System.Diagnostics.Process.Start(Application.StartupPath + "/24TT抽奖软件帮助文档.pdf");
            }
            catch
            {
                MessageBox.Show("帮助文件未找到，注册用户可联系作者索取！");
            }
        }

        private void 软件更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the updater beside the executable. If it is missing, the catch shows a
                // reinstall message instead.
                System.Diagnostics.Process.Start(Application.StartupPath + "/AutoUpdate.EXE");
            }
            catch
            {
                MessageBox.Show("升级程序未找到，请重新安装！");
            }
        }

        private void 软件注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Opens the registration dialog modally, owned by this form.
            frmCertification cer = new frmCertification();
            cer.Owner = this;
            cer.ShowDialog();

        }

        private void 关于toolStripMenuItem_Click(object sender, EventArgs e)
        {

            frmAboutBox ab = new frmAboutBox();
            ab.Owner = this;
            ab.ShowDialog();
        }

        private void 参选人员设置toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same admin gate as the winners list: a non-admin is offered login and the method
            // then returns without opening anything.
            if (syrivan.Code.units.GetParametersValue(202).ToString() == "1")
            {
                if (string.IsNullOrEmpty(common.setLoginuser_No) || common.setLoginuser_No != "admin")
                {
                    DialogResult dr = MessageBox.Show("此操作需要系统管理员登陆后才有许可权。\n是否现在登陆？", "您要现在登陆吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dr == DialogResult.Yes)
                    {
                        syrivan.Login.frmLogin loginfoam = new syrivan.Login.frmLogin();
                        loginfoam.fromForm_ID = 1;
                        loginfoam.Owner = this;
                        loginfoam.ShowDialog();
                    }
                    return;
                }
            }
            frmUserManage usermForm = new frmUserManage();
            usermForm.Owner = this;
            // The same user dialog serves three menu items; userSelectTabIndex 0, 1 or 2 picks the
            // tab it opens on.
            usermForm.userSelectTabIndex = 0;
            usermForm.ShowDialog();
        }

        private void 活动背景音乐toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark records whether looping music is on. Unchecking stops it through
            // state 0, and checking starts the activity track looping through state 2.
            if (活动背景音乐toolStripMenuItem.Checked == true)
            {
                //如果正在播放则停止
                Controlmusic(activity_BackMusic, 0);
                活动背景音乐toolStripMenuItem.Checked = false;
            }
            else if (活动背景音乐toolStripMenuItem.Checked == false)
            {
                //否则就开启
                //控制播放
                Controlmusic(activity_BackMusic, 2);
                活动背景音乐toolStripMenuItem.Checked = true;
            }

        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toApplicationExit();
        }
        /// <summary>
        /// 退出软件
        /// </summary>
        private void toApplicationExit()
        {
            // The default button is No, so pressing Enter does not quit.
            DialogResult dr = MessageBox.Show("您确定退出软件吗?", "退出确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (dr == DialogResult.Yes)
            {
                // The tray icon is hidden before the exit calls so that it does not stay in the
                // tray after the process ends.
                this.TrayIcon.Visible = false;
                Application.ExitThread();
                Application.Exit();
            }
        }

        private void Initializenotifyicon()
        {
            // Double-clicking the tray icon shares the show or hide handler with the menu item,
            // and right-clicking opens cmsRight.
            TrayIcon = new NotifyIcon();
            TrayIcon.Icon = mNetTrayIcon;
            TrayIcon.Text = this.Text.ToString();
            TrayIcon.Visible = true;
            //在托盘区域双击响应事件
            TrayIcon.DoubleClick += 打开隐藏ToolStripMenuItem_Click;
            TrayIcon.ContextMenuStrip = cmsRight;

        }

        private void 全屏常规ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toWindowStateMaxOrMin();
        }
        /// <summary>
        /// 切换窗体的状态为全屏或常规窗体
        /// </summary>
        private void toWindowStateMaxOrMin()
        {
            // A borderless window counts as full screen. The form is hidden while the border and
            // state change, then shown again in one step.
            if (this.FormBorderStyle != FormBorderStyle.None)
            {
                this.Hide();
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                全屏常规ToolStripMenuItem.Text = "常规窗体显示";
                全屏常规ToolStripMenuItem1.Text = "常规窗体显示";
                全屏常规ToolStripMenuItem2.ToolTipText = "常规窗体显示";

                this.Show();
            }
            else
            {
                // Returning from full screen uses a fixed dialog border but stays maximized. All
                // three menu entries are relabelled to match.
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.WindowState = FormWindowState.Maximized;
                全屏常规ToolStripMenuItem.Text = "全屏显示";
                全屏常规ToolStripMenuItem1.Text = "全屏显示";
                全屏常规ToolStripMenuItem2.ToolTipText = "全屏显示";
            }
        }

        private void 打开隐藏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hiding goes to the tray. Showing again always restores the window maximized,
            // whatever its state was before.
            if (this.Visible == true)
            {
                this.Visible = false;
                this.Hide();
            }
            else
            {
                this.Visible = true;
                this.Show();
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void 幸运榜单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XinyunbangdanShow();
        }

        private void 选择3项目奖级ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A desktop-mode click first switches to lottery mode. After that, a checked item
            // hides the award-level list, and an unchecked one opens it only when both an activity
            // and a program are selected.
            if (this.桌面and抽奖模式ToolStripMenuItem.Checked == true)
            {
                this.toLotteryMode();
            }
            if (this.选择3项目奖级ToolStripMenuItem.Checked == true)
            {
                this.lvwItem.Visible = false;
            }
            else
            {
                //选主题
                if (this.lbxActivity.SelectedItems.Count == 0)
                {
                    MessageBox.Show("请先进入文件〉选择1主题2单元（F2）选择活动主题！");
                }
                else if (this.lbxProgram.SelectedItems.Count == 0)
                {
                    MessageBox.Show("请先进入文件〉选择1主题2单元（F2）选择活动单元！");
                }
                else
                {
                    this.lvwItem.Visible = true;
                    this.lvwItem.Focus();
                }
            }
        }

        private void 抽奖开始结束ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartAndEnd();
        }

        private void 快速生成参选名单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gate as the other admin-only commands, and the user dialog then opens on tab 1.
            if (syrivan.Code.units.GetParametersValue(202).ToString() == "1")
            {
                if (string.IsNullOrEmpty(common.setLoginuser_No) || common.setLoginuser_No != "admin")
                {
                    DialogResult dr = MessageBox.Show("此操作需要系统管理员登陆后才有许可权。\n是否现在登陆？", "您要现在登陆吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dr == DialogResult.Yes)
                    {
                        syrivan.Login.frmLogin loginfoam = new syrivan.Login.frmLogin();
                        loginfoam.fromForm_ID = 1;
                        loginfoam.Owner = this;
                        loginfoam.ShowDialog();
                    }
                    return;
                }
            }
            
            frmUserManage usermForm = new frmUserManage();
            usermForm.userSelectTabIndex = 1;
            usermForm.Owner = this;
            usermForm.ShowDialog();
        }

        private void 批量导入人员名单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gate again, and the user dialog then opens on tab 2.
            if (syrivan.Code.units.GetParametersValue(202).ToString() == "1")
            {
                if (string.IsNullOrEmpty(common.setLoginuser_No) || common.setLoginuser_No != "admin")
                {
                    DialogResult dr = MessageBox.Show("此操作需要系统管理员登陆后才有许可权。\n是否现在登陆？", "您要现在登陆吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dr == DialogResult.Yes)
                    {
                        syrivan.Login.frmLogin loginfoam = new syrivan.Login.frmLogin();
                        loginfoam.fromForm_ID = 1;
                        loginfoam.Owner = this;
                        loginfoam.ShowDialog();
                    }
                    return;
                }
            }
            frmUserManage usermForm = new frmUserManage();
            usermForm.userSelectTabIndex = 2;
            usermForm.Owner = this;
            usermForm.ShowDialog();
        }

        private void 注册状态ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same registration dialog as the register command, reached from the status entry.
            frmCertification cer = new frmCertification();
            cer.Owner = this;
            cer.ShowDialog();
        }

        private void gbxactivityOption_VisibleChanged(object sender, EventArgs e)
        {
            // The menu check follows the panel's visibility. Every show or hide also re-applies
            // the control settings and recomputes the layout.
            if (gbxactivityOption.Visible == true)
            {
                this.选择1主题2单元ToolStripMenuItem.Checked = true;
            }
            else
            {
                this.选择1主题2单元ToolStripMenuItem.Checked = false;
            }
            initControlAssembly(gbxactivityOption);
            initControlAssembly(lbxActivity);
            initControlAssembly(lbxProgram);
            gbxactivityOptionResize();
        }
        /// <summary>
        /// 配置窗体适应列表框的大小
        /// 更改图片的大小
        /// </summary>
        private void gbxactivityOptionResize()
        {
            // Each list sits 3 pixels below its caption, and the panel is as wide as the wider
            // list plus 16. The height is the sum of the captions and lists plus 56. For example,
            // 20, 100, 20 and 120 give 316.
            label3.Top = lbxActivity.Top + lbxActivity.Height + 3;
            if (lbxActivity.Width < lbxProgram.Width)
            {
                gbxactivityOption.Width = lbxProgram.Width + 16;
            }
            else
            {
                gbxactivityOption.Width = lbxActivity.Width + 16;
            }
            gbxactivityOption.Height = label2.Height + lbxActivity.Height + label3.Height + lbxProgram.Height + 6 + 50;
            // Keeps the close button flush against the panel's right edge after any width change.
            pbAppClose.Left = gbxactivityOption.Width - pbAppClose.Width;
            lbxProgram.Top = label3.Top + label3.Height + 3;
        }

        private void txtcontrol_BackColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            colorDialog1.SolidColorOnly = true;
            // The text must hold a signed ARGB integer; an empty or non-numeric value makes
            // int.Parse throw before the dialog opens.
            colorDialog1.Color = Color.FromArgb(int.Parse(txtcontrol_BackColor.Text.ToString()));
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Stored back as a signed ARGB integer, so opaque white becomes "-1".
                txtcontrol_BackColor.Text = colorDialog1.Color.ToArgb().ToString();
                try
                {
                }
                catch { }
            }

        }
        #endregion

        private void lbxActivity_Resize(object sender, EventArgs e)
        {
            // Either list resizing re-runs the layout, so the panel always fits both lists.
            gbxactivityOptionResize();
        }

        private void lbxProgram_Resize(object sender, EventArgs e)
        {
            gbxactivityOptionResize();
        }


    }
}
