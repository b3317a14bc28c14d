/*
 * Lets an operator browse and manage the winners of one prize-draw event, read from att_awards
 * joined to the user, level (att_item), unit (att_program), event (att_activity) and prize tables.
 * Cascading combos (event, unit, level, batch) and the text boxes produce a shared WHERE fragment
 * in QueryCondition, which the grid load and the printed report both append. Delete, claim,
 * forfeit and exchange act on rows ticked in column 0, or on the whole event when the select-all
 * flag is set. They write to the database row by row and then patch the grid cells in place
 * instead of reloading. AwardCount rebuilds the statistics tab from att_item quota and drawn
 * counts after each load or delete. The owning frmLottery supplies the starting event and is asked
 * to refresh after deletions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using syrivan.Code;
using FastReport;  //报表

namespace syrivan
{
    public partial class frmLuckyList : Form
    {
        /// <summary>
        /// Shared database helper for most queries; Awards_View and the print handler create their
        /// own local instances instead.
        /// </summary>
        DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// Shared builder that each method replaces with a new StringBuilder before use, so its
        /// content is only meaningful right after the method that just built it.
        /// </summary>
        StringBuilder sbSQL = new StringBuilder();
        /// <summary>
        /// Event used by Load, search, print and statistics. Only XinyunBangdan_Load writes this
        /// field; the combo handler and button5 parse the combo into locals of the same name, so
        /// this value stays as set at load.
        /// </summary>
        public int activity_ID = 0;
        /// <summary>
        /// True only after button6 ticks every row; DelAwards then deletes the whole event. button5,
        /// any cell value change and any reload of the list reset it to false.
        /// </summary>
        bool blIsSelectAlldgvAwardList = false;
        /// <summary>
        /// Heading text for the window, both tab titles, export file names and the report
        /// parameter; it falls back to 幸运榜单 whenever the event has no text of its own.
        /// </summary>
        string activity_XinyunBangdanText = "幸运榜单";
        /// <summary>
        /// Filling the event combo here, before Load, means the combo already has rows when Load
        /// sets SelectedValue; binding the DataSource can also raise
        /// cmbactivity_SelectedIndexChanged.
        /// </summary>
        public frmLuckyList()
        {
            InitializeComponent();
            activityDatabind();
        }
        /// <summary>
        /// Binds all events, newest order first (activity_OrderID desc, then activity_ID desc), and
        /// takes the heading text from row 0. Row 0 is the entry the combo selects first.
        /// </summary>
        public void activityDatabind()
        {
            cmbactivity.Items.Clear();
            string strSQL = "select activity_ID,activity_Title,activity_XinyunBangdanText from att_activity order by activity_OrderID desc,activity_ID desc";
            DataTable dt = MyHelper.ExecuteDataTable(strSQL);
            cmbactivity.DataSource = dt.DefaultView;
            cmbactivity.DisplayMember = "activity_Title";
            cmbactivity.ValueMember = "activity_ID";
            // If the table is empty, or row 0 has an empty text, the default heading is used, so
            // the tabs never get a bare suffix.
            if (dt.Rows.Count>0)
            {
             activity_XinyunBangdanText=dt.Rows[0]["activity_XinyunBangdanText"].ToString();
             if (activity_XinyunBangdanText == "")
             {
                 activity_XinyunBangdanText = "幸运榜单";
             }
            }
            else
            {
             activity_XinyunBangdanText = "幸运榜单";
            }
            // With the default heading the tabs read 幸运榜单统计 (statistics) and 幸运榜单明细 (details).
            tpAwardCount.Text = activity_XinyunBangdanText + "统计";
            tpAwardList.Text = activity_XinyunBangdanText + "明细";
            this.Text = activity_XinyunBangdanText;
        }
        /// <summary>
        /// Lists the units of one event; an activity_ID of 0 drops the event filter and lists units
        /// of every event.
        /// </summary>
        public void programDatabind(int activity_ID)
        {
            string strSQL = "select program_ID,program_Title from att_program where 1=1";
            if (activity_ID > 0)
            {
                strSQL = strSQL + " and activity_ID=" + activity_ID;
            }
            strSQL = strSQL + " order by program_OrderID desc,program_ID desc";
            DataTable dt = MyHelper.ExecuteDataTable(strSQL);
            // A synthetic first row with program_ID 0 titled 所有单元 (all units) is added.
            // QueryCondition and awards_BatchDatabind treat 0 as "no unit filter".
            DataRow newRow = dt.NewRow();
            newRow["program_ID"] = "0";
            newRow["program_Title"] = "所有单元";
            dt.Rows.InsertAt(newRow, 0);
            // The DataSource is cleared before rebinding so the freshly built table, with its
            // extra first row, fully replaces the previous list.
            cmbprogram.DataSource = null;
            cmbprogram.DataSource = dt.DefaultView;
            cmbprogram.DisplayMember = "program_Title";
            cmbprogram.ValueMember = "program_ID";
        }
        /// <summary>
        /// Lists prize levels of one unit. Unlike programDatabind, the program_ID filter is always
        /// applied, so choosing the "all units" row (0) normally leaves only the 所有奖级 (all levels)
        /// entry.
        /// </summary>
        public void itemDatabind(int program_ID)
        {
            string strSQL = "select item_ID,item_Title from att_item where 1=1";
            strSQL = strSQL + " and program_ID=" + program_ID;
            strSQL = strSQL + "  order by item_OrderID desc,item_ID desc";
            DataTable dt = MyHelper.ExecuteDataTable(strSQL);
            // The prepended item_ID 0 row means "no level filter" to QueryCondition and
            // awards_BatchDatabind.
            DataRow newRow = dt.NewRow();
            newRow["item_ID"] = "0";
            newRow["item_Title"] = "所有奖级";
            dt.Rows.InsertAt(newRow, 0);
            cmbitem.DataSource = null;
            cmbitem.DataSource = dt.DefaultView;
            cmbitem.DisplayMember = "item_Title";
            cmbitem.ValueMember = "item_ID";
        }
        /// <summary>
        /// Fills the batch combo with the distinct batch numbers of existing wins, narrowed by
        /// level, unit and the activity_ID field; each filter is skipped when its id is 0.
        /// </summary>
        public void awards_BatchDatabind(int item_ID,int program_ID)
        {
            // The left-join chain award → level → unit → event is what lets the unit and event
            // filters reach individual award rows.
            string strSQL = "select distinct aa.awards_batch from (((att_awards aa left join att_item ai on ai.item_ID=aa.item_ID) left join att_program ap on ai.program_ID=ap.program_ID) left join att_activity aac on aac.activity_ID=ap.activity_ID)  where 1=1";
            if (item_ID > 0)
            {
                strSQL = strSQL + " and aa.item_ID=" + item_ID;
            }
            if (program_ID > 0)
            {
                strSQL = strSQL + " and ap.program_ID=" + program_ID;
            }
            if (activity_ID > 0)
            {
                strSQL = strSQL + " and aac.activity_ID=" + activity_ID;
            }
            strSQL = strSQL + " order by aa.awards_batch desc";
            DataTable dt = MyHelper.ExecuteDataTable(strSQL);
            // The prepended 0 row stands for "all batches" and is displayed as the text 0;
            // QueryCondition ignores batch 0.
            DataRow newRow = dt.NewRow();
            newRow["awards_batch"] = "0";
          
            dt.Rows.InsertAt(newRow, 0);
            cmbawards_Batch.DataSource = null;
            cmbawards_Batch.DataSource = dt.DefaultView;
            cmbawards_Batch.DisplayMember = "awards_batch";
            cmbawards_Batch.ValueMember = "awards_batch";
        }
        /// <summary>
        /// Sizes the window to the primary screen, lays out the grid and pictures relative to it,
        /// and then loads the list for the starting event.
        /// </summary>
        private void XinyunBangdan_Load(object sender, EventArgs e)
        {
            this.Top = 0;
            this.Left = 0;
            this.Height = Screen.PrimaryScreen.Bounds.Height; //指屏幕高度
            this.Width =Screen.PrimaryScreen.Bounds.Width;//指屏幕宽度
            tabControl1.Width = this.Width - 10;
            tabControl1.Height = this.Height - 100;
            // Worked example: a 1080 px tall screen gives a window of 1080 px, a tab control of
            // 980 px and a splitter distance of 850 px. That leaves 130 px for the button panel
            // below the grid.
            splitContainer1.SplitterDistance = tabControl1.Height - 130;
            // Both pictures are positioned from pbxFaceShowBig.Height, so they share the same top
            // edge near the bottom of the grid area.
            pbxFaceShowBig.Top = tabControl1.Top+ tabControl1.Height - pbxFaceShowBig.Height-200;
            pbxPrizePicShow.Top = tabControl1.Top + tabControl1.Height - pbxFaceShowBig.Height - 200;
            dgvAwardList.AutoGenerateColumns = false;
            dgvAwardList.AllowUserToAddRows = false;
            dgvAwardList.AlternatingRowsDefaultCellStyle.BackColor = Color.Azure;

            // Takes the event id from the owning frmLottery. If there is no owner, the owner is
            // another form type, or its text is not an integer, the catch falls back to the event
            // selected in the combo.
            try
            {
                frmLottery fLottery = (frmLottery)this.Owner;
                activity_ID = int.Parse(fLottery.txtactivity_ID.Text.ToString());
                // Selecting the owner's event in the combo keeps the combo, the field and the
                // loaded list on the same event.
                cmbactivity.SelectedValue = activity_ID;
                this.Text = fLottery.btnXinyunBangdan.Text;
            }
            catch
            {
                activity_ID = int.Parse(cmbactivity.SelectedValue.ToString());

            }
            Awards_View(activity_ID);
        }

        private void XinyunBangdan_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// State 0 marks the selected wins as deleted instead of removing them.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DelAwards(0);
        }
        /// <summary>
        /// DelState 1 removes award rows from the database; any other value sets
        /// awards_IsDeleted=1. With the select-all flag set, the whole event goes through
        /// DeleteAwardListAll; otherwise each ticked row goes through DeleteAwardList. The grid is
        /// then adjusted in place, and any exception is shown in a message box.
        /// </summary>
        private void DelAwards(int DelState)
        {
            try
            {
                // An empty grid makes the whole method a no-op, including the statistics refresh.
                if (dgvAwardList.Rows.Count > 0)
                {
                    string dlgStr = "";
                    // The confirmation text differs by mode: state 1 warns that the records cannot
                    // be recovered or queried afterwards. Both modes state that the deleted
                    // winners return to the draw pool.
                    if (DelState == 1)
                    {
                        dlgStr = dlgStr + "彻底删除后无法恢复删除记录，后续无法查询彻底删除记录，且被删除中奖人员将可继续回到奖池参与抽选！";
                    }
                    else
                    {
                        dlgStr = dlgStr + "删除后记录变更为已删除状态，且无法恢复，后续可查询删除记录，且被删除中奖人员将可继续回到奖池参与抽选！";
                    }
                    System.Windows.Forms.DialogResult result;
                    if (blIsSelectAlldgvAwardList)
                    {
                        result = MessageBox.Show(dlgStr + "\n您确定删除 " + cmbactivity.Text.ToString() + " 所有 中奖明细 吗?", "删除提示",  
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (DelState == 1)
                            {
                                // A hard delete of the whole event simply empties the grid; a soft
                                // delete keeps the rows and relabels them.
                                dgvAwardList.Rows.Clear();
                            }
                            else
                            {
                                // Setting the grid-wide row style turns every row red in one step,
                                // matching how Awards_View colours deleted rows.
                                dgvAwardList.RowsDefaultCellStyle.ForeColor = Color.Red;
                                for (int i = 0; i < dgvAwardList.Rows.Count; i++)
                                {
                                    dgvAwardList.Rows[i].Cells["awards_IsDeleted"].Value = "已删除";
                                }
                            }
                            // The event id here is parsed from the combo, not taken from the
                            // activity_ID field.
                            DeleteAwardListAll(Int32.Parse(cmbactivity.SelectedValue.ToString()), DelState);
                        }
                    }
                    else
                    {
                        result = MessageBox.Show(dlgStr+"\n您确定删除 " + cmbactivity.Text.ToString() + " 选择的 中奖明细 吗?", "删除提示", 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Ticked rows are collected first and removed after the loop. Removing
                            // them while indexing would shift later rows down and skip some.
                            List<DataGridViewRow> dl_del = new List<DataGridViewRow>();
                            for (int i = 0; i < dgvAwardList.Rows.Count; i++)
                            {
                                // Column 0 is the tick box. EditedFormattedValue gives "True" or
                                // "False", and the row starts as false from Awards_View.
                                if (Convert.ToBoolean(dgvAwardList[0, i].EditedFormattedValue.ToString()))
                                {
                                    dl_del.Add(dgvAwardList.Rows[i]);
                                    // The database change for each row happens immediately, inside
                                    // the scan, before the grid is touched.
                                    DeleteAwardList(Int32.Parse(dgvAwardList.Rows[i].Cells["awards_ID"].Value.ToString()), DelState); 
                                }
                            }
                            for (int i = 0; i < dl_del.Count; i++)
                            {
                                if (DelState == 1)
                                {
                                    dgvAwardList.Rows.Remove(dl_del[i]);
                                }
                                else
                                {
                                    dl_del[i].DefaultCellStyle.ForeColor = Color.Red;
                                    dl_del[i].Cells["awards_IsDeleted"].Value = "已删除";
                                }
                            }
                            dl_del = null;
                            try
                            {
                                // Asks the owning frmLottery to refresh after per-row deletes; the
                                // empty catch covers a missing or differently typed owner.
                                frmLottery fLottery = (frmLottery)this.Owner;
                                fLottery.program_SelectedIndexChanged();
                            }
                            catch
                            { }
                        }
                    }
                    // Statistics are rebuilt after either path, using the activity_ID field.
                    AwardCount(activity_ID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Frees one quota slot of the award's level, unless the award is already marked deleted,
        /// and then deletes or flags the award. The decrement has to run first: its subquery finds
        /// the level through the award row, which a hard delete would already have removed. The
        /// result of the second statement is not acted on.
        /// </summary>
        private void DeleteAwardList(int awards_ID,int DelState)
        {
            sbSQL = new StringBuilder("update att_item set item_AwardNum=item_AwardNum-1 where item_ID in(select item_ID from att_Awards where awards_IsDeleted=0 and awards_ID=");
            sbSQL.Append(awards_ID + ")");
            MyHelper.ExecuteNonQuery(sbSQL.ToString());
            if (DelState == 1)
            {
                sbSQL = new StringBuilder("delete from att_Awards where awards_ID=" + awards_ID);
            }
            else
            {
                sbSQL = new StringBuilder("update att_Awards set awards_IsDeleted=1 where awards_ID=" + awards_ID);
            }
            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
            {
            }
            else
            {
            }
        }

        /// <summary>
        /// Deletes or flags every award whose level belongs to a unit of the given event, reached
        /// through the nested item → program → activity subqueries.
        /// </summary>
        private void DeleteAwardListAll(int activity_ID, int DelState)
        {
            if (DelState == 1)
            {
                sbSQL = new StringBuilder("delete from att_awards where 1=1");
            }
            else
            {
                sbSQL = new StringBuilder("update att_Awards set awards_IsDeleted=1 where 1=1");
            }
            sbSQL.Append(" and item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID="+ activity_ID +"))");

            // Only when at least one award row was affected are the drawn counts of all the
            // event's levels reset to 0 and the owner refreshed. An event with no wins shows the
            // failure message instead.
            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
            {
                // The subquery on att_item itself selects exactly the levels of this event, so
                // levels of other events keep their counts.
                sbSQL = new StringBuilder("update att_item set item_AwardNum=0 where 1=1");
                sbSQL.Append(" and item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");
                MyHelper.ExecuteNonQuery(sbSQL.ToString());
                try
                {
                    frmLottery fLottery = (frmLottery)this.Owner;
                    fLottery.program_SelectedIndexChanged();
                }
                catch
                { }
            }
            else
            {
                MessageBox.Show("删除数据失败！");
            }
        }

        /// <summary>
        /// Handler for the 领奖 (claim) button. Each ticked row that is not marked 已删除 gets
        /// awards_PrizeState 已领 in the database, and the grid cell is updated only when the update
        /// reports an affected row.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                string prize_ID = "0";
                try {
                    prize_ID = chbPrize.SelectedValue.ToString();
                }
                catch
                {
                    prize_ID = "0";
                }
                
                for (int i = 0; i < dgvAwardList.Rows.Count; i++)
                {
                    // Deleted rows are recognised by the 已删除 text that Awards_View and DelAwards
                    // write into the status column, so that column must stay in step with the
                    // database flag.
                    if (Convert.ToBoolean(dgvAwardList[0, i].EditedFormattedValue.ToString())&& dgvAwardList.Rows[i].Cells["awards_IsDeleted"].Value.ToString()!="已删除")
                    {
                        sbSQL = new StringBuilder("update att_awards set awards_PrizeState='已领' where awards_ID=");
                        sbSQL.Append(dgvAwardList.Rows[i].Cells["awards_ID"].Value.ToString()??"");
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // A row whose update affects nothing keeps its old state in the grid
                            // and only sets the message label, so the grid never shows a state the
                            // database lacks.
                            dgvAwardList.Rows[i].Cells["awards_PrizeState"].Value = "已领";
                        }
                        else
                        {
                            lblMessage.Text = "领奖数据更新失败，请重试！";
                        }
                    }

                }
                
            }
            catch
            {
                lblMessage.Text = "领奖数据更新失败，请重试！";
            }

        }

        /// <summary>
        /// Handler for the 弃奖 (forfeit) button, with the same pattern as claiming but writing the
        /// state 弃奖. item_AwardNum is not changed, so a forfeited win keeps its quota slot, as
        /// label2 states.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                string prize_ID = "0";
                try
                {
                    prize_ID = chbPrize.SelectedValue.ToString();
                }
                catch
                {
                    prize_ID = "0";
                }

                for (int i = 0; i < dgvAwardList.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvAwardList[0, i].EditedFormattedValue.ToString())&& dgvAwardList.Rows[i].Cells["awards_IsDeleted"].Value.ToString() != "已删除")
                    {
                        sbSQL = new StringBuilder("update att_awards set awards_PrizeState='弃奖' where awards_ID=");
                        sbSQL.Append(dgvAwardList.Rows[i].Cells["awards_ID"].Value.ToString()??"");
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            dgvAwardList.Rows[i].Cells["awards_PrizeState"].Value = "弃奖";
                        }
                        else
                        {
                            lblMessage.Text = "弃奖数据更新失败，请重试！";
                        }
                    }

                }

            }
            catch
            {
                lblMessage.Text = "弃奖数据更新失败，请重试！";
            }

        }

        /// <summary>
        /// Fills the detail panel from the current row: the winner's number and name, the prizes of
        /// the row's level in chbPrize, the picture of the prize whose title matches the row, and
        /// the face photo stored as user_No.jpg. Every failure is swallowed, for example a null
        /// CurrentRow while the grid is rebuilt.
        /// </summary>
        private void SelecteddgvXinyunbangdan()
        {
            try {
                if (dgvAwardList.Rows.Count > 0)
                {
                    System.Windows.Forms.DataGridViewRow thisRow = dgvAwardList.CurrentRow;

                    lbuser_No.Text = thisRow.Cells["user_No"].Value.ToString();
                    lbuser_Name.Text = thisRow.Cells["user_Name"].Value.ToString();
                    
                    sbSQL = new StringBuilder("select * from att_prize where item_ID=" + thisRow.Cells["item_ID"].Value.ToString());
                    DataTable dtp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    // Rebinding chbPrize can raise chbPrize_SelectedIndexChanged, which loads a
                    // prize picture of its own.
                    chbPrize.DataSource = dtp;
                    chbPrize.DisplayMember = "prize_Title";
                    chbPrize.ValueMember = "prize_ID";
                    for (int i = 0; i < dtp.Rows.Count; i++)
                    {
                        if (dtp.Rows[i]["prize_Title"].ToString() == thisRow.Cells["prize_Title"].Value.ToString())
                        {
                            // The old image is disposed before replacement. Image.FromFile keeps
                            // the file open until disposal, and each load holds a GDI+ bitmap.
                            if (pbxPrizePicShow.Image != null)
                            {
                                pbxPrizePicShow.Image.Dispose();
                                pbxPrizePicShow.Image = null;
                            }
                            try
                            {
                                // prize_PicPath is relative to MyFiles\Picture\Prize under the
                                // program folder; a missing or unreadable file falls back to
                                // DefaultPrize.jpg.
                                pbxPrizePicShow.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Prize/" + dtp.Rows[i]["prize_PicPath"].ToString());
                            }
                            catch
                            {
                                pbxPrizePicShow.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/DefaultPrize.jpg");
                            }
                        }
                    }

                    try
                    {
                        // Setting Text selects the prize entry with the same title, if there is
                        // one.
                        chbPrize.Text = thisRow.Cells["prize_Title"].Value.ToString();
                        // The name label is then overwritten with the row's awards_Mainpart value.
                        lbuser_Name.Text = thisRow.Cells["awards_Mainpart"].Value.ToString();
                    }
                    catch
                    { }
                    try
                    {
                        if (pbxFaceShow.Image != null)
                        {
                            pbxFaceShow.Image.Dispose();
                            pbxFaceShow.Image = null;
                        }
                        if (pbxFaceShowBig.Image != null)
                        {
                            pbxFaceShowBig.Image.Dispose();
                            pbxFaceShowBig.Image = null;
                        }
                        try
                        {
                            // Both picture boxes load their own Image object from the same file,
                            // so each can be disposed independently on the next selection.
                            pbxFaceShow.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/Head/" + thisRow.Cells["user_No"].Value.ToString() + ".jpg");
                            pbxFaceShowBig.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/Head/" + thisRow.Cells["user_No"].Value.ToString() + ".jpg");
                        }
                        catch
                        {
                            // A winner without a photo file gets DefaultUnknow.jpg in both boxes.
                            pbxFaceShow.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/DefaultUnknow.jpg");
                            pbxFaceShowBig.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/DefaultUnknow.jpg");
                        }
                    }
                    catch
                    { }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 中奖人员
        /// </summary>
        private void Awards_View(int activity_ID)
        {
            // Rebuilds the winners grid for one event with the current filters, newest award
            // first, and then rebuilds the statistics. A failed query leaves the grid empty, but
            // the statistics are still recomputed.
            try
            {
                // Clearing first keeps Rows[i] aligned with table row i, which the red colouring
                // below relies on. The new rows are unticked, so select-all no longer holds.
                dgvAwardList.Rows.Clear();
                blIsSelectAlldgvAwardList = false;
                DBHelper MyHelper = new DBHelper();
                sbSQL = new StringBuilder("select a.*,u.user_Name,U.user_Mobile,U.user_Dept,U.user_Post,ac.activity_Title,p.program_Title,i.item_Title,pr.prize_Title");
                // Inner joins drop awards whose level, unit or event row is missing. Left joins
                // keep awards whose user or prize row is missing, leaving those cells empty.
                sbSQL.Append(" from (((((att_awards a left join att_user U on U.user_No=a.user_No) inner join att_item i on i.item_ID=a.item_ID) inner join att_program p on p.program_ID=i.program_ID) inner join att_activity ac on ac.activity_ID=p.activity_ID) left join att_prize pr on pr.prize_ID=a.prize_ID)");
                sbSQL.Append(" where 1=1 and ac.activity_ID=" + activity_ID);
                // QueryCondition depends on the aliases a, i, p and u defined in this FROM clause.
                sbSQL.Append(" " + QueryCondition());
                sbSQL.Append(" order by a.awards_ID  desc ");
                DataTable dt = new DataTable();
                dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Values follow the designer column order. For example, batch 3 and turn 2
                    // display as 总3批 and 单2批, and an awards_IsDeleted of "1" shows 已删除 while
                    // anything else shows empty.
                    dgvAwardList.Rows.Add(new object[] {false,dt.Rows[i]["awards_ID"].ToString() ,dt.Rows[i]["activity_Title"].ToString()
                            ,dt.Rows[i]["program_Title"].ToString(),"总"+dt.Rows[i]["awards_Batch"].ToString()+"批",dt.Rows[i]["item_ID"].ToString(),dt.Rows[i]["item_Title"].ToString(),"单"+dt.Rows[i]["turnplan_TurnNo"].ToString()+"批"
                            ,dt.Rows[i]["user_No"].ToString(),dt.Rows[i]["awards_Mainpart"].ToString()
                            ,dt.Rows[i]["user_Name"].ToString(),dt.Rows[i]["user_Dept"].ToString(),dt.Rows[i]["user_Post"].ToString(),dt.Rows[i]["user_Mobile"].ToString()
                            ,dt.Rows[i]["prize_ID"].ToString(),dt.Rows[i]["prize_Title"].ToString(),dt.Rows[i]["prize_EveryNum"].ToString(),dt.Rows[i]["awards_PrizeState"].ToString()
                            ,dt.Rows[i]["awards_AddTime"].ToString(),dt.Rows[i]["awards_IsDeleted"].ToString()=="1"?"已删除":""});
                    // Deleted awards are coloured red per row, so the colour survives re-sorting
                    // and alternating row styles.
                    if (dt.Rows[i]["awards_IsDeleted"].ToString() == "1")
                    {
                        dgvAwardList.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
                units.SetRowHeadersWidth(dgvAwardCount);
            }
            catch
            {
            }
            AwardCount(activity_ID);
        }

        /// <summary>
        /// 中奖统计
        /// </summary>
        private void AwardCount(int activity_ID)
        {
            Int32 PlaceNumsum = 0;
            Int32 AwardNumsum = 0;
            Int32 AwardNoNum = 0;
            // Per unit of the event: total quota, total drawn and the remainder. For example,
            // quotas 10 and 5 with 4 and 5 drawn give 15, 9 and 6.
            sbSQL = new StringBuilder("select p.program_ID,p.program_Title,a.activity_Title,sum(item_PlaceNum) as PlaceNumsum,sum(item_AwardNum) as AwardNumsum,(sum(item_PlaceNum)-sum(item_AwardNum)) as AwardNoNum   ");
            // The comma joins with conditions in WHERE act as inner joins, so units without any
            // level do not appear at all.
            sbSQL.Append("  from att_item i,att_program p,att_activity a");
            sbSQL.Append(" where 1=1 ");
            sbSQL.Append(" and a.activity_ID=" + activity_ID);
            sbSQL.Append("  and a.activity_ID=p.activity_ID and  p.program_ID=i.program_ID ");
            sbSQL.Append(" group by p.program_ID,p.program_Title,a.activity_Title");
            DataTable dts = MyHelper.ExecuteDataTable(sbSQL.ToString());

            dgvAwardCount.Rows.Clear();
            for (int j = 0; j < dts.Rows.Count; j++)
            {
                // Second query per unit: one line per level, with quota minus drawn as AwardNoNum.
                sbSQL = new StringBuilder("select i.*,p.program_Title,(item_PlaceNum-item_AwardNum) as AwardNoNum  from att_item i  ");
                sbSQL.Append(" inner join att_program p on p.program_ID=i.program_ID");
                sbSQL.Append(" where 1=1 ");
                sbSQL.Append(" and p.program_ID=" + dts.Rows[j]["program_ID"].ToString());
                DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.dgvAwardCount.Rows.Add(new object[] { dts.Rows[j]["activity_Title"].ToString(), dts.Rows[j]["program_Title"].ToString(), dt.Rows[i]["item_Title"].ToString(), dt.Rows[i]["item_PlaceNum"].ToString(), dt.Rows[i]["item_AwardNum"].ToString(), dt.Rows[i]["AwardNoNum"].ToString() });
                }
                // After its level lines, each unit gets a 小计 (subtotal) line holding the sums from
                // the first query.
                this.dgvAwardCount.Rows.Add(new object[] { dts.Rows[j]["activity_Title"].ToString(), dts.Rows[j]["program_Title"].ToString()+"小计", "", dts.Rows[j]["PlaceNumsum"].ToString(), dts.Rows[j]["AwardNumsum"].ToString(), dts.Rows[j]["AwardNoNum"].ToString() });
                // When a unit's sums are null, the text is empty and Int32.Parse throws. The catch
                // then skips the remaining additions for that unit only.
                try
                {
                    PlaceNumsum = PlaceNumsum + Int32.Parse(dts.Rows[j]["PlaceNumsum"].ToString());
                    AwardNumsum = AwardNumsum + Int32.Parse(dts.Rows[j]["AwardNumsum"].ToString());
                    AwardNoNum = AwardNoNum + Int32.Parse(dts.Rows[j]["AwardNoNum"].ToString());
                }
                catch
                {
                }
            }
            // The grand total line is added only when the event has at least one unit, and takes
            // its title from the first unit row.
            if (dts.Rows.Count>0)
            {
             this.dgvAwardCount.Rows.Add(new object[] { "", dts.Rows[0]["activity_Title"].ToString()+ "总计", "", PlaceNumsum.ToString(), AwardNumsum.ToString(), AwardNoNum.ToString() });
            }
            units.SetRowHeadersWidth(dgvAwardCount);
        }

        /// <summary>
        /// Toggles the prize picture overlay that sits above the grid.
        /// </summary>
        private void btnShowPrizePic_Click(object sender, EventArgs e)
        {
            if (!pbxPrizePicShow.Visible)
            {
                pbxPrizePicShow.Visible = true;
            }
            else
            {
                pbxPrizePicShow.Visible = false; 
            }
        }

        /// <summary>
        /// Looks up the prize by the current row's item_ID and prize_ID, the latter quoted as a
        /// string, and shows that prize's picture with the same dispose-then-load and default
        /// fallback as the row selection.
        /// </summary>
        private void chbPrize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                if (dgvAwardList.Rows.Count > 0)
                {
                    System.Windows.Forms.DataGridViewRow thisRow = dgvAwardList.CurrentRow;
                    sbSQL = new StringBuilder("select * from att_prize where item_ID=" + thisRow.Cells["item_ID"].Value.ToString()+" and prize_ID='"+thisRow.Cells["prize_ID"].Value.ToString()+"'");
                    DataTable dtp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if(dtp.Rows.Count>0)
                    {
                        if (pbxPrizePicShow.Image != null)
                        {
                            pbxPrizePicShow.Image.Dispose();
                            pbxPrizePicShow.Image = null;
                        }
                        try
                        {
                            pbxPrizePicShow.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Prize/" + dtp.Rows[0]["prize_PicPath"].ToString());
                        }
                        catch
                        {
                            pbxPrizePicShow.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/DefaultPrize.jpg");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handler for the 换领 (exchange) button. After confirmation, every ticked row that is not
        /// deleted gets the prize chosen in chbPrize and the state 已领, and the grid's prize title
        /// and state cells are updated on success.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show("您确定要将选中的中奖记录换领为右边所选择的奖品 " + chbPrize.Text.ToString() + " 吗?", "换领奖品提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    string prize_ID = "0";
                    try
                    {
                        // With no selected prize the id stays "0", and that value is written into
                        // the award row.
                        prize_ID = chbPrize.SelectedValue.ToString();
                    }
                    catch
                    {
                        prize_ID = "0";
                    }

                    for (int i = 0; i < dgvAwardList.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvAwardList[0, i].EditedFormattedValue.ToString())&& dgvAwardList.Rows[i].Cells["awards_IsDeleted"].Value.ToString() != "已删除")
                        {
                            // prize_ID is inserted unquoted, so it must be the numeric ValueMember
                            // taken from att_prize.
                            sbSQL = new StringBuilder("update att_awards set prize_ID=" + prize_ID + ",awards_PrizeState='已领' where awards_ID=");
                            sbSQL.Append(dgvAwardList.Rows[i].Cells["awards_ID"].Value.ToString()??"");
                            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                            {
                                dgvAwardList.Rows[i].Cells["awards_PrizeState"].Value = "已领";
                                dgvAwardList.Rows[i].Cells["prize_Title"].Value = chbPrize.Text.ToString();
                            }
                            else
                            {
                                lblMessage.Text = "换领数据更新失败，请重试！";
                            }
                        }

                    }
                }
            }
            catch
            {
                lblMessage.Text = "换领奖数据更新失败，请重试！";
            }

        }

        /// <summary>
        /// 导出明细
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export runs only when the grid has rows. The file name is the heading plus 明细_ and a
            // timestamp in yyyyMMddHHmmss form, so exports made within the same second share a
            // name.
            if (dgvAwardList.Rows.Count==0)
            {
                MessageBox.Show(activity_XinyunBangdanText + "明细无数据，不能导出。");
            }
            else
            {
                Files.ExportDataGridViewAsExcel(dgvAwardList, "", activity_XinyunBangdanText + "明细_" + System.DateTime.Now.ToString("yyyyMMddHHmmss"), activity_XinyunBangdanText + "明细");
            }
        }

        /// <summary>
        /// Each selection change reloads the detail panel, including the database query for the
        /// level's prizes.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            SelecteddgvXinyunbangdan();
        }
        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler for the 全选 (select all) button: it ticks and highlights every row. The flag is
        /// set after the loop because each tick raises CellValueChanged, which resets the flag.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAwardList.Rows)
            {
                (row.Cells["dgvAwardListSelect"] as DataGridViewCheckBoxCell).Value = true;
                row.DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
            blIsSelectAlldgvAwardList = true;
        }

        /// <summary>
        /// Handler for the 取消全选 (clear selection) button: it reloads the grid for the combo's
        /// event, which resets all ticks and colours, and then clears the flag. An unparsable
        /// selection loads event 0.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            int activity_ID = 0;
            try
            {
                activity_ID = Int32.Parse(cmbactivity.SelectedValue.ToString());
            }
            catch
            { }
            Awards_View(activity_ID);
            blIsSelectAlldgvAwardList = false;
        }

        /// <summary>
        /// 取消全选状态
        /// </summary>
        private void dgvAwardList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell change resets the flag, including programmatic edits from double-click
            // ticking, claiming, exchange and soft deletion.
            blIsSelectAlldgvAwardList = false;
        }

        /// <summary>
        /// 显示DataGridView行数
        /// </summary>
        private void dgvAwardList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        { //在DataGridView控件中显示每行序数

            // Draws the 1-based row number 10 px into the row's left edge on each repaint, so
            // numbers follow the current order after sorting.
            System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font, b, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }

        /// <summary>
        /// 中奖查询
        /// </summary>
        private void btnSearchAwards_Click(object sender, EventArgs e)
        {
            // Searches with the activity_ID field, the event currently shown in the combo.
            Awards_View(activity_ID);
        }

        private string QueryCondition()
        {
            // Builds the extra " and ..." conditions from the filter controls. Combo values of 0,
            // or ones that fail to parse (for example a null selection), add nothing; each
            // non-empty text box adds a like '%text%' match. Example: unit 5 and the name text abc
            // give " and p.program_ID = 5 and u.user_Name like '%abc%'".
            string QueryCondition = "";
            int program_ID = 0;
            try
            {
                program_ID = Int32.Parse(cmbprogram.SelectedValue.ToString());
            }
            catch { }

            int item_ID = 0;
            try
            {
                item_ID = Int32.Parse(cmbitem.SelectedValue.ToString());
            }
            catch { }

            int awards_Batch = 0;
            try
            {
                awards_Batch = Int32.Parse(cmbawards_Batch.SelectedValue.ToString());
            }
            catch { }

            // All fragments are joined with and, so their order does not change the result, and an
            // all-empty form returns an empty string.
            if (program_ID > 0)
            {
                QueryCondition = QueryCondition + " and p.program_ID = " + program_ID;
            }
            if (item_ID > 0)
            {
                QueryCondition = QueryCondition + " and i.item_ID = " + item_ID;
            }
            if (awards_Batch > 0)
            {
                QueryCondition = QueryCondition + " and a.awards_Batch = " + awards_Batch;
            }

            if (txtuser_Nos.Text != "")
            {
                // Doubling single quotes keeps a typed apostrophe inside the SQL string literal.
                QueryCondition = QueryCondition + " and u.user_No like '%" + txtuser_Nos.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Names.Text != "")
            {
                QueryCondition = QueryCondition + " and u.user_Name like '%" + txtuser_Names.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Depts.Text != "")
            {
                QueryCondition = QueryCondition + " and u.user_Dept like '%" + txtuser_Depts.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Posts.Text != "")
            {
                QueryCondition = QueryCondition + " and u.user_Post like '%" + txtuser_Posts.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Companys.Text != "")
            {
                QueryCondition = QueryCondition + " and u.user_Company like '%" + txtuser_Companys.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_IDCards.Text != "")
            {
                QueryCondition = QueryCondition + " and u.user_IDCard like '%" + txtuser_IDCards.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Mobiles.Text != "")
            {
                QueryCondition = QueryCondition + " and u.user_Mobile like '%" + txtuser_Mobiles.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Phones.Text != "")
            {
                QueryCondition = QueryCondition + " and u.user_Phone like '%" + txtuser_Phones.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Emails.Text != "")
            {
                QueryCondition = QueryCondition + " and u.user_Email like '%" + txtuser_Emails.Text.Replace("'", "''") + "%'";
            }
            return QueryCondition;
        }

        /// <summary>
        /// 显示所有按钮
        /// </summary>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            // Handler for the 显示所有 (show all) button: it clears every text filter and moves the
            // three combos to their 0 rows, the "all" entries, before reloading. Changing
            // cmbprogram and cmbitem also rebuilds the dependent combos through their handlers.
            this.txtuser_Nos.Text = "";
            this.txtuser_Names.Text = "";
            this.txtuser_Depts.Text = "";
            this.txtuser_Posts.Text = "";
            this.txtuser_Companys.Text = "";
            this.txtuser_IDCards.Text = "";
            this.txtuser_Mobiles.Text = "";
            this.txtuser_Phones.Text = "";
            this.txtuser_Emails.Text = "";
            this.cmbprogram.SelectedValue = 0;
            this.cmbitem.SelectedValue = 0;
            this.cmbawards_Batch.SelectedValue = 0;


            Awards_View (activity_ID);
        
        }

        /// <summary>
        /// 双击DataGridView
        /// </summary>
        private void dgvAwardList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking toggles the tick of the current row; together with button6, this is
            // how rows get ticked, since the tick column is read-only. A new row's value is bool
            // false, whose text is "False". An empty grid has no current row to toggle.
            if (dgvAwardList.CurrentRow == null)
                return;
            if (dgvAwardList.CurrentRow.Cells["dgvAwardListSelect"].Value.ToString() == "False")
            {
                dgvAwardList.CurrentRow.Cells["dgvAwardListSelect"].Value = true;
                dgvAwardList.CurrentRow.DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
            else
            {
                dgvAwardList.CurrentRow.Cells["dgvAwardListSelect"].Value = false;
                // Unticking restores red text for deleted rows and the default colour for the
                // others, so deleted rows stay visible as such.
                if (dgvAwardList.CurrentRow.Cells["awards_IsDeleted"].Value.ToString() == "已删除")
                {
                    dgvAwardList.CurrentRow.DefaultCellStyle.ForeColor = Color.Red;
                }
                else
                {
                    dgvAwardList.CurrentRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Empty;
                }
                dgvAwardList.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void dgvAwardCount_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        { //在DataGridView控件中显示每行序数
            // Same 1-based row numbering as the winners grid.
            System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font, b, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }

        /// <summary>
        /// Parses the chosen event (0 on failure), reloads its heading text and updates the titles,
        /// then rebuilds the units combo and the winners list for that event, which the field
        /// activity_ID now holds.
        /// </summary>
        private void cmbactivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            activity_ID = 0;
            try
            {
                activity_ID = Int32.Parse(cmbactivity.SelectedValue.ToString());
            }
            catch { }
            string strSQL = "select activity_XinyunBangdanText from att_activity where activity_ID=" + activity_ID;
            DataTable dt = MyHelper.ExecuteDataTable(strSQL);
            // Exactly one matching row is required; zero rows, for example id 0, or an empty text
            // both give the default heading.
            if (dt.Rows.Count==1)
            {
                activity_XinyunBangdanText = dt.Rows[0]["activity_XinyunBangdanText"].ToString();
                if (activity_XinyunBangdanText == "")
                {
                    activity_XinyunBangdanText = "幸运榜单";
                }
            }
            else
            {
                activity_XinyunBangdanText = "幸运榜单";
            }
            tpAwardCount.Text = activity_XinyunBangdanText + "统计";
            tpAwardList.Text = activity_XinyunBangdanText + "明细";
            this.Text = activity_XinyunBangdanText;
            programDatabind(activity_ID);
            Awards_View(activity_ID);
        } 

        /// <summary>
        /// A unit change rebuilds the level list; 0 ("all units") or a parse failure passes 0.
        /// </summary>
        private void cmbprogram_SelectedIndexChanged(object sender, EventArgs e)
        {
            int program_ID = 0;
            try
            {
                program_ID = Int32.Parse(cmbprogram.SelectedValue.ToString());
            }
            catch { }
            itemDatabind(program_ID);
        }

        /// <summary>
        /// A level change rebuilds the batch list using both the level and the unit selection;
        /// either one may be 0.
        /// </summary>
        private void cmbitem_SelectedIndexChanged(object sender, EventArgs e)
        {
            int item_ID = 0;
            try
            {
                item_ID = Int32.Parse(cmbitem.SelectedValue.ToString());
            }
            catch { }
            int program_ID = 0;
            try
            {
                program_ID = Int32.Parse(cmbprogram.SelectedValue.ToString());
            }
            catch { }
            awards_BatchDatabind(item_ID, program_ID);

        }

        private void cmbawards_Batch_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabControl1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// State 1 removes the selected award rows from the database.
        /// </summary>
        private void btnDelClear_Click(object sender, EventArgs e)
        {
            DelAwards(1);
        }

        /// <summary>
        /// Prints a three-level FastReport: A holds the distinct levels that have wins, B the
        /// distinct batches per level, and C the individual winners. All three use the activity_ID
        /// field and QueryCondition, so the printout matches the filters shown in the grid.
        /// </summary>
        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            Report printzp = new Report();
           

            // Both the template file name and the printer name come from units.GetParametersValue
            // and are used as given.
            string BillTemplate = units.GetParametersValue(207).ToString();//报表模板
            
            string PrintServer = units.GetParametersValue(206).ToString();//打印机
            try
            {
                // The template is loaded from MyFiles\report relative to the working folder. A
                // missing file shows the settings hint and returns before any query runs.
                printzp.Load("MyFiles/report/" + BillTemplate);
            }
            catch
            {
                MessageBox.Show("抱歉，未找到系统设置的报表" + BillTemplate + "。\n请在【设置】>【系统设置】>【打印选项】内修改【打印小票报表】");
                printzp.Dispose();
                return;
            }

            DBHelper DBHelper = new DBHelper();

            sbSQL = new StringBuilder("select distinct a.item_ID,ac.activity_Title,ac.activity_XinyunBangdanText,p.program_Title,i.item_Title,i.item_OrderID");
            sbSQL.Append(" from (((((att_awards a left join att_user U on U.user_No=a.user_No) inner join att_item i on i.item_ID=a.item_ID) inner join att_program p on p.program_ID=i.program_ID) inner join att_activity ac on ac.activity_ID=p.activity_ID) left join att_prize pr on pr.prize_ID=a.prize_ID)");
            sbSQL.Append(" where 1=1 and ac.activity_ID=" + activity_ID);
            sbSQL.Append(" " + QueryCondition());
            sbSQL.Append(" order by i.item_OrderID  desc ");
            DataSet ds_DATA = new DataSet();
            ds_DATA = DBHelper.ExecuteDataSet(sbSQL.ToString());

            sbSQL = new StringBuilder("select distinct a.awards_batch,a.item_ID,ac.activity_Title,p.program_Title,i.item_Title,pr.prize_Title");
            sbSQL.Append(" from (((((att_awards a left join att_user U on U.user_No=a.user_No) inner join att_item i on i.item_ID=a.item_ID) inner join att_program p on p.program_ID=i.program_ID) inner join att_activity ac on ac.activity_ID=p.activity_ID) left join att_prize pr on pr.prize_ID=a.prize_ID)");
            sbSQL.Append(" where 1=1 and ac.activity_ID=" + activity_ID);
            sbSQL.Append(" " + QueryCondition());
            sbSQL.Append(" order by a.awards_batch  desc ");
            DataSet ds_BATCH = new DataSet();
            ds_BATCH = DBHelper.ExecuteDataSet(sbSQL.ToString());

            sbSQL = new StringBuilder("select a.*,acl.class_Title,u.user_Name,U.user_Mobile,U.user_Dept,U.user_Post,U.user_Company,U.user_Email,U.user_Phone,U.user_IDCard,ac.activity_Title,p.program_Title,i.item_Title,pr.prize_Title");
            sbSQL.Append(" from ((((((att_awards a left join att_user U on U.user_No=a.user_No) inner join att_item i on i.item_ID=a.item_ID) inner join att_program p on p.program_ID=i.program_ID) inner join att_activity ac on ac.activity_ID=p.activity_ID) left join att_prize pr on pr.prize_ID=a.prize_ID) left join att_class acl on acl.class_ID=U.class_ID)");
            sbSQL.Append(" where 1=1 and ac.activity_ID=" + activity_ID);
            sbSQL.Append(" " + QueryCondition());
            sbSQL.Append(" order by a.awards_ID  desc ");
            DataSet ds_LIST = new DataSet();
            ds_LIST = DBHelper.ExecuteDataSet(sbSQL.ToString());

            // The template must contain bands named Data1, Data2 and Data3; FindObject returns
            // null for a missing band, and assigning its DataSource would then throw.
            printzp.RegisterData(ds_DATA.Tables[0], "A");
            DataBand dataITEM = printzp.FindObject("Data1") as DataBand;
            dataITEM.DataSource = printzp.GetDataSource("A"); //绑定第一个数据集
            printzp.RegisterData(ds_BATCH.Tables[0], "B");
            DataBand dataBATCH = printzp.FindObject("Data2") as DataBand;
            dataBATCH.DataSource = printzp.GetDataSource("B"); //绑定第二个数据集
            // Nests batches under levels: for each A row, only the B rows with the same item_ID
            // are printed.
            dataBATCH.Filter = "[B.item_ID]==[A.item_ID]";
            printzp.RegisterData(ds_LIST.Tables[0], "C");
            DataBand dataLIST = printzp.FindObject("Data3") as DataBand;
            dataLIST.DataSource = printzp.GetDataSource("C");
            // Nests winners under batches: C rows are matched to the current B row by batch number
            // and level, since batch numbers start again in each unit.
            dataLIST.Filter = "[B.awards_batch]==[C.awards_batch] && [B.item_ID]==[C.item_ID]";
            // The template must declare the parameters PrintTime, SoftName and
            // activity_XinyunBangdanText.
            printzp.SetParameterValue("PrintTime", System.DateTime.Now.ToString("G"));  //打印时间到报表
            printzp.SetParameterValue("SoftName", units.AssemblyTitle);  //软件名称到报表
            printzp.SetParameterValue("activity_XinyunBangdanText", activity_XinyunBangdanText); //报表传值筛选条件名称
            printzp.PrintSettings.Printer = PrintServer;
            // With ShowDialog true the print dialog opens with the configured printer preselected,
            // so the user can change it before printing.
            printzp.PrintSettings.ShowDialog = true;

            try
            {
                //打印，根据PrintSettings.ShowDialog的值打开或者不打开打印机设置窗口
                try
                {
                    printzp.Print();
                }
                catch
                {
                    MessageBox.Show("打印出错，请检查所选择的打印机安装连接是否正常！");
                }
            }
            finally
            {
                // The finally block disposes the report whether printing succeeds, fails or is
                // cancelled.
                printzp.Dispose();
            }
        }

        private void pbxFaceShow_Click(object sender, EventArgs e)
        {
            FaceShowZoom();
        }

        /// <summary>
        /// Toggles the large face photo; both the small photo and the zoom icon call this, so their
        /// clicks stay in step.
        /// </summary>
        private void FaceShowZoom()
        {
            if (!pbxFaceShowBig.Visible)
            {
                pbxFaceShowBig.Visible = true;
            }
            else
            {
                pbxFaceShowBig.Visible = false;
            }
        }

        private void pbxFaceShowZoom_Click(object sender, EventArgs e)
        {
            FaceShowZoom();
        }

        /// <summary>
        /// 导出统计
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // Handler for the 导出统计 (export statistics) button. It exports the statistics grid with
            // the same empty check and timestamped naming as the detail export, using 统计 in the
            // name.
            if (dgvAwardCount.Rows.Count == 0)
            {
                MessageBox.Show(activity_XinyunBangdanText + "统计无数据，不能导出。");
            }
            else
            {
                Files.ExportDataGridViewAsExcel(dgvAwardCount, "", activity_XinyunBangdanText + "统计_" + System.DateTime.Now.ToString("yyyyMMddHHmmss"), activity_XinyunBangdanText + "统计");
            }
        }

    }
}
