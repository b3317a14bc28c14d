/*
 * Backs the participant management window: it deletes and exports the att_user table, filters the
 * paged grid, batch-generates numbered participants, previews text-import column layouts and
 * stores head photos. Searches reset pager1 to page 1 and call Bind, which pages through
 * pager1_EventPaging into Bind_DG; the WHERE fragment comes from QueryCondition. Batch generation
 * runs BatchAdd on the background thread held in fThreadBatchAdd, and the pause, continue and end
 * buttons suspend, resume or abort that same thread. The "Datatype" setting read from the XML
 * config at MyHelper.xmlpath picks the SQL path: value "1" uses TRUNCATE and the pro_BatchAddUser
 * procedure, anything else uses plain statements built here. UserInfoDemoSet keeps the shared
 * column-index fields and the sample text in step with the import checkboxes.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Web;
using System.Threading;
using ET;
using IWshRuntimeLibrary;
using syrivan.MyControl;
namespace syrivan
{
    public partial class frmUserManage : Form
    {
        /// <summary>
        /// Deletes every participant after confirmation; the dialog's default button is Cancel, so
        /// pressing Enter keeps the data.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定删除全部参选人员资料吗？", "确认删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                syrivan.Code.Config MyConfig = new syrivan.Code.Config();
                MyConfig.SetConfigName(MyHelper.xmlpath);
                string Datatype2 = MyConfig.ReadConfig("Datatype");
                // The config value "1" chooses TRUNCATE; the else branch uses a row-by-row DELETE
                // instead.
                if (Datatype2 == "1")
                {
                    try
                    {
                        // TRUNCATE returns no useful row count, so success here means only that no
                        // exception was thrown.
                        sbSQL = new StringBuilder("TRUNCATE TABLE att_user");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        MessageBox.Show("删除全部参选人员成功！");
                        Bind_DG();
                    }
                    catch
                    {
                        MessageBox.Show("删除所有失败，请重试！");
                    }
                }
                else
                {
                    sbSQL = new StringBuilder("delete from att_user");
                    // Success is judged by affected rows, so on an already empty table nothing is
                    // deleted and the failure message appears.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        MessageBox.Show("删除所有成功！");
                        Bind_DG();
                    }
                    else
                    {
                        MessageBox.Show("删除所有失败，请重试！");
                    }
                }
            }
        }
        /// <summary>
        /// Exports only the rows currently loaded in dgvUser, that is the current page, with a
        /// timestamp in the file name.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dgvUser.Rows.Count == 0)
            {
                MessageBox.Show("参选用户无数据，不能导出。");
            }
            else
            {
                syrivan.Code.Files.ExportDataGridViewAsExcel(dgvUser, "0", "当页参选用户_" + DateTime.Now.ToString("yyyyMMddHHmmss"), "参选用户");
            }
        }
        /// <summary>
        /// Clears the error icon once validation has passed, so a corrected number no longer shows
        /// the warning.
        /// </summary>
        private void txtuser_No_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError(txtuser_No, "");
        }
        /// <summary>
        /// An empty number cancels validation, which keeps focus in txtuser_No until a value is
        /// entered.
        /// </summary>
        protected void txtuser_No_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtuser_No.Text.ToString().Length == 0)
            {
                errorProvider1.SetError(txtuser_No, "编号不能为空！");
                e.Cancel = true;
            }
        }
        private void bindingNavigatorMoveFirstItem_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Called by pager1 whenever it binds or changes page; the int that Bind_DG returns is
        /// handed straight back to the pager.
        /// </summary>
        private int pager1_EventPaging(EventPagingArg e)
        {
            return Bind_DG();
        }
        /// <summary>
        /// Exports every participant regardless of the search filters or the current page, with
        /// Chinese column headers taken from the SQL aliases.
        /// </summary>
        private void btnExportAll_Click(object sender, EventArgs e)
        {
            // The inner join leaves out any participant whose class_ID has no matching att_class
            // row, and rows are ordered by number.
            string sql = "select c.class_Title as 分组,u.user_No as 编号,u.user_Name as 姓名,u.user_Dept as 部门,u.user_Post as 岗位,u.user_Mobile as 手机,u.user_Phone as 电话,u.user_Email as 邮件,u.user_IDCard as 身份证,u.user_Company as 单位 from att_user u inner join att_class c on c.class_ID=u.class_ID order by u.user_No";
            DataTable dt = MyHelper.ExecuteDataTable(sql);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("参选用户无数据，不能导出。");
            }
            else
            {
                syrivan.Code.Files.ExportDataTableAsExcel(dt, "所有参选用户_" + DateTime.Now.ToString("yyyyMMddHHmmss"), "参选用户");
            }
        }
        /// <summary>
        /// Starts again at page 1 so a narrower filter never lands on a page past the end of the
        /// new result.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            pager1.PageCurrent = 1;
            pager1.Bind();
        }
        /// <summary>
        /// Builds the filter appended to the grid query; every clause begins with " and ", so the
        /// caller's WHERE must already hold a condition, and an empty string means no filter.
        /// </summary>
        private string QueryCondition()
        {
            string whereCondition = "";
            // The group filter needs both a visible name and the Tag set by the picker; a typed
            // name with no Tag is ignored.
            if (txtclass_IDs.Text != "")
            {
                if (txtclass_IDs.Tag != null)
                {
                    whereCondition = whereCondition + " and u.class_ID = " + txtclass_IDs.Tag;
                }
            }
            if (txtuser_Nos.Text != "")
            {
                // Text fields match anywhere in the column, and single quotes are doubled for the
                // SQL literal: O'Neil becomes like '%O''Neil%'.
                whereCondition = whereCondition + " and u.user_No like '%" + txtuser_Nos.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Names.Text != "")
            {
                whereCondition = whereCondition + " and u.user_Name like '%" + txtuser_Names.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Depts.Text != "")
            {
                whereCondition = whereCondition + " and u.user_Dept like '%" + txtuser_Depts.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Posts.Text != "")
            {
                whereCondition = whereCondition + " and u.user_Post like '%" + txtuser_Posts.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Companys.Text != "")
            {
                whereCondition = whereCondition + " and u.user_Company like '%" + txtuser_Companys.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_IDCards.Text != "")
            {
                whereCondition = whereCondition + " and u.user_IDCard like '%" + txtuser_IDCards.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Mobiles.Text != "")
            {
                whereCondition = whereCondition + " and u.user_Mobile like '%" + txtuser_Mobiles.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Phones.Text != "")
            {
                whereCondition = whereCondition + " and u.user_Phone like '%" + txtuser_Phones.Text.Replace("'", "''") + "%'";
            }
            if (txtuser_Emails.Text != "")
            {
                whereCondition = whereCondition + " and u.user_Email like '%" + txtuser_Emails.Text.Replace("'", "''") + "%'";
            }
            return whereCondition;
        }
        /// <summary>
        /// Clears every filter box and rebinds from page 1 to show all participants.
        /// </summary>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            // Only the group Text is cleared; the Tag stays, but QueryCondition skips the group
            // clause whenever the Text is empty.
            txtclass_IDs.Text = "";
            txtuser_Nos.Text = "";
            txtuser_Names.Text = "";
            txtuser_Depts.Text = "";
            txtuser_Posts.Text = "";
            txtuser_Companys.Text = "";
            txtuser_IDCards.Text = "";
            txtuser_Mobiles.Text = "";
            txtuser_Phones.Text = "";
            txtuser_Emails.Text = "";
            pager1.PageCurrent = 1;
            pager1.Bind();
        }
        /// <summary>
        /// Runs BatchAdd on a new thread so the window stays responsive during a long run; the
        /// thread is kept in fThreadBatchAdd for the pause, continue and end buttons.
        /// </summary>
        private void btnBatchAdd_Click(object sender, EventArgs e)
        {
            // BatchAdd updates labels, buttons and the progress bar from this worker thread, and
            // this setting lets those calls through without the cross-thread exception.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            toolStripStatusLabel2.Text = "系统正在导入,请耐心等待……";
            fThreadBatchAdd = new Thread(new ThreadStart(this.BatchAdd));
            fThreadBatchAdd.Start();  
        }
        /// <summary>
        /// Generates participant numbers from begin to end by step, adds prefix and suffix and
        /// optional zero padding, skips excluded numbers, and inserts one row per number with the
        /// number also used as the name.
        /// </summary>
        private void BatchAdd()
        {
            // Each required box is checked in turn; on the first empty one the status text is
            // cleared and the run stops before touching the database.
            if (txtBatchclass_ID.Text.ToString().Length == 0)
            {
                MessageBox.Show("添加资料失败，用户组不能为空，请重试！");
                txtBatchclass_ID.Focus();
                toolStripStatusLabel2.Text = "";
                return;
            }
            if (txtBeginNum.Text.ToString().Length == 0)
            {
                MessageBox.Show("添加资料失败，编号开始不能为空，请重试！");
                txtBeginNum.Focus();
                toolStripStatusLabel2.Text = "";
                return;
            }
            if (txtEndNum.Text.ToString().Length == 0)
            {
                MessageBox.Show("添加资料失败，编号结束不能为空，请重试！");
                txtEndNum.Focus();
                toolStripStatusLabel2.Text = "";
                return;
            }
            if (txtStepNum.Text.ToString().Length == 0)
            {
                MessageBox.Show("添加资料失败，递增级数不能为空，请重试！");
                txtStepNum.Focus();
                toolStripStatusLabel2.Text = "";
                return;
            }
            if (chkUseZero.Checked)
            {
                if (txtNumMaxLength.Text.ToString().Length == 0)
                {
                    MessageBox.Show("添加资料失败，编号最长补位数不能为空，请重试！");
                    txtNumMaxLength.Focus();
                    toolStripStatusLabel2.Text = "";
                    return;
                }
            }
            int useZero = chkUseZero.Checked ? 1 : 0;
            int reNumUpdate = chkReNumUpdate.Checked ? 1 : 0;
            // A begin or end value that fails to parse stops the run; a step that fails keeps the
            // default 1.
            int num1 = 0;
            try
            {
                num1 = int.Parse(txtBeginNum.Text.ToString());
            }
            catch
            {
                MessageBox.Show("添加资料失败，编号开始无效，请重试！");
                toolStripStatusLabel2.Text = "";
                return;
            }
            int num2 = 0;
            try
            {
                num2 = int.Parse(txtEndNum.Text.ToString());
            }
            catch
            {
                MessageBox.Show("添加资料失败，编号结束无效，请重试！");
                toolStripStatusLabel2.Text = "";
                return;
            }
            int step = 1;
            try
            {
                step = int.Parse(txtStepNum.Text.ToString());
            }
            catch
            {
            }
            int numMaxLength = 0;
            try
            {
                numMaxLength = int.Parse(txtNumMaxLength.Text.ToString());
            }
            catch
            {
                // When no usable pad length is given, the pad width falls back to the digit count
                // of the end number, e.g. end "500" pads to 3.
                numMaxLength = txtEndNum.Text.ToString().Length;
            }
            // Group 1 is used when the picker never set a Tag on txtBatchclass_ID.
            string class_ID = "1";
            if (txtBatchclass_ID.Tag != null)
            {
                class_ID = txtBatchclass_ID.Tag.ToString();
            }
            int addNum = 0;
            int updateNum = 0;
            string resultStr = "";
            string resultStr1 = "";
            string resultStr2 = "";
            // While the run is active only pause and end are enabled; continue becomes available
            // after a pause.
            btnPauseBatchAdd.Enabled = true;
            btnGoBatchAdd.Enabled = false;
            btnEndBatchAdd.Enabled = true;
            int ModeType2 = chkModeType.Checked ? 1 : 0;
            String NumPre = txtNumPre.Text.ToString();
            String NumEnd = txtNumEnd.Text.ToString();
            // Builds a comma-wrapped, upper-cased exclusion list: full-width commas and line
            // breaks become commas, so "a1，B2" becomes ",A1,B2," and each candidate is looked up
            // as ",NUMBER," to avoid partial matches.
            String removeNum = "," + txtremoveNum.Text.ToUpper().Replace("，", ",").Replace("\r\n", ",").Replace("\n", ",") + ",";

            syrivan.Code.Config MyConfig = new syrivan.Code.Config();
            MyConfig.SetConfigName(MyHelper.xmlpath);
            string Datatype2 = MyConfig.ReadConfig("Datatype");
            // With config value "1" the whole batch runs inside pro_BatchAddUser, which receives
            // the raw inputs, including a step below 1, and reports its result through @outValue.
            if (Datatype2 == "1")
            {
                toolStripStatusLabel2.Text = "系统正在执行导入,请耐心等待……";
                string outValue = "";
                MyHelper.ParameterAdd("@ModeType", ModeType2, DbType.Int32,4);
                MyHelper.ParameterAdd("@class_ID", class_ID, DbType.Int32, 4);
                MyHelper.ParameterAdd("@NumPre", NumPre, DbType.String, 50);
                MyHelper.ParameterAdd("@NumEnd", NumEnd, DbType.String, 50);
                MyHelper.ParameterAdd("@BeginNum", num1, DbType.Int32, 4);
                MyHelper.ParameterAdd("@EndNum", num2, DbType.Int32, 4);
                MyHelper.ParameterAdd("@StepNum", step, DbType.Int32, 4);
                MyHelper.ParameterAdd("@NumMaxLength", numMaxLength, DbType.Int32, 4);
                MyHelper.ParameterAdd("@UseZero", useZero, DbType.Int32, 4);
                MyHelper.ParameterAdd("@ReNumUpdate", reNumUpdate, DbType.Int32, 4);
                MyHelper.ParameterAdd("@removeNum", removeNum, DbType.String, 4000);
                MyHelper.ParameterAdd("@outValue", outValue, DbType.String, 255, ParameterDirection.Output);
                MyHelper.ExecuteNonQuery("pro_BatchAddUser");
                // The output parameter is read from MyHelper after the call and shown as the
                // result, and the parameter set is cleared afterwards.
                outValue = MyHelper["@outValue"];
                toolStripStatusLabel2.Text = outValue;
                resultStr = outValue;
                MyHelper.ParametersClear();
            }
            else
            {
                // A step of 0 or less is raised to 1 so that i keeps increasing toward num2.
                if (step < 1)
                {
                    step = 1;
                }
                int i;
                for (i = num1; i <= num2; i += step)
                {
                    string NumStr2 = i.ToString();
                    int len = i.ToString().Length;
                    // With padding on, numbers shorter than numMaxLength get leading zeros: with
                    // width 4, i = 7 becomes "0007", and with prefix "A" the final number is
                    // "A0007".
                    if (useZero == 1)
                    {
                        if (numMaxLength > len)
                        {
                            NumStr2 = "00000000000000000000000000000000000000000000000".Substring(0, numMaxLength - len).ToString() + NumStr2;
                        }
                    }
                    NumStr2 = txtNumPre.Text.ToString() + NumStr2 + txtNumEnd.Text.ToString();
                    // The candidate is upper-cased to match the upper-cased exclusion list, so
                    // exclusions ignore case.
                    if (removeNum.IndexOf("," + NumStr2.ToUpper() + ",", 0) >= 0)
                    {
                        continue;
                    }
                    lblNumDemo.Text = NumStr2;
                    // Only the SQL copy has its quotes doubled; the unescaped NumStr2 is still
                    // passed to chksameUser, which escapes on its own.
                    string NumSql = NumStr2.Replace("'", "''");
                    // When chkModeType is unchecked, existing numbers are detected first; when it
                    // is checked, every number is inserted without a duplicate check.
                    if (!chkModeType.Checked)
                    {
                        if (chksameUser(NumStr2))
                        {
                            // updateNum counts every duplicate found, whether it is replaced or
                            // skipped, and the message wording follows reNumUpdate.
                            updateNum++;
                            if (reNumUpdate == 1)
                            {
                                // Replacing a duplicate deletes the old row and inserts a new one,
                                // so the name becomes the number and all other fields on that row
                                // are blanked.
                                sbSQL = new StringBuilder("Delete from att_user where user_No='" + NumSql + "'");
                                MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                sbSQL = new StringBuilder("insert into att_user(class_ID,user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard) values(");
                                sbSQL.Append(class_ID + ",'" + NumSql + "','" + NumSql + "','','','','','','','')");
                                MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                resultStr2 = "更新重复编号" + updateNum.ToString() + "个";
                            }
                            else
                            {
                                resultStr2 = "跳过重复编号" + updateNum.ToString() + "个";
                            }
                        }
                        else
                        {
                            addNum++;
                            sbSQL = new StringBuilder("insert into att_user(class_ID,user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard) values(");
                            sbSQL.Append(class_ID + ",'" + NumSql + "','" + NumSql + "','','','','','','','')");
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());
                            resultStr1 = "新增编号" + addNum + "个";
                        }
                    }
                    else
                    {
                        addNum++;
                        sbSQL = new StringBuilder("insert into att_user(class_ID,user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard) values(");
                        sbSQL.Append(class_ID + ",'" + NumSql + "','" + NumSql + "','','','','','','','')");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        resultStr1 = "新增编号" + addNum + "个";
                    }
                    resultStr = resultStr1 + " " + resultStr2;
                    // Progress is measured over the full numeric range, not the number of steps:
                    // begin 1, end 10, step 1 shows 90% at i = 10, and larger steps or excluded
                    // numbers leave the bar short of 100.
                    int allnum = num2 - num1 + 1;
                    toolStripProgressBar2.Value = (i - num1) * 100 / allnum;
                    toolStripStatusLabel2.Text = "系统正检测第" + (i - num1 + 1) + "/" + allnum + "条,其中" + resultStr + ",请耐心等待……";
                }
            }


            // Reached on both paths, after which the controls are reset and the grid reloads from
            // page 1 so the new rows appear, on the window's own thread.
            this.Invoke(new MethodInvoker(delegate
            {
                MessageBox.Show("导入资料成功，" + resultStr + "！");
                toolStripStatusLabel2.Text = "";
                toolStripProgressBar2.Value = 0;
                btnPauseBatchAdd.Enabled = false;
                btnGoBatchAdd.Enabled = false;
                btnEndBatchAdd.Enabled = false;
                pager1.PageCurrent = 1;
                pager1.Bind();
            }));
        }
        /// <summary>
        /// Each valid end number also sets the default pad width to its digit count, e.g. "1200"
        /// gives 4; invalid input is rejected with a message and the box is emptied.
        /// </summary>
        private void txtEndNum_TextChanged(object sender, EventArgs e)
        {
            string MyStr = txtEndNum.Text;
            if (!syrivan.Code.units.ValidateUserInput(MyStr, 3))
            {
                MessageBox.Show("只能输入正整数或0");
                txtEndNum.Text = "";
                txtEndNum.Focus();
            }
            else
            {
                txtNumMaxLength.Text = txtEndNum.Text.ToString().Length.ToString();
            }
        }
        /// <summary>
        /// Stops the batch thread at once and resets the progress bar, status text and buttons,
        /// then reloads the grid to show the rows inserted so far.
        /// </summary>
        private void btnEndBatchAdd_Click(object sender, EventArgs e)
        {
            // A suspended thread is resumed first, because aborting a suspended thread
            // raises ThreadStateException in the caller.
            if ((fThreadBatchAdd.ThreadState & System.Threading.ThreadState.Suspended) != 0)
            {
                fThreadBatchAdd.Resume();
            }
            fThreadBatchAdd.Abort();
            toolStripProgressBar2.Value = 0;
            toolStripStatusLabel2.Text = "";
            btnPauseBatchAdd.Enabled = false;
            btnGoBatchAdd.Enabled = false;
            btnEndBatchAdd.Enabled = false;
            pager1.PageCurrent = 1;
            pager1.Bind();  
        }
        /// <summary>
        /// Resumes the batch only when the thread is in the Suspended state; the buttons change
        /// either way.
        /// </summary>
        private void btnGoBatchAdd_Click(object sender, EventArgs e)
        {
            if (fThreadBatchAdd.ThreadState.ToString() == "Suspended")
            {
                fThreadBatchAdd.Resume();
            }

            btnPauseBatchAdd.Enabled = true;
            btnGoBatchAdd.Enabled = false;
            btnEndBatchAdd.Enabled = true;
        }
        /// <summary>
        /// Suspends the batch only when the thread is in the Running state; the buttons still
        /// switch to allow continue or end.
        /// </summary>
        private void btnPauseBatchAdd_Click(object sender, EventArgs e)
        {
            if (fThreadBatchAdd.ThreadState.ToString() == "Running")
            {
                fThreadBatchAdd.Suspend();
            }
            btnPauseBatchAdd.Enabled = false;
            btnGoBatchAdd.Enabled = true;
            btnEndBatchAdd.Enabled = true;
        }
        /// <summary>
        /// Rejects a begin number that fails ValidateUserInput mode 3 with the same
        /// non-negative-integer message used for the end number, and empties the box.
        /// </summary>
        private void txtBeginNum_TextChanged(object sender, EventArgs e)
        {
            string MyStr = txtBeginNum.Text;
            if (!syrivan.Code.units.ValidateUserInput(MyStr, 3))
            {
                MessageBox.Show("只能输入正整数或0");
                txtBeginNum.Text = "";
                txtBeginNum.Focus();
            }
        }
        /// <summary>
        /// The pad width uses mode 2, whose message allows only positive integers, unlike the begin
        /// and end boxes.
        /// </summary>
        private void txtNumMaxLength_TextChanged(object sender, EventArgs e)
        {
            string MyStr = txtNumMaxLength.Text;
            if (!syrivan.Code.units.ValidateUserInput(MyStr, 2))
            {
                MessageBox.Show("只能输入正整数");
                txtNumMaxLength.Text = "";
                txtNumMaxLength.Focus();
            }
        }
        /// <summary>
        /// chkReNumUpdate only matters when duplicates are checked, so it is disabled while
        /// chkModeType selects insert-without-check.
        /// </summary>
        private void chkModeType_CheckedChanged(object sender, EventArgs e)
        {
            if (chkModeType.Checked)
            {
                chkReNumUpdate.Enabled = false;
            }
            else
            {
                chkReNumUpdate.Enabled = true;
            }
        }
        /// <summary>
        /// Returns true when any att_user row has exactly this number; null is treated as an empty
        /// string and quotes are doubled before querying.
        /// </summary>
        public bool chksameUser(string user_No)
        {
            sbSQL = new StringBuilder("select user_No from att_user where user_No='");
            sbSQL.Append((user_No ?? "").Replace("'", "''") + "'");
            if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Opens the single-select group picker with the current Tag pre-checked, then copies the
        /// chosen name and ID into txtclass_ID's Text and Tag; any exception from the picker or its
        /// result is swallowed.
        /// </summary>
        private void txtclass_ID_Click(object sender, EventArgs e)
        {
            try
            {
                frmClassSelect ShareObj1 = new frmClassSelect();
                ShareObj1.channel_ID = 2;
                ShareObj1.selectMult = false;
                if (txtclass_ID.Tag != null)
                {
                    ShareObj1.defaultCheckedTag = txtclass_ID.Tag.ToString();
                }
                TextBox ss = ShareObj1.ShowSelect();
                txtclass_ID.Text = ss.Text.ToString();
                txtclass_ID.Tag = ss.Tag.ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens group management as a modal dialog owned by this form.
        /// </summary>
        private void btnSetUserClass_Click(object sender, EventArgs e)
        {
            frmClass frm2 = new frmClass();
            frm2.Owner = this;
            frm2.channel_ID = 2;
            frm2.ShowDialog();
        }
        /// <summary>
        /// Does the same as clicking txtclass_ID, for users who press the button instead of the
        /// box.
        /// </summary>
        private void btnSelectClass_Click(object sender, EventArgs e)
        {
            try
            {
                frmClassSelect ShareObj1 = new frmClassSelect();
                ShareObj1.channel_ID = 2;
                ShareObj1.selectMult = false;
                if (txtclass_ID.Tag != null)
                {
                    ShareObj1.defaultCheckedTag = txtclass_ID.Tag.ToString();
                }
                TextBox ss = ShareObj1.ShowSelect();
                txtclass_ID.Text = ss.Text.ToString();
                txtclass_ID.Tag = ss.Tag.ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same picker, but writes into txtclass_IDs, whose Tag drives the group clause in
        /// QueryCondition.
        /// </summary>
        private void txtclass_IDs_Click(object sender, EventArgs e)
        {
            try
            {
                frmClassSelect ShareObj1 = new frmClassSelect();
                ShareObj1.channel_ID = 2;
                ShareObj1.selectMult = false;
                if (txtclass_IDs.Tag != null)
                {
                    ShareObj1.defaultCheckedTag = txtclass_IDs.Tag.ToString();
                }
                TextBox ss = ShareObj1.ShowSelect();
                txtclass_IDs.Text = ss.Text.ToString();
                txtclass_IDs.Tag = ss.Tag.ToString();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Paints a 1-based row number into each row header, 10 pixels in and 1 pixel down, using
        /// the row's own font.
        /// </summary>
        private void dgvUser_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush b = new SolidBrush(Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font, b, e.RowBounds.X + 10, e.RowBounds.Y + 1);
            b.Dispose();
        }
        /// <summary>
        /// Reads the chosen text file as GB2312 and appends it to txtUserInfo, so opening several
        /// files adds their lines together until the box is reset.
        /// </summary>
        private void btnOpenFileTXT_Click(object sender, EventArgs e)
        {
            ofdExcel.Filter = "参选人员名单TXT文档（*.txt;）|*.txt;";
            if (ofdExcel.ShowDialog() == DialogResult.OK)
            {
                txtFileTXT.Text = ofdExcel.FileName;                
                StreamReader sr5 = new StreamReader(txtFileTXT.Text, System.Text.Encoding.GetEncoding("gb2312"));
                txtUserInfo.AppendText(sr5.ReadToEnd());
                sr5.Close();
            }
        }
        /// <summary>
        /// When the first row is marked as a title row, the user must confirm this first, since
        /// that row will not be imported; Cancel stops here.
        /// </summary>
        private void btnLendINTXT_Click(object sender, EventArgs e)
        {
            if (chbFirstTitle.Checked)
            {
                if (MessageBox.Show("您已选择了“第一行为标题行（选择将不导入第一行）”？", "确认文档内第一行为标题行？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }
            }
            // TxtExportIn runs on a new thread that is not stored in a field, so the pause,
            // continue and end buttons do not act on it.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            toolStripStatusLabel1.Text = "系统正在导入,请耐心等待……";
            Thread fThread = new Thread(new ThreadStart(this.TxtExportIn));
            fThread.Start();
       
        }
        private void btnUserInfoSelectAll_Click(object sender, EventArgs e)
        {
            txtUserInfo.Focus();
            txtUserInfo.SelectAll();
        }
        private void btnUserInfoReset_Click(object sender, EventArgs e)
        {
            txtUserInfo.Text = "";
        }
        private void chbclass_ID_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }        
        /// <summary>
        /// Rebuilds the two-line import sample and records each field's zero-based column position,
        /// or -1 when unchecked, in a fixed order: group, number, name, dept, post, mobile, phone,
        /// email, ID card, company.
        /// </summary>
        private void UserInfoDemoSet()
        {
            string demo1 = "";
            string demou2 = "";
            string demoe1 = "";
            string demoe2 = "";
            string demou3 = "";
            string demop3 = "";
            string demoi2 = "";
            string democ1 = "";
            string democ2 = "";
            string demots = "";
            string demove = "";
            string demop = "";
            string demopp = "";
            string demou2ts = "";
            string demoe2ts = "";
            string demop3ts = "";
            string demotss = "";
            string demovee = "";
            string demopts = "";
            string demoppt = "";
            UserInfoSplit = txtUserInfoSplit.Text.ToString();
            // UIColunmIndex counts the checked fields, starting at -1: with only name and mobile
            // checked, name gets 0 and mobile gets 1.
            UIColunmIndex = -1;
            if (chbclass_ID.Checked)
            {
                demo1 = "默认分组" + UserInfoSplit;
                demou2ts = "默认分组" + UserInfoSplit;
                UIColunmIndex = UIColunmIndex + 1;
                class_IDColunmIndex = UIColunmIndex;
            }
            else
            {
                demo1 = "";
                demou2ts = "";
                class_IDColunmIndex = -1;
            }            
            if (chbuser_No.Checked)
            {
                demou2 = "001" + UserInfoSplit;
                demoe2ts = "002" + UserInfoSplit;
                UIColunmIndex = UIColunmIndex + 1;
                user_NoColunmIndex = UIColunmIndex;
            }
            else
            {
                demou2 = "";
                demoe2ts = "";
                user_NoColunmIndex = -1;
            }
            if (chbuser_Name.Checked)
            {
                demou3 = "诸葛1" + UserInfoSplit;
                demop3ts = "诸葛2" + UserInfoSplit;
                UIColunmIndex = UIColunmIndex + 1;
                user_NameColunmIndex = UIColunmIndex;
            }
            else
            {
                demou3 = "";
                demop3ts = "";
                user_NameColunmIndex = -1;
            }
            if (chbuser_Dept.Checked)
            {
                demots = "IT1" + UserInfoSplit;
                demotss = "IT2" + UserInfoSplit;
                UIColunmIndex = UIColunmIndex + 1;
                user_DeptColunmIndex = UIColunmIndex;
            }
            else
            {
                demots = "";
                demotss = "";
                user_DeptColunmIndex = -1;
            }
            if (chbuser_Post.Checked)
            {
                demove = "IT主管1" + UserInfoSplit;
                demovee = "IT主管2" + UserInfoSplit;
                UIColunmIndex = UIColunmIndex + 1;
                user_PostColunmIndex = UIColunmIndex;
            }
            else
            {
                demove = "";
                demovee = "";
                user_PostColunmIndex = -1;
            }
            if (chbuser_Mobile.Checked)
            {
                demop = "13900000001" + UserInfoSplit;
                demopts = "13900000002" + UserInfoSplit;
                UIColunmIndex = UIColunmIndex + 1;
                user_MobileColunmIndex = UIColunmIndex;
            }
            else
            {
                demop = "";
                demopts = "";
                user_MobileColunmIndex = -1;
            }
            if (chbuser_Phone.Checked)
            {
                demopp = "010-00000001" + UserInfoSplit;
                demoppt = "010-00000002" + UserInfoSplit;
                UIColunmIndex = UIColunmIndex + 1;
                user_PhoneColunmIndex = UIColunmIndex;
            }
            else
            {
                demopp = "";
                demoppt = "";
                user_PhoneColunmIndex = -1;
            }
            if (chbuser_Email.Checked)
            {
                demoe1 = "service1@sample.example" + UserInfoSplit;
                demoe2 = "service2@sample.example" + UserInfoSplit;
                UIColunmIndex = UIColunmIndex + 1;
                user_EmailColunmIndex = UIColunmIndex;
            }
            else
            {
                demoe1 = "";
                demoe2 = "";
                user_EmailColunmIndex = -1;
            }
            if (chbuser_IDCard.Checked)
            {
                demop3 = "110000000000000001" + UserInfoSplit;
                demoi2 = "110000000000000002" + UserInfoSplit;
                UIColunmIndex = UIColunmIndex + 1;
                user_IDCardColunmIndex = UIColunmIndex;
            }
            else
            {
                demop3 = "";
                demoi2 = "";
                user_IDCardColunmIndex = -1;
            }
            if (chbuser_Company.Checked)
            {
                democ1 = "国家公园1" + UserInfoSplit;
                democ2 = "国家公园2" + UserInfoSplit;
                UIColunmIndex = UIColunmIndex + 1;
                user_CompanyColunmIndex = UIColunmIndex;
            }
            else
            {
                democ1 = "";
                democ2 = "";
                user_CompanyColunmIndex = -1;
            }

            // Both sample lines join the fields in the same fixed order that the column indexes
            // follow, each piece ending with the separator.
            string demo2_1 = "";
            string demo2_2 = "";
            demo2_1 = demo1 + demou2 + demou3 + demots + demove + demop + demopp + demoe1 + demop3 + democ1;
            demo2_2 = demou2ts + demoe2ts + demop3ts + demotss + demovee + demopts + demoppt + demoe2 + demoi2 + democ2;
            // With nothing checked the sample is empty; otherwise a leading or trailing separator
            // is trimmed from each line.
            if (demo2_1.Length == 0)
            {
                txtUserInfoDemo.Text = "";
            }
            else
            {
                if (demo2_1.Substring(0, 1) == UserInfoSplit)
                {
                    demo2_1 = demo2_1.Substring(1);
                }
                // Every piece ends with the separator, so this trims the trailing one, e.g.
                // "默认分组,001," becomes "默认分组,001"; the check compares a single character, so it
                // matches only a one-character separator.
                if (demo2_1.Substring(demo2_1.Length - 1, 1) == UserInfoSplit)
                {
                    demo2_1 = demo2_1.Substring(0, demo2_1.Length - 1);
                }
                if (demo2_2.Substring(0, 1) == UserInfoSplit)
                {
                    demo2_2 = demo2_2.Substring(1);
                }
                if (demo2_2.Substring(demo2_2.Length - 1, 1) == UserInfoSplit)
                {
                    demo2_2 = demo2_2.Substring(0, demo2_2.Length - 1);
                }            
                txtUserInfoDemo.Text = demo2_1 + "\r\n" + demo2_2;
            }
      
      
        }
        private void chbuser_No_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
        private void chbuser_Name_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
        private void chbuser_Dept_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
        private void chbuser_Mobile_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
        private void chbuser_Phone_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
        private void chbuser_Email_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
        private void chbuser_IDCard_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
        private void chbuser_Company_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
        /// <summary>
        /// Changing the separator rebuilds the sample so the preview always uses the current
        /// separator.
        /// </summary>
        private void txtUserInfoSplit_TextChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
        /// <summary>
        /// Only records the chosen JPG path; the file is copied later by SaveUserPic.
        /// </summary>
        private void btnOpenHeadPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "照片文件（*.JPG）|*.JPG";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                txtUserPicOrign.Text = fileDialog.FileName;
            }            
        }
        /// <summary>
        /// Copies the chosen photo into the Head folder under the application base directory, named
        /// after the participant number with the source file's extension; an empty source path does
        /// nothing.
        /// </summary>
        private void SaveUserPic(string UserPicOrign, string user_No)
        {
            try
            {                
                if (UserPicOrign == "")
                {
                    return;
                }
                if (user_No == "")
                {
                    MessageBox.Show("编号为空，不能保存头像！");
                    txtuser_No.Focus();
                    return;
                }
                string itemPath = "";
                itemPath = System.AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Head";
                syrivan.Code.Files.CreateDir(itemPath);
                // The extension is whatever follows the last dot, lower-cased, so "C:\\a\\p.JPG"
                // gives "jpg" and the copy is named, e.g., 001.jpg, the name the photo is read by.
                string newFileType = UserPicOrign.Substring(UserPicOrign.LastIndexOf(".") + 1, UserPicOrign.Length - UserPicOrign.LastIndexOf(".") - 1).ToLower();
                itemPath = itemPath + "/" + user_No + "." + newFileType;
                if (!syrivan.Code.Files.ExistsFile(itemPath))
                {
                    syrivan.Code.Files.CopyFile(UserPicOrign, itemPath);
                    RefreshUserPic(user_No);
                    return;
                }
                else
                {
                    // When the source already is the stored file, only the display refreshes and
                    // no copy or overwrite prompt happens.
                    if (UserPicOrign == itemPath)
                    {
                        RefreshUserPic(user_No);
                    }
                    else
                    {
                        // Overwriting needs an explicit Yes; the default button is No, and
                        // answering No leaves both the file and the display as they were.
                        DialogResult MsgShow = MessageBox.Show("程序目录中的MyFiles\\Picture\\Head\\资料夹中已存在同名文件，请确认覆盖吗", "您确定覆盖吗?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (MsgShow == DialogResult.Yes)
                        {
                            if (pbxFaceShow.Image != null)
                            {
                                pbxFaceShow.Image.Dispose();
                                pbxFaceShow.Image = null;
                            }
                            syrivan.Code.Files.CopyFile(UserPicOrign, itemPath);
                            RefreshUserPic(user_No);
                        }
                    }
                }                
            }
            catch
            {                
                MessageBox.Show("文件未能正确复制到安装资料夹MyFiles\\Picture\\Head\\下");
            }
        }
        /// <summary>
        /// Shows the participant's stored .jpg photo, falling back to DefaultUnknow.jpg when it
        /// cannot be loaded.
        /// </summary>
        private void RefreshUserPic(string user_No)
        {
            try
            {
                // Image.FromFile keeps its file locked until disposed, so the old image is
                // released before loading to let a later SaveUserPic overwrite that file.
                if (pbxFaceShow.Image != null)
                {
                    pbxFaceShow.Image.Dispose();
                    pbxFaceShow.Image = null;
                }
                try
                {
                    pbxFaceShow.Image = System.Drawing.Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/Head/" + user_No + ".jpg");
                }
                catch
                {
                    pbxFaceShow.Image = System.Drawing.Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/DefaultUnknow.jpg");
                }                
            }
            catch
            {
            }
        }
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 按EXCEL表的Sheet表名选择的用户信息
        /// </summary>
        private void chbSheetName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is previewed until a sheet name is chosen; the status text is cleared so no
            // stale progress message remains.
            if (chbSheetName.Text.ToString().Length == 0)
            {
                MessageBox.Show("请在左边的下拉清单中，选择参选人员所在Sheet表！");
                toolStripStatusLabel1.Text = "";
                return;
            }
            try
            {
                // The radio buttons choose the preview: rbtExcel gives 1 and
                // MicrosoftExcelPreview, rbtWPSExcel gives 2 and WPSExcelPreview, and if neither
                // is checked the default 1 is kept; an exception from either preview is reported.
                int modeType = 1;

                if (rbtExcel.Checked)
                {
                    modeType = 1;
                }
                else if (rbtWPSExcel.Checked)
                {
                    modeType = 2;
                }
                if (modeType == 1)
                {
                    MicrosoftExcelPreview();
                    return;
                }
                else if (modeType == 2)
                {
                    WPSExcelPreview();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("读取所选Sheet表失败，请重试！");
            }
        }

        /// <summary>
        /// Numbers the Excel preview rows from 1 in the row header, the same way dgvUser is
        /// painted.
        /// </summary>
        private void dgvExcelUserInfo_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush b = new SolidBrush(Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font, b, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }

        /// <summary>
        /// Post is a layout field like the others, so toggling it rebuilds the sample and column
        /// indexes.
        /// </summary>
        private void chbuser_Post_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
    }
}
