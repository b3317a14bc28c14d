/*
 * Backs a prize-draw settings form: it previews how a winner's main field is partly masked, copies
 * a prize level, resets a level's fixed draw plan, opens plan dialogs and stores a numbering
 * option and suggested display size. The masking preview is recomputed whenever the masking
 * checkbox, the begin, end or symbol box, or the chosen main-part type changes.
 * program_Mainpart_SelectedIndexChanged and program_IsShowStarChange call each other, but each
 * does so only in the opposite checkbox state, so they never loop. All database work goes through
 * MyHelper with SQL built as text, often in the shared sbSQL field, so each handler replaces sbSQL
 * before using it.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using syrivan.Code;

namespace syrivan
{
    public partial class frmSysTools : Form
    {
        #region 1.0.0.15 20150406 抽奖参数设置，进行单位设置后，主体外观实时预览
        private string mainPartPlainSample;

        private void txtprogram_StarEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The parsed value is discarded; the parse only tests whether the text is an int,
                // and empty or non-numeric text throws.
                int kc = int.Parse(this.txtprogram_StarEnd.Text);
                this.errorProvider1.SetError(this.txtprogram_StarEnd, "");
            }
            catch
            {
                this.errorProvider1.SetError(this.txtprogram_StarEnd, "您填错了，只能填数字！");
                // Cancelling keeps focus in the end box until a valid integer is entered.
                e.Cancel = true;
                return;
            }
        }

        private void txtprogram_StarEnd_Validated(object sender, EventArgs e)
        {
            this.errorProvider1.SetError(this.txtprogram_StarEnd, "");
        }

        private void chbprogram_IsShowStar_CheckedChanged(object sender, EventArgs e)
        {
            // The three masking inputs are usable only while masking is on, and the preview is
            // rebuilt in both cases.
            if (this.chbprogram_IsShowStar.Checked == false)
            {
                this.txtprogram_StarBegin.Enabled = false;
                this.txtprogram_StarEnd.Enabled = false;
                this.txtprogram_StarChar.Enabled = false;
            }
            else
            {
                this.txtprogram_StarBegin.Enabled = true;
                this.txtprogram_StarEnd.Enabled = true;
                this.txtprogram_StarChar.Enabled = true;
            }
            this.program_IsShowStarChange();
                
        }

        private void cmbprogram_Mainpart_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.program_Mainpart_SelectedIndexChanged();
        }
        /// <summary>
        /// Maps the chosen main-part label to a placeholder sample of typical length, for example
        /// "手机" gives eleven zeros and "身份证" eighteen, and shows it unmasked.
        /// </summary>
        private void program_Mainpart_SelectedIndexChanged()
        {
            string programMainpart = this.cmbprogram_Mainpart.Text.ToString();
            string mainDefaultStr = "0000";

            switch (programMainpart)
            {
                case "编号":
                    mainDefaultStr = "0000";
                    break;
                case "姓名":
                    mainDefaultStr = "####";
                    break;
                case "部门":
                    mainDefaultStr = "#####";
                    break;
                case "岗位":
                    mainDefaultStr = "#####";
                    break;
                case "单位":
                    mainDefaultStr = "#####";
                    break;

                case "手机":
                    mainDefaultStr = "00000000000";
                    break;
                case "电话":
                    mainDefaultStr = "0000-00000000";
                    break;
                case "邮件":
                    mainDefaultStr = "000@000.000";
                    break;
                case "身份证":
                    mainDefaultStr = "000000000000000000";
                    break;
                default:
                    mainDefaultStr = "0000";
                    break;
            }
            this.mainPartPlainSample = mainDefaultStr;
            this.txtprogram_MainPartDefaultXX.Text = mainDefaultStr;
            // The mask is reapplied only when masking is on; that call can return here only
            // through its unchecked branch, so there is no recursion.
            if (this.chbprogram_IsShowStar.Checked)
            {
                this.program_IsShowStarChange();
            }

        }
        private void txtprogram_StarChar_TextChanged(object sender, EventArgs e)
        {
            this.program_IsShowStarChange();
        }
        /// <summary>
        /// Validates the masking settings and writes the masked sample into the preview, or
        /// restores the plain sample when masking is off.
        /// </summary>
        private void program_IsShowStarChange()
        {
            string starChar = "";// *

            string programIsShowStar = this.chbprogram_IsShowStar.Checked ? "1" : "0";//1:显示 0：不显示
            string programStarChar = this.txtprogram_StarChar.Text.ToString();
            int programStarBegin = 0;
            int programStarEnd = 0;
            try
            {
                // Text that fails the helper's check, or that passes it but cannot be parsed,
                // becomes 0, as does the catch below.
                programStarBegin = syrivan.Code.units.ValidateUserInput(this.txtprogram_StarBegin.Text.ToString(), 3) ? int.Parse(this.txtprogram_StarBegin.Text.ToString()) : 0;

            }
            catch
            {
                programStarBegin = 0;

            }
            try
            {
                programStarEnd = syrivan.Code.units.ValidateUserInput(this.txtprogram_StarEnd.Text.ToString(), 3) ? int.Parse(this.txtprogram_StarEnd.Text.ToString()) : 0;

            }
            catch
            {
                programStarEnd = 0;

            }
            // The end and symbol checks apply only while masking is on.
            if (programIsShowStar == "1")//如果选择需要遮盖，但其它值无效，提示出错
            {



                if (programStarEnd < programStarBegin)
                {
                    this.errorProvider1.SetError(this.txtprogram_StarEnd, "需要主体遮盖选项后结束位不能小于开始位数，请检查！");
                    return;
                }
                this.errorProvider1.SetError(this.txtprogram_StarEnd, "");
                if (programStarChar.Length == 0)
                {
                    MessageBox.Show("需要主体遮盖选项后显示符号不能为空，请检查！");
                    this.txtprogram_StarChar.Focus();
                    return;
                }
            }
            // A begin of 0, which also covers empty or invalid text, stops here with a message
            // while masking is on.
            if (programIsShowStar == "1" && programStarBegin == 0)
            {
                MessageBox.Show("开始位数必须大于0的整数，请检查！");
                this.txtprogram_StarBegin.Focus();
                return;
            }
            // Inclusive span, for example begin 4 and end 7 gives 7 - 4 + 1 = 4 symbols.
            int charLenth = programStarEnd - programStarBegin + 1;
            starChar = syrivan.Code.units.StarCharShow(charLenth, programStarChar);//显示后需要遮盖的部分

            if (this.chbprogram_IsShowStar.Checked)
            {
                // The helper replaces positions begin to end of the plain sample for the chosen
                // main part.
                string plainSample = this.mainPartPlainSample ?? this.txtprogram_MainPartDefaultXX.Text;
                this.txtprogram_MainPartDefaultXX.Text = syrivan.Code.units.StrReplaceByStars(plainSample, programStarBegin, programStarEnd, starChar);
            }
            else
            {
                // Restores the plain sample; that method sees the checkbox unchecked and does not
                // call back.
                this.program_Mainpart_SelectedIndexChanged();
            }
        }
        #endregion
        private void txtprogram_StarBegin_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so an emptied or half-typed value can trigger the messages
            // above.
            this.program_IsShowStarChange();

        }



        private void txtprogram_StarEnd_TextChanged(object sender, EventArgs e)
        {
            // Same recompute as for the begin box, on each change of the end value.
            this.program_IsShowStarChange();

        }

        /// <summary>
        /// 复制奖级添加新激励 1.1.0.6查询语句修改:'复制自'+item_Title
        /// 1.2.2.2为了区分当前参数归属的项目，SQL条件增加program_ID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnitemCopy_Click(object sender, EventArgs e)
        {
            // Duplicates the selected prize level inside the same program, with the title prefixed
            // "复制自" and the order ID set to the program's highest plus one.
            string program_ID = this.txtprogram_ID.Text.ToString();
            string item_ID = this.txtitem_ID.Text.ToString();
            int itemIDValue;
            if (item_ID.Length == 0 || !int.TryParse(item_ID, out itemIDValue))
            {
                MessageBox.Show("复制添加失败,奖级未选择！");
                this.lbxItem.Focus();
                return;

            }
            int programIDValue;
            // An unparsable program ID leaves 0 for the max query.
            int.TryParse(program_ID, out programIDValue);
            this.sbSQL = new StringBuilder("select Max(item_OrderID) as Maxitem_OrderID from att_item where program_ID=" + programIDValue);
            DataTable dtMaxItem_OrderID=this.MyHelper.ExecuteDataTable(this.sbSQL.ToString());
            int itemOrderID=1;
            if(dtMaxItem_OrderID.Rows.Count==1)
            {
                try
                {
                    // For example a maximum of 5 gives 6; a program with no levels returns a null
                    // maximum whose empty text fails to parse, so the order stays 1.
                    itemOrderID=int.Parse(dtMaxItem_OrderID.Rows[0]["Maxitem_OrderID"].ToString())+1;
                }
                catch
                {
                    itemOrderID=1;
                }
            }

            this.sbSQL = new StringBuilder("insert into att_item(program_ID,item_Title");
            this.sbSQL.Append(",item_IsPrizeRolling,item_IsPrizePicRolling,item_IsPrizeRand,item_Isuser_NoShow,item_Isuser_NoRolling,item_Isuser_NameRolling,item_IsUserPicShow,item_IsUserPicRolling,item_Isuser_NameShow");
            this.sbSQL.Append(",item_PlaceNum,item_AwardNum,item_EveryTurn,item_ColumnsNum,item_BackgroundImage,item_OrderID,item_Remark,item_Isitem_RemarkShow,item_Isitem_TitleShow");

            // INSERT ... SELECT copies every listed column from the source row, so only the title
            // and order ID differ from it.
            this.sbSQL.Append(")select ");
            this.sbSQL.Append("program_ID,'复制自'+item_Title,item_IsPrizeRolling,item_IsPrizePicRolling,item_IsPrizeRand,item_Isuser_NoShow,item_Isuser_NoRolling,item_Isuser_NameRolling,item_IsUserPicShow,item_IsUserPicRolling,item_Isuser_NameShow");
            this.sbSQL.Append(",item_PlaceNum,item_AwardNum,item_EveryTurn,item_ColumnsNum,item_BackgroundImage," + itemOrderID + ",item_Remark,item_Isitem_RemarkShow,item_Isitem_TitleShow");

            this.sbSQL.Append(" from att_item where item_ID=" + itemIDValue);
            if (this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString()) > 0)
            {
                // The list entry is built from the list's displayed text, not read back from the
                // database, and is put at the top and selected.
                string newSelectedItem = "复制自" + this.lbxItem.SelectedItem.ToString();
                this.lbxItem.Items.Insert(0, newSelectedItem);
                this.lbxItem.SelectedItem = newSelectedItem;
                // Clears the prize selection so nothing from the source level stays selected.
                this.txtprize_ID.Text = "";
                try
                {
                    // If the owner is not a frmLottery the cast throws and the catch skips the
                    // refresh; the message below is still shown.
                    frmLottery frml = (frmLottery)this.Owner;
                    frml.program_SelectedIndexChanged();
                }
                catch { }
                MessageBox.Show("复制添加奖级成功！\n抽奖界面重新选择单元，对应设置才生效！");
            }




        }
        private void tbpprogram_Dtl_Click(object sender, EventArgs e)
        {

        }

        #region 1.0.0.20 20150412 设置每个奖级每轮抽取人数

        private void btnItemPlaceNum_Click(object sender, EventArgs e)
        {
            // Each ID falls back to 0 when its box does not parse; the dialog opens even with
            // zeros.
            int activity_ID = 0;
            try
            {
                activity_ID = int.Parse(this.txtactivity_ID.Text);
            }
            catch { }
            int program_ID = 0;
            try
            {
                program_ID = int.Parse(this.txtprogram_ID.Text);
            }
            catch { }
            int item_ID = 0;
            try
            {
                item_ID = int.Parse(this.txtitem_ID.Text);
            }
            catch { }

            try
            {
                syrivan.frmItemPlaceNum frmi = new syrivan.frmItemPlaceNum();
                frmi.activity_ID = activity_ID;
                frmi.program_ID = program_ID;
                frmi.item_ID = item_ID;
                frmi.Owner = this;
                // Modal, so this form waits until the per-round dialog is closed.
                frmi.ShowDialog();
            }
            catch { }
        }
        #endregion



        private void txtprogram_MainPartDefaultXX_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 为了在桌面抽奖时主体部分正常居中显示，采取三种尺度，来对应主体长度不同
        /// 默认都是水平角度
        /// </summary>
        private void UpdateMainpartFontSize()
        {
            #region 根据主体默认显示XX的串长度，来自动判断按30号、40号还是60号字体
            // Defaults used when no stored row exists and when the sample length falls outside 1
            // to 19.
            int controlWidth = 220;
            int controlHeight = 80;
            string controlFont = "Haettenschweiler,60,,,,,,0";

            // Reads the stored font of the system-wide lbmainpart1 display control, a
            // comma-separated list whose second field is the size.
            StringBuilder sbSQL = new StringBuilder("SELECT * FROM att_control");
            sbSQL.Append(" WHERE control_Name='lbmainpart1'");
            sbSQL.Append(" and control_IsSys=1 and control_Global='-1'");
            DataTable dt = this.MyHelper.ExecuteDataTable(sbSQL.ToString());
            if (dt.Rows.Count > 0)
            {
                controlFont = dt.Rows[0]["control_Font"].ToString();
            }

            string[] controlFonts = controlFont.Split(',');
            controlFont = "";
            int fontSize = 60;

            // Sample length picks width and size, for example an eleven-character phone sample
            // gives width 300 and size 40, an eighteen-digit ID gives width 400 and size 30, and
            // an empty sample keeps width 220 and size 60.
            switch (this.txtprogram_MainPartDefaultXX.Text.Length)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    fontSize = 60;
                    break;
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    fontSize = 40;
                    break;
                case 10:
                case 11:
                case 12:
                    controlWidth = 300;
                    fontSize = 40;
                    break;
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                    controlWidth = 400;
                    fontSize = 30;
                    break;
                default:
                    fontSize = 60;
                    break;
            }
            // Rebuilds the list with only field 1 replaced, for example
            // "Haettenschweiler,60,,,,,,0" with size 40 becomes "Haettenschweiler,40,,,,,,0"; a
            // list with one field keeps no size, and one with two fields keeps its old size
            // because the last field is copied as is.
            for (int i = 0; i < controlFonts.Length; i++)
            {
                if (i == controlFonts.Length - 1)
                {
                    controlFont += controlFonts[i];
                }
                else
                {
                    if (i == 1)
                    {
                        controlFont += fontSize.ToString() + ",";
                    }
                    else
                    {
                        controlFont += controlFonts[i] + ",";
                    }
                }
            }

            // The width is also written to every lbuser_Name1 row, with no system or global
            // filter.
            sbSQL = new StringBuilder("UPDATE att_control SET control_Width="+controlWidth);
            sbSQL.Append(" WHERE control_Name='lbuser_Name1' ");
            this.MyHelper.ExecuteNonQuery(sbSQL.ToString());

            // Single quotes are doubled so a font name containing one stays inside the SQL
            // literal.
            sbSQL = new StringBuilder("UPDATE att_control SET control_Font='" + controlFont.Replace("'", "''") + "',control_Width="+controlWidth);
            sbSQL.Append(" WHERE control_Name='lbmainpart1' ");
            if (this.MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
            {
                // Confirmed only when the lbmainpart1 update touched at least one row.
                MessageBox.Show("已同步更新设置》桌面显示控件设置》抽奖模式-主体显示的宽度及字体大小。\n请进入桌面》选项》设置》桌面显示控件设置进行更多自定义配置。");
            }
            #endregion
        }
        private void btnAutoMainpart_Click(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter leaves the settings unchanged.
            DialogResult result = MessageBox.Show("确定应用系统推荐配置主体显示宽度、字体大小吗？本项并不能代表最佳状态，如需更多自定义，请到桌面控件显示设置内设置主体显示项。",
                                  "自动配置主体显示字体大小及宽度提示",
                                  MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Question,
                                  MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                this.UpdateMainpartFontSize();
            }
        }

        private void chbIsAllowNewUserNo_CheckedChanged(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// 新设置生效
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbIsAllowNewUserNo_Click(object sender, EventArgs e)
        {
            // When Click fires, the checkbox has already toggled, so Checked is the new state; it
            // is stored as text "1" or "0" in parameter 405.
            int parametersValue = this.chbIsAllowNewUserNo.Checked ? 1 : 0;
            string strSQL = "update TT_Parameters set parametersvalue='" + parametersValue + "' where parametersid=405";
            int execNum = this.MyHelper.ExecuteNonQuery(strSQL);
            if (execNum == 1)
            {
                // Sets the same value back only when exactly one parameter row was updated; on any
                // other count the checkbox keeps its new state without a saved value.
                this.chbIsAllowNewUserNo.Checked = (parametersValue == 1) ? true : false;
            }
        }

        /// <summary>
        /// 文件浏览，完整路径，传的是一个控件用于更新完整文件名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnactivity_SigninBackgroundImageOpen_Click(object sender, EventArgs e)
        {
            // Filters to common image types, starts in the background-picture folder and writes
            // the chosen path into the sign-in background box.
            syrivan.Code.units.BrowerOpenFile("图片文件（*.JPG;*.BMP;*.GIF;*.PNG）|*.JPG;*.BMP;*.GIF;*.PNG|所有文件（*.*）|*.*"
                , "MyFiles/Picture/BackGround", this.txtactivity_SigninBackgroundImage);

        }

        private void chbIsAllowNewUserNo_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        #region 1.3.0.2 20150510 作为荣誉意义发奖的替代方案，恢复系统先中再抽选项，在出奖计划为空状态下，默认执行方式
        private void btnItemclassDel_Click(object sender, EventArgs e)
        {
            // Clears a level's fixed draw plan so the level goes back to random drawing.
            string item_Title = this.txtitem_Title.Text.ToString();
            int item_ID = 0;
            try
            {
                item_ID = int.Parse(this.txtitem_ID.Text);
            }
            catch { }
            // An empty or non-numeric level ID parses to 0 and is treated as no selection.
            if (item_ID == 0)
            {
                MessageBox.Show("未选择奖级，删除失败！");
                return;
            }
            // Cancel is the default, so only an explicit OK deletes.
            DialogResult result = MessageBox.Show("确定删除" + item_Title + "出奖计划配置吗？执行将清空该奖级已设置所有出奖计划，恢复为默认随机出奖！",
                     "确认恢复",
                                 MessageBoxButtons.OKCancel,
                                 MessageBoxIcon.Question,
                                 MessageBoxDefaultButton.Button2);
            if (result == DialogResult.OK)
            {
                // att_Itemclass is deleted first, and att_turnplan is cleared only if that removed
                // rows; when it removes none, any att_turnplan rows stay and the message says
                // there was nothing to reset.
                this.sbSQL = new StringBuilder("DELETE FROM att_Itemclass WHERE item_ID=" + item_ID);
                if (this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString()) > 0)
                {
                    this.sbSQL = new StringBuilder("DELETE FROM att_turnplan WHERE item_ID=" + item_ID+" ");
                    this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                    MessageBox.Show("成功恢复" + item_Title + "默认随机出奖计划！");
                }
                else
                {
                    MessageBox.Show(item_Title + "默认未设置固定出奖计划，无需恢复！");
                }


            }

        }
        private void btnItemPlanTurn_Click(object sender, EventArgs e)
        {
            // Only the level ID is required; activity and program IDs may reach the dialog as 0.
            int activity_ID = 0;
            int program_ID = 0;
            int item_ID = 0;
            try
            {
                activity_ID = int.Parse(this.txtactivity_ID.Text);
            }
            catch { }
            try
            {
                program_ID = int.Parse(this.txtprogram_ID.Text);
            }
            catch { }
            try
            {
                item_ID = int.Parse(this.txtitem_ID.Text);
            }
            catch { }
            if (item_ID == 0)
            {
                MessageBox.Show("未选择奖级，不能设置人员分组出奖计划！");
                return;
            }

            syrivan.frmItemPlanTurn frmi = new syrivan.frmItemPlanTurn();
            frmi.activity_ID = activity_ID;
            frmi.program_ID = program_ID;
            frmi.item_ID = item_ID;
            frmi.Owner = this;
            // The group plan dialog is modal and owned by this form.
            frmi.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Releases the designer's components container when disposing, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
