/*
 * Lets the operator edit how one on-screen element is drawn and stores the result in att_control.
 * The operator picks an element from cmbcontrol_Title, and getControlAssembly loads its stored
 * setting into the editor fields and panels. txtControlSave_Click then writes the edited values
 * back, and refreshControl applies them to the screen again. Each row is scoped by control_Global
 * (-1 everywhere, 1 one activity, 2 one program, 3 one item). Rows with control_IsSys=1 hold the
 * original settings, which are never updated or deleted here, so edits always land in
 * control_IsSys=0 rows, copied from the shown row when needed. Hidden text boxes carry the loaded
 * row's ID, IsSys flag, scope and group flags to the save, so a setting must be loaded before it
 * can be saved.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using log4net;
using syrivan.Code;
using AForge.Video;
using AForge.Video.DirectShow;
using Excel = Microsoft.Office.Interop.Excel;

namespace syrivan
{
    public partial class frmLottery : Form
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // it's becomes it''s; null gives an empty literal. Numeric values in this file are
            // concatenated without passing through here.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 设置颜色和字体按钮
        private void txtcontrol_ForeColor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.SolidColorOnly = true;
            // The text box must hold a colour as an ARGB integer, as written by this handler or
            // GetControlAssemblyMove; int.Parse throws on anything else, including empty text.
            cd.Color = Color.FromArgb(int.Parse(txtcontrol_ForeColor.Text.ToString()));
            DialogResult dr = cd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Stored as the signed ToArgb integer, e.g. opaque red becomes -65536, which is
                // the form txtControlSave_Click parses with int.TryParse.
                txtcontrol_ForeColor.Text = cd.Color.ToArgb().ToString();
                try
                {
                }
                catch
                {
                }
            }
        }

        private void txtcontrol_Font_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            string zzfont = txtcontrol_Font.Text.ToString();
            // Font text holds eight comma-separated fields: name, size, unit, bold, italic,
            // strikeout, underline, GDI charset. Fewer than seven fields switches to the default
            // text; exactly seven passes this check, and then reading index 7 throws and is caught
            // below, giving charset 134.
            if (zzfont.Split(',').Length < 7) zzfont = "宋体,9,Point,True,False,True,False,134";
            string fontName = zzfont.Split(',')[0].ToString();   //字体名称
            float fontsize = 0;
            try
            {
                // A size that doesn't parse as a float falls back to 9.
                fontsize = float.Parse(zzfont.Split(',')[1].ToString()); //大小
            }
            catch
            {
                fontsize = 9;
            }
            string Unit = zzfont.Split(',')[2].ToString();     //单位 GraphicsUnit
            string isBold = zzfont.Split(',')[3].ToString(); //加粗
            string isItalic = zzfont.Split(',')[4].ToString(); //倾斜
            string isStrikeout = zzfont.Split(',')[5].ToString(); //删除线
            string isUnderline = zzfont.Split(',')[6].ToString(); //下划线
            int GdiCharSet = 0;
            try
            {
                GdiCharSet = int.Parse(zzfont.Split(',')[7].ToString()); //GDI 字符集
            }
            catch
            {
                GdiCharSet = 134;
            }
            // Builds the style mask with the FontStyle bit values Bold 1, Italic 2, Underline 4,
            // Strikeout 8, taking strikeout from field 5 and underline from field 6; e.g. bold
            // plus underline gives 1|4 = 5.
            FontStyle style = (FontStyle)((isBold == "True" ? 1 : 0) | (isItalic == "True" ? 2 : 0) | (isStrikeout == "True" ? 8 : 0) | (isUnderline == "True" ? 4 : 0));
            //判断是否加粗及是否斜体位（FontStyle样式,Regular正常，Bold加粗，Italic斜体，Underline下划线，Strikeout中间直线）
            Font ft = new Font(fontName, fontsize, style, GraphicsUnit.Point, (byte)GdiCharSet);
            fd.Font = ft;//将字体显示在窗口中
            DialogResult dr = fd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Writes the fields back in the same eight-field order the parser above reads, so
                // the text round-trips. Size is formatted with the current culture, which is also
                // what float.Parse uses.
                txtcontrol_Font.Text = fd.Font.Name.ToString() + "," + fd.Font.Size.ToString() + "," + fd.Font.Unit + "," + fd.Font.Bold.ToString() + "," + fd.Font.Italic.ToString() + "," + fd.Font.Strikeout.ToString() + "," + fd.Font.Underline.ToString() + "," + fd.Font.GdiCharSet.ToString();
                try
                {
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// 取消当前设置
        /// </summary>
        private void btnControlClear_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits: reloads the stored setting of the selected element into the
            // editor, then applies it to the element on screen again. Nothing is written to the
            // database.
            string control_Name = "";
            if (cmbcontrol_Title.SelectedValue != null)
            {
                control_Name = cmbcontrol_Title.SelectedValue.ToString();
            }
            else
            {
                MessageBox.Show("取消当前设置失败，请选择需要设置的控件！");
                cmbcontrol_Title.Focus();
                return;
            }

            // getControlAssembly does nothing while gbxControl is hidden, so the fields are only
            // reloaded when the editor is open.
            getControlAssembly(control_Name);
            refreshControl(control_Name);


        }
        private void refreshControl(string _control_Name)
        {
            // These three elements are the ones getControlAssembly ties to the current item_ID,
            // and they are redrawn through item_SelectedIndexChanged. Any other name is looked up
            // among the form's controls and passed to initControlAssembly.
            if (_control_Name == "lbmainpart1" || _control_Name == "lbuser_Name1" || _control_Name == "pb1")
            {
                item_SelectedIndexChanged();
            }
            else
            {
                Control c = units.FindControls(null, this.Controls, _control_Name);
                initControlAssembly(c);
            }
        }
        /// <summary>
        /// 恢复到原始设置
        /// </summary>
        private void btnControlReset_Click(object sender, EventArgs e)
        {
            string control_Name = "";
            if (cmbcontrol_Title.SelectedValue != null)
            {
                control_Name = cmbcontrol_Title.SelectedValue.ToString();
            }
            else
            {
                MessageBox.Show("恢复到初始设置失败，请选择需要恢复的控件！");
                cmbcontrol_Title.Focus();
                return;
            }

            #region #2
            // Removes every operator row for this element across all scopes, activities and
            // programs, leaving only its control_IsSys=1 rows. The editor is reloaded and the
            // element redrawn only if at least one row was deleted; otherwise nothing happens and
            // no message appears.
            sbSQL = new StringBuilder("delete from att_control where control_Name='" + SqlText(control_Name) + "' and control_IsSys=0");
            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
            {
                getControlAssembly(control_Name);
                refreshControl(control_Name);
                MessageBox.Show("选中控件" + control_Title + "恢复到初始设置成功！");
            }
            #endregion
        }
        /// <summary>
        /// 保存设置
        /// </summary>
        private void txtControlSave_Click(object sender, EventArgs e)
        {
            // These three IDs are overwritten in every case of the scope switch below before they
            // are used.
            string control_item_ID = txtitem_ID.Text.ToString();
            string control_program_ID = txtprogram_ID.Text.ToString();
            string control_activity_ID = txtactivity_ID.Text.ToString();
            string control_ID = txtcontrol_ID.Text.ToString();
            // Holds the scope the setting was loaded with. If it differs from the chosen scope, a
            // new row is needed rather than an update.
            string control_GlobalOld = txtcontrol_GlobalOld.Text.ToString();
            string control_Global;
            if (cmbcontrol_Global.SelectedValue != null)
            {
                control_Global = cmbcontrol_Global.SelectedValue.ToString();
            }
            else
            {
                MessageBox.Show("保存失败，请选择以上设置的应用范围！");
                cmbcontrol_Global.Focus();
                return;
            }
            string control_IsSys = txtcontrol_IsSys.Text.ToString();
            string control_Name = "";
            if (cmbcontrol_Title.SelectedValue != null)
            {
                control_Name = cmbcontrol_Title.SelectedValue.ToString();
            }
            else
            {
                MessageBox.Show("保存失败，请选择需要设置的控件！");
                cmbcontrol_Title.Focus();
                return;
            }
            string control_Type = txtcontrol_Type.Text.ToString();
            string control_Title = cmbcontrol_Title.Text.ToString();
            string control_IsXY = txtcontrol_IsXY.Text.ToString();
            // Check boxes become the "1"/"0" text that the comparisons and SQL below expect.
            string control_IsDefaultXY = chbcontrol_IsDefaultXY.Checked ? "1" : "0";
            string control_X = txtcontrol_X.Text.ToString();
            string control_Y = txtcontrol_Y.Text.ToString();
            string control_Align = cmbcontrol_Align.Text.ToString();
            string control_IsWidthHeight = txtcontrol_IsWidthHeight.Text.ToString();
            string control_Width = txtcontrol_Width.Text.ToString();
            string control_Height = txtcontrol_Height.Text.ToString();
            string control_IsAutoSize = chbcontrol_IsAutoSize.Checked ? "1" : "0";
            // The txtcontrol_Is* boxes hold "1" when the element supports that group of settings.
            // They decide which values must parse and which columns the update writes.
            string control_IsBackColor = txtcontrol_IsBackColor.Text.ToString();
            string control_BackColor = txtcontrol_BackColor.Text.ToString();
            string control_IsTransparent = txtcontrol_IsTransparent.Text.ToString();
            string control_Transparent = chbcontrol_Transparent.Checked ? "1" : "0";
            string control_IsFont = txtcontrol_IsFont.Text.ToString();
            string control_ForeColor = txtcontrol_ForeColor.Text.ToString();
            string control_Font = txtcontrol_Font.Text.ToString();
            int backColorValue = 0;
            int foreColorValue = 0;
            int controlIdValue = 0;
            // Checks run in this order and stop at the first failure, moving focus to that field.
            // Per the messages, width and height must be a non-negative integer and X and Y any
            // integer. All four strings are later put into the SQL unquoted.
            if (!units.ValidateUserInput(control_Width, 3))
            {
                txtcontrol_Width.Focus();
                MessageBox.Show("保存失败，宽度只能填写正整数或0");
                return;
            }
            else if (!units.ValidateUserInput(control_Height, 3))
            {
                txtcontrol_Height.Focus();
                MessageBox.Show("保存失败，高度只能填写正整数或0");
                return;
            }
            else if (!units.ValidateUserInput(control_X, 6))
            {
                txtcontrol_X.Focus();
                MessageBox.Show("保存失败，坐标X只能填写整数");
                return;
            }
            else if (!units.ValidateUserInput(control_Y, 6))
            {
                txtcontrol_Y.Focus();
                MessageBox.Show("保存失败，坐标Y只能填写整数");
                return;
            }
            else if (control_IsBackColor == "1" && !int.TryParse(control_BackColor, out backColorValue))
            {
                txtcontrol_BackColor.Focus();
                MessageBox.Show("保存失败，背景色只能填写整数");
                return;
            }
            else if (control_IsFont == "1" && !int.TryParse(control_ForeColor, out foreColorValue))
            {
                txtcontrol_ForeColor.Focus();
                MessageBox.Show("保存失败，前景色只能填写整数");
                return;
            }
            else if (!int.TryParse(control_ID, out controlIdValue))
            {
                MessageBox.Show("保存失败，请选择需要设置的控件！");
                cmbcontrol_Title.Focus();
                return;
            }
            // Falls back to MiddleCenter when the alignment combo has no selection.
            string control_TextAlign = "MiddleCenter";
            if (cmbcontrol_TextAlign.SelectedValue != null) { control_TextAlign = cmbcontrol_TextAlign.SelectedValue.ToString(); }

            // Read now but only acted on after the row has been written successfully.
            bool IsClearOtherSet = chbcontrol_IsClearOtherSet.Checked;


            
            // Sets the scope IDs of the row to be written. For the wider scopes it first deletes
            // this element's operator rows at narrower scopes: -1 removes scopes 1, 2 and 3, 1
            // removes 2 and 3, and 2 removes 3. These deletes filter only by name and scope, not
            // by activity or program, and keep the loaded row so it can still be copied.
            switch (control_Global)
            {
                case "-1":
                    {
                        control_activity_ID = @"-1";
                        control_program_ID = @"-1";
                        control_item_ID = @"-1";
                        sbSQL = new StringBuilder("delete from att_control where control_IsSys=0 and control_Global<>-1 and control_Name='" + SqlText(control_Name) + "' and control_ID<>" + controlIdValue);
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        break;
                    }
                case "1":
                    {
                        control_activity_ID = activity_ID.ToString();
                        control_program_ID = @"-1";
                        control_item_ID = @"-1";
                        sbSQL = new StringBuilder("delete from att_control where control_IsSys=0 and control_Global<>-1 and control_Global<>1 and control_Name='" + SqlText(control_Name) + "' and control_ID<>" + controlIdValue);
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        break;
                    }
                case "2":
                    {
                        control_activity_ID = activity_ID.ToString();
                        control_program_ID = program_ID.ToString();
                        control_item_ID = @"-1";
                        sbSQL = new StringBuilder("delete from att_control where control_IsSys=0 and control_Global<>-1 and control_Global<>1 and control_Global<>2 and control_Name='" + SqlText(control_Name) + "' and control_ID<>" + controlIdValue);
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        break;
                    }
                // Item scope keeps all other rows and deletes nothing.
                case "3":
                    {
                        control_activity_ID = activity_ID.ToString();
                        control_program_ID = program_ID.ToString();
                        control_item_ID = item_ID.ToString();
                        break;
                    }
                // Any other scope value stores all three IDs as -1 and deletes nothing.
                default:
                    {
                        control_item_ID = @"-1";
                        control_program_ID = @"-1";
                        control_activity_ID = @"-1";
                        break;
                    }
            }

            // A system row is never edited in place, and a changed scope needs a row with the new
            // IDs, so both cases copy the shown row; otherwise the shown row is updated directly.
            // E.g. editing a system row with scope 1 and activity_ID 5 inserts a copy with
            // activity 5, program -1, item -1 and control_Global 1.
            if (control_IsSys == "1" || control_GlobalOld != control_Global)
            {
                control_IsSys = "0";
                #region 保存到当前
                // Copies the row named by controlIdValue, all but its type and order, and replaces
                // only IsSys and the scope columns, so settings of groups that are not written below
                // carry over from the source row.
                sbSQL = new StringBuilder("insert into att_control(");
                sbSQL.Append("control_IsSys,activity_ID,program_ID,item_ID,control_Global,control_Belong,control_Name,control_Title,control_IsXY,control_X,control_Y,");
                sbSQL.Append("control_IsDefaultXY,control_Align,control_IsAutoSize,control_IsWidthHeight,control_Width,control_Height,");
                sbSQL.Append("control_IsBackColor,control_BackColor,control_IsTransparent,control_Transparent,");
                sbSQL.Append("control_IsFont,control_ForeColor,control_Font,control_TextAlign");
                sbSQL.Append(")select ");
                sbSQL.Append("0," + control_activity_ID + "," + control_program_ID + "," + control_item_ID + "," + control_Global + ",control_Belong,control_Name,control_Title,control_IsXY,control_X,control_Y,");
                sbSQL.Append("control_IsDefaultXY,control_Align,control_IsAutoSize,control_IsWidthHeight,control_Width,control_Height,");
                sbSQL.Append("control_IsBackColor,control_BackColor,control_IsTransparent,control_Transparent,");
                sbSQL.Append("control_IsFont,control_ForeColor,control_Font,control_TextAlign");
                sbSQL.Append(" from att_control where control_ID=" + controlIdValue);
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    // The copy is identified as the row with the largest control_ID in the table.
                    sbSQL = new StringBuilder("select max(control_ID) as control_ID from att_control");
                    DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    string _control_ID = "0";
                    if (dt.Rows.Count > 0)
                    {
                        _control_ID = dt.Rows[0]["control_ID"].ToString();
                    }
                    // The hidden boxes now point at the copy. A later save without reloading
                    // updates the copy in place, unless the chosen scope still differs from
                    // txtcontrol_GlobalOld.
                    txtcontrol_IsSys.Text = "0";
                    txtcontrol_ID.Text = _control_ID;
                    // The copy leaves control_Type empty, and initControlAssembly needs it to apply
                    // auto-size and text alignment, so the copy takes the shown element's type.
                    MyHelper.ParameterAdd("control_Type", control_Type, DbType.String, 255);
                    MyHelper.ParameterAdd("control_ID", int.Parse(_control_ID), DbType.Int32, 4);
                    MyHelper.ExecuteNonQuery("update att_control set control_Type=? where control_ID=?");
                    MyHelper.ParametersClear();

                    // Each group is written only when its txtcontrol_Is* flag is "1". Position and
                    // alignment are skipped while default XY is on, and width and height while
                    // auto-size is on, so the copied values stay. Every piece ends with a comma
                    // and control_Title always comes last, so the statement stays valid whichever
                    // groups are present.
                    sbSQL = new StringBuilder("update att_control set ");
                    if (control_IsXY == "1")
                    {
                        if (control_IsDefaultXY == "0")
                        {
                            sbSQL.Append("control_X = " + control_X + ",");
                            sbSQL.Append("control_Y = " + control_Y + ",");
                            sbSQL.Append("control_Align = '" + SqlText(control_Align) + "',");
                        }
                        sbSQL.Append("control_IsDefaultXY = " + control_IsDefaultXY + ",");
                    }

                    if (control_IsWidthHeight == "1")
                    {
                        if (control_IsAutoSize == "0")
                        {
                            sbSQL.Append("control_Width = " + control_Width + ",");
                            sbSQL.Append("control_Height = " + control_Height + ",");
                        }
                        sbSQL.Append("control_IsAutoSize = " + control_IsAutoSize + ",");
                    }
                    if (control_IsBackColor == "1")
                    {
                        sbSQL.Append("control_BackColor = " + backColorValue + ",");
                    }
                    if (control_IsTransparent == "1")
                    {
                        sbSQL.Append("control_Transparent = " + control_Transparent + ",");
                    }
                    if (control_IsFont == "1")
                    {
                        sbSQL.Append("control_ForeColor = " + foreColorValue + ",");
                        sbSQL.Append("control_Font = '" + SqlText(control_Font) + "',");
                        sbSQL.Append("control_TextAlign = '" + SqlText(control_TextAlign) + "',");
                    }
                    // The title comes from the combo's display text, so the row keeps the name
                    // shown to the operator.
                    sbSQL.Append("control_Title = '" + SqlText(control_Title) + "'");
                    sbSQL.Append(" where control_ID =" + _control_ID);
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        // When the clear box is checked, the per-scope delete used before the write
                        // runs again, now also on the loaded row; scope 3 and other values delete
                        // nothing.
                        if (IsClearOtherSet)
                        {
                            switch (control_Global)
                            {
                                case "-1":
                                    {
                                        sbSQL = new StringBuilder("delete from att_control where control_IsSys=0 and control_Global<>-1 and control_Name='" + SqlText(control_Name) + "'");
                                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                        break;
                                    }
                                case "1":
                                    {
                                        sbSQL = new StringBuilder("delete from att_control where control_IsSys=0 and control_Global<>-1 and control_Global<>1 and control_Name='" + SqlText(control_Name) + "'");
                                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                        break;
                                    }
                                case "2":
                                    {
                                        sbSQL = new StringBuilder("delete from att_control where control_IsSys=0 and control_Global<>-1 and control_Global<>1 and control_Global<>2 and control_Name='" + SqlText(control_Name) + "'");
                                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                        break;
                                    }
                                default:
                                    {
                                        break;
                                    }
                            }
                        }
                        // Runs only after the update changed a row, so the element is redrawn from
                        // data that was actually stored.
                        refreshControl(control_Name);
                        MessageBox.Show("选中控件" + control_Title + "显示设置保存成功！");
                    }
                }
                #endregion
            }
            #region 更新当前设置
            else
            {
                // Updates the loaded row itself, using the same column rules as the copy branch,
                // with the row picked by the parsed controlIdValue.
                sbSQL = new StringBuilder("update att_control set ");
                if (control_IsXY == "1")
                {
                    if (control_IsDefaultXY == "0")
                    {
                        sbSQL.Append("control_X = " + control_X + ",");
                        sbSQL.Append("control_Y = " + control_Y + ",");
                        sbSQL.Append("control_Align = '" + SqlText(control_Align) + "',");
                    }
                    sbSQL.Append("control_IsDefaultXY = " + control_IsDefaultXY + ",");
                }

                if (control_IsWidthHeight == "1")
                {
                    if (control_IsAutoSize == "0")
                    {
                        sbSQL.Append("control_Width = " + control_Width + ",");
                        sbSQL.Append("control_Height = " + control_Height + ",");
                    }
                    sbSQL.Append("control_IsAutoSize = " + control_IsAutoSize + ",");
                }
                if (control_IsBackColor == "1")
                {
                    sbSQL.Append("control_BackColor = " + backColorValue + ",");
                }
                if (control_IsTransparent == "1")
                {
                    sbSQL.Append("control_Transparent = " + control_Transparent + ",");
                }
                if (control_IsFont == "1")
                {
                    sbSQL.Append("control_ForeColor = " + foreColorValue + ",");
                    sbSQL.Append("control_Font = '" + SqlText(control_Font) + "',");
                    sbSQL.Append("control_TextAlign = '" + SqlText(control_TextAlign) + "',");
                }
                sbSQL.Append("control_Title = '" + SqlText(control_Title) + "'");
                sbSQL.Append(" where control_ID = " + controlIdValue);
                // Redraws and confirms only when a row was changed; if none matched, no message
                // appears.
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    refreshControl(control_Name);
                    MessageBox.Show("选中控件" + control_Title + "显示设置保存成功！");
                }
            }
            #endregion
        }
        /// <summary>
        /// 关闭控制设置窗口
        /// </summary>
        private void pbControlClose_Click(object sender, EventArgs e)
        {
            // Hiding the box raises gbxControl_VisibleChanged.
            gbxControl.Visible = false;
        }
        /// <summary>
        /// 控制窗口显示或隐藏
        /// </summary>
        private void gbxControl_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide. getControlAssembly does nothing while the box is hidden,
            // so hiding only reaches initControlAssembly, while showing loads the element named in
            // the control_Name field.
            initControlAssembly(gbxControl);
            getControlAssembly(control_Name);
        }
        private void cmbcontrol_Align_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only while default XY is unchecked. Each alignment leaves editable only the axis
            // it doesn't fix, e.g. 横向居中,调整Y disables X and keeps Y, and 屏幕居中 disables both;
            // unknown text enables both.
            if (!chbcontrol_IsDefaultXY.Checked)
            {
                switch (cmbcontrol_Align.SelectedItem.ToString())
                {
                    case "自定义XY":
                        txtcontrol_X.Enabled = true;
                        txtcontrol_Y.Enabled = true;
                        break;
                    case "横向居中,调整Y":
                        txtcontrol_X.Enabled = false;
                        txtcontrol_Y.Enabled = true;
                        break;
                    case "纵向居中,调整X":
                        txtcontrol_X.Enabled = true;
                        txtcontrol_Y.Enabled = false;
                        break;
                    case "左对齐,调整Y":
                        txtcontrol_X.Enabled = false;
                        txtcontrol_Y.Enabled = true;
                        break;
                    case "右对齐,调整Y":
                        txtcontrol_X.Enabled = false;
                        txtcontrol_Y.Enabled = true;
                        break;
                    case "上对齐,调整X":
                        txtcontrol_X.Enabled = true;
                        txtcontrol_Y.Enabled = false;
                        break;
                    case "下对齐,调整X":
                        txtcontrol_X.Enabled = true;
                        txtcontrol_Y.Enabled = false;
                        break;
                    case "屏幕居中":
                        txtcontrol_X.Enabled = false;
                        txtcontrol_Y.Enabled = false;
                        break;
                    default:
                        txtcontrol_X.Enabled = true;
                        txtcontrol_Y.Enabled = true;
                        break;
                }
            }
        }
        private void chbcontrol_IsDefaultXY_CheckedChanged(object sender, EventArgs e)
        {
            // Checking disables X, Y and the alignment combo, overriding whatever the alignment
            // handler set; unchecking enables all three again. The save skips X, Y and alignment
            // while it is checked.
            if (chbcontrol_IsDefaultXY.Checked)
            {
                txtcontrol_X.Enabled = false;
                txtcontrol_Y.Enabled = false;
                cmbcontrol_Align.Enabled = false;
            }
            else
            {
                txtcontrol_X.Enabled = true;
                txtcontrol_Y.Enabled = true;
                cmbcontrol_Align.Enabled = true;
            }
        }
        private void chbcontrol_IsAutoSize_CheckedChanged(object sender, EventArgs e)
        {
            // Matches the save, which writes width and height only when auto-size is off.
            if (chbcontrol_IsAutoSize.Checked)
            {
                txtcontrol_Width.Enabled = false;
                txtcontrol_Height.Enabled = false;
            }
            else
            {
                txtcontrol_Width.Enabled = true;
                txtcontrol_Height.Enabled = true;
            }
        }
        #endregion
        #region 获取控件值
        private void getControlAssembly(string control_Name)
        {
            // Works only while the editor box is visible, so callers may invoke it at any time.
            if (gbxControl.Visible)
            {
                // Setting the combo value can raise cmbcontrol_Title_SelectedIndexChanged, which
                // calls back here with the same name.
                cmbcontrol_Title.SelectedValue = control_Name;
                // The control_* fields read below are the ones getControlSet leaves behind for the
                // current activity, program and item.
                getControlSet(control_Name, activity_ID, program_ID, item_ID);
                MoveControl mover = null;
                try
                {
                    // Both flags stay false on every path and are passed to MoveControl below.
                    bool defaultEnabled = false;
                    bool defaultWH = false;
                    // The hidden boxes filled here (ID, IsSys, GlobalOld and the Is* flags) are
                    // what txtControlSave_Click reads to choose between copy and update and to
                    // pick the columns it writes.
                    txtcontrol_activity_ID.Text = control_activity_ID.ToString();
                    txtcontrol_program_ID.Text = control_program_ID.ToString();
                    txtcontrol_item_ID.Text = control_item_ID.ToString();
                    cmbcontrol_Global.SelectedValue = control_Global.ToString();
                    txtcontrol_GlobalOld.Text = control_Global.ToString();
                    txtcontrol_ID.Text = control_ID.ToString();
                    txtcontrol_IsSys.Text = control_IsSys.ToString();
                    txtcontrol_Type.Text = control_Type.ToString();
                    txtcontrol_IsXY.Text = control_IsXY.ToString();
                    // Each panel is shown, and its fields filled, only when its flag is 1. With a
                    // flag of 0 the fields keep earlier values, but the save ignores them because
                    // it checks the same flag.
                    if (control_IsXY == 1)
                    {
                        defaultEnabled = false;
                        txtcontrol_X.Text = control_X.ToString();
                        txtcontrol_Y.Text = control_Y.ToString();
                        cmbcontrol_Align.SelectedItem = control_Align.ToString();
                        chbcontrol_IsDefaultXY.Checked = control_IsDefaultXY == 1 ? true : false;
                        panXY.Visible = true;
                    }
                    else
                    {
                        defaultEnabled = false;
                        panXY.Visible = false;
                    }
                    txtcontrol_IsWidthHeight.Text = control_IsWidthHeight.ToString();
                    if (control_IsWidthHeight == 1)
                    {
                        defaultWH = false;
                        txtcontrol_Width.Text = control_Width.ToString();
                        txtcontrol_Height.Text = control_Height.ToString();
                        chbcontrol_IsAutoSize.Checked = control_IsAutoSize == 1 ? true : false;
                        panWidthHeight.Visible = true;
                    }
                    else
                    {
                        defaultWH = false;
                        panWidthHeight.Visible = false;
                    }
                    txtcontrol_IsTransparent.Text = control_IsTransparent.ToString();
                    if (control_IsTransparent == 1)
                    {
                        chbcontrol_Transparent.Visible = true;
                        chbcontrol_Transparent.Checked = control_Transparent == 1 ? true : false;
                    }
                    else
                    {
                        chbcontrol_Transparent.Visible = false;
                    }
                    txtcontrol_IsBackColor.Text = control_IsBackColor.ToString();
                    if (control_IsBackColor == 1)
                    {
                        txtcontrol_BackColor.Text = control_BackColor.ToString();
                        panBackColor.Visible = true;
                    }
                    else
                    {
                        panBackColor.Visible = false;
                    }
                    txtcontrol_IsFont.Text = control_IsFont.ToString();
                    if (control_IsFont == 1)
                    {
                        txtcontrol_ForeColor.Text = control_ForeColor.ToString();
                        txtcontrol_Font.Text = control_Font.ToString();
                        cmbcontrol_TextAlign.SelectedValue = control_TextAlign.ToString();
                        panFont.Visible = true;
                    }
                    else
                    {
                        panFont.Visible = false;
                    }
                    // Subscribes to the element's Move event, so dragging it on screen updates the
                    // position, size and colour fields.
                    if (_control != null) _control.Move -= new EventHandler(_control_Move);
                    _control = units.FindControls(null, this.Controls, control_Name);
                    mover = new MoveControl(_control, defaultEnabled, defaultWH);
                    _control.Move += new EventHandler(_control_Move);
                    // The three per-item elements show the current item_ID; every other element
                    // shows -1.
                    if (control_Name == "lbmainpart1" || control_Name == "pb1" || control_Name == "lbuser_Name1")
                    {
                        txtcontrol_item_ID.Text = item_ID.ToString();
                    }
                    else
                    {
                        txtcontrol_item_ID.Text = "-1";
                    }
                }
                catch
                {
                }

            }
        }
        private void bindcontrol_Global()
        {
            // The values -1, 1, 2 and 3 are the scope codes that txtControlSave_Click switches on,
            // and the selection starts at the control_Global field.
            DataTable dt_Global = new DataTable();
            dt_Global.Columns.Add("control_Global", Type.GetType("System.String"));
            dt_Global.Columns.Add("control_GlobalTitle", Type.GetType("System.String"));
            dt_Global.Rows.Add(new object[] { "-1", "全局有效" });
            dt_Global.Rows.Add(new object[] { "1", "选中主题内全局有效" });
            dt_Global.Rows.Add(new object[] { "2", "选中单元内全局有效" });
            dt_Global.Rows.Add(new object[] { "3", "选中奖级内有效" });
            cmbcontrol_Global.DataSource = dt_Global;
            cmbcontrol_Global.DisplayMember = "control_GlobalTitle";
            cmbcontrol_Global.ValueMember = "control_Global";
            cmbcontrol_Global.SelectedValue = control_Global.ToString();
        }
        private void bindcontrol_TextAlign()
        {
            // Values are ContentAlignment member names and are stored as text in
            // control_TextAlign.
            DataTable dt_Misc = new DataTable();
            dt_Misc.Columns.Add("control_TextAlign", Type.GetType("System.String"));
            dt_Misc.Columns.Add("control_TextAlignTitle", Type.GetType("System.String"));
            dt_Misc.Rows.Add(new object[] { "TopLeft", "顶端左对齐" });
            dt_Misc.Rows.Add(new object[] { "TopCenter", "顶端居中" });
            dt_Misc.Rows.Add(new object[] { "TopRight", "顶端右对齐" });
            dt_Misc.Rows.Add(new object[] { "MiddleLeft", "中间左对齐" });
            dt_Misc.Rows.Add(new object[] { "MiddleCenter", "中间居中" });
            dt_Misc.Rows.Add(new object[] { "MiddleRight", "中间右对齐" });
            dt_Misc.Rows.Add(new object[] { "BottomLeft", "底端左对齐" });
            dt_Misc.Rows.Add(new object[] { "BottomCenter", "底端居中" });
            dt_Misc.Rows.Add(new object[] { "BottomRight", "底端右对齐" });
            cmbcontrol_TextAlign.DataSource = dt_Misc;
            cmbcontrol_TextAlign.DisplayMember = "control_TextAlignTitle";
            cmbcontrol_TextAlign.ValueMember = "control_TextAlign";
            cmbcontrol_TextAlign.SelectedValue = control_TextAlign;
        }

        private void bindcontrol_Title()
        {
            DataTable dt = new DataTable();
            // Lists the elements from their system rows in control_OrderID order, with
            // control_Name as the value handed to getControlAssembly.
            dt = MyHelper.ExecuteDataTable("select control_Name,control_Title from att_control where control_IsSys=1 order by control_OrderID");
            cmbcontrol_Title.DataSource = dt;
            cmbcontrol_Title.DisplayMember = "control_Title";
            cmbcontrol_Title.ValueMember = "control_Name";
        }
        #endregion
        #region 获取移动控件值
        private void _control_Move(object sender, EventArgs e)
        {
            // Handles the Move subscription made in getControlAssembly, reading _control, the
            // element loaded last, rather than the sender.
            GetControlAssemblyMove(_control);
        }
        private void GetControlAssemblyMove(Control _ControlMove)
        {
            // Colours are written as ToArgb integers, the format the colour button and the save
            // parse.
            txtcontrol_X.Text = _ControlMove.Left.ToString();
            txtcontrol_Y.Text = _ControlMove.Top.ToString();
            txtcontrol_Width.Text = _ControlMove.Width.ToString();
            txtcontrol_Height.Text = _ControlMove.Height.ToString();
            txtcontrol_BackColor.Text = _ControlMove.BackColor.ToArgb().ToString();
            txtcontrol_ForeColor.Text = _ControlMove.ForeColor.ToArgb().ToString();
        }
        #endregion
        #region 设置窗口显示或隐藏
        private void tsmiControlMove_Click(object sender, EventArgs e)
        {
            // Showing the box raises gbxControl_VisibleChanged, which loads the editor.
            if (!gbxControl.Visible) gbxControl.Visible = true;
        }
        #endregion
        /// <summary>
        /// 选择组件，隐藏原组件框，显示新组件框
        /// </summary>
        private void NewControlSelect(string _controlName)
        {
            // control_Name_Old is the element selected before. Only when it changes is MoveControl
            // built for the old element with both flags false. The combo then switches to the new
            // name, which reloads the editor through cmbcontrol_Title_SelectedIndexChanged.
            control_Name = _controlName;
            if (control_Name_Old != control_Name)
            {
                MoveControl mover;
                Control c = units.FindControls(null, this.Controls, control_Name_Old);
                mover = new MoveControl(c, false, false);
                control_Name_Old = control_Name;
                cmbcontrol_Title.SelectedValue = control_Name;
            }
        }
        private void cmbcontrol_Title_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen name in the control_Name field, which gbxControl_VisibleChanged
            // reloads later, then loads its setting into the editor.
            control_Name = cmbcontrol_Title.SelectedValue.ToString();
            getControlAssembly(control_Name);
        }


    }
}
