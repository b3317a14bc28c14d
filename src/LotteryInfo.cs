/*
 * Builds the prize-draw screen's grid of winner tiles and runs the start/stop button.
 * InitDeskPrize reads the prize's display flags from the first row of a settings table. It calls
 * getControlSet once per tile kind, and that method writes its result into shared control_*
 * fields, so each result must be copied out before the next call. It then sizes the per-draw
 * arrays and the turn-plan split, and adds a picture, a hidden number label, a main-part label and
 * a name label for every slot, centred on the form. StartAndEnd optionally demands a login, then
 * uses the button's current text as its state to either start the draw (with optional auto-end
 * timers) or stop it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Data;
using AForge.Video.DirectShow;
using syrivan.Code;

namespace syrivan
{
    public delegate void delChangStart();

    public partial class frmLottery : Form
    {
        /// <summary>
        /// Reads only row 0 of dt, so dt must hold at least one row. Flag columns count as true
        /// only for the exact text "1", so empty or null values mean false.
        /// </summary>
        void InitDeskPrize(DataTable dt)
        {
            // Hidden while the old tiles are removed and the new ones are added; it becomes
            // visible again only inside the loop, so with an item_EveryTurn of 0 it stays hidden.
            panel1.Visible = false;
            while (panel1.Controls.Count > 0)
            {
                Control oldTile = panel1.Controls[0];
                PictureBox oldPb = oldTile as PictureBox;
                if (oldPb != null && oldPb.Image != null)
                {
                    oldPb.Image.Dispose();
                }
                oldTile.Dispose();
            }
            panel1.Controls.Clear();

            CountAwards();

            // The settings of lbmainpart1 feed the item_user_No* and user_No* values that size and
            // colour every lbmainpart label. They are copied into locals here because the next
            // lookup overwrites the shared fields.
            getControlSet("lbmainpart1", activity_ID, program_ID, item_ID);//文字 数据库读出
            item_user_NoWidth = control_Width;
            item_user_NoHeight = control_Height;
            user_NoBackColor = control_BackColor.ToString();
            user_NoForeColor = control_ForeColor.ToString();
            ContentAlignment UserNof_ContentAlignment = control_TextAlign;
            Font UserNof_font = control_Fonts;
            int UserNof_IsTransparent = control_IsTransparent;
            int UserNof_Transparent = control_Transparent;

            getControlSet("lbuser_Name1", activity_ID, program_ID, item_ID);
            item_user_NameWidth = control_Width;
            item_user_NameHeight = control_Height;
            user_NameBackColor = control_BackColor.ToString();
            user_NameForeColor = control_ForeColor.ToString();
            ContentAlignment UserName_ContentAlignment = control_TextAlign;
            Font UserName_font = control_Fonts;
            int UserName_IsTransparent = control_IsTransparent;
            int UserName_Transparent = control_Transparent;

            // Only the width and height of the picture settings are used.
            getControlSet("pb1", activity_ID, program_ID, item_ID);
            item_UserPicWidth = control_Width;
            item_UserPicHeight = control_Height;
            // The rolling flag is read only when pictures are shown; otherwise it keeps its
            // earlier value, and the picture size drops to 0.
            item_IsUserPicShow = dt.Rows[0]["item_IsUserPicShow"].ToString() == "1" ? true : false;
            if (item_IsUserPicShow)
            {
                item_IsUserPicRolling = dt.Rows[0]["item_IsUserPicRolling"].ToString() == "1" ? true : false;
            }
            else
            {
                item_UserPicHeight = 0;
                item_UserPicWidth = 0;
            }


            // An empty column gives 1, and a non-numeric one throws inside Convert.ToInt32 and
            // also ends as 1.
            try
            {
                item_EveryTurn = dt.Rows[0]["item_EveryTurn"].ToString() == "" ? 1
                    : Convert.ToInt32(dt.Rows[0]["item_EveryTurn"].ToString());
            }
            catch
            {
                item_EveryTurn = 1;
            }





            everyTurn_Original = item_EveryTurn;//最原始的人数，中过的人后来会减

            // Loads this prize's plan rows for the current turn, with class_ID descending; the
            // array gets two extra slots ahead of them.
            DataTable dtTurnPlans = MyHelper.ExecuteDataTable("select * from att_turnplan where item_ID=" + item_ID + " and itemclass_Type=1 and turnplan_TurnNo="+turnplan_TurnNo+" order by class_ID desc");
            //每次抽出的人员分配
           turnplan_EveryTurn = new int[dtTurnPlans.Rows.Count + 2];
            // Example: 10 winners with plan rows 3 and 2 gives [10, 5, 3, 2]. If the rows add up
            // to more than the total, slot 1 turns negative, and a non-numeric row value makes
            // int.Parse throw.
            turnplan_EveryTurn[0] = item_EveryTurn;
            turnplan_EveryTurn[1] = item_EveryTurn;
            for (int i = 0; i < dtTurnPlans.Rows.Count; i++)
            {
                turnplan_EveryTurn[i + 2] = int.Parse(dtTurnPlans.Rows[i]["turnplan_EveryTurn"].ToString());
                turnplan_EveryTurn[1] -= turnplan_EveryTurn[i + 2]; // 减
            }






            // A negative item_EveryTurn throws here, because array sizes cannot be negative.
            everyTurnAll = new int[item_EveryTurn];
            everyTurnNo = new string[item_EveryTurn];
            everyTurnmainpart = new string[item_EveryTurn];
            everyTurnName = new string[item_EveryTurn];
            everyTurnNoDesign = new string[item_EveryTurn];//主键
            everyTurnmainpartDesign = new string[item_EveryTurn];
            everyTurnNameDesign = new string[item_EveryTurn];


            // Tiles per row, parsed like item_EveryTurn. A value of 0 makes the decimal division
            // below throw DivideByZeroException.
            try
            {
                item_ColumnsNum = dt.Rows[0]["item_ColumnsNum"].ToString() == "" ? 1
                    : Convert.ToInt32(dt.Rows[0]["item_ColumnsNum"].ToString());
            }
            catch
            {
                item_ColumnsNum = 1;//每行（列）显示几个
            }

            item_Isuser_NameShow = dt.Rows[0]["item_Isuser_NameShow"].ToString() == "1" ? true : false;
            item_Isuser_NameRolling = dt.Rows[0]["item_Isuser_NameRolling"].ToString() == "1" ? true : false;
            // A hidden part gets zero size, so the row height and the left offsets below shrink to
            // match.
            if (!item_Isuser_NameShow)
            {
                item_user_NameHeight = 0;
                item_user_NameWidth = 0;
            }
            item_Isuser_NoShow = dt.Rows[0]["item_Isuser_NoShow"].ToString() == "1" ? true : false;
            item_Isuser_NoRolling = dt.Rows[0]["item_Isuser_NoRolling"].ToString() == "1" ? true : false;
            if (!item_Isuser_NoShow)
            {
                item_user_NoHeight = 0;
                item_user_NoWidth = 0;
            }
            item_IsPrizePicRolling = dt.Rows[0]["item_IsPrizePicRolling"].ToString() == "1" ? true : false;
            item_IsPrizeRolling= dt.Rows[0]["item_IsPrizeRolling"].ToString() == "1" ? true : false;
            item_IsPrizeRand = dt.Rows[0]["item_IsPrizeRand"].ToString() == "1" ? true : false;
            // TopX is the 1-based row, j the 0-based column, g the horizontal gap and c the
            // vertical gap. g and c start at 5 for the total-size sums.
            int TopX = 0;
            int g = 5, c = 5;
            int j = 1;
            // The decimal division avoids integer truncation before rounding up. Example: 7
            // winners in 3 columns gives ceil(2.33) = 3 rows.
            int h = int.Parse(Math.Ceiling(decimal.Parse(item_EveryTurn.ToString()) / decimal.Parse(item_ColumnsNum.ToString())).ToString());
            // Each row stacks picture, main-part label and name label, with 5 px between rows.
            // Example: 100 + 30 + 30 over 3 rows gives 160*3 + 2*5 = 490, so TopY = Height/2 -
            // 245, centred on the form's height.
            int TH = (item_user_NameHeight + item_UserPicHeight + item_user_NoHeight) * h + (h - 1) * c;
            int TopY = this.Height / 2 - TH / 2;

            // Each part gets its own left edge from its own width, so narrower labels stay centred
            // under wider pictures. Example: 3 pictures of 120 px on a 1000 px form give LR = 370
            // and LeftX = 500 - 185 = 315.
            int LR_userName = item_user_NameWidth * item_ColumnsNum + (item_ColumnsNum - 1) * g;
            int LeftX_userName = this.Width / 2 - LR_userName / 2;
            int LR_mainpart = item_user_NoWidth * item_ColumnsNum + (item_ColumnsNum - 1) * g;
            int LeftX_mainpart = this.Width / 2 - LR_mainpart / 2;
            int LR = item_UserPicWidth * item_ColumnsNum + (item_ColumnsNum - 1) * g;
            int LeftX = this.Width / 2 - LR / 2;

            for (int i = 1; i <= item_EveryTurn; i++)
            {
                // Example with 3 columns: tile 4 gives ceil(4/3) = row 2.
                TopX = int.Parse(Math.Ceiling(decimal.Parse(i.ToString()) / decimal.Parse(item_ColumnsNum.ToString())).ToString());//排在第几行
                // c only enters the positions multiplied by TopX - 1, so setting it to 0 in the
                // first row changes nothing there; later rows use 5.
                if (TopX > 1)
                {
                    c = 5;
                }
                else
                {
                    c = 0;
                }
                // The gap is 0 for the first tile of a row, where j is also 0, and 5 otherwise.
                if ((i > item_ColumnsNum && i % item_ColumnsNum == 1) || i==1)
                {
                    g = 0;
                }
                else
                {
                    g = 5;
                }
                // Gives the same result as (i - 1) % item_ColumnsNum. Example with 3 columns:
                // tiles 1–3 give 0–2, tile 4 gives 4 % 3 - 1 = 0, and tile 6 hits the remainder-0
                // branch and gives 2.
                if (i <= item_ColumnsNum)
                {
                    j = i - 1;
                }
                if (i > item_ColumnsNum)
                {
                    if (i % item_ColumnsNum == 0)
                    {
                        j = item_ColumnsNum - 1;
                    }
                    else
                    {
                        j = i % item_ColumnsNum - 1;
                    }
                }



                #region 创建图片PictureBox
                pb = new PictureBox();
                pb.Tag = i.ToString();//编号从1开始。
                pb.Name = "pb" + i.ToString();
                pb.Size = new System.Drawing.Size(item_UserPicWidth, item_UserPicHeight);
                // x steps by picture width plus gap. y steps down by the full stacked row height
                // plus c for each earlier row; with the sizes above, row 2 starts at TopY + 160 +
                // 5.
                pb.Location = new System.Drawing.Point(LeftX + j * item_UserPicWidth + j * g, TopY + (TopX - 1) * item_UserPicHeight + (TopX - 1) * c + (TopX - 1) * item_user_NoHeight + (TopX - 1) * item_user_NameHeight);//开始显示的位置 靠原点top,left偏移
                // The placeholder image is loaded from disk once per tile from under the
                // application folder, and a missing file throws.
                pb.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/DefaultUnknow.jpg");
                pb.SizeMode = PictureBoxSizeMode.StretchImage;
                if (item_IsUserPicShow)
                {
                    pb.Visible = true;
                }
                else
                {
                    pb.Visible = false;
                }
                // Every tile part shares the one context menu.
                pb.ContextMenuStrip = cmsRight;
                panel1.Controls.Add(pb);
                #endregion


                #region 创建号码lbno(隐藏显示)
                // Hidden number label starting at "0"; its name ends with the same 1-based slot
                // index as the slot's picture and text labels.
                lbno = new Label();
                lbno.Tag = i.ToString();//编号从1开始。
                lbno.Name = "lbno" + i.ToString();
                lbno.Text = "0";
                lbno.Visible = false;
                panel1.Controls.Add(lbno);
                #endregion


                #region 创建文字主内容lbmainpart
                lbmainpart = new Label();
                try
                {
                    // The stored integer is read as ARGB, so its top byte sets the alpha. Any
                    // parse failure falls back to white text.
                    lbmainpart.ForeColor = Color.FromArgb(int.Parse(user_NoForeColor));
                }
                catch
                {
                    lbmainpart.ForeColor = Color.White;
                }
                // With the transparency option on, the flag chooses a see-through background or
                // the stored colour, and a bad colour also gives see-through. With the option off,
                // a bad colour leaves the label's default background.
                if (UserNof_IsTransparent == 1)
                {
                    if (UserNof_Transparent == 1)
                    {
                        lbmainpart.BackColor = Color.Transparent;
                    }
                    else
                    {
                        try
                        {
                            lbmainpart.BackColor = Color.FromArgb(int.Parse(user_NoBackColor));
                        }
                        catch
                        {
                            lbmainpart.BackColor = Color.Transparent;
                        }
                    }
                }
                else
                {
                    try
                    {
                        lbmainpart.BackColor = Color.FromArgb(int.Parse(user_NoBackColor));
                    }
                    catch
                    {
                    }
                }
                lbmainpart.TextAlign = UserNof_ContentAlignment;
                lbmainpart.Tag = i.ToString();//编号从1开始。
                lbmainpart.Name = "lbmainpart" + i.ToString();
                lbmainpart.Size = new System.Drawing.Size(item_user_NoWidth, item_user_NoHeight);
                // Placed directly under its row's picture: the same row offset as the picture plus
                // one picture height, so row 1 starts at TopY + 100 in the example.
                lbmainpart.Location = new Point(LeftX_mainpart + j * item_user_NoWidth + j * g, TopY + (TopX - 1) * item_user_NoHeight + (TopX - 1) * c + TopX * item_UserPicHeight + (TopX - 1) * item_user_NameHeight);//开始显示的位置 靠原点top,left偏移
                lbmainpart.Text = program_MainPartDefaultXX;
                lbmainpart.Font = UserNof_font;
                if (item_Isuser_NoShow)
                {
                    lbmainpart.Visible = true;
                }
                else
                {
                    lbmainpart.Visible = false;
                }
                lbmainpart.ContextMenuStrip = cmsRight;
                panel1.Controls.Add(lbmainpart);
                #endregion


                #region 创建文字名称lbuser_Name
                // Uses the same colour and transparency rules as the main-part label, with the
                // name label's settings.
                lbuser_Name = new Label();
                try
                {
                    lbuser_Name.ForeColor = Color.FromArgb(int.Parse(user_NameForeColor));
                }
                catch
                {
                    lbuser_Name.ForeColor = Color.White;
                }
                if (UserName_IsTransparent == 1)
                {
                    if (UserName_Transparent == 1)
                    {
                        lbuser_Name.BackColor = Color.Transparent;
                    }
                    else
                    {
                        try
                        {
                            lbuser_Name.BackColor = Color.FromArgb(int.Parse(user_NameBackColor));
                        }
                        catch
                        {
                            lbuser_Name.BackColor = Color.Transparent;
                        }
                    }
                }
                else
                {
                    try
                    {
                        lbuser_Name.BackColor = Color.FromArgb(int.Parse(user_NameBackColor));
                    }
                    catch
                    {
                    }
                }
                lbuser_Name.TextAlign = UserName_ContentAlignment;
                lbuser_Name.Tag = i.ToString();//编号从1开始。
                lbuser_Name.Name = "lbuser_Name" + i.ToString();
                lbuser_Name.Size = new System.Drawing.Size(item_user_NameWidth, item_user_NameHeight);
                // Placed under both the picture and the main-part label of its row; row 1 starts
                // at TopY + 100 + 30 in the example.
                lbuser_Name.Location = new System.Drawing.Point(LeftX_userName + j * item_user_NameWidth + j * g, TopY + (TopX - 1) * item_user_NameHeight + (TopX - 1) * c + TopX * item_UserPicHeight + TopX * item_user_NoHeight);//开始显示的位置 靠原点top,left偏移
                lbuser_Name.Text = program_user_NameDefaultXX;
                lbuser_Name.Font = UserName_font;
                if (item_Isuser_NameShow)
                {
                    lbuser_Name.Visible = true;
                }
                else
                {
                    lbuser_Name.Visible = false;
                }
                lbuser_Name.ContextMenuStrip = cmsRight;
                panel1.Controls.Add(lbuser_Name);
                #endregion

                // Set on every pass, so the panel shows once the first tile exists.
                panel1.Visible = true;
            }
        }


        /// <summary>
        /// Finds one att_control row for the control name. Sorting puts lower control_IsSys values
        /// first, then the widest scope number: prize (3), stage (2), activity (1), global (-1). An
        /// ID of 0 is turned into -1 so it matches no scoped row whose ID column is 0.
        /// </summary>
        void getControlSet(string _control_Name,int _activity_ID,int _program_ID,int _item_ID)
        {
            if (_activity_ID == 0)
            {
                _activity_ID = -1;
            }
            if (_item_ID == 0)
            {
                _item_ID = -1;
            }
            if (_program_ID==0)
            {
                _program_ID = -1;
            }
            sbSQL =new StringBuilder("select * from att_control");
            sbSQL.Append(" where control_Name='"+_control_Name+"'");
            sbSQL.Append(" and (");
            sbSQL.Append(" (control_Global=3 and item_ID="+_item_ID+")");
            sbSQL.Append(" or (control_Global=2 and program_ID=" + _program_ID + ")");
            sbSQL.Append(" or (control_Global=1 and activity_ID=" + _activity_ID + ")");
            sbSQL.Append(" or (control_Global=-1)");
            sbSQL.Append(" )");
            sbSQL.Append(" order by control_IsSys asc,control_Global desc");
            //优先顺序1名次奖项级别2一项活动活动阶段3默认（系统）
            DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
            // With no matching row nothing is assigned, so the fields keep their previous values,
            // or the defaults 0 and null on first use.
            if (dt.Rows.Count>0)
            {
                // There is no catch, so an empty or null value in any of these columns makes
                // int.Parse throw out of the whole lookup.
                control_ID = int.Parse(dt.Rows[0]["control_ID"].ToString());
                control_item_ID = int.Parse(dt.Rows[0]["item_ID"].ToString());
                control_program_ID = int.Parse(dt.Rows[0]["program_ID"].ToString());
                control_activity_ID = int.Parse(dt.Rows[0]["activity_ID"].ToString());
                control_Global = int.Parse(dt.Rows[0]["control_Global"].ToString());
                control_Belong = int.Parse(dt.Rows[0]["control_Belong"].ToString());
                control_IsSys = int.Parse(dt.Rows[0]["control_IsSys"].ToString());
                control_Name = dt.Rows[0]["control_Name"].ToString();
                control_Type = dt.Rows[0]["control_Type"].ToString();
                control_Title = dt.Rows[0]["control_Title"].ToString();
                control_IsXY = int.Parse(dt.Rows[0]["control_IsXY"].ToString());
                control_IsDefaultXY = int.Parse(dt.Rows[0]["control_IsDefaultXY"].ToString());
                control_Align = dt.Rows[0]["control_Align"].ToString();
                control_X = int.Parse(dt.Rows[0]["control_X"].ToString());
                control_Y = int.Parse(dt.Rows[0]["control_Y"].ToString());
                control_IsWidthHeight = int.Parse(dt.Rows[0]["control_IsWidthHeight"].ToString());
                control_IsAutoSize = int.Parse(dt.Rows[0]["control_IsAutoSize"].ToString());
                control_Width = int.Parse(dt.Rows[0]["control_Width"].ToString());
                control_Height = int.Parse(dt.Rows[0]["control_Height"].ToString());
                control_IsBackColor = int.Parse(dt.Rows[0]["control_IsBackColor"].ToString());
                control_BackColor = int.Parse(dt.Rows[0]["control_BackColor"].ToString());
                control_IsTransparent = int.Parse(dt.Rows[0]["control_IsTransparent"].ToString());
                control_Transparent = int.Parse(dt.Rows[0]["control_Transparent"].ToString());

                // When this is not 1, the foreground colour, font and alignment keep the values of
                // the previous lookup.
                control_IsFont = int.Parse(dt.Rows[0]["control_IsFont"].ToString());//只有是字体 控件才需要取字体，图片控件不需要取字体，
                if (control_IsFont == 1)
                {
                    control_ForeColor = int.Parse(dt.Rows[0]["control_ForeColor"].ToString());
                    control_Font = dt.Rows[0]["control_Font"].ToString();
                    // The fields are name, size, unit, bold, italic, strikeout, underline and an
                    // optional eighth charset field. Fewer than seven fields swaps in the built-in
                    // default string.
                    if (control_Font.Split(',').Length < 7)//防止未选用带字体控件直接用
                    {
                        control_Font = "宋体,9,Point,True,False,True,False,134";
                    }
                    control_FontName = control_Font.Split(',')[0].ToString();
                    try
                    {
                        control_FontSize = float.Parse(control_Font.Split(',')[1].ToString());
                    }
                    catch
                    {
                        control_FontSize = 9;//英文客户机无法解析，转化异常，则直接使用默认9号字体
                    }
                    control_FontUnit = control_Font.Split(',')[2].ToString();
                    control_FontBold = control_Font.Split(',')[3].ToString();
                    control_FontItalic = control_Font.Split(',')[4].ToString();
                    control_FontStrikeout = control_Font.Split(',')[5].ToString();
                    control_Underline = control_Font.Split(',')[6].ToString();
                    // A missing eighth field throws IndexOutOfRangeException and falls back to
                    // 134, the value the default string carries.
                    try
                    {
                        control_FontGdiCharSet = int.Parse(control_Font.Split(',')[7].ToString());
                    }
                    catch
                    {
                        control_FontGdiCharSet = 134;
                    }
                    // Only the exact, case-sensitive text "True" sets a flag. The default string's
                    // "True,False,True,False" gives Bold | Strikeout.
                    control_FontStyle = (control_FontBold == "True" ? FontStyle.Bold : 0)//粗体
                    | (control_FontItalic == "True" ? FontStyle.Italic : 0)//斜体
                    | (control_FontStrikeout == "True" ? FontStyle.Strikeout : 0)//中划线
                    | (control_Underline == "True" ? FontStyle.Underline : 0);//下划线
                    control_Fonts = new Font(control_FontName, control_FontSize, control_FontStyle,
                        GraphicsUnit.Point, (byte)control_FontGdiCharSet);


                    // Only these nine names are mapped; anything else, including empty, gives
                    // TopLeft.
                    string userName_TextAlign = dt.Rows[0]["control_TextAlign"].ToString();
                    //contentalignment是字体的格式，例如左上，中间，右下等等
                    switch (userName_TextAlign)
                    {
                        case "MiddleLeft": control_TextAlign = ContentAlignment.MiddleLeft; break;
                        case "MiddleCenter": control_TextAlign = ContentAlignment.MiddleCenter; break;
                        case "MiddleRight": control_TextAlign = ContentAlignment.MiddleRight; break;
                        case "BottomCenter": control_TextAlign = ContentAlignment.BottomCenter; break;
                        case "BottomLeft": control_TextAlign = ContentAlignment.BottomLeft; break;
                        case "BottomRight": control_TextAlign = ContentAlignment.BottomRight; break;
                        case "TopCenter": control_TextAlign = ContentAlignment.TopCenter; break;
                        case "TopLeft": control_TextAlign = ContentAlignment.TopLeft; break;
                        case "TopRight": control_TextAlign = ContentAlignment.TopRight; break;
                        default: control_TextAlign = ContentAlignment.TopLeft; break;
                    }

                }
            }
        }



        private void btnBegin_Click(object sender, EventArgs e)
        {
            StartAndEnd();
        }

        /// <summary>
        /// Parameter 202 set to "1" requires a logged-in user. Without one, the user is offered the
        /// login dialog and the method returns even after a successful login, so a second click is
        /// needed. Button text that matches neither the begin nor the end text does nothing.
        /// </summary>
        void StartAndEnd()
        {
            if (syrivan.Code.units.GetParametersValue(202).ToString() == "1")
            {
                if (string.IsNullOrEmpty(syrivan.Code.common.setLoginuser_No))
                {
                    // The default button is No, so pressing Enter declines the login.
                    DialogResult dr = MessageBox.Show("此操作需要登陆後才有抽奖许可权，\n是否现在登陆？", "您要现在登陆吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.Yes)
                    {
                        syrivan.Login.frmLogin l = new syrivan.Login.frmLogin();
                        l.Owner = this;
                        l.ShowDialog();
                    }
                    return;
                }
            }

            // Trimmed so padding on the button text still matches. The begin, loading, drawing and
            // end texts must all differ for this text-based state to work.
            if (btnBegin.Text.Trim() == activity_BeginTextBegin)
            {
                StartAwards();

                // With no end time the draw runs until the button shows the end text and is
                // clicked. The drawing text matches neither branch, so clicks do nothing while it
                // is shown.
                if (program_EndSeconds > 0)
                {
                    btnBegin.Text = activity_BeginTextDrawing;
                    timerAutoEnd.Enabled = true;
                    timerAutoEnd.Start();
                    // The interval is in milliseconds, so 30 seconds becomes 30000.
                    timerAutoEnd.Interval = program_EndSeconds * 1000;
                    timerAutoEnd.Tick -= new EventHandler(timerAutoEnd_Tick);
                    timerAutoEnd.Tick += new EventHandler(timerAutoEnd_Tick);


                    System.Timers.Timer timerE;
                    timerE = new System.Timers.Timer(2000);
                    timerE.Dispose();
                    // This timer raises Elapsed once (AutoReset is false) on a thread-pool thread,
                    // not the UI thread, while the Forms timer above ticks on the UI thread.
                    timerE = new System.Timers.Timer(program_EndSeconds * 1000);
                    timerE.Elapsed += new System.Timers.ElapsedEventHandler(TimeEventStartAwards);
                    timerE.AutoReset = false;
                    timerE.Enabled = true;
                }
            }else if (btnBegin.Text.Trim() == activity_BeginTextEnd)
            {
                // Any exception from the music call is swallowed so DecelerateEnd still runs.
                try
                {
                    Controlmusic(program_BeginMusic, 0);//信号停止抽奖，播放音乐
                }
                catch
                {
                }
                DecelerateEnd();
            }
        }

        /// <summary>
        /// 按键按下，准备抽奖
        /// </summary>
        void ChangStartText()
        {
            // The loading text matches neither branch of StartAndEnd, so clicks are ignored while
            // it is shown.
            btnBegin.Text = activity_BeginTextLoading;
        }

    }
}
