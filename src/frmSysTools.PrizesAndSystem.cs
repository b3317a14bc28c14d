/*
 * Maintains the prizes of the selected prize level (奖级) in att_prize, and holds system-tool
 * handlers for shortcuts, the language parameter, operator passwords, two login-related parameters
 * and pairs of display checkboxes. The prize handlers read the level and prize IDs from txtitem_ID
 * and txtprize_ID, check the counts, build SQL in the shared sbSQL field and run it through
 * MyHelper. lbxPrize mirrors the titles in att_prize and is patched in place rather than reloaded.
 * After each prize change the owning frmLottery is told to reload the level. The operator grid is
 * bound from TT_Admin, and its hidden password column is what the password change compares
 * against.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System;
using System.Text;
using syrivan.Code;
using System.Reflection;
using System.Management;
using Excel = Microsoft.Office.Interop.Excel;

namespace syrivan
{
    public partial class frmSysTools : Form
    {
        /// <summary>
        /// Saves the selected prize back to att_prize after the same count checks that adding uses.
        /// Any exception not handled by an inner block, for example a non-numeric prize ID in
        /// long.Parse, ends in the empty outer catch with no message.
        /// </summary>
        private void btnprizeEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                string item_ID = this.txtitem_ID.Text.ToString();
                string prize_ID = this.txtprize_ID.Text.ToString();
                string prize_Title = units.SafeSqlLiteral(this.txtprize_Title.Text);
                int item_PlaceNum;
                try
                {
                    // The level's place count must parse, because it is the fallback for the prize
                    // quantity below; without it the edit stops at once.
                    item_PlaceNum = int.Parse(this.txtitem_PlaceNum.Text.ToString());//该奖级的名额
                }
                catch
                {
                    MessageBox.Show("更改失败，请先调整该奖级内的名额为正确的数值。");
                    return;
                }
                int prize_Num;
                try
                {
                    // A blank or unparsable quantity box takes the level's place count, so a level
                    // with 10 places gets 10 prizes when the box is left empty.
                    prize_Num = this.txtprize_Num.Text.ToString() == "" ? item_PlaceNum : int.Parse(this.txtprize_Num.Text.ToString());//奖品的数量
                }
                catch
                {
                    prize_Num = item_PlaceNum;
                }
                int prize_EveryNum = 1;
                try
                {
                    // The per-person count stays 1 on a parse failure. Resetting the box to "1"
                    // also fires txtprize_EveryNum_TextChanged, which recomputes the winner count
                    // shown.
                    prize_EveryNum = int.Parse(this.txtprize_EveryNum.Text.ToString());//每个人每次同时同样抽选的人数，每个人同时员数
                }
                catch
                {
                    this.txtprize_EveryNum.Text = "1";
                }
                string prize_PicPath = units.SafeSqlLiteral(this.txtprize_PicPath.Text.ToString());//奖品的图片地址
                string prizeplacenum = this.txtPrizePlaceNum.Text.ToString();
                //验证
                if (item_ID.Length == 0)
                {
                    // The checks run in this order, and the first one that fails shows its
                    // message, focuses the control it concerns and ends the handler.
                    MessageBox.Show("更改失败，奖级未选择！");
                    this.lbxItem.Focus();
                    return;
                }
                if (prize_Title.Length == 0)
                {
                    MessageBox.Show("更改失败，奖品名称不能为空！");
                    this.txtprize_Title.Focus();
                    return;
                }
                // Any quantity of 0 or below is refused here, including a level place count of 0
                // taken over as the fallback.
                if (prize_Num <= 0)
                {
                    MessageBox.Show("更改失败，奖品数量不能为空！");
                    this.txtprize_Num.Focus();
                    return;
                }
                if (prize_EveryNum <= 0)
                {
                    MessageBox.Show("更改失败，每项目奖级每人所得数量不能为空！");
                    this.txtprize_EveryNum.Focus();
                    return;
                }
                // More per person than the total cannot be handed out; for example, 2 prizes with
                // 3 each is refused.
                if (prize_EveryNum > prize_Num)
                {
                    MessageBox.Show("更改失败，每项目奖级每人所得数量大於奖品数量！");
                    this.txtprize_EveryNum.Focus();
                    return;
                }
                int item_EveryTurn = 0;
                try
                {
                    // item_EveryTurn stays 0 when the box is empty or unparsable, and 0 switches
                    // off the multiple check further down.
                    item_EveryTurn = int.Parse(txtitem_EveryTurn.Text.ToString());//每轮每人抽选数量，默认是奖级的作用次数
                }
                catch { }
                // everyprize_num is the number of winners this prize can serve. For 12 prizes with
                // 3 each it is 4 with prize_m 0. For 10 with 3 each, prize_m is 1 and the edit is
                // refused.
                int everyprize_num = prize_Num / prize_EveryNum;//每种奖品的数量
                int prize_m = prize_Num % prize_EveryNum;
                if (prize_m > 0)
                {
                    MessageBox.Show("更改失败，请调整奖品数量或每人所得奖品数量，可分配人数存在余数。");
                    this.txtprize_Num.Text = "";
                    return;
                }
                if (item_EveryTurn > 0 && everyprize_num > 0)
                {
                    // The winner count must be a whole, non-zero multiple of the per-round count.
                    // With 4 winners, a per-round count of 2 passes (2, remainder 0), 3 fails on
                    // remainder 1, and 5 fails because 4/5 is 0.
                    int nnprize = everyprize_num / item_EveryTurn;
                    int mmprize = everyprize_num % item_EveryTurn;
                    if (nnprize == 0 || mmprize > 0)
                    {
                        MessageBox.Show("更改失败，请确保该奖级的奖品设置内每个单一奖品的数量是每次同时抽选人数的倍数，否则每次抽取分配奖品可能不正确。\n请重新调整奖品数量或奖级设置内该奖级的每次同时抽选人数!");
                        return;
                    }
                }
                long itemId = long.Parse(item_ID);
                long prizeId = long.Parse(prize_ID);
                #region 更改名称的名校验
                //SQL验证
                sbSQL = new StringBuilder("select prize_Title from att_prize where prize_Title='");
                // The prize itself is excluded through prize_ID<>, so keeping the current title
                // passes. Taking the title of another prize in the same level is refused.
                sbSQL.Append(prize_Title + "' and item_ID=" + itemId + "  and prize_ID<>" + prizeId);
                if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
                {
                    MessageBox.Show("更改失败，该奖级内已有同名奖品，请更改奖品名称！");
                    this.txtprize_Title.Focus();
                    return;
                }
                #endregion
                //执行保存
                sbSQL = new StringBuilder("update att_prize set ");
                // item_ID is rewritten from txtitem_ID along with the other columns. The numbers
                // are written as quoted literals, as in the insert.
                sbSQL.Append(" item_ID='" + itemId + "'");
                sbSQL.Append(" ,prize_Title='" + prize_Title + "'");
                sbSQL.Append(" ,prize_Num='" + prize_Num + "'");
                sbSQL.Append(" ,prize_EveryNum='" + prize_EveryNum + "'");
                sbSQL.Append(" ,prize_PicPath='" + prize_PicPath + "'");
                sbSQL.Append(" where prize_ID=" + prizeId);

                // A result above zero counts as saved. Otherwise the form is left as typed and a
                // retry message is shown.
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    // The entry at the selected index is replaced by the new title, so the list
                    // order stays as loaded. SelectedItem then finds the entry again by its text.
                    int item_selecedindex = this.lbxPrize.SelectedIndex;
                    this.lbxPrize.Items.RemoveAt(item_selecedindex);
                    this.lbxPrize.Items.Insert(item_selecedindex, this.txtprize_Title.Text);
                    this.lbxPrize.SelectedItem = this.txtprize_Title.Text;
                    try
                    {
                        // If Owner is null or not a frmLottery, the cast or the call throws and
                        // the empty catch skips the refresh. The success message is still shown.
                        frmLottery f1 = (frmLottery)this.Owner;
                        f1.item_SelectedIndexChanged();//名额数量已改变
                    }
                    catch { }
                    MessageBox.Show("更改奖品成功！\n抽奖界面重新选择奖级，对应设置才生效！");
                }
                else
                {
                    MessageBox.Show("更改奖品失败，请重试！");
                }
            }
            catch { }
        }
        /// <summary>
        /// Adds a prize to the current level with the same input rules as the edit handler, written
        /// as an else-if chain. The chain has no outer try, so an exception from long.Parse or the
        /// database helpers propagates out of the handler.
        /// </summary>
        private void btnprizeAdd_Click(object sender, System.EventArgs e)
        {
            string item_ID = this.txtitem_ID.Text.ToString();
            string prize_Title = units.SafeSqlLiteral(this.txtprize_Title.Text);
            int item_PlaceNum;
            try
            {
                item_PlaceNum = int.Parse(this.txtitem_PlaceNum.Text.ToString());//该奖级的名额
            }
            catch
            {
                MessageBox.Show("添加失败，请先调整该奖级内的名额为正确的数值。");
                return;
            }
            int prize_Num;
            try
            {
                // A blank or unparsable quantity falls back to the level's place count, exactly as
                // when editing.
                prize_Num = this.txtprize_Num.Text.ToString() == "" ? item_PlaceNum : int.Parse(this.txtprize_Num.Text.ToString());//奖品的数量
            }
            catch
            {
                prize_Num = item_PlaceNum;
            }
            int prize_EveryNum = 1;
            try
            {
                prize_EveryNum = int.Parse(this.txtprize_EveryNum.Text.ToString());//每个人每次同时同样抽选的人数，每个人同时员数
            }
            catch
            {
                // Writing "1" back fires txtprize_EveryNum_TextChanged, so the winner count box is
                // refreshed before the checks below.
                this.txtprize_EveryNum.Text = "1";
            }
            string prize_PicPath = units.SafeSqlLiteral(this.txtprize_PicPath.Text.ToString());//奖品的图片地址
            string prizeplacenum = this.txtPrizePlaceNum.Text.ToString();
            //验证
            if (item_ID.Length == 0)
            {
                // Only the first failing check is reported, and nothing after the chain runs for
                // it.
                MessageBox.Show("添加失败，奖级未选择！");
                this.lbxItem.Focus();
            }
            else if (prize_Title.Length == 0)
            {
                MessageBox.Show("添加失败，奖品名称不能为空！");
                this.txtprize_Title.Focus();
            }
            else if (prize_Num <= 0)
            {
                MessageBox.Show("添加失败，奖品数量不能为空！");
                this.txtprize_Num.Focus();
            }
            else if (prize_EveryNum <= 0)
            {
                MessageBox.Show("添加失败，每项目奖级每人所得数量不能为空！");
                this.txtprize_EveryNum.Focus();
            }
            else if (prize_EveryNum > prize_Num)
            {
                MessageBox.Show("添加失败，每项目奖级每人所得数量大於奖品数量！");
                this.txtprize_EveryNum.Focus();
            }
            else
            {
                int item_EveryTurn = 0;
                try
                {
                    item_EveryTurn = int.Parse(txtitem_EveryTurn.Text.ToString());//每轮每人抽选数量，默认是奖级的作用次数
                }
                catch { }
                // For 12 prizes with 3 each this gives 4 winners and no remainder. A remainder
                // clears the quantity box, which re-runs PrizePlaceNumCount.
                int everyprize_num = prize_Num / prize_EveryNum;//每种奖品的数量
                int prize_m = prize_Num % prize_EveryNum;
                if (prize_m > 0)
                {
                    MessageBox.Show("添加失败，请调整奖品数量或每人所得奖品数量，可分配人数存在余数。");
                    this.txtprize_Num.Text = "";
                }
                else
                {
                    // Same multiple rule as when editing: 4 winners with a per-round count of 2
                    // pass, while 3 or 5 are refused.
                    if (item_EveryTurn > 0 && everyprize_num > 0)
                    {
                        int nnprize = everyprize_num / item_EveryTurn;
                        int mmprize = everyprize_num % item_EveryTurn;
                        if (nnprize == 0 || mmprize > 0)
                        {
                            MessageBox.Show("添加失败，请确保该奖级的奖品设置内每个单一奖品的数量是每次同时抽选人数的倍数，否则每次抽取分配奖品可能不正确。\n请重新调整奖品数量或奖级设置内该奖级的每次同时抽选人数!");
                            return;
                        }
                    }
                    long itemId = long.Parse(item_ID);
                    //SQL验证
                    sbSQL = new StringBuilder("select prize_Title from att_prize where prize_Title='");
                    // No prize exists yet to exclude, so any prize in the level with this title
                    // blocks the insert.
                    sbSQL.Append(prize_Title + "' and item_ID=" + itemId);
                    if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
                    {
                        MessageBox.Show("添加失败，该奖级内已有同名奖品，请更改奖品名称！");
                        this.txtprize_Title.Focus();
                    }
                    else
                    {
                        // The new prize takes the next order after the level's highest; with
                        // orders 1 to 3 it gets 4. On an empty level Max yields a single NULL row
                        // whose empty text fails int.Parse, which leaves 1.
                        int prize_OrderID = 1;
                        sbSQL = new StringBuilder("select Max(prize_OrderID) as Maxprize_OrderID from att_prize where item_ID=" + itemId);
                        DataTable dtpx = MyHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dtpx.Rows.Count == 1)
                        {
                            try
                            {
                                prize_OrderID = int.Parse(dtpx.Rows[0]["Maxprize_OrderID"].ToString()) + 1;
                            }
                            catch
                            {
                                prize_OrderID = 1;
                            }
                        }

                        //执行保存
                        sbSQL = new StringBuilder("insert into att_prize(item_ID,prize_Title");
                        sbSQL.Append(",prize_Num,prize_EveryNum,prize_PicPath,prize_OrderID");
                        sbSQL.Append(") values('");
                        sbSQL.Append(itemId + "','" + prize_Title + "'");
                        // Columns and values must stay in the same order. prize_OrderID is the
                        // only value written without quotes.
                        sbSQL.Append(",'" + prize_Num + "','" + prize_EveryNum + "','" + prize_PicPath + "'," + prize_OrderID + ")");

                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // The new title goes to the top of lbxPrize instead of reloading the
                            // list, and is then selected by its text.
                            this.lbxPrize.Items.Insert(0, this.txtprize_Title.Text);
                            this.lbxPrize.SelectedItem = this.txtprize_Title.Text;
                            try
                            {
                                frmLottery f1 = (frmLottery)this.Owner;
                                f1.item_SelectedIndexChanged();//名额数量已改变
                            }
                            catch { }
                            MessageBox.Show("添加奖品成功！\n抽奖界面重新选择奖级，对应设置才生效！");
                        }
                        else
                        {
                            MessageBox.Show("添加奖品失败，请重试！");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the selected prize after confirmation. Button2 makes "No" the default answer.
        /// </summary>
        private void btnprizeDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定要移除吗?", "移除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    string item_ID = this.txtitem_ID.Text.ToString();
                    string prize_ID = this.txtprize_ID.Text.ToString();
                    //执行保存
                    sbSQL = new StringBuilder("delete from att_prize where ");
                    // When no prize is selected, the empty ID fails long.Parse and the outer catch
                    // ends the handler without a message.
                    sbSQL.Append(" prize_ID=" + long.Parse(prize_ID));

                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        this.txtprize_ID.Text = "";
                        // Selection moves to the entry above the removed one. When the top entry
                        // was removed and others remain, it moves to the new first entry; for
                        // example, removing index 2 selects 1, and removing index 0 of three
                        // selects the new index 0.
                        int item_selecedindex = this.lbxPrize.SelectedIndex;
                        this.lbxPrize.Items.RemoveAt(item_selecedindex);
                        if (item_selecedindex > 0)
                        {
                            this.lbxPrize.SelectedIndex = item_selecedindex - 1;
                        }
                        else
                        {
                            if (this.lbxPrize.Items.Count >= 1) this.lbxPrize.SelectedIndex = 0;
                        }
                        try
                        {
                            frmLottery f1 = (frmLottery)this.Owner;
                            f1.item_SelectedIndexChanged();//名额数量已改变
                        }
                        catch { }
                        MessageBox.Show("移除奖品成功！\n抽奖界面重新选择奖级，对应设置才生效！");
                    }
                    else
                    {
                        MessageBox.Show("移除奖品失败，请重试！");
                    }
                }

            }
            catch { }
        }
        /// <summary>
        /// Removes every prize of the current level after confirmation.
        /// </summary>
        private void btnprizeDelAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("您确定要清空吗?", "清空提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    string item_ID = this.txtitem_ID.Text.ToString();
                    //执行保存
                    sbSQL = new StringBuilder("delete from att_prize where ");
                    sbSQL.Append(" item_ID=" + long.Parse(item_ID));

                    // A level that already had no prizes deletes zero rows, so the failure message
                    // appears and the list is left as it was.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {

                        this.lbxPrize.Items.Clear();
                        this.txtprize_ID.Text = "";
                        try
                        {
                            frmLottery f1 = (frmLottery)this.Owner;
                            f1.item_SelectedIndexChanged();//名额数量已改变
                        }
                        catch { }
                        MessageBox.Show("清空奖品成功！\n抽奖界面重新选择奖级，对应设置才生效！");
                    }
                    else
                    {
                        MessageBox.Show("清空奖品失败，请重试！");
                    }
                }

            }
            catch { }
        }
        private void btnprize_PicOpen_Click(object sender, System.EventArgs e)
        {

            // units.BrowerOpenFile gets an image filter, the folder MyFiles/Picture/Prize and the
            // text box it fills.
            units.BrowerOpenFile("图像文件（*.JPG;*.BMP;*.GIF;*.PNG）|*.JPG;*.BMP;*.GIF;*.PNG|所有文件（*.*）|*.*", "MyFiles/Picture/Prize", this.txtprize_PicPath);

            try
            {
                // The preview path is the application base directory plus the prize picture folder
                // plus the box text, so the box must hold a name relative to that folder. A
                // cancelled choice or a missing file makes the load throw and clears the preview.
                this.pbxPrizePic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles//Picture//Prize//" + this.txtprize_PicPath.Text);
                this.pbxPrizePic.SizeMode = PictureBoxSizeMode.StretchImage;

            }
            catch
            {
                this.pbxPrizePic.Image = null;
            }

        }
        private void txtprize_EveryNum_TextChanged(object sender, System.EventArgs e)
        {
            PrizePlaceNumCount();
        }
        /// <summary>
        /// Shows in txtPrizePlaceNum how many winners a prize serves, as the quantity divided by
        /// the per-person count. Both boxes' TextChanged handlers call it, so it runs on every
        /// keystroke. An unparsable quantity counts as 0.
        /// </summary>
        private void PrizePlaceNumCount()
        {
            int item_PlaceNum = 0;
            try
            {
                item_PlaceNum = int.Parse(this.txtprize_Num.Text.ToString());
            }
            catch
            {
            }
            int itemprize_PlaceNum = 0;
            try
            {
                itemprize_PlaceNum = int.Parse(this.txtprize_EveryNum.Text.ToString());
            }
            catch
            {
            }
            // A per-person count of 0, from an empty, unparsable or typed zero box, becomes 1.
            // Writing "1" re-fires this method, which then finds 1 and carries on.
            if (itemprize_PlaceNum == 0)
            {
                itemprize_PlaceNum = 1;
                this.txtprize_EveryNum.Text = "1";
            }
            // Twelve prizes at 3 each show 4. Ten at 3 each leave remainder 1 and take the branch
            // below.
            int placeCount = item_PlaceNum / itemprize_PlaceNum;
            int remainder = item_PlaceNum % itemprize_PlaceNum;
            if (remainder > 0)
            {
                // A count being typed passes through remainders (12 with 3 each passes 1), so while
                // either box is being typed in, the remainder is left to 添加 and 更改 to refuse.
                if (this.txtprize_Num.Focused || this.txtprize_EveryNum.Focused)
                    return;
                MessageBox.Show("请调整奖品数量或每人所得奖品数量，可分配人数存在余数。");
                // Clearing the quantity re-fires this method with a quantity of 0, which shows 0
                // winners.
                this.txtprize_Num.Text = "";
            }
            else this.txtPrizePlaceNum.Text = placeCount.ToString();
        }
        private void txtprize_Num_TextChanged(object sender, System.EventArgs e)
        {
            PrizePlaceNumCount();
        }
        /// <summary>
        /// Creates or updates a program shortcut named after units.AssemblyTitle in the all-users
        /// desktop folder. Any exception, whatever its cause, shows the permission message.
        /// </summary>
        private void button14_Click(object sender, System.EventArgs e)
        {
            try
            {
                ShortCutsLink.Update(
                    ShortCutsLink.Common_SpecialFolder_Path(SpecialFolderType.CSIDL_COMMON_DESKTOPDIRECTORY),//桌面全部参数
                    Application.ExecutablePath,//程序路径
                    units.AssemblyTitle,
                    true);//是/否创建
                MessageBox.Show("桌面快捷方式设置成功!");
            }
            catch
            {
                MessageBox.Show("桌面快捷方式设置出错,可能当前用户不存在创建许可权!");
            }
        }

        private void button15_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same as the desktop shortcut, but in the all-users Start menu folder.
                ShortCutsLink.Update(
                    ShortCutsLink.Common_SpecialFolder_Path(SpecialFolderType.CSIDL_COMMON_STARTMENU),
                    Application.ExecutablePath,//程序路径
                    units.AssemblyTitle,
                    true);//是/否创建
                MessageBox.Show("开始功能表快捷方式设置成功!");
            }
            catch
            {
                MessageBox.Show("开始功能表快捷方式设置出错,可能当前用户不存在创建许可权!");
            }
        }
        /// <summary>
        /// Saves the chosen language to parameter 201. sb collects one line for each parameter that
        /// fails, and the success message is shown only while it stays empty.
        /// </summary>
        private void btnSaveSysConfig_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            string sb = "";
            //系统语言
            i = units.SetParametersValue(201, this.cbxlanguage.SelectedValue.ToString());
            // A result of 0 from units.SetParametersValue counts as a failed save.
            if (i == 0)
            {
                sb += "\n语言保存失败";
            }

            if (sb.ToString().Length > 0)
            {
                MessageBox.Show(sb);
            }
            else
            {
                MessageBox.Show("保存成功！");
            }
        }

        private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the operator grid from TT_Admin, ordered by UserLevel.
        /// </summary>
        private void dgvOprationBindData()
        {
            // Clearing DataSource first makes the grid rebuild its columns from the new table.
            this.dgvOpration.DataSource = null;

            string sql = "select user_No as 编号,user_Name as 名称,LastLogin as 最後登录,LastIP as 最後登录IP,LoginTimes as 登录次数,Password as 密码,Password as 隐藏登录密码 from TT_Admin order by UserLevel";
            System.Data.DataTable dt = MyHelper.ExecuteDataTable(sql);
            this.dgvOpration.DataSource = dt;
            // The columns only exist after binding, so they are hidden here. The password is
            // selected twice under two names; 密码 holds the stored value that btnSaveOpration
            // compares against.
            this.dgvOpration.Columns["隐藏登录密码"].Visible = false;
            this.dgvOpration.Columns["密码"].Visible = false;
        }
        /// <summary>
        /// Changes the password of the operator whose 编号 matches tbxuser_No, which
        /// dgvOpration_CellClick fills. If no grid row matches, nothing happens. The stored value
        /// is either empty, meaning no password, or the units.MD5 text of the password.
        /// </summary>
        private void btnSaveOpration_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < dgvOpration.Rows.Count; i++)
            {
                if (dgvOpration.Rows[i].Cells["编号"].Value.ToString() == this.tbxuser_No.Text)
                {
                    // A mismatch between the new password and its confirmation is refused before
                    // the old password is looked at.
                    if (tbxPassword.Text.ToString() != tbxRePassword.Text.ToString())
                    {
                        MessageBox.Show("修改失败，确认密码与新密码不相同！");
                        return;
                    }

                    // When no password is stored, the old password box must be left empty.
                    if (dgvOpration.Rows[i].Cells["密码"].Value.ToString() == "")
                    {
                        //数据库操作员密码为空
                        if (tbxOldPassword.Text.ToString() != "")
                        {
                            MessageBox.Show("修改失败，原始密码未设置，无需填写原始密码！");
                            return;
                        }
                    }

                    string oldpassword = units.MD5(tbxOldPassword.Text.ToString(), false);

                    if (dgvOpration.Rows[i].Cells["密码"].Value.ToString() != "")
                    {
                        //数据库操作员密码不为空 MD5加密对比
                        if (units.MD5(tbxOldPassword.Text.ToString(), false) != dgvOpration.Rows[i].Cells["密码"].Value.ToString())
                        {
                            MessageBox.Show("原始密码错误，请检查重新输入原始密码！");
                            return;
                        }
                        //比对正确
                    }


                    if (this.tbxPassword.Text.ToString() == this.tbxRePassword.Text.ToString())
                    {
                        //加密存储
                        string mdtbxPassword = units.MD5(tbxPassword.Text.ToString(), false);

                        if (this.tbxPassword.Text.ToString() == "")
                        {
                            // An empty new password stores an empty value, which removes the
                            // password. The next change then takes the no-password branch.
                            mdtbxPassword = "";
                        }
                        // Only user_No goes through units.SafeSqlLiteral; the hash is inserted as
                        // it is.
                        string sql = "update TT_Admin set [Password]='" + mdtbxPassword + "' where  user_No='" + units.SafeSqlLiteral(this.tbxuser_No.Text) + "'";
                        int i2 = MyHelper.ExecuteNonQuery(sql);
                        if (i2 > 0)
                        {
                            MessageBox.Show("修改密码成功！");
                            // Rebinding puts the new hash into the hidden 密码 column for the next
                            // change. When no row is updated, the handler returns without a
                            // message.
                            dgvOprationBindData();
                            return;
                        }
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Reads SelectedRows[0], so a whole row must be selected. It clears the three password
        /// boxes so that text typed for another operator is not carried over.
        /// </summary>
        private void dgvOpration_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.tbxuser_No.Text = dgvOpration.SelectedRows[0].Cells["编号"].Value.ToString();
            this.tbxPassword.Text = "";
            this.tbxOldPassword.Text = "";
            this.tbxRePassword.Text = "";
        }
        /// <summary>
        /// By the time Click fires, the CheckBox has already toggled Checked, so cbxOption is the
        /// state the user asked for. Only the login "admin" may write parameter 202.
        /// </summary>
        private void cbxOptionLogin_Click(object sender, System.EventArgs e)
        {
            string cbxOption = cbxOptionLogin.Checked ? "1" : "0";
            if (common.setLoginuser_No != "admin")
            {
                // For other users the box is set back to the stored parameter, and a login dialog
                // owned by this form is offered.
                cbxOptionLogin.Checked = units.GetParametersValue(202) == "1" ? true : false;
                DialogResult result = MessageBox.Show("此操作需要系统管理员登陆後才有许可权，\n是否现在登陆？", "您要现在登陆吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    syrivan.Login.frmLogin dlg = new syrivan.Login.frmLogin();
                    dlg.fromForm_ID = 1;
                    dlg.Owner = this;
                    dlg.ShowDialog();
                }
            }
            else
            {
                string sql = "update TT_Parameters set parametersvalue='" + cbxOption + "' where parametersid=202";
                int i2 = MyHelper.ExecuteNonQuery(sql);
                if (i2 == 1)
                {
                    // The box is confirmed from cbxOption only when exactly one parameter row was
                    // updated.
                    cbxOptionLogin.Checked = cbxOption == "1" ? true : false;
                }
            }
        }
        /// <summary>
        /// Same flow as cbxOptionLogin_Click for parameter 203. Saving it also shows or hides
        /// btnSetDesignateUser.
        /// </summary>
        private void chbShowSetDesignateUser_Click(object sender, System.EventArgs e)
        {
            string cbxOption = chbShowSetDesignateUser.Checked ? "1" : "0";
            if (common.setLoginuser_No != "admin")
            {
                chbShowSetDesignateUser.Checked = units.GetParametersValue(203) == "1" ? true : false;
                DialogResult result = MessageBox.Show("此操作需要系统管理员登陆后才有权限，\n是否现在登陆？", "您要现在登陆吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    syrivan.Login.frmLogin dlg = new syrivan.Login.frmLogin();
                    dlg.fromForm_ID = 1;
                    dlg.Owner = this;
                    dlg.ShowDialog();
                }
            }
            else
            {
                string sql = "update TT_Parameters set parametersvalue='" + cbxOption + "' where parametersid=203";
                int i2 = MyHelper.ExecuteNonQuery(sql);
                if (i2 == 1)
                {
                    chbShowSetDesignateUser.Checked = cbxOption == "1" ? true : false;
                    btnSetDesignateUser.Visible = cbxOption == "1" ? true : false;
                }
            }
        }
        /// <summary>
        /// Rolling a value needs it to be shown, so checking rolling also checks the matching show
        /// box. The show handlers below uncheck rolling when show is cleared. Each handler acts in
        /// only one direction, so the pair never loops.
        /// </summary>
        private void chbuser_NoRolling_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chbitem_Isuser_NoRolling.Checked)
            {
                this.chbitem_Isuser_NoShow.Checked = true;
            }
        }
        private void chbUserPicRolling_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chbitem_IsUserPicRolling.Checked)
            {
                this.chbitem_IsUserPicShow.Checked = true;
            }
        }
        private void chbuser_NameRolling_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chbitem_Isuser_NameRolling.Checked)
            {
                this.chbitem_Isuser_NameShow.Checked = true;
            }
        }
        private void chbuser_NoShow_CheckedChanged(object sender, System.EventArgs e)
        {
            // Hiding the number also stops it from rolling, which keeps the rule from
            // chbuser_NoRolling_CheckedChanged.
            if (!chbitem_Isuser_NoShow.Checked)
            {
                this.chbitem_Isuser_NoRolling.Checked = false;
            }
        }
        private void chbUserPicShow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.chbitem_IsUserPicShow.Checked)
            {
                this.chbitem_IsUserPicRolling.Checked = false;
            }
        }
        private void chbuser_NameShow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!chbitem_Isuser_NameShow.Checked)
            {
                this.chbitem_Isuser_NameRolling.Checked = false;
            }
        }
        /// <summary>
        /// The reordering itself is done by infoMove; this handler only supplies lbxItem and the
        /// level ID from txtitem_ID.
        /// </summary>
        private void btnitemToFirst_Click(object sender, System.EventArgs e)
        {
            string item_ID = this.txtitem_ID.Text.ToString();
            infoMove(this.lbxItem, "item", "program", item_ID, "up", 0);
        }
    }
}
