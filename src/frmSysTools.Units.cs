/*
 * Manages the units (单元, rows of att_program) of the selected activity. listBox2show fills
 * lbxProgram from att_program. program_SelectedIndexChanged finds the selected unit by title and
 * copies all its settings into the controls. The add and edit handlers read the controls back,
 * validate them in a fixed order, call program_MainpartCheck to make sure the chosen subject
 * column has no duplicates in att_user, and then write SQL built in the shared sbSQL field. The
 * delete handlers remove the unit rows together with the dependent item, prize, user, award, class
 * and turn-plan rows. After a change, the owning frmLottery is asked to reload the activity.
 */
using System;
using System.Data;
using System.Text;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Data.Odbc;
using syrivan.Code;
using log4net;
using log4net.Config;
using System.Configuration;
using AForge.Video;
using AForge.Video.DirectShow;
using AForge;
using System.Management;
using System.Runtime.InteropServices.ComTypes;
using Excel = Microsoft.Office.Interop.Excel;
using Config = System.Configuration.ConfigurationManager;
using System.Net.NetworkInformation;
using File = System.IO.File;
using System.Media;
using System.Web;


namespace syrivan
{
    public partial class frmSysTools : Form
    {
        /// <summary>
        /// Loads the selected unit by activity ID and title. This works because add and edit refuse
        /// duplicate titles within one activity. Each flag column shows as checked only when its
        /// stored text is "1".
        /// </summary>
        private void program_SelectedIndexChanged()
        {
            try
            {
                string activity_ID = txtactivity_ID.Text.ToString();
                // With nothing selected, SelectedItem is null, and the exception lands in the
                // catch below.
                string program_Title = lbxProgram.SelectedItem.ToString();

                sbSQL = new StringBuilder("select * from att_program where activity_ID=" + activity_ID + " and program_Title='" + units.SafeSqlLiteral(program_Title) + "'");
                DataTable dtabProgram = MyHelper.ExecuteDataTable(sbSQL.ToString());
                // Rows[0] throws when no row matches. The catch then clears the unit ID and
                // disables edit and delete, while the other controls keep their previous values.
                string program_ID = dtabProgram.Rows[0]["program_ID"].ToString();
                txtprogram_ID.Text = program_ID;
                txtprogram_Title.Text = dtabProgram.Rows[0]["program_Title"].ToString();
                chbprogram_IsAllowRepickSameitem.Checked = (dtabProgram.Rows[0]["program_IsAllowRepickSameitem"].ToString() == "1") ? true : false;
                chbprogram_IsallowRepickAnotheritem.Checked = (dtabProgram.Rows[0]["program_IsallowRepickAnotheritem"].ToString() == "1") ? true : false;
                chbprogram_IsShowCongratulationsPic.Checked = (dtabProgram.Rows[0]["program_IsShowCongratulationsPic"].ToString() == "1") ? true : false;
                cmbprogram_Mainpart.Text = dtabProgram.Rows[0]["program_Mainpart"].ToString();
                txtprogram_MainPartDefaultXX.Text = dtabProgram.Rows[0]["program_MainPartDefaultXX"].ToString();
                txtprogram_user_NameDefaultXX.Text = dtabProgram.Rows[0]["program_user_NameDefaultXX"].ToString();
                txtprogram_MainPartDefaultWait.Text = dtabProgram.Rows[0]["program_MainPartDefaultWait"].ToString();
                txtprogram_user_NameDefaultWait.Text = dtabProgram.Rows[0]["program_user_NameDefaultWait"].ToString();
                txtprogram_CongratulationsImage.Text = dtabProgram.Rows[0]["program_CongratulationsImage"].ToString();
                txtprogram_BackgroundImage.Text = dtabProgram.Rows[0]["program_BackgroundImage"].ToString();
                chbprogram_IsOpenBeginMusic.Checked = (dtabProgram.Rows[0]["program_IsOpenBeginMusic"].ToString() == "1") ? true : false;
                txtprogram_BeginMusic.Text = dtabProgram.Rows[0]["program_BeginMusic"].ToString();

                chbprogram_IsOpenEndMusic.Checked = (dtabProgram.Rows[0]["program_IsOpenEndMusic"].ToString() == "1") ? true : false;
                txtprogram_EndMusic.Text = dtabProgram.Rows[0]["program_EndMusic"].ToString();
                
                txtprogram_EndSeconds.Text = dtabProgram.Rows[0]["program_EndSeconds"].ToString();
                
                txtprogram_Interval.Text = dtabProgram.Rows[0]["program_Interval"].ToString();

                chbprogram_IsShowStar.Checked = (dtabProgram.Rows[0]["program_IsShowStar"].ToString() == "1") ? true : false;
                txtprogram_StarBegin.Text = dtabProgram.Rows[0]["program_StarBegin"].ToString();
                txtprogram_StarEnd.Text = dtabProgram.Rows[0]["program_StarEnd"].ToString();
                txtprogram_StarChar.Text = dtabProgram.Rows[0]["program_StarChar"].ToString();
                


                btnprogramAdd.Enabled = true;
                btnprogramEdit.Enabled = true;
                btnprogramDel.Enabled = true;
                // listBox3show runs last, after every control holds the new unit's values.
                listBox3show(program_ID);
            }
            catch
            {
                txtprogram_ID.Text = "";
                btnprogramEdit.Enabled = false;
                btnprogramDel.Enabled = false;
            }
        }



        /// <summary>
        /// Reloads the unit list of an activity. The unit, level and prize lists are cleared first
        /// so that no children of the previous activity remain. With an empty activity_ID
        /// everything stays cleared, and the buttons keep their state.
        /// </summary>
        public void listBox2show(string activity_ID)
        {

            try
            {
                lbxProgram.Items.Clear();

                lbxItem.Items.Clear();
                lbxPrize.Items.Clear();

                if (activity_ID.Length > 0)
                {
                    txtprogram_ID.Text = "";
                    txtitem_ID.Text = "";
                    txtprize_ID.Text = "";
                    txtprogram_Title.Text = "";
                    chbprogram_IsAllowRepickSameitem.Checked = false;
                    chbprogram_IsallowRepickAnotheritem.Checked = false;
                    // Highest program_OrderID comes first, with program_ID breaking ties. For
                    // orders 1, 2 and 3 the list shows 3, 2, 1, which matches add inserting a new
                    // unit at the top with the next order.
                    string sql2 = "select program_ID,activity_ID,program_Title,program_IsAllowRepickSameitem,program_IsallowRepickAnotheritem from att_program where activity_ID=" + activity_ID + " order by program_OrderID desc,program_ID desc";
                    var dt2 = MyHelper.ExecuteDataTable(sql2);

                    for (var i = 0; i < dt2.Rows.Count; i++)
                    {
                        // Each pass writes row 0's ID and selects index 0, so after the loop the
                        // first unit is selected and its ID is in txtprogram_ID. With no rows,
                        // both stay cleared.
                        txtprogram_ID.Text = dt2.Rows[0]["program_ID"].ToString();
                        lbxProgram.Items.Add(dt2.Rows[i]["program_Title"].ToString());
                        lbxProgram.SelectedIndex = 0;
                    }
                    // The buttons are enabled even when the activity has no units yet, so one can
                    // be added.
                    btnprogramAdd.Enabled = true;
                    btnprogramEdit.Enabled = true;
                    btnprogramDel.Enabled = true;
                    btnprogramDelAll.Enabled = true;
                    
                }

            }
            catch { }
        }


        /// <summary>
        /// Adds a unit to the selected activity. Checkbox flags become "1" or "0", and free text
        /// goes through units.SafeSqlLiteral. The checks run in order (activity, title, subject,
        /// default texts, duplicate title, star range, end seconds, interval, subject uniqueness),
        /// and the first failure returns before anything is written.
        /// </summary>
        private void btnprogramAdd_Click(object sender, EventArgs e)
        {
            string activity_ID = txtactivity_ID.Text.ToString();
            string program_Title = units.SafeSqlLiteral(txtprogram_Title.Text.ToString());
            string program_IsAllowRepickSameitem = chbprogram_IsAllowRepickSameitem.Checked ? "1" : "0";
            string program_IsallowRepickAnotheritem = chbprogram_IsallowRepickAnotheritem.Checked ? "1" : "0";
            string program_IsShowCongratulationsPic = chbprogram_IsShowCongratulationsPic.Checked ? "1" : "0";

            string program_Mainpart = cmbprogram_Mainpart.Text.Trim();
            string program_MainPartDefaultXX = units.SafeSqlLiteral(txtprogram_MainPartDefaultXX.Text.Trim());
            string program_user_NameDefaultXX = units.SafeSqlLiteral(txtprogram_user_NameDefaultXX.Text.Trim());

            string program_MainPartDefaultWait = units.SafeSqlLiteral(txtprogram_MainPartDefaultWait.Text.Trim());
            string program_user_NameDefaultWait = units.SafeSqlLiteral(txtprogram_user_NameDefaultWait.Text.Trim());

            string program_CongratulationsImage = units.SafeSqlLiteral(txtprogram_CongratulationsImage.Text.ToString());
            string program_BackgroundImage = units.SafeSqlLiteral(txtprogram_BackgroundImage.Text.ToString());
            string program_IsOpenBeginMusic = chbprogram_IsOpenBeginMusic.Checked ? "1" : "0";
            string program_BeginMusic = units.SafeSqlLiteral(txtprogram_BeginMusic.Text.ToString());
            string program_IsOpenEndMusic = chbprogram_IsOpenEndMusic.Checked ? "1" : "0";
            string program_EndMusic = units.SafeSqlLiteral(txtprogram_EndMusic.Text.ToString());
            string program_IsShowStar = chbprogram_IsShowStar.Checked ? "1" : "0";
            string program_StarChar = units.SafeSqlLiteral(txtprogram_StarChar.Text.ToString());

            if (activity_ID.Length == 0)
            {
                MessageBox.Show("添加失败,活动主题未选择！");
                lbxActivity.Focus();
                return;
            }
            if (program_Title.Length == 0)
            {
                MessageBox.Show("添加失败,单元名称不能为空！");
                txtprogram_Title.Focus();
                return;
            }
            // The subject must be one of the nine labels that program_MainpartCheck maps to
            // att_user columns, so typed text is refused. Only these labels reach the SQL below.
            if (program_Mainpart != "编号" && program_Mainpart != "姓名" && program_Mainpart != "部门" && program_Mainpart != "岗位" && program_Mainpart != "单位" && program_Mainpart != "手机" && program_Mainpart != "电话" && program_Mainpart != "邮件" && program_Mainpart != "身份证")
            {
                MessageBox.Show("添加失败，主体设置错误，请从下拉中选择作为抽奖主体，要求是所选择的列在参选人员名单中不存在重复！");
                cmbprogram_Mainpart.Focus();
                return;
            }
            if (program_MainPartDefaultXX.Length == 0)
            {
                // Both default display texts are required, even when the level shows neither
                // value.
                MessageBox.Show("添加失败,主体初始显示不能为空，当勾选了奖级内主体显示时，抽奖前默认显示主体内容，以及抽奖中如果需要星号隐藏而需制定*号位置示例！");
                txtprogram_MainPartDefaultXX.Focus();
                return;
            }
            if (program_user_NameDefaultXX.Length == 0)
            {
                MessageBox.Show("添加失败,姓名初始显示不能为空，当勾选了奖级内姓名显示时，抽奖前默认显示姓名内容，以及抽奖中如果需要星号隐藏而需制定*号位置示例！");
                txtprogram_user_NameDefaultXX.Focus();
                return;
            }


            // Refusing a duplicate title within the activity keeps the title lookup in
            // program_SelectedIndexChanged unambiguous.
            sbSQL = new StringBuilder("select program_Title from att_program where program_Title='");
            sbSQL.Append(program_Title + "' and activity_ID=" + activity_ID);
            if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
            {
                MessageBox.Show("添加失败，同活动内已有同名单元,请更改单元名称！");
                return;
            }


            int program_StarBegin = 0;
            int program_StarEnd = 0;
            // A value that fails units.ValidateUserInput(…, 3) or int.Parse becomes 0.
            try { program_StarBegin = (units.ValidateUserInput(txtprogram_StarBegin.Text.ToString(), 3) ? int.Parse(txtprogram_StarBegin.Text.ToString()) : 0); } catch { program_StarBegin = 0; }
            try { program_StarEnd = (units.ValidateUserInput(txtprogram_StarEnd.Text.ToString(), 3) ? int.Parse(txtprogram_StarEnd.Text.ToString()) : 0); } catch { program_StarEnd = 0; }
            if (program_IsShowStar == "1")
            {
                // Positions are checked only when masking is on. Begin 2 and end 5 pass; begin 5
                // and end 2 are refused. A mask character is also required.
                if (program_StarEnd < program_StarBegin)
                {
                    MessageBox.Show("对不起，保存失败，需要主体遮盖选项后结束位不能小于开始位数，请检查！");
                    txtprogram_StarEnd.Focus();
                    return;
                }
                if (program_StarChar.Length == 0)
                {
                    MessageBox.Show("对不起，保存失败，需要主体遮盖选项后显示符号不能为空，请检查！");
                    txtprogram_StarChar.Focus();
                    return;
                }
            }

            int program_EndSeconds = 0;
            try { program_EndSeconds = (units.ValidateUserInput(txtprogram_EndSeconds.Text.ToString(), 3) ? int.Parse(txtprogram_EndSeconds.Text.ToString()) : 0); } catch { program_EndSeconds = 0; }
            // 0 means no automatic end and is allowed; 1 and 2 seconds are refused, and 3 or more
            // are accepted.
            if (program_EndSeconds > 0 && program_EndSeconds < 3)
            {
                txtprogram_EndSeconds.Focus();
                MessageBox.Show("对不起，保存失败，抽奖选项〉自动结束时间如果设定时间不能低于3秒，请检查！");
                return;
            }

            int program_Interval = 50;
            // 50 is kept only when parsing throws. A value that fails units.ValidateUserInput
            // becomes 0 and is refused below. Accepted values run from 1 to 1000; for example, 50
            // passes while 0 or 1500 are refused.
            try { program_Interval = (units.ValidateUserInput(txtprogram_Interval.Text.ToString(), 3) ? int.Parse(txtprogram_Interval.Text.ToString()) : 0); } catch { program_Interval = 50; }
            if (program_Interval <= 0 || program_Interval > 1000)
            {
                txtprogram_Interval.Focus();
                MessageBox.Show("对不起，保存失败，抽奖滚动速度/时间间隔如果设定时间，则不能小于1毫秒，也不能大于1000毫秒，请检查！");
                return;
            }

            int program_OrderID = 1;
            // The new unit takes the next order after the activity's highest. An activity with no
            // units gets a single NULL row, so parsing fails and the order stays 1.
            sbSQL = new StringBuilder("select Max(program_OrderID) as Maxprogram_OrderID from att_program where activity_ID=" + activity_ID);
            DataTable dtab = MyHelper.ExecuteDataTable(sbSQL.ToString());
            if (dtab.Rows.Count == 1)
            {
                try { program_OrderID = int.Parse(dtab.Rows[0]["Maxprogram_OrderID"].ToString()) + 1; }
                catch { program_OrderID = 1; }
            }

            // The subject uniqueness scan of att_user runs after the cheaper checks. On failure it
            // has already shown its own message.
            if (!program_MainpartCheck())
            {
                return;
            }

            // Twenty-three columns, matched in order by the values below. The begin-music,
            // end-music and star flags and the numeric settings are written without quotes;
            // everything else is quoted.
            sbSQL = new StringBuilder("insert into att_program(activity_ID,program_Title,program_IsAllowRepickSameitem,program_IsallowRepickAnotheritem,program_IsShowCongratulationsPic,program_Mainpart,program_MainPartDefaultXX,program_user_NameDefaultXX");
            sbSQL.Append(",program_MainPartDefaultWait,program_user_NameDefaultWait,program_CongratulationsImage,program_BackgroundImage,program_IsOpenBeginMusic,program_BeginMusic,program_IsOpenEndMusic,program_EndMusic,program_EndSeconds,program_OrderID,program_IsShowStar,program_StarBegin,program_StarEnd,program_StarChar");
            sbSQL.Append(",program_Interval");
            sbSQL.Append(")values('");
            sbSQL.Append(activity_ID + "','" + program_Title + "','" + program_IsAllowRepickSameitem + "','" + program_IsallowRepickAnotheritem + "','" + program_IsShowCongratulationsPic + "','" + program_Mainpart + "','" + program_MainPartDefaultXX + "','" + program_user_NameDefaultXX + "'");
            sbSQL.Append(",'" + program_MainPartDefaultWait + "','" + program_user_NameDefaultWait + "','" + program_CongratulationsImage + "','" + program_BackgroundImage + "'," + program_IsOpenBeginMusic + ",'" + program_BeginMusic + "'," + program_IsOpenEndMusic + ",'" + program_EndMusic + "'," + program_EndSeconds + "," + program_OrderID + "," + program_IsShowStar + "," + program_StarBegin + "," + program_StarEnd + ",'" + program_StarChar + "'");
            sbSQL.Append("," + program_Interval);
            sbSQL.Append(")");



            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
            {
                // The new title goes to the top of lbxProgram, matching the descending order used
                // by listBox2show, and is then selected by its text.
                lbxProgram.Items.Insert(0, txtprogram_Title.Text.ToString());

                lbxProgram.SelectedItem = txtprogram_Title.Text.ToString();



                UpdateMainpartFontSize();
                try
                {
                    // If Owner is null or not a frmLottery, the refresh is skipped by the empty
                    // catch, and the success message still shows.
                    frmLottery frmLotterycost = (frmLottery)this.Owner;
                    frmLotterycost.activity_SelectedIndexChanged();
                }
                catch { }
                MessageBox.Show("添加单元成功！\n抽奖界面重新选择主题，对应设置才生效！");
            }
            else
            {
                MessageBox.Show("添加单元失败，请重试！");
            }

        }

        /// <summary>
        /// Returns true only when the subject column chosen in cmbprogram_Mainpart holds no
        /// repeated value among participants. Each label maps to an att_user column, and any other
        /// text falls back to user_No. Errors show a generic message and return false. Messages are
        /// parented to this.Owner.
        /// </summary>
        private bool program_MainpartCheck()
        {
            try
            {
                string myitem = cmbprogram_Mainpart.Text.ToString();
                string myitemdb = "";
                switch (myitem)
                {
                    case "编号":
                        myitemdb = "user_No";
                        break;
                    case "姓名":
                        myitemdb = "user_Name";
                        break;
                    case "部门":
                        myitemdb = "user_Dept";
                        break;
                    case "岗位":
                        myitemdb = "user_Post";
                        break;
                    case "单位":
                        myitemdb = "user_Company";
                        break;
                    case "手机":
                        myitemdb = "user_Mobile";
                        break;
                    case "电话":
                        myitemdb = "user_Phone";
                        break;
                    case "邮件":
                        myitemdb = "user_Email";
                        break;
                    case "身份证":
                        myitemdb = "user_IDCard";
                        break;
                    default:
                        myitemdb = "user_No";
                        break;
                }

                // GROUP BY returns one row per distinct value, and NULLs form a single group. For
                // example, five participants whose departments are A, A, B, C, D give 4 rows, and
                // two participants without a mobile number count as a repeat.
                sbSQL = new StringBuilder("select  " + myitemdb + " from att_user group by " + myitemdb);
                int db1 = MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count;
                sbSQL = new StringBuilder("select count(user_No) from att_user");
                // count(user_No) counts participants whose user_No is not NULL. An empty att_user
                // gives 0 against 0 and passes.
                int db2 = int.Parse(MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows[0][0].ToString());
                if (db1 < db2)
                {
                    MessageBox.Show(this.Owner, "抱歉，当前选择【主体】【" + myitem + "】在【全局参选人员】内存在重复数据，不能作为主体。\n修正意见:\n1、请在【全局参选人员】内检查并更改或删除" + myitem + "重复数据。\n2、或者在【设置】〉【活动设置】>【活动管理】〉【单元设置】内重新选择正确的【主体】。", "错误提示");
                    return false;
                }
                return true;
            }
            catch {
                MessageBox.Show(this.Owner, "读取参选用户错误，可能原因：1、主体字段文字未选择而是自己填写，2、主体字段为空也会导致此错误，请选择主体。", "错误提示");
                return false;
            }
        }

        /// <summary>
        /// Saves the selected unit with the add handler's rules. It differs in that it needs a unit
        /// ID, its duplicate check skips the unit itself, and it checks the interval before the end
        /// seconds. activity_ID and program_OrderID are not updated, so the unit keeps its place in
        /// the list.
        /// </summary>
        private void btnprogramEdit_Click(object sender, EventArgs e)
        {
            string activity_ID = txtactivity_ID.Text.ToString();
            string program_ID = txtprogram_ID.Text.ToString();
            string program_Title = units.SafeSqlLiteral(txtprogram_Title.Text.ToString());
            string program_IsAllowRepickSameitem = chbprogram_IsAllowRepickSameitem.Checked ? "1" : "0";
            string program_IsallowRepickAnotheritem = chbprogram_IsallowRepickAnotheritem.Checked ? "1" : "0";
            string program_IsShowCongratulationsPic = chbprogram_IsShowCongratulationsPic.Checked ? "1" : "0";

            string program_Mainpart = cmbprogram_Mainpart.Text.Trim();
            string program_MainPartDefaultXX = units.SafeSqlLiteral(txtprogram_MainPartDefaultXX.Text.Trim());
            string program_user_NameDefaultXX = units.SafeSqlLiteral(txtprogram_user_NameDefaultXX.Text.Trim());

            string program_MainPartDefaultWait = units.SafeSqlLiteral(txtprogram_MainPartDefaultWait.Text.Trim());
            string program_user_NameDefaultWait = units.SafeSqlLiteral(txtprogram_user_NameDefaultWait.Text.Trim());


            string program_CongratulationsImage = units.SafeSqlLiteral(txtprogram_CongratulationsImage.Text.ToString());
            string program_BackgroundImage = units.SafeSqlLiteral(txtprogram_BackgroundImage.Text.ToString());
            string program_IsOpenBeginMusic = chbprogram_IsOpenBeginMusic.Checked ? "1" : "0";
            string program_BeginMusic = units.SafeSqlLiteral(txtprogram_BeginMusic.Text.ToString());
            string program_IsOpenEndMusic = chbprogram_IsOpenEndMusic.Checked ? "1" : "0";
            string program_EndMusic = units.SafeSqlLiteral(txtprogram_EndMusic.Text.ToString());
            string program_IsShowStar = chbprogram_IsShowStar.Checked ? "1" : "0";
            string program_StarChar = units.SafeSqlLiteral(txtprogram_StarChar.Text.ToString());

            // The ID is empty when nothing is selected or the last lookup in
            // program_SelectedIndexChanged failed.
            if (program_ID.Length == 0)
            {
                MessageBox.Show("更改失败,单元未选择！");
                lbxProgram.Focus();
                return;
            }
            if (program_Title.Length == 0)
            {
                MessageBox.Show("更改失败,单元名称不能为空！");
                txtprogram_Title.Focus();
                return;
            }
            if (program_Mainpart != "编号" && program_Mainpart != "姓名" && program_Mainpart != "部门" && program_Mainpart != "岗位" && program_Mainpart != "单位" && program_Mainpart != "手机" && program_Mainpart != "电话" && program_Mainpart != "邮件" && program_Mainpart != "身份证")
            {
                MessageBox.Show("更改失败，主体设置错误，请从下拉中选择作为抽奖主体，要求是所选择的列在参选人员名单中不存在重复！");
                cmbprogram_Mainpart.Focus();
                return;
            }

            if (program_MainPartDefaultXX.Length == 0)
            {
                MessageBox.Show("更改失败,主体默认不能为空，设置规范为，抽奖前默认显示内容，以及抽奖中如果需要星号隐藏而需制定*号位置示例！");
                txtprogram_MainPartDefaultXX.Focus();
                return;
            }
            if (program_user_NameDefaultXX.Length == 0)
            {
                MessageBox.Show("更改失败,姓名初始显示不能为空，当勾选了奖级内姓名显示时，抽奖前默认显示姓名内容，以及抽奖中如果需要星号隐藏而需制定*号位置示例！");
                txtprogram_user_NameDefaultXX.Focus();
                return;
            }
            sbSQL = new StringBuilder("select program_Title from att_program where program_Title='");
            // program_ID<> lets the unit keep its own title, while the title of another unit in
            // the activity is still refused.
            sbSQL.Append(program_Title + "' and activity_ID=" + activity_ID + " and program_ID<>" + program_ID);
            if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
            {
                MessageBox.Show("更改失败，同活动内已有同名单元,请更改单元名称！");
                return;
            }


            int program_StarBegin = 0;
            int program_StarEnd = 0;
            try { program_StarBegin = (units.ValidateUserInput(txtprogram_StarBegin.Text.ToString(), 3) ? int.Parse(txtprogram_StarBegin.Text.ToString()) : 0); } catch { program_StarBegin = 0; }
            try { program_StarEnd = (units.ValidateUserInput(txtprogram_StarEnd.Text.ToString(), 3) ? int.Parse(txtprogram_StarEnd.Text.ToString()) : 0); } catch { program_StarEnd = 0; }
            if (program_IsShowStar == "1")
            {
                if (program_StarEnd < program_StarBegin)
                {
                    MessageBox.Show("对不起，保存失败，需要主体遮盖选项后结束位不能小于开始位数，请检查！");
                    txtprogram_StarEnd.Focus();
                    return;
                }
                if (program_StarChar.Length == 0)
                {
                    MessageBox.Show("对不起，保存失败，需要主体遮盖选项后显示符号不能为空，请检查！");
                    txtprogram_StarChar.Focus();
                    return;
                }
            }

            int program_Interval = 50;
            try { program_Interval = (units.ValidateUserInput(txtprogram_Interval.Text.ToString(), 3) ? int.Parse(txtprogram_Interval.Text.ToString()) : 0); } catch { program_Interval = 50; }
            if (program_Interval <= 0 || program_Interval > 1000)
            {
                txtprogram_Interval.Focus();
                MessageBox.Show("对不起，保存失败，抽奖滚动速度/时间间隔如果设定时间，则不能小于1毫秒，也不能大于1000毫秒，请检查！");
                return;
            }

            int program_EndSeconds = 0;
            try { program_EndSeconds = (units.ValidateUserInput(txtprogram_EndSeconds.Text.ToString(), 3) ? int.Parse(txtprogram_EndSeconds.Text.ToString()) : 0); } catch { program_EndSeconds = 0; }
            // Same rule as when adding: 0 turns the automatic end off, 1 and 2 seconds are
            // refused, and 3 or more pass.
            if (program_EndSeconds > 0 & program_EndSeconds < 3)
            {
                txtprogram_EndSeconds.Focus();
                MessageBox.Show("对不起，保存失败，抽奖选项〉自动结束时间如果设定时间不能低于3秒，请检查！");
                return;
            }


            if (!program_MainpartCheck())
            {
                return;
            }

            // Flags and numbers are written unquoted, as in the insert.
            sbSQL = new StringBuilder("update att_program set");
            sbSQL.Append(" program_Title='" + program_Title + "'");
            sbSQL.Append(" ,program_IsAllowRepickSameitem='" + program_IsAllowRepickSameitem + "'");
            sbSQL.Append(" ,program_IsallowRepickAnotheritem='" + program_IsallowRepickAnotheritem + "'");
            sbSQL.Append(" ,program_IsShowCongratulationsPic='" + program_IsShowCongratulationsPic + "'");
            sbSQL.Append(" ,program_Mainpart='" + program_Mainpart + "'");
            sbSQL.Append(" ,program_MainPartDefaultXX='" + program_MainPartDefaultXX + "'");
            sbSQL.Append(" ,program_user_NameDefaultXX='" + program_user_NameDefaultXX + "'");
            sbSQL.Append(" ,program_MainPartDefaultWait='" + program_MainPartDefaultWait + "'");
            sbSQL.Append(" ,program_user_NameDefaultWait='" + program_user_NameDefaultWait + "'");
            sbSQL.Append(" ,program_CongratulationsImage='" + program_CongratulationsImage + "'");
            sbSQL.Append(" ,program_BackgroundImage='" + program_BackgroundImage + "'");
            sbSQL.Append(" ,program_IsOpenBeginMusic=" + program_IsOpenBeginMusic + "");
            sbSQL.Append(" ,program_BeginMusic='" + program_BeginMusic + "'");
            sbSQL.Append(" ,program_IsOpenEndMusic=" + program_IsOpenEndMusic + "");
            sbSQL.Append(" ,program_EndMusic='" + program_EndMusic + "'");

            sbSQL.Append(" ,program_EndSeconds=" + program_EndSeconds + "");
            sbSQL.Append(" ,program_IsShowStar=" + program_IsShowStar + "");
            sbSQL.Append(" ,program_StarBegin=" + program_StarBegin + "");
            sbSQL.Append(" ,program_StarEnd=" + program_StarEnd + "");
            sbSQL.Append(" ,program_StarChar='" + program_StarChar + "'");
            sbSQL.Append(" ,program_Interval=" + program_Interval + "");

            sbSQL.Append(" where program_ID=" + program_ID);

            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
            {

                // The list entry is replaced at the selected index; since the order in the
                // database is unchanged, this matches what a reload would show.
                int listBox = lbxProgram.SelectedIndex;
                lbxProgram.Items.RemoveAt(listBox);
                lbxProgram.Items.Insert(listBox, txtprogram_Title.Text.ToString());

                lbxProgram.SelectedItem = txtprogram_Title.Text.ToString();
                try
                {
                    frmLottery frmLotterycost = (frmLottery)this.Owner;
                    frmLotterycost.activity_SelectedIndexChanged();
                }
                catch { }
                MessageBox.Show("修改单元成功！\n抽奖界面重新选择主题，对应设置才生效！");
            }
            else
            {
                MessageBox.Show("修改单元失败，请重试！");
            }

        }

        /// <summary>
        /// Deletes the selected unit and, only when that removes a row, everything under it. The
        /// dependent deletes find their rows through a subquery on att_item for this unit. For that
        /// reason att_item is removed last; removing it earlier would leave those subqueries
        /// matching nothing. The results of the dependent deletes are not checked.
        /// </summary>
        private void btnprogramDel_Click(object sender, EventArgs e)
        {
            if (lbxProgram.SelectedItems.Count > 0)
            {
                DialogResult dgr = MessageBox.Show("移除此处，下属奖级、奖品、幸运榜单中对应的记录也将移除，您确定要移除吗?",
                    "移除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dgr == DialogResult.Yes)
                {
                    string program_ID = txtprogram_ID.Text.ToString();
                    string activity_ID = txtactivity_ID.Text.ToString();
                    sbSQL = new StringBuilder("delete from att_program");
                    sbSQL.Append(" where program_ID=" + program_ID);
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {


                        sbSQL = new StringBuilder("delete from att_prize where ");
                        sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");

                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from att_itemuser where ");
                        sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");

                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from att_Awards where ");
                        sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");

                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from att_itemclass where ");
                        sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");

                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from att_turnplan where ");
                        sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");

                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from att_item where ");
                        sbSQL.Append(" program_ID=" + program_ID);

                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        // The ID boxes are cleared so that later edits cannot target the removed
                        // unit or its level and prize.
                        txtprogram_ID.Text = "";
                        txtitem_ID.Text = "";
                        txtprize_ID.Text = "";

                        // Selection moves to the unit above the removed one, or to the new first
                        // unit when the top one was removed and others remain.
                        int listBox = lbxProgram.SelectedIndex;
                        lbxProgram.Items.RemoveAt(listBox);
                        if (listBox > 0)
                        {
                            lbxProgram.SelectedIndex = listBox - 1;
                        }
                        else
                        {
                            if (!(lbxProgram.Items.Count < 1))
                                lbxProgram.SelectedIndex = 0;
                        }
                        try
                        {
                            frmLottery frmLotterycost = (frmLottery)this.Owner;
                            frmLotterycost.activity_SelectedIndexChanged();
                        }
                        catch { }
                        MessageBox.Show("移除单元成功！\n抽奖界面重新选择主题，对应设置才生效！");
                    }
                    else
                    {
                        MessageBox.Show("移除单元失败，请重试！");
                    }
                }
            }
            else
            {
                // With no selection there is nothing to delete, so the button is disabled instead.
                btnprogramDel.Enabled = false;
            }

        }

        /// <summary>
        /// Deletes every unit of the activity with its dependent rows. Each delete's subquery reads
        /// from tables that are deleted later: child tables first, then att_item, then att_program.
        /// Only the final delete gates the success message and the owner refresh.
        /// </summary>
        private void btnprogramDelAll_Click(object sender, EventArgs e)
        {
            if (lbxProgram.Items.Count > 0)
            {
                DialogResult dgr = MessageBox.Show("清空此处，下属奖级、奖品、幸运榜单中对应的记录也将清除，您确定要清空吗?",
                    "清空提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dgr == DialogResult.Yes)
                {
                    string activity_ID = txtactivity_ID.Text.ToString();


                    sbSQL = new StringBuilder("delete from att_itemuser where ");
                    sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");

                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder("delete from att_prize where ");
                    sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");

                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder("delete from att_Awards where ");
                    sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");

                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder("delete from att_itemclass where ");
                    sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");

                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder("delete from att_turnplan where ");
                    sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");

                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder("delete from att_item where ");
                    sbSQL.Append(" program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + ")");

                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder("delete from att_program");
                    sbSQL.Append(" where activity_ID=" + activity_ID);
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        try
                        {
                            frmLottery frmLotterycost = (frmLottery)this.Owner;
                            frmLotterycost.activity_SelectedIndexChanged();
                        }
                        catch { }
                        MessageBox.Show("清空单元成功！\n抽奖界面重新选择主题，对应设置才生效！");
                    }


                    // The lists and ID boxes are cleared whether or not the final delete removed
                    // any rows.
                    lbxProgram.Items.Clear();
                    lbxItem.Items.Clear();
                    lbxPrize.Items.Clear();
                    txtprogram_ID.Text = "";
                    txtitem_ID.Text = "";
                    txtprize_ID.Text = "";
                }
            }
            else
            {
                // An empty list leaves nothing to clear, so the button is disabled.
                btnprogramDelAll.Enabled = false;
            }


        }

        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forwards the list's selection change to item_SelectedIndexChanged.
            item_SelectedIndexChanged();
        }




    }
}
