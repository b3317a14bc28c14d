/*
 * Backs the settings form, and every reorder button for activities, programs, items and prizes
 * funnels into infoMove. infoMove reads the chosen row's order value, shifts the order values of
 * its siblings in the matching att_ table through MyHelper, mirrors the move in the list box and
 * asks the owning frmLottery to refresh. Contact fields save themselves to numbered parameters
 * through units.SetParametersValue on every text change. The auto-update flag and period are kept
 * as children of one topdesk node in the XML file at MyHelper.xmlpath, and bindAutoUpdatePeriod
 * reads them back, together with the print options. Print settings are saved to parameters, copied
 * onto the owner form, and can be checked with a test page on the selected printer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Text;
using System.Diagnostics;
using System.Web;
//引用自定义类
using syrivan.Code;


namespace syrivan
{
    public partial class frmSysTools : Form
    {


        /// <summary>
        /// Moves one row of att_&lt;_info&gt; among the rows that share its _infoparent_ID, or
        /// among the whole table when _infoparent is empty. A higher _OrderID means nearer the top,
        /// so "up" raises the row's order value and "down" lowers it. moveStepNum 0 means all the
        /// way to the first or last place, and a larger number moves that many places. _lbxinfo is
        /// updated to match, which works only if its items are the titles in the same descending
        /// order.
        /// </summary>
        private void infoMove(ListBox _lbxinfo, string _info, string _infoparent, string _info_ID, string moveType, int moveStepNum)
        {
            // An empty ID means nothing has been picked by double-click yet, so nothing is read or
            // written.
            if (_info_ID == "")
            {
                MessageBox.Show("移动失败，未双击选择要移动的类别！");
                return;
            }
            else if (_info_ID != "")
            {
                int p_info_ID;
                // The ID is parsed and written back in integer form, so only digits reach the SQL
                // text built below.
                if (!int.TryParse(_info_ID, out p_info_ID))
                {
                    MessageBox.Show("移动失败，当前类别不存在！");
                    return;
                }
                _info_ID = p_info_ID.ToString();

                string p_title = "";
                int p_info_ID_PARENT = 0;
                int p_info_OrderID = 0;
                {

                    // sbSQL is rebuilt for each statement, and its column and table names come
                    // from the prefixes; for example, _info "prize" reads prize_OrderID and
                    // prize_Title from att_prize.
                    sbSQL = new System.Text.StringBuilder("select " + _info + "_OrderID," + _info + "_Title");
                    //父节点为空时没有Id
                    if (!string.IsNullOrEmpty(_infoparent))
                    {
                        sbSQL.Append("," + _infoparent + "_ID");
                    }

                    sbSQL.Append(" from att_" + _info + " where " + _info + "_ID=" + _info_ID);

                    DataTable dt2 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    // Exactly one row must match the ID; zero rows, as for an unknown ID, stops
                    // the move before any update.
                    if (dt2.Rows.Count == 1)
                    {
                        if (!string.IsNullOrEmpty(_infoparent))
                        {
                            // The parent ID is kept so that the sibling query and every later
                            // update stay inside the same parent.
                            p_info_ID_PARENT = int.Parse(dt2.Rows[0][_infoparent + "_ID"].ToString());
                        }

                        p_info_OrderID = int.Parse(dt2.Rows[0][_info + "_OrderID"].ToString());
                        p_title = dt2.Rows[0][_info + "_Title"].ToString();
                    }
                    else
                    {

                        MessageBox.Show("移动失败，当前类别不存在！");
                        return;
                    }


                    //取同一父类下ID和排序数值
                    int tempID = 0;
                    int tempCount = 1;
                    // Siblings are read highest order value first, so index 0 is the top of the
                    // list and the last index is the bottom; "where 1=1" lets the parent filter be
                    // appended with "and".
                    sbSQL = new System.Text.StringBuilder("select " + _info + "_ID," + _info + "_OrderID from att_" + _info + " where 1=1 ");
                    if (!string.IsNullOrEmpty(_infoparent))
                    {
                        sbSQL.Append(" and " + _infoparent + "_ID=" + p_info_ID_PARENT);
                    }

                    sbSQL.Append(" order by " + _info + "_OrderID desc");

                    DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    tempCount = dt.Rows.Count;
                    //id数组
                    int[] arrinfo_ID = new int[tempCount];
                    //排序值数组
                    int[] arrinfo_OrderID = new int[tempCount];

                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            //把父节点下的子节点的id和排序值循环赋到数组里
                            arrinfo_ID[i] = int.Parse(dt.Rows[i][_info + "_ID"].ToString());
                            arrinfo_OrderID[i] = int.Parse(dt.Rows[i][_info + "_OrderID"].ToString());
                            //如果子节点循环到现在，赋值给临时ID和排序值
                            if (int.Parse(_info_ID) == arrinfo_ID[i])
                            {
                                // tempID ends as the current row's index in this descending order,
                                // which is also its expected position in the list box; for order
                                // values 5,4,3,2,1 with the row at 3, tempID is 2.
                                tempID = i;

                            }
                        }
                    }

                    //最大值
                    int myInfoOrderID1 = arrinfo_OrderID[0];
                    //最小值
                    int myInfoOrderID5 = arrinfo_OrderID[tempCount - 1];
                    //临时ID
                    int NewInfoOrderID3 = arrinfo_ID[0];


                    // The first array entry holds the highest order value and the last entry the
                    // lowest; when both equal the row's own value, there is no sibling to move
                    // past.
                    if (myInfoOrderID1 == p_info_OrderID && myInfoOrderID5 == p_info_OrderID)
                    {
                        MessageBox.Show("移动失败，当前类别同一级别内不存在多个同级类别！");
                        return;
                    }
                    if (moveType == "up")
                    {

                        // The row already holds the highest value, so it is first and cannot go
                        // up.
                        if (myInfoOrderID1 == p_info_OrderID && myInfoOrderID5 != p_info_OrderID)
                        {
                            MessageBox.Show("上移或置顶失败，当前类别为第一位！");
                            return;
                        }
                    }
                    if (moveType == "down")
                    {

                        // The row already holds the lowest value, so it is last and cannot go
                        // down.
                        if (myInfoOrderID1 != p_info_OrderID && myInfoOrderID5 == p_info_OrderID)
                        {
                            MessageBox.Show("下移或移尾失败，当前类别为同一级别内最后一位！");
                            return;
                        }
                    }

                    if (moveType == "up" && moveStepNum == 0)
                    {
                        // To move to the top, every sibling with an order value in (own, highest]
                        // drops by one, and then the row gains the gap up to the highest value.
                        // For values 5..1 with the row at 3, rows 4 and 5 become 3 and 4, and the
                        // row becomes 3+2=5. The range leaves out the row itself, so this update
                        // must run before the row's own update, or the moved row would be shifted
                        // as well.
                        sbSQL = new System.Text.StringBuilder("update att_" + _info + " set " + _info + "_OrderID=" + _info + "_OrderID-1 where 1=1 ");

                        if (!string.IsNullOrEmpty(_infoparent))
                        {
                            sbSQL.Append(" and " + _infoparent + "_ID=" + p_info_ID_PARENT);
                        }

                        sbSQL.Append(" and " + _info + "_OrderID>" + p_info_OrderID + " and " + _info + "_OrderID<=" + myInfoOrderID1);
                        //数据库执行把满足条件的排序数值各自减1
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        //根据id选定 修改排序数值
                        sbSQL = new System.Text.StringBuilder("update att_" + _info + " set " + _info + "_OrderID=" + _info + "_OrderID+" + (myInfoOrderID1 - p_info_OrderID) + " where " + _info + "_ID=" + _info_ID);
                        //执行
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        // Remove matches by text, so the first item with this title is taken out
                        // and then put back at index 0.
                        _lbxinfo.Items.Remove(p_title);
                        _lbxinfo.Items.Insert(0, p_title);
                        _lbxinfo.SelectedItem = p_title;

                        //操作结束- 刷新父窗口
                        try
                        {
                            //获取 开奖模式 窗口对象
                            frmLottery frmLottery = (frmLottery)this.Owner;
                            // Any exception while refreshing the owner, such as Owner not being a
                            // frmLottery, is swallowed, so the database change still reports
                            // success.
                            frmLottery.toLotteryMode();

                        }
                        catch { }

                        MessageBox.Show("置顶成功！");
                    }
                    else if (moveType == "down" && moveStepNum == 0)
                    {
                        // To move to the bottom, siblings with order values in [lowest, own) rise
                        // by one and the row drops by the gap down to the lowest value. For values
                        // 5..1 with the row at 3, rows 1 and 2 become 2 and 3, and the row becomes
                        // 3-2=1.
                        sbSQL = new System.Text.StringBuilder("update att_" + _info + " set " + _info + "_OrderID=" + _info + "_OrderID+1 where 1=1 ");
                        if (!string.IsNullOrEmpty(_infoparent))
                        {
                            sbSQL.Append(" and " + _infoparent + "_ID=" + p_info_ID_PARENT);
                        }
                        sbSQL.Append("  and " + _info + "_OrderID<" + p_info_OrderID + " and " + _info + "_OrderID>=" + myInfoOrderID5);
                        //数据库执行把满足条件的排序数值各自加1
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        //根据id选定 修改排序数值
                        sbSQL = new System.Text.StringBuilder("update att_" + _info + " set " + _info + "_OrderID=" + _info + "_OrderID-" + (p_info_OrderID - myInfoOrderID5) + " where " + _info + "_ID=" + _info_ID);
                        //执行
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        _lbxinfo.Items.Remove(p_title);
                        // After the removal the end of the list is index tempCount - 1.
                        _lbxinfo.Items.Insert(tempCount - 1, p_title);
                        _lbxinfo.SelectedItem = p_title;

                        //操作结束
                        try
                        {
                            //获取 开奖模式 窗口对象
                            frmLottery frmLottery = (frmLottery)this.Owner;
                            frmLottery.toLotteryMode();
                        }
                        catch { }
                        MessageBox.Show("置底成功！");

                    }
                    else if (moveType == "up" && moveStepNum > 0)
                    {
                        // The row may rise to at most the highest order value among its siblings,
                        // which may exceed the sibling count after a removal left a gap. With
                        // values 5..1 and the row at 4, step 1 gives 5 and is allowed, while step
                        // 2 gives 6 and is refused.
                        if (p_info_OrderID + moveStepNum > myInfoOrderID1)
                        {
                            MessageBox.Show("移动失败，当前步数不正确，请检查是否到顶或到底！");
                            return;
                        }

                        // Rows in (own, own+step] shift down by one to fill the gap, and then the
                        // row rises by the step. With the row at 3 and step 1, the row at 4
                        // becomes 3 and the row becomes 4.
                        sbSQL = new System.Text.StringBuilder("update att_" + _info + " set " + _info + "_OrderID=" + _info + "_OrderID-1 where 1=1 ");

                        if (!string.IsNullOrEmpty(_infoparent))
                        {
                            sbSQL.Append(" and " + _infoparent + "_ID=" + p_info_ID_PARENT);
                        }


                        sbSQL.Append("  and " + _info + "_OrderID>" + p_info_OrderID + " and " + _info + "_OrderID<=" + (p_info_OrderID + moveStepNum));

                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new System.Text.StringBuilder("update att_" + _info + " set " + _info + "_OrderID=" + _info + "_OrderID+" + moveStepNum + " where " + _info + "_ID=" + _info_ID);
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        _lbxinfo.Items.Remove(p_title);
                        // tempID - moveStepNum is the new index in the descending list; with
                        // tempID 2 and step 1, the title goes to index 1.
                        _lbxinfo.Items.Insert(tempID - moveStepNum, p_title);
                        _lbxinfo.SelectedItem = p_title;

                        //操作结束
                        try
                        {
                            //获取 开奖模式 窗口对象
                            frmLottery frmLottery = (frmLottery)this.Owner;
                            frmLottery.toLotteryMode();
                        }
                        catch { }
                        MessageBox.Show("上移" + moveStepNum + "位成功！");

                    }

                    else if (moveType == "down" && moveStepNum > 0)
                    {
                        // A step that would take the order value to zero or below is refused; for
                        // example, a row at 2 with step 2.
                        if (p_info_OrderID - moveStepNum <= 0)
                        {
                            MessageBox.Show("移动失败，当前步数不正确，请检查是否到顶或到底！");
                            return;
                        }

                        // Rows in [own-step, own) rise by one, and then the row drops by the step.
                        // With the row at 3 and step 1, the row at 2 becomes 3 and the row becomes
                        // 2.
                        sbSQL = new System.Text.StringBuilder("update att_" + _info + " set " + _info + "_OrderID=" + _info + "_OrderID+1 where 1=1 ");
                        if (!string.IsNullOrEmpty(_infoparent))
                        {
                            sbSQL.Append(" and " + _infoparent + "_ID=" + p_info_ID_PARENT);
                        }

                        sbSQL.Append("  and " + _info + "_OrderID<" + p_info_OrderID + " and " + _info + "_OrderID>=" + (p_info_OrderID - moveStepNum));

                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new System.Text.StringBuilder("update att_" + _info + " set " + _info + "_OrderID=" + _info + "_OrderID-" + moveStepNum + " where " + _info + "_ID=" + _info_ID);
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        _lbxinfo.Items.Remove(p_title);
                        // For values 5..1 with the row at 3 (tempID 2), step 1 inserts at index 3,
                        // which is the slot for order value 2.
                        _lbxinfo.Items.Insert(tempID + moveStepNum, p_title);
                        _lbxinfo.SelectedItem = p_title;

                        //操作结束
                        try
                        {
                            //获取 开奖模式 窗口对象
                            frmLottery frmLottery = (frmLottery)this.Owner;
                            frmLottery.toLotteryMode();
                        }
                        catch { }
                        MessageBox.Show("下移" + moveStepNum + "位成功！");
                    }
                    else { }
                }

            }
        }

        /// <summary>
        /// Items are ordered within their program, so "program" is passed as the parent prefix;
        /// "down" with step 0 sends the item to the end.
        /// </summary>
        private void btnitemToEnd_Click(object sender, EventArgs e)
        {
            string _itemid = txtitem_ID.Text.ToString();
            infoMove(lbxItem, "item", "program", _itemid, "down", 0);
        }

        /// <summary>
        /// A step of 1 moves one place, and the same pattern repeats for every list below, where
        /// step 0 means first or end.
        /// </summary>
        private void btnitemUpOne_Click(object sender, EventArgs e)
        {
            string _itemid = txtitem_ID.Text.ToString();
            infoMove(lbxItem, "item", "program", _itemid, "up", 1);
        }

        private void btnitemDownOne_Click(object sender, EventArgs e)
        {
            string _itemid = txtitem_ID.Text.ToString();
            infoMove(lbxItem, "item", "program", _itemid, "down", 1);
        }

        /// <summary>
        /// Activities have no parent, so the empty prefix orders them across the whole att_activity
        /// table.
        /// </summary>
        private void btnactivityToFirst_Click(object sender, EventArgs e)
        {
            string _itemid = txtactivity_ID.Text.ToString();
            infoMove(lbxActivity, "activity", "", _itemid, "up", 0);
        }

        private void btnactivityUpOne_Click(object sender, EventArgs e)
        {
            string _itemid = txtactivity_ID.Text.ToString();
            infoMove(lbxActivity, "activity", "", _itemid, "up", 1);
        }

        private void btnactivityDownOne_Click(object sender, EventArgs e)
        {
            string _itemid = txtactivity_ID.Text.ToString();
            infoMove(lbxActivity, "activity", "", _itemid, "down", 1);
        }

        private void btnactivityToEnd_Click(object sender, EventArgs e)
        {
            string _itemid = txtactivity_ID.Text.ToString();
            infoMove(lbxActivity, "activity", "", _itemid, "down", 0);
        }

        /// <summary>
        /// Programs are ordered within their activity.
        /// </summary>
        private void btnprogramToFirst_Click(object sender, EventArgs e)
        {
            string _itemid = txtprogram_ID.Text.ToString();
            infoMove(lbxProgram, "program", "activity", _itemid, "up", 0);
        }

        private void btnprogramUpOne_Click(object sender, EventArgs e)
        {
            string _itemid = txtprogram_ID.Text.ToString();
            infoMove(lbxProgram, "program", "activity", _itemid, "up", 1);
        }

        private void btnprogramDownOne_Click(object sender, EventArgs e)
        {
            string _itemid = txtprogram_ID.Text.ToString();
            infoMove(lbxProgram, "program", "activity", _itemid, "down", 1);
        }

        private void btnprogramToEnd_Click(object sender, EventArgs e)
        {
            string _itemid = txtprogram_ID.Text.ToString();
            infoMove(lbxProgram, "program", "activity", _itemid, "down", 0);
        }

        /// <summary>
        /// Prizes are ordered within their item.
        /// </summary>
        private void btnprizeToFirst_Click(object sender, EventArgs e)
        {
            string _itemid = txtprize_ID.Text.ToString();
            infoMove(lbxPrize, "prize", "item", _itemid, "up", 0);
        }

        private void btnprizeUpOne_Click(object sender, EventArgs e)
        {
            string _itemid = txtprize_ID.Text.ToString();
            infoMove(lbxPrize, "prize", "item", _itemid, "up", 1);
        }

        private void btnprizeDownOne_Click(object sender, EventArgs e)
        {
            string _itemid = txtprize_ID.Text.ToString();
            infoMove(lbxPrize, "prize", "item", _itemid, "down", 1);
        }

        private void btnprizeToEnd_Click(object sender, EventArgs e)
        {
            string _itemid = txtprize_ID.Text.ToString();
            infoMove(lbxPrize, "prize", "item", _itemid, "down", 0);
        }

        /// <summary>
        /// The filter uses the description|patterns pairs of Windows Forms file dialogs; a folder
        /// under MyFiles and the target text box are passed to units.BrowerOpenFile along with it.
        /// </summary>
        private void btnactivity_BackgroundImageOpen_Click(object sender, EventArgs e)
        {
            units.BrowerOpenFile("图片文件（*.JPG;*.BMP;*.GIF;*.PNG）|*.JPG;*.BMP;*.GIF;*.PNG|所有文件（*.*）|*.*", "MyFiles/Picture/BackGround", this.txtactivity_BackgroundImage);
        }

        private void btnprogram_CongratulationsImageOpen_Click(object sender, EventArgs e)
        {
            units.BrowerOpenFile("图片文件（*.JPG;*.BMP;*.GIF;*.PNG）|*.JPG;*.BMP;*.GIF;*.PNG|所有文件（*.*）|*.*", "MyFiles/Picture/BackGround", this.txtprogram_CongratulationsImage);
        }

        private void btnprogram_BackgroundImageOpen_Click(object sender, EventArgs e)
        {
            units.BrowerOpenFile("图片文件（*.JPG;*.BMP;*.GIF;*.PNG）|*.JPG;*.BMP;*.GIF;*.PNG|所有文件（*.*）|*.*", "MyFiles/Picture/BackGround", this.txtprogram_BackgroundImage);
        }

        private void btnitem_BackgroundImageOpen_Click(object sender, EventArgs e)
        {
            units.BrowerOpenFile("图片文件（*.JPG;*.BMP;*.GIF;*.PNG）|*.JPG;*.BMP;*.GIF;*.PNG|所有文件（*.*）|*.*", "MyFiles/Picture/BackGround", this.txtitem_BackgroundImage);
        }

        private void btnprogram_BeginMusicOpen_Click(object sender, EventArgs e)
        {
            // Music pickers use the same call with an audio filter and the MyFiles\Music folder.
            units.BrowerOpenFile("音乐文件（*.Mp3;*.Wav;）|*.Mp3;*.Wav;|所有文件（*.*）|*.*", "MyFiles/Music", this.txtprogram_BeginMusic);
        }

        private void btnprogram_EndMusicOpen_Click(object sender, EventArgs e)
        {
            units.BrowerOpenFile("音乐文件（*.Mp3;*.Wav;）|*.Mp3;*.Wav;|所有文件（*.*）|*.*", "MyFiles/Music", this.txtprogram_EndMusic);
        }

        private void btnactivity_BackMusicOpen_Click(object sender, EventArgs e)
        {
            units.BrowerOpenFile("音乐文件（*.Mp3;*.Wav;）|*.Mp3;*.Wav;|所有文件（*.*）|*.*", "MyFiles/Music", this.txtactivity_BackMusic);
        }

        /// <summary>
        /// TextChanged fires on every keystroke and on every change made in code, so parameter 301
        /// is saved each time. A zero return from units.SetParametersValue is treated as failure
        /// and reported at once.
        /// </summary>
        private void txtuser_Company_TextChanged(object sender, EventArgs e)
        {
            int flag = 0;
            string txtToolTips = "";
            flag = units.SetParametersValue(301, this.txtuser_Company.Text.ToString());
            if (flag == 0) { txtToolTips += "\n公司名称保存失败"; }

            if (txtToolTips.ToString().Length > 0)
            {
                MessageBox.Show(txtToolTips);
            }

        }

        /// <summary>
        /// Same pattern as the company name; each contact field below has its own parameter number
        /// from 302 to 309.
        /// </summary>
        private void txtContact_TextChanged(object sender, EventArgs e)
        {
            int flag = 0;
            string txtToolTips = "";
            flag = units.SetParametersValue(302, this.txtContact.Text.ToString());
            if (flag == 0) { txtToolTips += "\n联系人保存失败"; }

            if (txtToolTips.ToString().Length > 0)
            {
                MessageBox.Show(txtToolTips);

            }
        }

        private void txtuser_Mobile_TextChanged(object sender, EventArgs e)
        {
            int flag = 0;
            string txtToolTips = "";
            flag = units.SetParametersValue(303, this.txtuser_Mobile.Text.ToString());
            if (flag == 0) { txtToolTips += "\n移动电话保存失败"; }
            if (txtToolTips.ToString().Length > 0)
            {
                MessageBox.Show(txtToolTips);
            }
        }

        private void txtTel_TextChanged(object sender, EventArgs e)
        {
            int flag = 0;
            string txtToolTips = "";
            flag = units.SetParametersValue(304, this.txtTel.Text.ToString());
            if (flag == 0) { txtToolTips += "\n固定电话保存失败"; }
            if (txtToolTips.ToString().Length > 0)
            {
                MessageBox.Show(txtToolTips);
            }
        }

        private void txtFax_TextChanged(object sender, EventArgs e)
        {
            int flag = 0;
            string txtToolTips = "";
            flag = units.SetParametersValue(305, this.txtFax.Text.ToString());
            if (flag == 0) { txtToolTips += "\n传真保存失败"; }
            if (txtToolTips.ToString().Length > 0)
            {
                MessageBox.Show(txtToolTips);
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            int flag = 0;
            string txtToolTips = "";
            flag = units.SetParametersValue(306, this.txtAddress.Text.ToString());
            if (flag == 0) { txtToolTips += "\n地址保存失败"; }
            if (txtToolTips.ToString().Length > 0)
            {
                MessageBox.Show(txtToolTips);
            }
        }

        private void txtPostCode_TextChanged(object sender, EventArgs e)
        {
            int flag = 0;
            string txtToolTips = "";
            flag = units.SetParametersValue(307, this.txtPostCode.Text.ToString());
            if (flag == 0) { txtToolTips += "\n邮编保存失败"; }
            if (txtToolTips.ToString().Length > 0)
            {
                MessageBox.Show(txtToolTips);
            }
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            int flag = 0;
            string txtToolTips = "";
            flag = units.SetParametersValue(308, this.txtEmail.Text.ToString());
            if (flag == 0) { txtToolTips += "\n邮件保存失败"; }
            if (txtToolTips.ToString().Length > 0)
            {
                MessageBox.Show(txtToolTips);
            }
        }

        private void txtWeb_TextChanged(object sender, EventArgs e)
        {
            int flag = 0;
            string txtToolTips = "";
            flag = units.SetParametersValue(309, this.txtWeb.Text.ToString());
            if (flag == 0) { txtToolTips += "\n网址保存失败"; }
            if (txtToolTips.ToString().Length > 0)
            {
                MessageBox.Show(txtToolTips);
            }
        }

        /// <summary>
        /// Only the checkbox is saved here, while the period combo is just enabled or disabled to
        /// match. The flag is stored as the text True or False, which is what bindAutoUpdatePeriod
        /// compares against.
        /// </summary>
        private void chbIsAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (chbIsAutoUpdate.Checked)
            {
                cmbAutoUpdatePeriod.Enabled = true;
            }
            else
            {
                cmbAutoUpdatePeriod.Enabled = false;
            }
            string _xmlPath = MyHelper.xmlpath;
            string _xpath = "/configuration/topdesk[@id='1']";
            syrivan.Code.XMLHelper.CreateOrUpdateXmlNodeByXPath(_xmlPath, _xpath, "IsAutoUpdate", chbIsAutoUpdate.Checked ? "True" : "False");

        }
        /// <summary>
        /// Fills the update-period combo with one-character codes and their captions, then reads
        /// the saved options from the topdesk node of the XML file. Each value is read in its own
        /// try, so a missing node, a missing child or an unparsable number leaves that value at its
        /// default (false, "1", false, empty name, 1 copy) without affecting the others.
        /// </summary>
        private void bindAutoUpdatePeriod()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("AutoUpdatePeriod", System.Type.GetType("System.String"));
            dt.Columns.Add("AutoUpdatePeriodTitle", System.Type.GetType("System.String"));
            dt.Rows.Add(new object[] { "1", "打开软件即检测更新" });
            dt.Rows.Add(new object[] { "d", "每天检测更新" });
            dt.Rows.Add(new object[] { "w", "每周检测更新" });
            dt.Rows.Add(new object[] { "m", "每月检测更新" });
            cmbAutoUpdatePeriod.DataSource = dt;
            cmbAutoUpdatePeriod.DisplayMember = "AutoUpdatePeriodTitle";
            cmbAutoUpdatePeriod.ValueMember = "AutoUpdatePeriod";

            string _xmlPath = MyHelper.xmlpath;
            string _xpath = "/configuration/topdesk[@id='1']";
            System.Xml.XmlNode node = syrivan.Code.XMLHelper.GetXmlNodeByXpath(_xmlPath, _xpath);
            bool IsAutoUpdate = false;
            try
            { IsAutoUpdate = node["IsAutoUpdate"].InnerText.ToString() == "True" ? true : false; }
            catch
            { }
            string AutoUpdatePeriod = "1";
            try
            {
                AutoUpdatePeriod = node["AutoUpdatePeriod"].InnerText;
            }
            catch { }
            bool IsAutoPrintPerDraw = false;
            string PrinterName = "";
            int PrintCopies = 1;
            try
            { IsAutoPrintPerDraw = node["IsAutoPrintPerDraw"].InnerText == "True" ? true : false; }
            catch
            { }
            try
            { PrinterName = node["PrinterName"].InnerText; }
            catch
            { }
            try
            {
                PrintCopies = int.Parse(node["PrintCopies"].InnerText);
            }
            catch { };
            // Setting Checked raises chbIsAutoUpdate_CheckedChanged when the value differs from
            // the current one, and that handler writes the flag back to the XML file and sets the
            // combo's Enabled state.
            chbIsAutoUpdate.Checked = IsAutoUpdate;
            cmbAutoUpdatePeriod.SelectedValue = AutoUpdatePeriod;
            chbIsAutoPrintPerDraw.Checked = IsAutoPrintPerDraw;
            this.txtPrintCopies.Text = PrintCopies.ToString();
            // Selecting by name can only match once cmbInstalledPrintersBind has filled the
            // printer list.
            this.cmbInstalledPrinters.SelectedItem = PrinterName;
        }




        private void cmbAutoUpdatePeriod_Click(object sender, EventArgs e)
        {
            // Only the one-character codes added by bindAutoUpdatePeriod pass this check before
            // being written as AutoUpdatePeriod.
            if (cmbAutoUpdatePeriod.SelectedValue.ToString().Length == 1)
            {
                string _xmlPath = MyHelper.xmlpath;
                string _xpath = "/configuration/topdesk[@id='1']";
                syrivan.Code.XMLHelper.CreateOrUpdateXmlNodeByXPath(_xmlPath, _xpath, "AutoUpdatePeriod", cmbAutoUpdatePeriod.SelectedValue.ToString());
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The updater is looked for next to the program's executable, and any failure to
                // start it shows the reinstall message.
                System.Diagnostics.Process.Start(Application.StartupPath + "/AutoUpdate.EXE");
            }
            catch
            { MessageBox.Show("升级程序未找到，请重新安装！"); }
        }

        private void btnUserManage_Click(object sender, EventArgs e)
        {
            // The user form is opened modal, with this form as its owner and on its first tab.
            frmUserManage frmUserManageForm = new frmUserManage();
            frmUserManageForm.userSelectTabIndex = 0;//默认第一个选项卡
            frmUserManageForm.Owner = this;
            frmUserManageForm.ShowDialog();
        }

        private void chbIsAutoPrintPerDraw_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoPrintSave();
        }
        private void IsAutoPrintSave()
        {

        }


        private void chbIsAutoPrintPerItem_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoPrintSave();
        }

        /// <summary>
        /// The three prize options are chained: picture rolling needs rolling, and rolling and
        /// random are turned on and off together. Setting Checked to the value it already has
        /// raises no CheckedChanged, so the handlers that call each other stop after one round. For
        /// example, checking picture rolling sets random, whose handler sets rolling, whose handler
        /// finds random already checked.
        /// </summary>
        private void chbitem_IsPrizeRand_CheckedChanged(object sender, EventArgs e)
        {
            if (!chbitem_IsPrizeRand.Checked)
            {
                // Turning random off clears both rolling options.
                chbitem_IsPrizePicRolling.Checked = false;
                chbitem_IsPrizeRolling.Checked = false;
            }
            else
            {
                chbitem_IsPrizeRolling.Checked = true;
            }
        }

        private void chbitem_IsPrizeRolling_CheckedChanged(object sender, EventArgs e)
        {
            if (chbitem_IsPrizeRolling.Checked)
            {
                this.chbitem_IsPrizeRand.Checked = true;
            }
            else
            {
                // Turning rolling off also clears random and picture rolling.
                this.chbitem_IsPrizeRand.Checked = false;
                this.chbitem_IsPrizePicRolling.Checked = false;
            }
        }

        private void chbitem_IsPrizePicRolling_CheckedChanged(object sender, EventArgs e)
        {
            if (chbitem_IsPrizePicRolling.Checked)
            {
                this.chbitem_IsPrizeRand.Checked = true;
                this.chbitem_IsPrizeRolling.Checked = true;

            }
        }

        /// <summary>
        /// A new PrintDocument starts with the system default printer, so its name is read first;
        /// then every installed printer is added, and the default is selected when the loop reaches
        /// it.
        /// </summary>
        private void cmbInstalledPrintersBind()
        {
            System.Drawing.Printing.PrintDocument prtdoc = new System.Drawing.Printing.PrintDocument();
            string defaultPrinterName = prtdoc.PrinterSettings.PrinterName;
            //获取系统可用打印机
            foreach (string sPrint in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                this.cmbInstalledPrinters.Items.Add(sPrint);
                if (sPrint == defaultPrinterName)
                {
                    this.cmbInstalledPrinters.SelectedIndex = this.cmbInstalledPrinters.Items.IndexOf(defaultPrinterName);
                }
            }
        }

        private void btnSavePrintSet_Click(object sender, EventArgs e)
        {
            // Auto printing after each draw needs a receipt report file, so saving stops before
            // anything is written.
            if (chbIsAutoPrintPerDraw.Checked)
            {
                if (this.txtReportFileName.Text.Length == 0)
                {
                    MessageBox.Show("保存失败，您选择了自动打印小票，必须选择打印小票格式报表！");
                    return;
                }
            }
            // Each setting goes to a numbered parameter from 204 to 207 and is copied onto the
            // owner form only when its save succeeds. Failures are collected into one message, so
            // the later settings are still tried.
            frmLottery FormLottery = (frmLottery)this.Owner;
            int flag = 0;
            string txtToolTips = "";
            flag = units.SetParametersValue(204, chbIsAutoPrintPerDraw.Checked ? "1" : "0");
            if (flag == 0) { txtToolTips += "\n每次结束立即打印开启保存失败"; }
            else
            {
                FormLottery.IsAutoPrintPerDraw = this.chbIsAutoPrintPerDraw.Checked;
            }

            // When units.ValidateUserInput rejects the copies text with mode 2, one copy is saved
            // and applied instead.
            flag = units.SetParametersValue(205, units.ValidateUserInput(txtPrintCopies.Text.ToString(), 2) ? txtPrintCopies.Text.ToString() : "1");
            if (flag == 0) { txtToolTips += "\n打印份数保存失败"; }
            else
            {
                FormLottery.PrintCopies = units.ValidateUserInput(txtPrintCopies.Text.ToString(), 2) ? Int32.Parse(txtPrintCopies.Text.ToString()) : 1;
            }
            // With no printer installed or chosen, the name is saved empty, which prints to the
            // default printer.
            flag = units.SetParametersValue(206, Convert.ToString(cmbInstalledPrinters.SelectedItem));
            if (flag == 0) { txtToolTips += "\n打印机选择保存失败"; }
            else
            {
                FormLottery.PrinterName = Convert.ToString(this.cmbInstalledPrinters.SelectedItem);
            }
            flag = units.SetParametersValue(207, this.txtReportFileName.Text.ToString());
            if (flag == 0) { txtToolTips += "\n打印中奖小票报表格式保存失败"; }
            else
            {
                FormLottery.ReportFileName = this.txtReportFileName.Text.ToString();
            }

            if (txtToolTips.ToString().Length > 0)
            {
                MessageBox.Show(txtToolTips);
            }
            else
            {
                MessageBox.Show("打印设置保存成功！");
            }
        }

        private void btnPrintTest_Click(object sender, EventArgs e)
        {
            // A test needs a named printer, so no selection or an empty name stops here.
            if (cmbInstalledPrinters.SelectedItem == null || cmbInstalledPrinters.SelectedItem.ToString() == "")
            {
                MessageBox.Show("请选择打印机，再点测试！");
                return;
            }

            System.Drawing.Printing.PrintDocument prtdoc = new System.Drawing.Printing.PrintDocument();
            prtdoc.PrinterSettings.PrinterName = cmbInstalledPrinters.SelectedItem.ToString();
            // The page content comes from PrintLuckyList.printDocumentTest_PrintPage, which runs
            // for each page during Print.
            prtdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintLuckyList.printDocumentTest_PrintPage);
            try
            {
                // Print errors, such as a disconnected printer, are shown as a message, and the
                // document is disposed either way.
                prtdoc.Print();
            }
            catch
            {
                MessageBox.Show("测试打印出错，请检查所选择的打印机安装连接是否正常！");
            }
            finally
            {
                prtdoc.Dispose();
            }

        }

        private void btnReportOpen_Click(object sender, EventArgs e)
        {
            units.BrowerOpenFile("报表文件（*.FRX;）|*.FRX;|所有文件（*.*）|*.*", "MyFiles/report", this.txtReportFileName);
        }

        /// <summary>
        /// int.Parse throws on text that is not a number, including values too large for int, and
        /// the catch shows the digits-only error. Setting e.Cancel keeps focus in the box until a
        /// value above zero is entered: 0 or -3 get the range error, abc gets the digits error, and
        /// 12 passes.
        /// </summary>
        private void txtprogram_StarBegin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int ln = int.Parse(txtprogram_StarBegin.Text);
                errorProvider1.SetError(txtprogram_StarBegin, "");
                if (ln > 0)
                {
                    errorProvider1.SetError(txtprogram_StarBegin, "");
                }
                else
                {
                    errorProvider1.SetError(txtprogram_StarBegin, "您填错了，开始位数必须为大于0的整数！");
                    e.Cancel = true;
                }
            }
            catch
            {
                errorProvider1.SetError(txtprogram_StarBegin, "您填错了，只能填数字！");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This runs only after validation has passed, clearing any message left from earlier
        /// failed attempts.
        /// </summary>
        private void txtprogram_StarBegin_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError(txtprogram_StarBegin, "");
        }

    }
}
