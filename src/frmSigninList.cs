/*
 * Lists the attendance records of one event in a paged grid and lets staff act on the rows they
 * tick. SigninList_View builds a joined, filtered query from QueryCondition and binds it through
 * pager1. It then hides the internal columns, fills the computed 状态 column from signin_IsDeleted
 * and rebuilds the totals tab through SigninCount. The sign-in, sign-out, undo and delete handlers
 * walk the grid rows and update att_signin one record at a time by signin_ID, then patch the
 * visible cells instead of reloading. Ticks live in the first grid column, and the detail panel
 * follows the current row. blIsSelectAlldgvSigninList decides whether delete acts on the whole
 * event or only on the ticked rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using syrivan.Code;

namespace syrivan
{
    public partial class frmSigninList : Form
    {
        /// <summary>
        /// Shared database helper; every query on this form runs through it as plain SQL text.
        /// </summary>
        DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// Reused builder: each method assigns a fresh instance before using it, so its contents
        /// only mean something right after the method that built it.
        /// </summary>
        System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
        //获取活动ID activity_ID
        public int activity_ID = 0;
        /// <summary>
        /// Page size handed to pager1 in the constructor, replacing the value of 20 that the
        /// designer sets.
        /// </summary>
        int PageSize = 1000;
        /// <summary>
        /// True only after select-all; any cell value change or reload clears it again. DelAwards reads
        /// it to choose between deleting every record of the event and deleting only the ticked
        /// rows.
        /// </summary>
        bool blIsSelectAlldgvSigninList = false;
        public frmSigninList()
        {
            InitializeComponent();
            pager1.PageSize = PageSize;
            // Binding the combo's data source can raise SelectedIndexChanged, which already loads
            // the grid once while the constructor is still running.
            activityDatabind();

        }

        /// <summary>
        /// Fills the event combo from att_activity, ordered by ID, showing each title and using
        /// activity_ID as the value the rest of the form parses.
        /// </summary>
        public void activityDatabind()
        {
            this.cmbactivity.Items.Clear();
            string sql = "select activity_ID,activity_Title from att_activity order by activity_ID";
            DataTable dt = MyHelper.ExecuteDataTable(sql);
            this.cmbactivity.DataSource = dt.DefaultView;
            this.cmbactivity.DisplayMember = "activity_Title";
            this.cmbactivity.ValueMember = "activity_ID";
        }

        private void frmSigninList_Load(object sender, EventArgs e)
        {
            this.Top = 0;
            this.Left = 0;
            // Stretches the form over the primary screen and sizes the panes from it. On a
            // 1920×1080 screen the tab control becomes 1910×980, both splitters sit at 840, the
            // grid is 1900×810 and the pager sits directly under it.
            this.Height = Screen.PrimaryScreen.Bounds.Height;
            this.Width = Screen.PrimaryScreen.Bounds.Width;

            this.tabControl1.Width = this.Width - 10;
            this.tabControl1.Height = this.Height - 100;

            this.splitContainer1.SplitterDistance = this.tabControl1.Height - 140;
            this.splitContainer2.SplitterDistance = this.tabControl1.Height - 140;
            this.dgvSigninList.Width = this.tabControl1.Width - 10;
            this.dgvSigninList.Height = this.splitContainer1.SplitterDistance - 30;
            this.pager1.Top = this.dgvSigninList.Top + this.dgvSigninList.Height;

            // Places the enlarged photo 200 pixels above the bottom of the tab area; with its
            // designer height of 367 and the tab at top 64, a 980-high tab gives 64 + 980 − 367 −
            // 200 = 477.
            this.pbxFaceShowBig.Top = this.tabControl1.Top + this.tabControl1.Height - this.pbxFaceShowBig.Height - 200;
            // SigninList_View sets AutoGenerateColumns back to true before every bind, so this
            // setting does not survive a load.
            dgvSigninList.AutoGenerateColumns = false;
            dgvSigninList.AllowUserToAddRows = false;
            dgvSigninList.AlternatingRowsDefaultCellStyle.BackColor = Color.Azure;

            ///评选ID是否为空
            try
            {
                // Takes the event ID from the owning lottery form's text box; the owner is set
                // only after the constructor, so this runs at load. If the cast, the owner lookup
                // or the parse throws, the catch uses the combo's selected event instead.
                frmLottery theFrm = (frmLottery)this.Owner;
                activity_ID = int.Parse(theFrm.txtactivity_ID.Text.ToString());
                this.cmbactivity.SelectedValue = activity_ID;
            }
            catch
            {
                activity_ID = int.Parse(this.cmbactivity.SelectedValue.ToString());
            }
            // Loads with the activity_ID field, not with the combo's current value.
            SigninList_View(activity_ID);
        }

        private void XinyunBangdan_SizeChanged(object sender, EventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Soft delete: the records are flagged with signin_IsDeleted=1 and stay in the grid in
            // red.
            DelAwards(0);
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="DelState">0：修改 1：删除</param>
        private void DelAwards(int DelState)
        {
            try
            {
                // With no rows loaded the method does nothing, not even asking for confirmation.
                if (dgvSigninList.Rows.Count > 0)
                {
                    string msgAdd = "";
                    // The warning differs by mode: permanent removal versus a recoverable deleted
                    // flag.
                    if (DelState == 1)
                    {
                        msgAdd += "撤底删除后无法恢复删除记录！";
                    }
                    else
                    {
                        msgAdd += "删除后记录变更为已删除状态，后续可查询删除记录！";
                    }
                    DialogResult rtnResult;
                    // Select-all mode deletes the whole event in the database, including rows on
                    // other pages and rows hidden by the filters, not just the rows on screen.
                    if (blIsSelectAlldgvSigninList == true)
                    {
                        rtnResult = MessageBox.Show(msgAdd + "\n您确定删除 " + this.cmbactivity.SelectedText + " 所有 出席明细 吗?", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2);
                        if (rtnResult == DialogResult.Yes)
                        {
                            if (DelState == 1)
                            {
                                dgvSigninList.Rows.Clear();
                            }
                            else
                            {
                                // Soft delete keeps the rows and marks them with red text and 状态 =
                                // 已删除, the marker the sign-in and sign-out handlers check to skip
                                // a row.
                                dgvSigninList.RowsDefaultCellStyle.ForeColor = Color.Red;
                                for (int i = 0; i < dgvSigninList.Rows.Count; i++)
                                {
                                    dgvSigninList.Rows[i].Cells["状态"].Value = "已删除";
                                }
                            }
                            // This database call uses the combo's current value, while the totals
                            // refresh below uses the activity_ID field.
                            DeleteSigninListAll(int.Parse(this.cmbactivity.SelectedValue.ToString()), DelState);
                        }
                    }
                    else
                    {
                        rtnResult = MessageBox.Show(msgAdd + "\n您确定删除 " + this.cmbactivity.SelectedText + " 选择的 出席明细 吗?", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                         MessageBoxDefaultButton.Button2);
                        if (rtnResult == DialogResult.Yes)
                        {
                            //循环添加要删除的记录
                            List<DataGridViewRow> selectedRowsToDelete = new List<DataGridViewRow>();
                            for (int i = 0; i < dgvSigninList.Rows.Count; i++)
                            {
                                // Column 0 is the designer's check box column, which sits ahead of
                                // the generated columns; EditedFormattedValue also sees a tick
                                // that is still being edited.
                                if (Convert.ToBoolean(dgvSigninList[0, i].EditedFormattedValue.ToString()) == true)
                                {
                                    // Rows are collected here and changed in a second pass, so
                                    // removing rows cannot shift the indices this loop is walking.
                                    selectedRowsToDelete.Add(dgvSigninList.Rows[i]);
                                    // Each ticked record is written to the database at once,
                                    // before any grid row is touched.
                                    DeleteSigninList(int.Parse(dgvSigninList.Rows[i].Cells["signin_ID"].Value.ToString()), DelState);
                                }
                            }
                            //循环删除
                            for (int j = 0; j < selectedRowsToDelete.Count; j++)
                            {
                                if (DelState == 1)
                                {
                                    dgvSigninList.Rows.Remove(selectedRowsToDelete[j]);
                                }
                                else
                                {
                                    selectedRowsToDelete[j].DefaultCellStyle.ForeColor = Color.Red;
                                    selectedRowsToDelete[j].Cells["状态"].Value = "已删除";
                                }
                            }
                            selectedRowsToDelete = null;
                        }
                    }
                    // Totals are recounted in both modes; a soft delete leaves them unchanged
                    // because neither count query filters on signin_IsDeleted.
                    SigninCount(activity_ID);
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a signin_ID cell that fails to parse, ends the operation
                // with its message; records already written stay written.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 删除出席记录（当前选择表格）
        /// </summary>
        /// <param name="signin_ID"></param>
        private void DeleteSigninList(int signin_ID, int DelState)
        {
            // DelState 1 removes the record; any other value only sets the deleted flag, so the
            // record can still be listed later.
            if (DelState == 1)
            {
                sbSQL = new System.Text.StringBuilder("delete from att_signin where signin_ID=" + signin_ID);
            }
            else
            {
                sbSQL = new System.Text.StringBuilder("update att_signin set signin_IsDeleted=1 where signin_ID=" + signin_ID);
            }
            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
            {
            }
            else
            {
            }
        }
        /// <summary>
        /// 删除所属当前ID的出席明细
        /// </summary>
        /// <param name="activity_ID"></param>
        private void DeleteSigninListAll(int activity_ID, int DelState)
        {
            // Same two modes as DeleteSigninList, but scoped by activity_ID; starting with 1=1
            // lets the activity clause be appended with "and".
            if (DelState == 1)
            {
                sbSQL = new System.Text.StringBuilder("delete from att_signin where 1=1");
            }
            else
            {
                sbSQL = new System.Text.StringBuilder("update att_signin set signin_IsDeleted=1 where 1=1");
            }

            sbSQL.Append(" and activity_ID=" + activity_ID);
            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
            {
            }
            else
            {
                // Shown when no record was affected, for example an event that has no records.
                MessageBox.Show("删除数据失败！");
            }
        }

        //放弃签到
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dgvSigninList.Rows.Count; i++)
                {
                    // Acts only on ticked rows of the loaded page and skips any row whose 状态 is
                    // 已删除.
                    if (Convert.ToBoolean(dgvSigninList[0, i].EditedFormattedValue.ToString()) == true && dgvSigninList.Rows[i].Cells["状态"].Value.ToString() != "已删除")
                    {
                        // Clears the sign-in time and stores a fixed remark in the database;
                        // signin_Entourage is not touched by this update.
                        sbSQL = new System.Text.StringBuilder("update att_signin set signin_OnTime='',signin_OnRemark='放弃签到' where signin_ID=");
                        sbSQL.Append(dgvSigninList.Rows[i].Cells["signin_ID"].Value.ToString());
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            dgvSigninList.Rows[i].Cells["签到时间"].Value = "";
                            dgvSigninList.Rows[i].Cells["随行人员"].Value = txtsignin_Entourage.Text;
                            dgvSigninList.Rows[i].Cells["签到说明"].Value = txtsignin_OnRemark.Text;
                        }
                        else
                        {
                            // A record that matched nothing is reported here, and the loop goes on
                            // with the next rows.
                            lblMessage.Text = "签到更新失败，请重试！";
                        }
                    }
                }
            }
            catch
            {
                // An exception stops the loop, so the rows after the failing one keep their old
                // values.
                lblMessage.Text = "签到更新失败，请重试！";
            }
        }

        ///签退
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dgvSigninList.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvSigninList[0, i].EditedFormattedValue.ToString()) == true && dgvSigninList.Rows[i].Cells["状态"].Value.ToString() != "已删除")
                    {
                        // Stamps the current time as yyyy-MM-dd HH:mm:ss and clears signin_OutPic.
                        // The remark is stored with each single quote doubled, so "it's" becomes
                        // "it''s" and stays inside the SQL string.
                        sbSQL = new System.Text.StringBuilder("update att_signin set signin_OutTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',signin_OutRemark='" + txtsignin_OutRemark.Text.Replace("'", "''") + "',signin_OutPic='' where signin_ID=");
                        sbSQL.Append(dgvSigninList.Rows[i].Cells["signin_ID"].Value.ToString());
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // The grid is changed only after the database reports at least one
                            // updated record.
                            dgvSigninList.Rows[i].Cells["签退时间"].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dgvSigninList.Rows[i].Cells["签退说明"].Value = txtsignin_OutRemark.Text;
                        }
                        else
                        {
                            lblMessage.Text = "签退数据更新失败，请重试！";
                        }
                    }
                }
            }
            catch
            {
                lblMessage.Text = "签退数据更新失败，请重试！";
            }
        }
        /// <summary>
        /// 签到选择事件
        /// </summary>
        private void SelecteddgvSigninList()
        {
            try
            {
                if (dgvSigninList.Rows.Count >= 1)
                {
                    // Fills the detail panel from the current row; the remark and entourage boxes
                    // set here are the values the sign-in and sign-out buttons then write to every
                    // ticked row.
                    DataGridViewRow dr = this.dgvSigninList.CurrentRow;
                    this.lbuser_No.Text = dr.Cells["编号"].Value.ToString();
                    this.lbuser_Name.Text = dr.Cells["姓名"].Value.ToString();
                    this.txtsignin_OnRemark.Text = dr.Cells["签到说明"].Value.ToString();
                    this.txtsignin_OutRemark.Text = dr.Cells["签退说明"].Value.ToString();
                    this.txtsignin_Entourage.Text = dr.Cells["随行人员"].Value.ToString();
                    try
                    {
                        // Each earlier image is disposed first, which releases the file that
                        // Image.FromFile keeps open.
                        if (pbxFaceShow.Image != null)
                        {
                            this.pbxFaceShow.Image.Dispose();
                            this.pbxFaceShow.Image = null;
                        }
                        if (pbxFaceShowBig.Image != null)
                        {
                            this.pbxFaceShowBig.Image.Dispose();
                            this.pbxFaceShowBig.Image = null;
                        }

                        try
                        {
                            // The photo is named after the user number, under MyFiles\Picture\Head
                            // in the application folder. Each box loads its own copy, so disposing
                            // one image never affects the other.
                            this.pbxFaceShow.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/Head/" + dr.Cells["编号"].Value.ToString() + ".jpg");
                            this.pbxFaceShowBig.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/Head/" + dr.Cells["编号"].Value.ToString() + ".jpg");
                        }
                        catch
                        {
                            // A missing or unreadable photo falls back to the default picture; if
                            // that also fails, the outer catch leaves both boxes empty.
                            this.pbxFaceShow.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/DefaultUnknow.jpg");
                            this.pbxFaceShowBig.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/DefaultUnknow.jpg");
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads the current page for an event and returns the total number of matching records,
        /// which pager1 uses to size its pages.
        /// </summary>
        private int SigninList_View(int activity_ID)
        {
            MyControl.PageData pageData = new MyControl.PageData();
            // Joins each record to its user, its event, its record class (c) and the user's own
            // class (ac). The inner join to att_activity drops records whose event row does not
            // exist.
            pageData.TableName = "((((att_signin s left join att_user U on U.user_No=s.user_No) inner join att_activity a on a.activity_ID=s.activity_ID) left join att_class c on c.class_ID=s.class_ID) left join att_class ac on ac.class_ID=u.class_ID)";
            pageData.PrimaryKey = "u.user_ID";
            pageData.OrderStr = "s.signin_ID desc";
            // Page number and size come from pager1, so paging reruns this query with the same
            // filters.
            pageData.PageIndex = pager1.PageCurrent;
            pageData.PageSize = pager1.PageSize;
            pageData.QueryCondition = QueryCondition(activity_ID);
            // The Chinese aliases become grid column names that the rest of the form looks up by
            // name, so renaming one breaks those lookups; 状态 is selected as an empty string and
            // filled in after binding.
            pageData.QueryFieldName = "s.signin_ID,a.activity_Title,ac.class_Title as 分组,ac.class_ID as User_class_ID,u.user_No as 编号,u.user_Name as 姓名,signin_Entourage as 随行人员,signin_OnTime as 签到时间,signin_OnRemark as 签到说明,signin_OutTime as 签退时间,signin_OutRemark as 签退说明,\r\n                    s.class_ID,c.class_Title as 出勤类别,signin_BeginTime as 开始时间,signin_EndTime as 结束时间,signin_Remark as 说明,signin_AddTime as 登记时间,\r\ns.signin_IsDeleted,'' as 状态";
            // Back to the first row first, so that no current cell is left beyond the new rows.
            // The new rows are unticked, so select-all no longer holds.
            pager1.bindingSource.Position = 0;
            blIsSelectAlldgvSigninList = false;
            pager1.bindingSource.DataSource = pageData.QueryDataTable().Tables[0];

            pager1.bindingNavigator.BindingSource = pager1.bindingSource;

            this.dgvSigninList.AutoGenerateColumns = true;
            this.dgvSigninList.DataSource = this.pager1.bindingSource;
            // These columns are loaded for lookups but hidden: signin_ID keys every update and
            // delete, and signin_IsDeleted drives 状态.
            this.dgvSigninList.Columns["signin_ID"].Visible = false;
            this.dgvSigninList.Columns["activity_Title"].Visible = false;
            this.dgvSigninList.Columns["class_ID"].Visible = false;
            this.dgvSigninList.Columns["User_class_ID"].Visible = false;
            this.dgvSigninList.Columns["signin_IsDeleted"].Visible = false;
            this.dgvSigninList.Columns["出勤类别"].Visible = false;
            this.dgvSigninList.Columns["开始时间"].Visible = false;
            this.dgvSigninList.Columns["结束时间"].Visible = false;
            this.dgvSigninList.Columns["说明"].Visible = false;
            units.SetRowHeadersWidth(this.dgvSigninList);

            // The totals tab is rebuilt on every load.
            SigninCount(activity_ID);

            for (int i = 0; i < dgvSigninList.Rows.Count; i++)
            {
                // "0" means not deleted and any other value marks the row 已删除. Each of these
                // writes raises CellValueChanged, which clears the select-all flag.
                if (dgvSigninList.Rows[i].Cells["signin_IsDeleted"].Value.ToString() == "0")
                    dgvSigninList.Rows[i].Cells["状态"].Value = "";
                else
                    dgvSigninList.Rows[i].Cells["状态"].Value = "已删除";
            }
            // Mono sizes the AllCells columns by their headers only when binding.
            this.dgvSigninList.AutoResizeColumns();
            return pageData.TotalCount;
        }

        private void SigninCount(int activity_ID)
        {
            // With one activity_ID this yields at most one row: the event title and the count of
            // its records that carry a user number.
            sbSQL = new System.Text.StringBuilder("select a.activity_Title,count(s.user_No) as user_Nosum ");
            sbSQL.Append("  from att_signin s,att_activity a");
            sbSQL.Append(" where 1=1 ");
            sbSQL.Append(" and a.activity_ID=" + activity_ID);
            sbSQL.Append("  and a.activity_ID=s.activity_ID ");
            sbSQL.Append(" group by a.activity_Title");
            DataTable dtActivity = MyHelper.ExecuteDataTable(sbSQL.ToString());
            dgvAwardCount.Rows.Clear();
            for (int i = 0; i < dtActivity.Rows.Count; i++)
            {
                // Per-class counts go through att_user and the user's class, so a record whose
                // user number matches no user is left out of the class rows but still counted in
                // 总计.
                sbSQL = new System.Text.StringBuilder("select c.class_Title,count(s.user_No) as user_Nosum  from ((att_signin s  ");
                sbSQL.Append(" inner join att_user u on u.user_No=s.user_No)");
                sbSQL.Append(" inner join att_class c on c.class_ID=u.class_ID)");
                sbSQL.Append(" where 1=1 ");
                sbSQL.Append(" and s.activity_ID=" + activity_ID);
                sbSQL.Append(" group by c.class_Title");
                DataTable dtClass_Title = MyHelper.ExecuteDataTable(sbSQL.ToString());
                for (int j = 0; j < dtClass_Title.Rows.Count; j++)
                {
                    dgvAwardCount.Rows.Add(dtActivity.Rows[i]["activity_Title"].ToString(), dtClass_Title.Rows[j]["class_Title"].ToString(),dtClass_Title.Rows[j]["user_Nosum"].ToString());
                }
            }
            #region 计算总计
            if (dtActivity.Rows.Count > 0)
            {
                // Example: classes A with 3 records and B with 2 give the rows A 3 and B 2, then
                // 总计 5. With no records neither query returns rows and the table stays empty.
                dgvAwardCount.Rows.Add(dtActivity.Rows[0]["activity_Title"].ToString(), "总计", dtActivity.Rows[0]["user_Nosum"].ToString());
            }
            #endregion
            units.SetRowHeadersWidth(dgvAwardCount);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export is refused when the grid has no rows.
            if (dgvSigninList.Rows.Count == 0)
            {
                MessageBox.Show("出席明细无数据，不能导出。");
                return;
            }
            // The file name carries a yyyyMMddHHmmss timestamp, so successive exports get distinct
            // names. Column 0, the tick box, is left out.
            Files.ExportDataGridViewAsExcel(dgvSigninList, "0", "出席明细_" + System.DateTime.Now.ToString("yyyyMMddHHmmss"), "出席明细");
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            SelecteddgvSigninList();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Export is refused when the totals grid has no rows.
            if (dgvAwardCount.Rows.Count == 0)
            {
                MessageBox.Show("出席统计无数据，不能导出。");
                return;
            }
            Files.ExportDataGridViewAsExcel(dgvAwardCount, "", "出席统计_" + System.DateTime.Now.ToString("yyyyMMddHHmmss"), "出席统计");
        }


        #region 全选
        //全选
        private void button6_Click(object sender, EventArgs e)
        {
            // Ticks and highlights every loaded row, which means the rows of the current page
            // only.
            for (int i = 0; i < dgvSigninList.Rows.Count; i++)
            {
                ((DataGridViewCheckBoxCell)dgvSigninList.Rows[i].Cells["dgvSigninListSelect"]).Value = true;
                dgvSigninList.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
            // Set after the loop because every tick raises CellValueChanged, which clears the
            // flag.
            blIsSelectAlldgvSigninList = true;
        }
        #endregion

        #region 取消选择
        //取消选择
        private void button5_Click(object sender, EventArgs e)
        {
            int intactivity_ID = 0;
            try
            {
                // Falls back to event 0 when the combo has no value that parses.
                intactivity_ID = int.Parse(this.cmbactivity.SelectedValue.ToString());
            }
            catch
            {
            }
            // Reloading is what clears the ticks and highlights, because the unbound check box
            // cells are recreated on rebinding; this reload uses the combo's event.
            SigninList_View(intactivity_ID);
            blIsSelectAlldgvSigninList = false;
        }
        #endregion
        /// <summary>
        /// 单元格内容修改
        /// </summary>
        private void dgvSigninList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell change leaves select-all mode, including a double-click tick or a status
            // write, so a later delete acts on ticked rows only.
            blIsSelectAlldgvSigninList = false;
        }


        private void dgvSigninList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush b = new SolidBrush(Color.Black);
            // Draws the 1-based row number in the row header, 10 pixels in from the row's left
            // edge.
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font, b, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }

        private void btnSearchsignin_Click(object sender, EventArgs e)
        {
            SigninList_View(activity_ID);
        }
        /// <summary>
        /// 公共查询条件
        /// </summary>
        /// <param name="activity_ID"></param>
        /// <returns></returns>
        private string QueryCondition(int activity_ID)
        {
            string condition = "";
            // Every clause begins with "and", the first one included. Event 3 with the name filter
            // Li yields "and s.activity_ID=3 and u.user_Name like '%Li%'".
            condition += "and s.activity_ID=" + activity_ID;
            if (txtclass_IDs.Text != "")
            {
                // The class filter applies only when both the text and the Tag are set; the Tag
                // holds the class ID chosen in frmClassSelect and is inserted without quotes.
                if (txtclass_IDs.Tag != null)
                {
                    condition += " and u.class_ID = " + txtclass_IDs.Tag;
                }
            }
            if (txtuser_Nos.Text != "")
            {
                // Text filters match anywhere in the field, with single quotes doubled so the
                // value stays inside the SQL literal.
                condition += " and u.user_No like '%" + txtuser_Nos.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Names.Text != "")
            {
                condition += " and u.user_Name like '%" + txtuser_Names.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Depts.Text != "")
            {
                condition += " and u.user_Dept like '%" + txtuser_Depts.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Companys.Text != "")
            {
                condition += " and u.user_Company like '%" + txtuser_Companys.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_IDCards.Text != "")
            {
                condition += " and u.user_IDCard like '%" + txtuser_IDCards.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Mobiles.Text != "")
            {
                condition += " and u.user_Mobile like '%" + txtuser_Mobiles.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Phones.Text != "")
            {
                condition += " and u.user_Phone like '%" + txtuser_Phones.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Emails.Text != "")
            {
                condition += " and u.user_Email like '%" + txtuser_Emails.Text.Replace("'", "''") + "%'";
            }
            return condition;
        }


        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            // Clearing the group text is enough to drop the class filter, because QueryCondition
            // checks the text before it looks at the Tag.
            this.txtclass_IDs.Text = "";
            this.txtuser_Nos.Text = "";
            this.txtuser_Names.Text = "";
            this.txtuser_Depts.Text = "";
            this.txtuser_Companys.Text = "";
            this.txtuser_IDCards.Text = "";
            this.txtuser_Mobiles.Text = "";
            this.txtuser_Phones.Text = "";
            this.txtuser_Emails.Text = "";
            // Reloads with the activity_ID field.
            SigninList_View(activity_ID);
        }

        private void dgvSigninList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The check box column is read-only, so double-click does the toggling: a cell that
            // was never set (null) or reads False becomes ticked and blue. An empty grid has no
            // current row to toggle.
            if (dgvSigninList.CurrentRow == null)
                return;
            if (dgvSigninList.CurrentRow.Cells["dgvSigninListSelect"].Value != null)
            {
                if (dgvSigninList.CurrentRow.Cells["dgvSigninListSelect"].Value.ToString() == "False")
                {
                    dgvSigninList.CurrentRow.Cells["dgvSigninListSelect"].Value = true;
                    dgvSigninList.CurrentRow.DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
                else
                {
                    dgvSigninList.CurrentRow.Cells["dgvSigninListSelect"].Value = false;
                    // Unticking restores red text for soft-deleted rows and default text
                    // otherwise, on a white background.
                    if (dgvSigninList.CurrentRow.Cells["状态"].Value.ToString() == "已删除")
                    {
                        dgvSigninList.CurrentRow.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgvSigninList.CurrentRow.DefaultCellStyle.ForeColor = Color.Empty;
                    }
                    dgvSigninList.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                }
            }
            else
            {
                dgvSigninList.CurrentRow.Cells["dgvSigninListSelect"].Value = true;
                dgvSigninList.CurrentRow.DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
        }

        private void dgvAwardCount_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush b = new SolidBrush(Color.Black);
            // Same 1-based row numbering for the totals grid.
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font, b, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }

        private void cmbactivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intactivity_ID = 0;
            try
            {
                intactivity_ID = int.Parse(this.cmbactivity.SelectedValue.ToString());
            }
            catch
            {

            }
            // The combo's event becomes the one that search, show-all, paging and the totals read.
            activity_ID = intactivity_ID;
            SigninList_View(intactivity_ID);
        }

        private void tabControl1_Resize(object sender, EventArgs e)
        {

        }

        //撤底删除
        private void btnDelClear_Click(object sender, EventArgs e)
        {
            // Hard delete: the records are removed from att_signin for good.
            DelAwards(1);
        }

        private void dgvSigninList_SelectionChanged(object sender, EventArgs e)
        {
            // Fires on every move of the current row, including moves caused by rebinding.
            SelecteddgvSigninList();
        }

        private void btnSearchAwards_Click(object sender, EventArgs e)
        {
        }

        private void btnSearchSignin_Click(object sender, EventArgs e)
        {
            // The search button is wired here; it reloads with the current filters for the
            // activity_ID field.
            SigninList_View(activity_ID);
        }

        private void btnSignin_Click(object sender, EventArgs e)
        {
            // Opens the video sign-in form without waiting for it; this list is not reloaded when
            // that form closes.
            Form frmview = new frmSigninByVideo();
            frmview.Show();
        }
        //分页
        private int pager1_EventPaging(MyControl.EventPagingArg e)
        {
            // pager1 calls this when the page changes and takes the returned total.
            int TotalCount = SigninList_View(activity_ID);
            return TotalCount;
        }

        //放弃签退
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dgvSigninList.Rows.Count; i++)
                {
                    // Same row rules as sign-in: ticked rows of the loaded page only, skipping
                    // rows marked 已删除.
                    if (Convert.ToBoolean(dgvSigninList[0, i].EditedFormattedValue.ToString()) == true && dgvSigninList.Rows[i].Cells["状态"].Value.ToString() != "已删除")
                    {
                        // Clears the sign-out time, remark and picture, which returns the record
                        // to its state before sign-out.
                        sbSQL = new System.Text.StringBuilder("update att_signin set signin_OutTime='',signin_OutRemark='',signin_OutPic='' where signin_ID=");
                        sbSQL.Append(dgvSigninList.Rows[i].Cells["signin_ID"].Value.ToString());
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            dgvSigninList.Rows[i].Cells["签退时间"].Value = "";
                            dgvSigninList.Rows[i].Cells["签退说明"].Value = txtsignin_OutRemark.Text;
                        }
                        else
                        {
                            // A record that matched nothing is reported here, and the loop
                            // continues.
                            lblMessage.Text = "放弃签退数据更新失败，请重试！";
                        }
                    }
                }
            }
            catch
            {
                lblMessage.Text = "放弃签退数据更新失败，请重试！";
            }
        }

        private void pbxFaceShowZoom_Click(object sender, EventArgs e)
        {
            FaceShowZoom();
        }
        /// <summary>
        /// 头像放大显示/隐藏
        /// </summary>
        private void FaceShowZoom()
        {
            // Each click on either small picture shows or hides the enlarged photo that lies over
            // the grid.
            if (!pbxFaceShowBig.Visible)
            {
                pbxFaceShowBig.Visible = true;
            }
            else
            {
                pbxFaceShowBig.Visible = false;
            }
        }

        private void pbxFaceShow_Click(object sender, EventArgs e)
        {
            FaceShowZoom();
        }

        //签到
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dgvSigninList.Rows.Count; i++)
                {
                    // Only ticked rows not marked 已删除 are signed in, and only the rows loaded on
                    // the current page.
                    if (Convert.ToBoolean(dgvSigninList[0, i].EditedFormattedValue.ToString()) == true && dgvSigninList.Rows[i].Cells["状态"].Value.ToString() != "已删除")
                    {
                        // Stamps the current time and writes the panel's remark and entourage,
                        // with quotes doubled, identically to every ticked record.
                        sbSQL = new System.Text.StringBuilder("update att_signin set signin_OnTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',signin_OnRemark='" + txtsignin_OnRemark.Text.Replace("'", "''") + "',signin_Entourage='" + txtsignin_Entourage.Text.Replace("'", "''") + "' where signin_ID=");
                        sbSQL.Append(dgvSigninList.Rows[i].Cells["signin_ID"].Value.ToString());
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // The grid cell gets a second DateTime.Now reading, formatted the same
                            // way as the stored time.
                            dgvSigninList.Rows[i].Cells["签到时间"].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dgvSigninList.Rows[i].Cells["随行人员"].Value = txtsignin_Entourage.Text;
                            dgvSigninList.Rows[i].Cells["签到说明"].Value = txtsignin_OnRemark.Text;
                        }
                        else
                        {
                            lblMessage.Text = "签到更新失败，请重试！";
                        }
                    }
                }
            }
            catch
            {
                lblMessage.Text = "签到更新失败，请重试！";
            }

        }

        private void txtclass_IDs_Click(object sender, EventArgs e)
        {

        }

        private void txtclass_IDs_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtclass_IDs_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Opens the class picker in single-select mode, preselecting the class held in the
                // Tag. The picked title goes to Text and its ID to Tag for QueryCondition.
                frmClassSelect frm = new frmClassSelect();
                frm.channel_ID=2;
                frm.selectMult = false;
                if (txtclass_IDs.Tag != null)
                {
                    frm.defaultCheckedTag = txtclass_IDs.Tag.ToString();
                }
                TextBox txtSelect = frm.ShowSelect();
                txtclass_IDs.Text = txtSelect.Text.ToString();
                txtclass_IDs.Tag = txtSelect.Tag.ToString();
            }
            catch
            {
            }
        }


    }
}
