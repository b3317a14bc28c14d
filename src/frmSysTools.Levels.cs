/*
 * Manages the prize levels (att_item rows) of the currently selected program and the prizes under
 * a chosen level, all inside the settings form. listBox3show fills lbxItem with level titles and
 * preselects index 0. item_SelectedIndexChanged looks a level up by title, loads it into the edit
 * controls and calls dgvPrizeshow, which fills lbxPrize; prizeSelectedIndexChanged then loads a
 * single prize. The text boxes txtprogram_ID, txtitem_ID and txtprize_ID carry the current IDs
 * between these methods, and every query is built in the shared sbSQL field. After each successful
 * add, edit or delete, the handlers ask the owning frmLottery to reload its program selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using syrivan.Code;
using System.Web;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Management;

using log4net;
using System.Drawing.Imaging;

namespace syrivan
{
    public partial class frmSysTools : Form
    {
        /// <summary>
        /// The list box holds only titles, so the level is found again by title within the current
        /// program, and the columns of the first matching row are copied into the edit controls.
        /// Any exception is swallowed by the empty catch, and controls filled before the failure
        /// keep their new values. Examples are a null SelectedItem when nothing is selected, or an
        /// empty result that makes Rows[0] throw.
        /// </summary>
        private void item_SelectedIndexChanged()
        {
            try
            {
                // Only the title goes through SafeSqlLiteral. program_ID is spliced in without
                // quotes, so the query only works when txtprogram_ID holds numeric text.
                string item_Title = syrivan.Code.units.SafeSqlLiteral(lbxItem.SelectedItem.ToString());
                string program_ID = txtprogram_ID.Text.ToString();
                string sql = "select * from att_item where item_Title='" + item_Title + "' and program_ID=" + program_ID;
                DataTable dt = MyHelper.ExecuteDataTable(sql);
                // The add and edit handlers reject a duplicate title within the same program, so
                // row 0 is the only row for this title.
                string item_ID = dt.Rows[0]["item_ID"].ToString();
                txtitem_ID.Text = item_ID;
                txtitem_Title.Text = dt.Rows[0]["item_Title"].ToString();
                txtitem_PlaceNum.Text = dt.Rows[0]["item_PlaceNum"].ToString();
                txtitem_EveryTurn.Text = dt.Rows[0]["item_EveryTurn"].ToString();
                txtitem_ColumnsNum.Text = dt.Rows[0]["item_ColumnsNum"].ToString();
                // Each flag column is compared as text. "1" checks the box, and any other value,
                // including "0" or an empty database value, leaves it unchecked.
                chbitem_IsPrizeRolling.Checked = (dt.Rows[0]["item_IsPrizeRolling"].ToString() == "1" ? true : false);
                chbitem_IsPrizePicRolling.Checked = (dt.Rows[0]["item_IsPrizePicRolling"].ToString() == "1" ? true : false);
                chbitem_IsPrizeRand.Checked = (dt.Rows[0]["item_IsPrizeRand"].ToString() == "1" ? true : false);
                chbitem_Isuser_NoShow.Checked = (dt.Rows[0]["item_Isuser_NoShow"].ToString() == "1" ? true : false);
                chbitem_Isuser_NoRolling.Checked = (dt.Rows[0]["item_Isuser_NoRolling"].ToString() == "1" ? true : false);
                chbitem_Isuser_NameShow.Checked = (dt.Rows[0]["item_Isuser_NameShow"].ToString() == "1" ? true : false);
                chbitem_Isuser_NameRolling.Checked = (dt.Rows[0]["item_Isuser_NameRolling"].ToString() == "1" ? true : false);
                chbitem_IsUserPicShow.Checked = (dt.Rows[0]["item_IsUserPicShow"].ToString() == "1" ? true : false);
                chbitem_IsUserPicRolling.Checked = (dt.Rows[0]["item_IsUserPicRolling"].ToString() == "1" ? true : false);
                // The background image is stored and shown as plain text. Nothing here checks that
                // the file exists.
                txtitem_BackgroundImage.Text = dt.Rows[0]["item_BackgroundImage"].ToString();

                txtitem_Remark.Text = dt.Rows[0]["item_Remark"].ToString();
                chbitem_Isitem_RemarkShow.Checked = (dt.Rows[0]["item_Isitem_RemarkShow"].ToString() == "1" ? true : false);
                chbitem_Isitem_TitleShow.Checked = (dt.Rows[0]["item_Isitem_TitleShow"].ToString() == "1" ? true : false);
                // dgvPrizeshow clears and refills the prize list for this level. txtitem_ID is
                // already set above, so prizeSelectedIndexChanged, which reads it, sees the new
                // level.
                dgvPrizeshow(item_ID);
                // The place-count label is taken from the database row, whereas tpPrize_Enter
                // later rebuilds it from the text box.
                lblitem_PlaceNum.Text = "名额：" + dt.Rows[0]["item_PlaceNum"].ToString();
                lblactivity_Title.Text = lbxActivity.Text.ToString();
                lblprogram_Title.Text = lbxProgram.Text.ToString();
                lblitem_Title.Text = lbxItem.Text.ToString();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Rebuilds the level list for one program, ordered by item_OrderID descending, then
        /// item_ID descending. The entry with the highest order number therefore comes first, which
        /// matches btnitemAdd_Click inserting new titles at index 0. An empty program_ID leaves
        /// both lists cleared and the level buttons as they were.
        /// </summary>
        public void listBox3show(string program_ID)
        {
            try
            {
                lbxItem.Items.Clear();
                // Prizes belong to whatever level was shown before, so lbxPrize is cleared
                // together with lbxItem.
                lbxPrize.Items.Clear();
                if (program_ID.Length > 0)
                {
                    txtitem_ID.Text = "";
                    txtprize_ID.Text = "";
                    string sql = "select item_ID,item_Title from att_item where program_ID=" + program_ID + " order by item_OrderID  desc,item_ID desc";
                    DataTable dt = MyHelper.ExecuteDataTable(sql);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Every pass writes the ID of row 0, so after the loop txtitem_ID holds
                        // the ID of the first level in the sort order. It stays empty if the
                        // program has no levels.
                        txtitem_ID.Text = dt.Rows[0]["item_ID"].ToString();
                        lbxItem.Items.Add(dt.Rows[i]["item_Title"].ToString());
                        // Selecting index 0 on each pass keeps the first entry selected. After the
                        // first pass the index is already 0.
                        lbxItem.SelectedIndex = 0;
                    }
                    // The level buttons are enabled whenever a program is chosen, even when the
                    // query returned no rows.
                    btnitemAdd.Enabled = true;
                    btnitemEdit.Enabled = true;
                    btnitemCopy.Enabled = true;
                    btnitemDel.Enabled = true;
                    btnitemDelAll.Enabled = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// int.Parse throws on empty text, non-digits or values outside the Int32 range. The catch
        /// then shows an error beside the box and sets e.Cancel, which keeps focus in the box. For
        /// example, "12" passes, while "" and "1.5" fail.
        /// </summary>
        protected void tbxPlaceNum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int i = int.Parse(txtitem_PlaceNum.Text);
                errorProvider1.SetError(txtitem_PlaceNum, "");
            }
            catch
            {
                errorProvider1.SetError(txtitem_PlaceNum, "您填错了，只能填数字！");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs after validation succeeds and clears any error icon left on the place-count box.
        /// </summary>
        private void tbxPlaceNum_Validated(object sender, System.EventArgs e)
        {
            errorProvider1.SetError(txtitem_PlaceNum, "");
        }
        /// <summary>
        /// Same numeric check as tbxPlaceNum_Validating, applied to the per-draw count box.
        /// </summary>
        protected void tbxeveryTurn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int i = int.Parse(txtitem_EveryTurn.Text);
                errorProvider1.SetError(txtitem_EveryTurn, "");
            }
            catch
            {
                errorProvider1.SetError(txtitem_EveryTurn, "您填错了，只能填数字！");
                e.Cancel = true;
            }
        }

        private void tbxeveryTurn_Validated(object sender, System.EventArgs e)
        {
            errorProvider1.SetError(txtitem_EveryTurn, "");
        }
        /// <summary>
        /// Same numeric check as tbxPlaceNum_Validating, applied to the display-rows box.
        /// </summary>
        protected void tbxColumnsNum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int i = int.Parse(txtitem_ColumnsNum.Text);
                errorProvider1.SetError(txtitem_ColumnsNum, "");
            }
            catch
            {
                errorProvider1.SetError(txtitem_ColumnsNum, "您填错了，只能填数字！");
                e.Cancel = true;
            }
        }

        private void tbxColumnsNum_Validated(object sender, System.EventArgs e)
        {
            errorProvider1.SetError(txtitem_ColumnsNum, "");
        }

        /// <summary>
        /// Builds a new level from the form. Check boxes become "1" or "0", and the three numeric
        /// boxes default to "1" when empty. A chain of checks stops at the first failure, shows a
        /// message and focuses the offending control. When every check passes, the handler rejects
        /// a duplicate title, computes the next order number, inserts the row and updates the list
        /// and the owner form.
        /// </summary>
        private void btnitemAdd_Click(object sender, System.EventArgs e)
        {
            string program_ID = txtprogram_ID.Text.ToString();
            string item_Title = syrivan.Code.units.SafeSqlLiteral(txtitem_Title.Text.ToString());
            string item_IsPrizeRolling = (chbitem_IsPrizeRolling.Checked ? "1" : "0");
            string item_IsPrizePicRolling = (chbitem_IsPrizePicRolling.Checked ? "1" : "0");
            string item_IsPrizeRand = (chbitem_IsPrizeRand.Checked ? "1" : "0");
            string item_Isuser_NoShow = (chbitem_Isuser_NoShow.Checked ? "1" : "0");
            string item_Isuser_NoRolling = (chbitem_Isuser_NoRolling.Checked ? "1" : "0");
            string item_Isuser_NameRolling = (chbitem_Isuser_NameRolling.Checked ? "1" : "0");
            string item_IsUserPicShow = (chbitem_IsUserPicShow.Checked ? "1" : "0");
            string item_IsUserPicRolling = (chbitem_IsUserPicRolling.Checked ? "1" : "0");
            string item_Isuser_NameShow = (chbitem_Isuser_NameShow.Checked ? "1" : "0");
            // An empty box becomes "1". Otherwise the typed text is used unchanged and parsed by
            // the numeric checks below.
            string item_PlaceNum = (txtitem_PlaceNum.Text.ToString() == "" ? "1" : txtitem_PlaceNum.Text);
            // A new level always starts with an awarded count of 0.
            string item_AwardNum = "0";
            string item_EveryTurn = (txtitem_EveryTurn.Text.ToString() == "" ? "1" : txtitem_EveryTurn.Text);
            string item_ColumnsNum = (txtitem_ColumnsNum.Text.ToString() == "" ? "1" : txtitem_ColumnsNum.Text);
            string item_BackgroundImage = syrivan.Code.units.SafeSqlLiteral(txtitem_BackgroundImage.Text.ToString());

            string item_Remark = syrivan.Code.units.SafeSqlLiteral(txtitem_Remark.Text.ToString());
            string item_Isitem_RemarkShow = (chbitem_Isitem_RemarkShow.Checked ? "1" : "0");
            string item_Isitem_TitleShow = (chbitem_Isitem_TitleShow.Checked ? "1" : "0");
            // The per-draw count is capped at 50. For example, 60 is rejected here before any of
            // the other checks run.
            if (int.Parse(item_EveryTurn) > 50)
            {
                MessageBox.Show("添加失败，每次同时抽选人数,最多50人");
                txtitem_EveryTurn.Focus();
            }
            else if (program_ID.Length == 0)
            {
                MessageBox.Show("添加失败,单元未选择！");
                lbxProgram.Focus();
            }
            else if (item_Title.Length == 0)
            {
                MessageBox.Show("添加失败,奖级名称不能为空！");
                txtitem_Title.Focus();
            }
            else if (item_PlaceNum.Length == 0)
            {
                MessageBox.Show("添加失败,名额不能为空！");
                txtitem_PlaceNum.Focus();
            }
            else if (item_EveryTurn.Length == 0)
            {
                MessageBox.Show("添加失败,每次同时抽选人数不能为空！");
                txtitem_EveryTurn.Focus();
            }
            else if (Convert.ToInt32(item_EveryTurn) > Convert.ToInt32(item_PlaceNum))
            {
                MessageBox.Show("添加失败,每次同时抽选人数不能大於名额！");
                txtitem_EveryTurn.Focus();
            }
            else if (item_ColumnsNum.Length == 0)
            {
                MessageBox.Show("添加失败,每次显示行数不能为空！");
                txtitem_ColumnsNum.Focus();
            }
            else if (Convert.ToInt32(item_ColumnsNum) > Convert.ToInt32(item_PlaceNum))
            {
                MessageBox.Show("添加失败,每次显示行数数不能大於名额！");
                txtitem_ColumnsNum.Focus();
            }
            else if (Convert.ToInt32(item_ColumnsNum) > Convert.ToInt32(item_EveryTurn))
            {
                MessageBox.Show("添加失败,每次显示行数数不能大於每次同时抽选人数！");
                txtitem_ColumnsNum.Focus();
            }
            else if ((!chbitem_Isuser_NoShow.Checked) && (!chbitem_Isuser_NameShow.Checked) && (!chbitem_IsUserPicShow.Checked))
            {
                MessageBox.Show("添加失败,主体显示、照片显示、姓名显示必须至少勾选其中一个，否则前台开始抽奖结束时无任何显示！");
                chbitem_Isuser_NoShow.Focus();
            }
            else if ((!chbitem_Isuser_NoRolling.Checked) && (!chbitem_Isuser_NameRolling.Checked) && (!chbitem_IsUserPicRolling.Checked))
            {
                MessageBox.Show("提示,主体滚动、照片滚动、姓名滚动建议至少勾选其中一个，否则前台开始抽奖后无任何信息滚动哦！");
                chbitem_Isuser_NoShow.Focus();
            }
            else
            {
                // sbSQL is a form-level field shared by all handlers, and each query starts from a
                // new StringBuilder. This query makes sure no level in the same program already
                // has the title.
                sbSQL = new StringBuilder("select item_Title from att_item where item_Title='");
                sbSQL.Append(item_Title + "' and program_ID=" + program_ID);
                DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("添加失败，该单元内已有同名项目奖级，请更改项目奖级名称！");
                }
                else
                {
                    // The new order number is the current maximum plus one, for example 4 becomes
                    // 5. With no levels in the program, MAX returns NULL, which reads as empty
                    // text, so int.Parse throws and the catch keeps 1.
                    int item_OrderID = 1;
                    sbSQL = new StringBuilder("select Max(item_OrderID) as Maxitem_OrderID from att_item where program_ID=" + program_ID);
                    DataTable dtitem_OrderID = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dtitem_OrderID.Rows.Count == 1)
                    {
                        try
                        {
                            item_OrderID = int.Parse(dtitem_OrderID.Rows[0]["Maxitem_OrderID"].ToString()) + 1;
                        }
                        catch
                        {
                            item_OrderID = 1;
                        }
                    }
                    // The column list and the values list are appended in the same order, and
                    // every value is quoted except item_OrderID. Keep both lists aligned when
                    // adding a column.
                    sbSQL = new StringBuilder("insert into att_item(program_ID,item_Title");
                    sbSQL.Append(",item_IsPrizeRolling,item_IsPrizePicRolling,item_IsPrizeRand,item_Isuser_NoShow,item_Isuser_NoRolling,item_Isuser_NameRolling,item_IsUserPicShow,item_IsUserPicRolling,item_Isuser_NameShow");
                    sbSQL.Append(",item_PlaceNum,item_AwardNum,item_EveryTurn,item_ColumnsNum,item_BackgroundImage,item_OrderID,item_Remark,item_Isitem_RemarkShow,item_Isitem_TitleShow");
                    sbSQL.Append(") values('");
                    sbSQL.Append(program_ID + "','" + item_Title + "'");
                    sbSQL.Append(",'" + item_IsPrizeRolling + "','" + item_IsPrizePicRolling + "','" + item_IsPrizeRand + "','" + item_Isuser_NoShow + "','" + item_Isuser_NoRolling + "','" + item_Isuser_NameRolling + "','" + item_IsUserPicShow + "','" + item_IsUserPicRolling + "','" + item_Isuser_NameShow + "'");
                    sbSQL.Append(",'" + item_PlaceNum + "','" + item_AwardNum + "','" + item_EveryTurn + "','" + item_ColumnsNum + "','" + item_BackgroundImage + "'," + item_OrderID + ",'" + item_Remark + "','" + item_Isitem_RemarkShow + "','" + item_Isitem_TitleShow + "')");
                    int i = MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    if (i > 0)
                    {
                        // The new title goes to the top of the list, which matches the descending
                        // order used by listBox3show. The raw title text is used here, not the
                        // escaped copy.
                        lbxItem.Items.Insert(0, txtitem_Title.Text.ToString());
                        lbxItem.SelectedItem = txtitem_Title.Text.ToString();
                        txtprize_ID.Text = "";
                        try
                        {
                            // If Owner is not a frmLottery, or is null, the cast or the call
                            // throws. The empty catch then skips the refresh, and the success
                            // message is still shown.
                            frmLottery main = (frmLottery)this.Owner;
                            main.program_SelectedIndexChanged();
                        }
                        catch { }
                        MessageBox.Show("添加奖级成功！\n抽奖界面重新选择单元，对应设置才生效！");
                    }
                }
            }
        }

        /// <summary>
        /// Saves the edited level identified by txtitem_ID. It gathers values the same way as
        /// btnitemAdd_Click, checks that a level is selected, runs the empty and size checks,
        /// rejects a duplicate title, updates the row and then refreshes the list entry and the
        /// owner form.
        /// </summary>
        private void btnitemEdit_Click(object sender, System.EventArgs e)
        {
            string program_ID = txtprogram_ID.Text.ToString();
            string item_ID = txtitem_ID.Text.ToString();
            string item_Title = syrivan.Code.units.SafeSqlLiteral(txtitem_Title.Text.ToString());
            string item_IsPrizeRolling = (chbitem_IsPrizeRolling.Checked ? "1" : "0");
            string item_IsPrizePicRolling = (chbitem_IsPrizePicRolling.Checked ? "1" : "0");
            string item_IsPrizeRand = (chbitem_IsPrizeRand.Checked ? "1" : "0");
            string item_Isuser_NoShow = (chbitem_Isuser_NoShow.Checked ? "1" : "0");
            string item_Isuser_NoRolling = (chbitem_Isuser_NoRolling.Checked ? "1" : "0");
            string item_Isuser_NameRolling = (chbitem_Isuser_NameRolling.Checked ? "1" : "0");
            string item_IsUserPicShow = (chbitem_IsUserPicShow.Checked ? "1" : "0");
            string item_IsUserPicRolling = (chbitem_IsUserPicRolling.Checked ? "1" : "0");
            string item_Isuser_NameShow = (chbitem_Isuser_NameShow.Checked ? "1" : "0");
            string item_PlaceNum = (txtitem_PlaceNum.Text.ToString() == "" ? "1" : txtitem_PlaceNum.Text);
            // This value is written by the update below, so every save sets item_AwardNum to 0.
            string item_AwardNum = "0";
            string item_EveryTurn = (txtitem_EveryTurn.Text.ToString() == "" ? "1" : txtitem_EveryTurn.Text);
            string item_ColumnsNum = (txtitem_ColumnsNum.Text.ToString() == "" ? "1" : txtitem_ColumnsNum.Text);
            string item_BackgroundImage = syrivan.Code.units.SafeSqlLiteral(txtitem_BackgroundImage.Text.ToString());
            string item_Remark = syrivan.Code.units.SafeSqlLiteral(txtitem_Remark.Text.ToString());
            string item_Isitem_RemarkShow = (chbitem_Isitem_RemarkShow.Checked ? "1" : "0");
            string item_Isitem_TitleShow = (chbitem_Isitem_TitleShow.Checked ? "1" : "0");
            if (item_ID.Length == 0)
            {
                MessageBox.Show("更改失败,奖级未选择！");
                lbxItem.Focus();
                return;
            }
            // Non-numeric text makes Convert.ToInt32 throw inside this try. The outer empty catch
            // then ends the handler without a message or an update.
            try
            {
                if (item_Title.Length == 0)
                {
                    MessageBox.Show("更改失败,奖级名称不能为空！");
                    txtitem_Title.Focus();
                    return;
                }
                else if (item_PlaceNum.Length == 0)
                {
                    MessageBox.Show("更改失败,名额不能为空！");
                    txtitem_PlaceNum.Focus();
                    return;
                }
                else if (item_EveryTurn.Length == 0)
                {
                    MessageBox.Show("更改失败,每次同时抽选人数不能为空！");
                    txtitem_EveryTurn.Focus();
                    return;
                }
                else if (Convert.ToInt32(item_EveryTurn) > Convert.ToInt32(item_PlaceNum))
                {
                    MessageBox.Show("更改失败,每次同时抽选人数不能大於名额！");
                    txtitem_EveryTurn.Focus();
                    return;
                }
                else if (item_ColumnsNum.Length == 0)
                {
                    MessageBox.Show("更改失败,每次显示行数不能为空！");
                    txtitem_ColumnsNum.Focus();
                    return;
                }
                else if (Convert.ToInt32(item_ColumnsNum) > Convert.ToInt32(item_PlaceNum))
                {
                    MessageBox.Show("更改失败,每次显示行数数不能大於名额！");
                    txtitem_ColumnsNum.Focus();
                    return;
                }
                else if (Convert.ToInt32(item_ColumnsNum) > Convert.ToInt32(item_EveryTurn))
                {
                    MessageBox.Show("更改失败,每次显示行数数不能大於每次同时抽选人数！");
                    txtitem_ColumnsNum.Focus();
                    return;
                }
                // The level's own row is excluded with item_ID<>, so saving without renaming
                // passes the duplicate check.
                sbSQL = new StringBuilder("select item_Title from att_item where item_Title='");
                sbSQL.Append(item_Title + "' and program_ID=" + program_ID + " and item_ID<>" + item_ID);
                DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("更改失败，该单元内已有同名项目奖级，请更改项目奖级名称！");
                    txtitem_Title.Focus();
                    return;
                }
                // Every editable column is rewritten, but item_OrderID and program_ID are not
                // touched, so the level keeps its position and its program.
                sbSQL = new StringBuilder("update att_item set");
                sbSQL.Append(" item_Title='" + item_Title + "'");
                sbSQL.Append(" ,item_IsPrizeRolling='" + item_IsPrizeRolling + "'");
                sbSQL.Append(" ,item_IsPrizePicRolling='" + item_IsPrizePicRolling + "'");
                sbSQL.Append(" ,item_IsPrizeRand='" + item_IsPrizeRand + "'");
                sbSQL.Append(" ,item_Isuser_NoShow='" + item_Isuser_NoShow + "'");
                sbSQL.Append(" ,item_Isuser_NoRolling='" + item_Isuser_NoRolling + "'");
                sbSQL.Append(" ,item_Isuser_NameShow='" + item_Isuser_NameShow + "'");
                sbSQL.Append(" ,item_Isuser_NameRolling='" + item_Isuser_NameRolling + "'");
                sbSQL.Append(" ,item_IsUserPicRolling='" + item_IsUserPicRolling + "'");
                sbSQL.Append(" ,item_IsUserPicShow='" + item_IsUserPicShow + "'");
                sbSQL.Append(" ,item_PlaceNum='" + item_PlaceNum + "'");
                sbSQL.Append(" ,item_AwardNum='" + item_AwardNum + "'");
                sbSQL.Append(" ,item_EveryTurn='" + item_EveryTurn + "'");
                sbSQL.Append(" ,item_ColumnsNum='" + item_ColumnsNum + "'");
                sbSQL.Append(" ,item_BackgroundImage='" + item_BackgroundImage + "'");
                sbSQL.Append(" ,item_Remark='" + item_Remark + "'");
                sbSQL.Append(" ,item_Isitem_RemarkShow='" + item_Isitem_RemarkShow + "'");
                sbSQL.Append(" ,item_Isitem_TitleShow='" + item_Isitem_TitleShow + "'");
                sbSQL.Append(" where item_ID=" + item_ID);
                int i = MyHelper.ExecuteNonQuery(sbSQL.ToString());
                if (i > 0)
                {
                    // The list entry is replaced at the same index rather than reloaded, which
                    // keeps the current order and selection.
                    int selectvalue = lbxItem.SelectedIndex;
                    lbxItem.Items.RemoveAt(selectvalue);
                    lbxItem.Items.Insert(selectvalue, txtitem_Title.Text.ToString());
                    lbxItem.SelectedItem = txtitem_Title.Text.ToString();
                    try
                    {
                        frmLottery main = (frmLottery)this.Owner;
                        main.program_SelectedIndexChanged();
                    }
                    catch { }
                    MessageBox.Show("修改奖级成功！\n抽奖界面重新选择单元，对应设置才生效！");
                }
                else
                {
                    MessageBox.Show("修改奖级失败，请重试！");
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Removes the selected level after a Yes/No prompt that defaults to No. The following
        /// levels' order numbers are shifted down, the level row is deleted, and, only if that
        /// delete affected a row, its rows in five dependent tables are deleted by item_ID.
        /// </summary>
        private void btnitemDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (lbxItem.SelectedItems.Count > 0)
                {
                    System.Windows.Forms.DialogResult result = MessageBox.Show("移除此处，下属奖品、幸运榜单中对应的记录也将移除，您确定要移除吗?",
                        "移除提示",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        string item_ID = txtitem_ID.Text.ToString();
                        string program_ID = txtprogram_ID.Text.ToString();
                        // This must run before the delete because the subquery reads the order
                        // number of the row about to be removed. For example, with orders 1 to 4,
                        // deleting order 2 turns 3 into 2 and 4 into 3.
                        sbSQL = new StringBuilder("update att_item set item_OrderID=item_OrderID-1 where item_OrderID>(select item_OrderID from att_item where ");
                        sbSQL.Append(" item_ID=" + item_ID + ")");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_item where ");
                        sbSQL.Append(" item_ID=" + item_ID);
                        int i = MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        // Dependent rows are removed only when the level itself was deleted, so a
                        // failed delete leaves them in place.
                        if (i > 0)
                        {
                            sbSQL = new StringBuilder("delete from att_itemuser where ");
                            sbSQL.Append(" item_ID=" + item_ID);
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());
                            sbSQL = new StringBuilder("delete from att_prize where ");
                            sbSQL.Append(" item_ID=" + item_ID);
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());
                            sbSQL = new StringBuilder("delete from att_Awards where ");
                            sbSQL.Append(" item_ID=" + item_ID);
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());
                            sbSQL = new StringBuilder("delete from att_itemclass where ");
                            sbSQL.Append(" item_ID=" + item_ID);
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());
                            sbSQL = new StringBuilder("delete from att_turnplan where ");
                            sbSQL.Append(" item_ID=" + item_ID);
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());
                            txtitem_ID.Text = "";
                            txtprize_ID.Text = "";
                            // After removal, the entry above is selected. For example, removing
                            // index 3 selects 2, and removing index 0 selects the new first entry
                            // if any remain.
                            int selectvalue = lbxItem.SelectedIndex;
                            lbxItem.Items.RemoveAt(selectvalue);
                            if (selectvalue > 0)
                            {
                                lbxItem.SelectedIndex = selectvalue - 1;
                            }
                            else
                            {
                                if (lbxItem.Items.Count >= 1)
                                    lbxItem.SelectedIndex = 0;
                            }
                            try
                            {
                                frmLottery main = (frmLottery)this.Owner;
                                main.program_SelectedIndexChanged();
                            }
                            catch { }
                            MessageBox.Show("移除奖级成功！\n抽奖界面重新选择单元，对应设置才生效！");
                        }
                        else
                        {
                            MessageBox.Show("移除奖级失败，请重试！");
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears every level of the current program after a Yes/No prompt that defaults to No. The
        /// dependent tables are cleared first through subqueries on att_item, and att_item itself
        /// is deleted last, because those subqueries need its rows to find the item_IDs.
        /// </summary>
        private void btnitemDelAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show("清空此处，下属奖品、幸运榜单中对应的记录也将清除，您确定要清空吗?",
                    "清空提示",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    string program_ID = txtprogram_ID.Text.ToString();
                    sbSQL = new StringBuilder("delete from att_itemuser where ");
                    sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    sbSQL = new StringBuilder("delete from att_prize where ");
                    sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    sbSQL = new StringBuilder("delete from att_awards where ");
                    sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    sbSQL = new StringBuilder("delete from att_itemclass where ");
                    sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    sbSQL = new StringBuilder("delete from att_turnplan where ");
                    sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    sbSQL = new StringBuilder("delete from att_item");
                    sbSQL.Append(" where program_ID=" + program_ID);
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    // The lists and ID boxes are cleared locally instead of being reloaded, since
                    // the program now has no levels.
                    lbxItem.Items.Clear();
                    lbxPrize.Items.Clear();
                    txtitem_ID.Text = "";
                    txtprize_ID.Text = "";
                    try
                    {
                        frmLottery main = (frmLottery)this.Owner;
                        main.program_SelectedIndexChanged();
                    }
                    catch { }
                    MessageBox.Show("清空奖级成功！\n抽奖界面重新选择单元，对应设置才生效！");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// KeyData.ToString formats the Keys flags, so Ctrl+L arrives as "L, Control". If the
        /// related control is hidden, Ctrl+L and Ctrl+M open the login dialog with fromForm_ID 2 or
        /// 4; if it is visible, they hide it. Plain L and M only hide it. This handler never makes
        /// either control visible itself.
        /// </summary>
        private void SysTools_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string keyvalue = e.KeyData.ToString();
            switch (keyvalue)
            {
                case "L, Control":// 'ctrl+l 
                    if ((btnSetDesignateUser.Visible) == false)
                    {
                        Login.frmLogin frmlogin = new Login.frmLogin();
                        frmlogin.fromForm_ID = 2; frmlogin.Owner = this;
                        frmlogin.ShowDialog();
                    }
                    else
                    {
                        btnSetDesignateUser.Visible = false;
                    }
                    break;
                case "L":
                    if (btnSetDesignateUser.Visible)
                    {
                        btnSetDesignateUser.Visible = false;
                    }
                    break;
                case "M, Control":
                    if ((chbShowSetDesignateUser.Visible) == false)
                    {
                        Login.frmLogin frmlogin = new Login.frmLogin();
                        frmlogin.fromForm_ID = 4; frmlogin.Owner = this;
                        frmlogin.ShowDialog();
                    }
                    else
                    {
                        chbShowSetDesignateUser.Visible = false;
                    }
                    break;
                case "M":
                    if (chbShowSetDesignateUser.Visible)
                    {
                        chbShowSetDesignateUser.Visible = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// Switches to the second tab only when a level is selected in lbxItem.
        /// </summary>
        private void btnitemPrizeSet_Click(object sender, System.EventArgs e)
        {
            if (lbxItem.SelectedIndex > -1)
            {
                tabControl1.SelectedIndex = 1;
            }
            else
            {
                MessageBox.Show("请先选择奖级，然后点“设置奖品”");
            }
        }

        /// <summary>
        /// Refreshes the prize-tab header whenever the tab is entered. The place count comes from
        /// the text box, so unsaved edits are shown.
        /// </summary>
        private void tpPrize_Enter(object sender, System.EventArgs e)
        {
            lblitem_PlaceNum.Text = "名额：" + txtitem_PlaceNum.Text.ToString();
            lblactivity_Title.Text = lbxActivity.Text.ToString();
            lblprogram_Title.Text = lbxProgram.Text.ToString();
            lblitem_Title.Text = lbxItem.Text.ToString();
        }

        private void btnSetItemuser_No_Click(object sender, System.EventArgs e)
        {
            ShowfrmItemuser(1);//默认人员
        }
        /// <summary>
        /// The type ID is 1, 0 or 2 depending on the button that calls this. An empty txtitem_ID
        /// passes item_ID 0. ShowDialog blocks until the user dialog closes.
        /// </summary>
        private void ShowfrmItemuser(int itemuser_TypeID)//1,0,2
        {
            frmItemuser frmitemuser = new frmItemuser();
            frmitemuser.item_ID = (txtitem_ID.Text.ToString() == "" ? 0 : int.Parse(txtitem_ID.Text.ToString()));
            frmitemuser.itemuser_TypeID = itemuser_TypeID;
            frmitemuser.Owner = this;
            frmitemuser.ShowDialog();
        }
        private void btnSetForbidUser_Click(object sender, System.EventArgs e)
        {
            ShowfrmItemuser(0);//禁止&排除
        }

        private void btnSetDesignateUser_Click(object sender, System.EventArgs e)
        {
            ShowfrmItemuser(2);//指定人员
        }

        /// <summary>
        /// Entering this group box switches back to the first tab.
        /// </summary>
        private void groupBox11_Enter(object sender, System.EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Refills lbxPrize for one level, ordered by prize_OrderID descending, then prize_ID
        /// descending. A non-empty item_ID first clears the prize fields. txtprize_ID ends with the
        /// first row's ID, or empty if the level has no prizes, and the prize buttons are enabled.
        /// An empty item_ID only clears the list.
        /// </summary>
        public void dgvPrizeshow(string item_ID)
        {
            try
            {
                lbxPrize.Items.Clear();
                if (item_ID.Length > 0)
                {
                    txtprize_ID.Text = "";
                    txtprize_Title.Text = "";
                    txtprize_Num.Text = "";
                    txtprize_EveryNum.Text = "";
                    txtprize_PicPath.Text = "";
                    string sql = "select * from att_prize where item_ID=" + item_ID + " order by prize_OrderID desc,prize_ID desc";
                    DataTable dt = MyHelper.ExecuteDataTable(sql);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Only row 0 is read on each pass, so txtprize_ID holds the ID of the top
                        // prize in the sort order.
                        txtprize_ID.Text = dt.Rows[0]["prize_ID"].ToString();
                        lbxPrize.Items.Add(dt.Rows[i]["prize_Title"].ToString());
                        lbxPrize.SelectedIndex = 0;
                    }
                    btnprizeAdd.Enabled = true;
                    btnprizeEdit.Enabled = true;
                    btnprizeDel.Enabled = true;
                    btnprizeDelAll.Enabled = true;
                }
            }
            catch
            {
            }
        }
        private void lbxPrize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            prizeSelectedIndexChanged();
        }

        /// <summary>
        /// Finds the selected prize by title within the level in txtitem_ID and copies its fields
        /// into the prize controls. Any failure, such as no selection or no match, is swallowed by
        /// the outer catch.
        /// </summary>
        private void prizeSelectedIndexChanged()
        {
            try
            {
                string prize_Title = syrivan.Code.units.SafeSqlLiteral(lbxPrize.SelectedItem.ToString());
                string item_ID = txtitem_ID.Text.ToString();

                string sql = "select * from att_prize where prize_Title='" + prize_Title + "' and item_ID=" + item_ID;
                DataTable dt = MyHelper.ExecuteDataTable(sql);
                string prize_ID = txtprize_ID.Text.ToString();
                txtprize_ID.Text = dt.Rows[0]["prize_ID"].ToString();
                txtprize_Title.Text = dt.Rows[0]["prize_Title"].ToString();
                txtprize_Num.Text = dt.Rows[0]["prize_Num"].ToString();
                txtprize_EveryNum.Text = dt.Rows[0]["prize_EveryNum"].ToString();
                txtprize_PicPath.Text = dt.Rows[0]["prize_PicPath"].ToString();
                try
                {
                    // The picture path is the application base directory plus
                    // MyFiles/Picture/Prize/ plus the stored file name. For example, a stored
                    // "a.jpg" loads from that folder. A missing or empty name makes FromFile
                    // throw, and the catch clears the picture box.
                    pbxPrizePic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Prize/" + dt.Rows[0]["prize_PicPath"].ToString());
                    pbxPrizePic.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                catch
                {
                    pbxPrizePic.Image = null;
                }
                // The prize buttons are enabled only after a prize has loaded. A failure above
                // skips this step.
                btnprizeAdd.Enabled = true;
                btnprizeEdit.Enabled = true;
                btnprizeDelAll.Enabled = true;
                btnprizeDel.Enabled = true;
            }
            catch
            {
            }
        }
    }
}
