/*
 * Handles what happens after a draw stops, saves and prints the result, and loads settings when
 * the user picks an activity, programme, item or prize. Awards_Save checks the draw's timing
 * first. A draw that is too short is voided and its slots are reset. Otherwise each slot is filled
 * from the everyTurn arrays, designated entries may replace some of them, and SavePrize writes the
 * result and can print it with PrintByFastReport. Selection follows a fixed order: the activity
 * sets txtactivity_ID, the programme query reads it and sets txtprogram_ID, and the item query
 * reads that in turn, so each level must be chosen before the next. Slot controls are looked up by
 * name plus a number from 1 to item_EveryTurn, and the methods share state through the form's
 * fields (item_ID, awards_Batch, the everyTurn arrays and the sbSQL builder).
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Media;
using Microsoft.Win32;
using AForge.Video.DirectShow;
using AForge.Video;
using syrivan;
using syrivan.Code;
using FastReport;

namespace syrivan
{
    public partial class frmLottery : Form
    {
        #region 抽奖
        /// <summary>
        /// 本次抽取失效，归0
        /// </summary>
        private void Awards_Save()
        {
            //本次抽取失效，归0
            if ((endtime - starttime < 1))
            {
                // When endtime minus starttime is below 1 the draw is void, and the
                // congratulations picture is hidden before the message box appears.
                if (program_IsShowCongratulationsPic)
                {
                    pbxCongratulationsPic.Visible = false;
                }
                // The message names the activity's own begin and end button captions, so it
                // matches whatever text the buttons show.
                MessageBox.Show("本次抽取失效，请重新开始！\n可能原因为：\n①您按“" + activity_BeginTextBegin + "”後按“" + activity_BeginTextEnd + "”太快了。");
                // Every slot is reset in the void case. Each lookup has its own try, because
                // Controls.Find(...)[0] throws when no control has that name, and a missing
                // control should skip only that part of the slot.
                for (int i = 0; i < item_EveryTurn; i++)
                {
                    try
                    {
                        string everyturnlabelno = "lbno" + (i + 1).ToString();
                        Label labelno = (Label)(this.Controls.Find(everyturnlabelno, true)[0]);
                        // The number label goes back to "0" and the text labels go back to the
                        // programme's placeholder texts.
                        labelno.Text = "0";
                    }
                    catch
                    {
                    }

                    try
                    {
                        string everyturnlabelmainpart = "lbmainpart" + (i + 1).ToString();
                        Label labelmainpart = (Label)(this.Controls.Find(everyturnlabelmainpart, true)[0]);
                        labelmainpart.Text = program_MainPartDefaultXX;
                    }
                    catch
                    {
                    }
                    try
                    {
                        string everyturnlabeluser_Name = "lbuser_Name" + (i + 1).ToString();
                        Label labeluser_Name = (Label)(this.Controls.Find(everyturnlabeluser_Name, true)[0]);
                        labeluser_Name.Text = program_user_NameDefaultXX;
                    }
                    catch
                    {
                    }
                    try
                    {
                        string everyturnPictureBox = "pb" + (i + 1).ToString();
                        // The old image is disposed before it is replaced, because Image.FromFile
                        // keeps the file locked and holds GDI resources until the image is
                        // disposed.
                        PictureBox pictureBox = (PictureBox)(this.Controls.Find(everyturnPictureBox, true)[0]);
                        if (pictureBox.Image != null)
                        {
                            pictureBox.Image.Dispose();
                            pictureBox.Image = null;
                        }
                        try
                        {
                            pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/" + "DefaultUnknow.jpg");
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }

                }
            }
            else
            {
                // In the valid case the lookups are not wrapped in try. Every lbnoN, lbmainpartN,
                // lbuser_NameN (and pbN when photos are shown) from 1 to item_EveryTurn must
                // exist, or the exception leaves this method before SavePrize runs.
                for (int i = 0; i < item_EveryTurn; i++)
                {
                    string everyturnlabelno = "lbno" + (i + 1).ToString();
                    Label labelno = (Label)(this.Controls.Find(everyturnlabelno, true)[0]);
                    string everyturnlabelmainpart = "lbmainpart" + (i + 1).ToString();
                    Label labelmainpart = (Label)(this.Controls.Find(everyturnlabelmainpart, true)[0]);

                    string everyturnlabeluser_Name = "lbuser_Name" + (i + 1).ToString();
                    Label labeluser_Name = (Label)(this.Controls.Find(everyturnlabeluser_Name, true)[0]);
                    // lbno is not written here unless a designated entry replaces it, so the
                    // number already showing when the draw stops is the one copied back into
                    // everyTurnNo below.
                    labeluser_Name.Text = everyTurnName[i];//记录


                    // The label shows the masked form when program_IsShowStar is set, but
                    // everyTurnmainpart keeps the unmasked value, and that unmasked value is what
                    // SavePrize stores.
                    labelmainpart.Text = program_IsShowStar ? Code.units.StrReplaceByStars(everyTurnmainpart[i], program_StarBegin, program_StarEnd, program_StarCharShow) : everyTurnmainpart[i];


                    // Only the first returnDesignUserNum slots can take a designated entry. The
                    // entry is applied only if its number is non-empty and not already among this
                    // turn's drawn numbers. Example: with everyTurnNo {"A","B","C"}, a designated
                    // "B" leaves slot 1 as "A", while a designated "D" puts "D" into slot 1.
                    if (i < returnDesignUserNum)
                    {

                        bool flag = false;
                        for (int k = 0; k < item_EveryTurn; k++)
                        {
                            if (everyTurnNo[k] == everyTurnNoDesign[i])
                            {
                                flag = true;
                                break;
                            }
                        }
                        if (!flag && everyTurnNoDesign[i].Length > 0)
                        {
                            labelno.Text = everyTurnNoDesign[i];
                            labelmainpart.Text = program_IsShowStar ? Code.units.StrReplaceByStars(everyTurnmainpartDesign[i], program_StarBegin, program_StarEnd, program_StarCharShow) : everyTurnmainpartDesign[i];
                            labeluser_Name.Text = everyTurnNameDesign[i];
                            // Only the mainpart array is overwritten here. The number and name
                            // arrays are read back from the labels just below, so all three end up
                            // matching the display.
                            everyTurnmainpart[i] = everyTurnmainpartDesign[i];
                        }
                    }

                    // SavePrize and PrintByFastReport work from these arrays, so what is saved is
                    // exactly what is on screen, apart from masking.
                    everyTurnNo[i] = labelno.Text;
                    everyTurnName[i] = labeluser_Name.Text;



                    // This only ever makes the name visible. Hiding it, if that happens, is done
                    // elsewhere.
                    if (item_Isuser_NameShow)
                    {
                        labeluser_Name.Visible = true;
                    }
                    if (item_IsUserPicShow)
                    {
                        // The head photo is looked up as the winner's number plus ".jpg". The
                        // fallback load is not inside a try, so DefaultUnknow.jpg must exist.
                        string everyturnPictureBox = "pb" + (i + 1).ToString();
                        PictureBox pictureBox = (PictureBox)(this.Controls.Find(everyturnPictureBox, true)[0]);
                        if (pictureBox.Image != null)
                        {
                            pictureBox.Image.Dispose();
                            pictureBox.Image = null;
                        }
                        try
                        {

                            pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/Head/" + everyTurnNo[i] + ".jpg");
                        }
                        catch
                        {
                            pictureBox.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/" + "DefaultUnknow.jpg");
                        }
                    }

                }
                // The prize picture is cleared every time. It is reloaded only when
                // item_IsPrizePicRolling is off, so a rolling item keeps the box empty here.
                if (pbxPrizePic.Image != null)
                {
                    pbxPrizePic.Image.Dispose();
                    pbxPrizePic.Image = null;
                }
                if (!item_IsPrizePicRolling)
                {
                    try
                    {//项目的第一个奖项图片
                        // tbxPrizePic holds only a file name, taken relative to the Prize folder.
                        // If it is empty or the file cannot be loaded, the small default prize
                        // image is used instead.
                        pbxPrizePic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/Prize/" + tbxPrizePic.Text);
                    }
                    catch
                    {//缺少奖品图片时则显示默认图片文件
                        pbxPrizePic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/" + "DefaultPrizeSmall.jpg");
                    }
                }

                // Saving happens only on the valid branch, so a voided draw writes nothing.
                SavePrize();
            }
        }
        /// <summary>
        /// 保存抽奖结果到奖品表
        /// </summary>
        private void SavePrize()
        {
            // An empty result prize id becomes "0", so the numeric value placed in the insert
            // statement is never blank.
            string prize_IDResult = (txtprize_IDResult.Text.ToString() == "" ? "0" : txtprize_IDResult.Text.ToString());
            // Each award is saved with the drawn prize's own per-draw number.
            prize_EveryNum = "1";
            foreach (DataGridViewRow row in dgvPrize.Rows)
            {
                if (row.Cells["dgvPrizePrize_ID"].Value.ToString() == prize_IDResult)
                    prize_EveryNum = row.Cells["dgvPrizePrizeEveryNum"].Value.ToString();
            }


            string HaveError1 = "";
            string HaveRight = "";
            int sumHaveRight = 0;
            // Each slot is handled in its own try, so one failed slot does not stop the others. A
            // slot is listed as saved only if both its insert and its delete succeed. If the
            // delete throws after the insert, the slot is reported as failed even though its award
            // row exists.
            for (int i = 0; i < item_EveryTurn; i++)
            {
                try
                {
                    // String values have their single quotes doubled. item_ID, prize_EveryNum,
                    // awards_Batch and turnplan_TurnNo are appended as they are, so they must
                    // already be valid numeric text.
                    sbSQL = new StringBuilder("insert into att_awards(user_No,awards_Mainpart,item_ID,prize_ID,prize_EveryNum,awards_Batch,turnplan_TurnNo) values('");
                    sbSQL.Append(everyTurnNo[i].Replace("'", "''") + "','" + everyTurnmainpart[i].Replace("'", "''") + "'," + item_ID + "," + prize_IDResult + "," + prize_EveryNum + "," + awards_Batch + "," + turnplan_TurnNo+")");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    sumHaveRight += 1;
                    // The winner's att_itemuser row for this item with itemuser_TypeID 2 is
                    // deleted, matched on the same number that was just inserted.
                    this.sbSQL = new StringBuilder("delete from  att_itemuser where item_ID=" + item_ID + " and user_No='" + everyTurnNo[i].Replace("'", "''") + "' and itemuser_TypeID=2");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    HaveRight = HaveRight + "编号:" + everyTurnNo[i] + " 主体：" + everyTurnmainpart[i] + "\n";
                }
                catch (Exception exp)
                {
                    HaveError1 = HaveError1 + "编号:" + everyTurnNo[i] + " 主体：" + everyTurnmainpart[i] + "\n";
                }
            }

            // After the loop, item_AwardNum is raised by sumHaveRight in a single update.
            this.sbSQL = new StringBuilder("update att_item set item_AwardNum=item_AwardNum+" + sumHaveRight + " where item_ID=" + item_ID);
            MyHelper.ExecuteNonQuery(sbSQL.ToString());
            // A message appears only when something failed. If some slots succeeded, the message
            // lists both the saved slots and the failed ones.
            if (HaveError1 != "")
            {
                if (HaveRight != "")
                {
                    MessageBox.Show("错误提示！\n" + HaveRight + "以上数据保存成功，\n" + HaveError1 + "以上数据保存失败，请重新开始！");
                }
                else
                {
                    MessageBox.Show("错误提示！\n" + HaveError1 + "以上数据保存失败，请重新开始！");
                }
            }
            // Auto-printing uses the current item_ID and awards_Batch, so it must run after the
            // inserts above and before these fields change.
            if (IsAutoPrintPerDraw)
            {
                PrintByFastReport();
            }
            PrizeCountReset(item_ID);
        }


        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }

        private void DisposeIfReplaced(Image oldImage, Image newImage)
        {
            if (oldImage != null && oldImage != newImage)
            {
                oldImage.Dispose();
            }
        }


        private void PrintByFastReport()
        {
            Report report1 = new Report();
            try
            {
                // The report path is relative to the current working directory, not BaseDirectory.
                // If the file cannot be loaded, the method returns quietly and nothing is printed.
                report1.Load(@"MyFiles/report/" + ReportFileName);
            }
            catch
            {
                report1.Dispose();
                return;
            }
            // The first query returns one header row per item for this item and batch. It feeds
            // data source A.
            sbSQL = new StringBuilder("select distinct a.item_ID,ac.activity_Title,p.program_Title,i.item_Title,i.item_OrderID");
            // att_user and att_prize are left-joined, so an award is still listed when its user
            // row is missing or its prize_ID is 0 (no result prize was chosen), with null user or
            // prize fields.
            sbSQL.Append(" from (((((att_awards a left join att_user U on U.user_No=a.user_No) inner join att_item i on i.item_ID=a.item_ID) inner join att_program p on p.program_ID=i.program_ID) inner join att_activity ac on ac.activity_ID=p.activity_ID) left join att_prize pr on pr.prize_ID=a.prize_ID)");
            sbSQL.Append(" where 1=1");
            sbSQL.Append(" and a.item_ID=" + item_ID.ToString());
            sbSQL.Append(" and a.awards_Batch=" + awards_Batch.ToString());
            sbSQL.Append(" order by i.item_OrderID  desc ");
            DataSet ds1 = new DataSet();
            ds1 = MyHelper.ExecuteDataSet(sbSQL.ToString());
            // The second query returns distinct batch and prize rows. It feeds data source B,
            // which sits under A.
            sbSQL = new StringBuilder("select distinct a.awards_batch,a.item_ID,ac.activity_Title,p.program_Title,i.item_Title,pr.prize_Title");
            sbSQL.Append(" from (((((att_awards a left join att_user U on U.user_No=a.user_No) inner join att_item i on i.item_ID=a.item_ID) inner join att_program p on p.program_ID=i.program_ID) inner join att_activity ac on ac.activity_ID=p.activity_ID) left join att_prize pr on pr.prize_ID=a.prize_ID)");
            sbSQL.Append(" where 1=1");
            sbSQL.Append(" and a.item_ID=" + item_ID.ToString());
            sbSQL.Append(" and a.awards_Batch=" + awards_Batch.ToString());
            sbSQL.Append(" order by a.awards_batch  desc ");
            DataSet ds2 = new DataSet();
            ds2 = MyHelper.ExecuteDataSet(sbSQL.ToString());

            // The third query returns every award row with user, class and prize details, newest
            // awards_ID first. It feeds data source C, which sits under B.
            sbSQL = new StringBuilder("select a.*,acl.class_Title,u.user_Name,U.user_Mobile,U.user_Dept,U.user_Post,U.user_Company,U.user_Email,U.user_Phone,U.user_IDCard,ac.activity_Title,p.program_Title,i.item_Title,pr.prize_Title");
            sbSQL.Append(" from ((((((att_awards a left join att_user U on U.user_No=a.user_No) inner join att_item i on i.item_ID=a.item_ID) inner join att_program p on p.program_ID=i.program_ID) inner join att_activity ac on ac.activity_ID=p.activity_ID) left join att_prize pr on pr.prize_ID=a.prize_ID) left join att_class acl on acl.class_ID=U.class_ID)");
            sbSQL.Append(" where 1=1");
            sbSQL.Append(" and a.item_ID=" + item_ID.ToString());
            sbSQL.Append(" and a.awards_Batch=" + awards_Batch.ToString());
            sbSQL.Append(" order by a.awards_ID  desc ");
            DataSet ds3 = new DataSet();
            ds3 = MyHelper.ExecuteDataSet(sbSQL.ToString());
            // The report file must contain data bands named Data1, Data2 and Data3. FindObject
            // gives null for a missing band, and the cast and property set that follow are not
            // caught.
            report1.RegisterData(ds1.Tables[0], "A");
            DataBand band1 = (DataBand)report1.FindObject("Data1");
            band1.DataSource = report1.GetDataSource("A");

            report1.RegisterData(ds2.Tables[0], "B");
            DataBand band2 = (DataBand)report1.FindObject("Data2");
            band2.DataSource = report1.GetDataSource("B");
            // The filters nest the bands: B rows print under the A row with the same item_ID, and
            // C rows print under the B row with the same awards_batch.
            band2.Filter = "[B.item_ID]==[A.item_ID]";

            report1.RegisterData(ds3.Tables[0], "C");
            DataBand band3 = (DataBand)report1.FindObject("Data3");
            band3.DataSource = report1.GetDataSource("C");
            band3.Filter = "[B.awards_batch]==[C.awards_batch]";

            // The report must declare the PrintTime and SoftName parameters. PrintTime uses the
            // general "G" date format of the current culture.
            report1.SetParameterValue("PrintTime", DateTime.Now.ToString("G"));
            report1.SetParameterValue("SoftName", Code.units.AssemblyTitle);
            report1.PrintSettings.Printer = this.PrinterName;
            report1.PrintSettings.Copies = this.PrintCopies;
            // Printing goes straight to PrinterName with PrintCopies copies and no dialog. Print
            // errors are swallowed, and the report is then disposed.
            report1.PrintSettings.ShowDialog = false;
            try
            {
                report1.Print();
            }
            catch
            { }
            report1.Dispose();
        }
        #endregion


        /// <summary>
        /// 活动列表改变时,则加载活动表的属性
        /// </summary>
        private void lbxActivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler passes straight to the public method, so other code can reload the
            // activity without raising the event.
            activity_SelectedIndexChanged();
        }
        public void activity_SelectedIndexChanged()
        {
            // The whole body sits in one try. If nothing is selected, or no activity has that
            // title, it stops silently, and any fields already assigned before the failure keep
            // their new values.
            try
            {
                activity_Title = lbxActivity.SelectedItem.ToString();
                // The activity is found by title, and only the first matching row is used.
                string sql = "select * from att_activity where activity_Title='" + activity_Title.Replace("'", "''") + "'";//活动显示被选择的活动所有属性
                DataTable dt = MyHelper.ExecuteDataTable(sql);
                lblCountAwards.Text = "";
                activity_ID = int.Parse(dt.Rows[0]["activity_ID"].ToString());
                // txtactivity_ID is what program_SelectedIndexChanged reads, so it must be set
                // before a programme is chosen.
                this.txtactivity_ID.Text = this.activity_ID.ToString();
                activity_FirstCouplet = dt.Rows[0]["activity_FirstCouplet"].ToString();
                activity_SecondCouplet = dt.Rows[0]["activity_SecondCouplet"].ToString();
                activity_BackgroundImage = dt.Rows[0]["activity_BackgroundImage"].ToString();
                activity_BackMusic = dt.Rows[0]["activity_BackMusic"].ToString();
                activity_XinyunBangdanText = dt.Rows[0]["activity_XinyunBangdanText"].ToString();
                activity_IsDefault = int.Parse(dt.Rows[0]["activity_IsDefault"].ToString());
                // A blank caption falls back to a built-in text ("开 始", "加载中", "抽取中", "结束中", "结
                // 束", "本项抽完"), so the button never shows an empty label.
                activity_BeginTextBegin = dt.Rows[0]["activity_BeginTextBegin"].ToString().Trim() == "" ? "开 始" : dt.Rows[0]["activity_BeginTextBegin"].ToString().Trim();
                activity_BeginTextLoading = dt.Rows[0]["activity_BeginTextLoading"].ToString().Trim() == "" ? "加载中" : dt.Rows[0]["activity_BeginTextLoading"].ToString().Trim();
                activity_BeginTextDrawing = dt.Rows[0]["activity_BeginTextDrawing"].ToString().Trim() == "" ? "抽取中" : dt.Rows[0]["activity_BeginTextDrawing"].ToString().Trim();
                activity_BeginTextEnding = dt.Rows[0]["activity_BeginTextEnding"].ToString().Trim() == "" ? "结束中" : dt.Rows[0]["activity_BeginTextEnding"].ToString().Trim();
                activity_BeginTextEnd = dt.Rows[0]["activity_BeginTextEnd"].ToString().Trim() == "" ? "结 束" : dt.Rows[0]["activity_BeginTextEnd"].ToString().Trim();
                activity_BeginTextFull = dt.Rows[0]["activity_BeginTextFull"].ToString().Trim() == "" ? "本项抽完" : dt.Rows[0]["activity_BeginTextFull"].ToString().Trim();
                if (activity_BackgroundImage.Length > 0)//活动背景颜色等。
                {
                    try
                    {
                        // The file is loaded twice, so the form and panel1 each own a separate
                        // Image. If the file fails to load, or no file is configured, both use the
                        // built-in DefaultBackGround resource.
                        this.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + activity_BackgroundImage);
                        panel1.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + activity_BackgroundImage);
                    }
                    catch
                    {
                        this.BackgroundImage = syrivan.Properties.Resources.DefaultBackGround; //本窗体背景
                        panel1.BackgroundImage = syrivan.Properties.Resources.DefaultBackGround;
                    }
                }
                else
                {
                    this.BackgroundImage = syrivan.Properties.Resources.DefaultBackGround; //本窗体背景
                    panel1.BackgroundImage = syrivan.Properties.Resources.DefaultBackGround;
                }


                // An empty activity_XinyunBangdanText gives both the button and the menu item the
                // default caption "幸运榜单".
                if (activity_XinyunBangdanText.ToString().Length == 0)
                {
                    btnXinyunBangdan.Text = "幸运榜单";
                    幸运榜单ToolStripMenuItem.Text = "幸运榜单";
                }
                else
                {
                    btnXinyunBangdan.Text = activity_XinyunBangdanText;
                    幸运榜单ToolStripMenuItem.Text = activity_XinyunBangdanText;
                }
                lbTitle.Text = activity_Title;
                lbfirstcouplet.Text = activity_FirstCouplet;
                lbsecondcouplet.Text = activity_SecondCouplet;
                // The id is parsed back from txtactivity_ID instead of using activity_ID directly.
                // The two hold the same value at this point.
                this.listBox2show(int.Parse(this.txtactivity_ID.Text)); 
                // The title is centred on the form: with a form width of 1280 and a title width of
                // 400, Left is 640 - 200 = 440. The second couplet sits 51 px from the left, and
                // the first couplet's Left is the form width minus 51 minus the second couplet's
                // width.
                lbTitle.Left = this.Width / 2 - lbTitle.Width / 2;
                lbsecondcouplet.Left =  51;
                lbfirstcouplet.Left =this.Width-51-lbsecondcouplet.Width;
            }
            catch
            { }
        }
        /// <summary>
        /// 节目列表改变时,则加载节目表的属性
        /// </summary>
        private void lbxProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After the programme loads, the item list colours are refreshed for the new
            // txtprogram_ID.
            program_SelectedIndexChanged();
            lvwItem_ForeColorChange();
        }
        public void program_SelectedIndexChanged()
        {
            try
            {
                // The programme query is limited to the activity id in txtactivity_ID, so two
                // activities can have programmes with the same title.
                string msql = txtactivity_ID.Text.ToString();
                program_Title = lbxProgram.SelectedItem.ToString();
                string sql = "select * from att_program where activity_ID=" + msql + " and program_Title='" + program_Title.Replace("'", "''") + "'";
                DataTable dt = MyHelper.ExecuteDataTable(sql);
                program_ID = int.Parse(dt.Rows[0]["program_ID"].ToString());
                this.txtprogram_ID.Text = this.program_ID.ToString();
                //是否可重抽出曾经抽到的奖项
                program_IsAllowRepickSameitem = (dt.Rows[0]["program_IsAllowRepickSameitem"].ToString() == "1" ? true : false);
                //是否可重抽出在本节目其他奖项中抽到的奖项 
                program_IsallowRepickAnotheritem = (dt.Rows[0]["program_IsallowRepickAnotheritem"].ToString() == "1" ? true : false);
                program_IsShowCongratulationsPic = (dt.Rows[0]["program_IsShowCongratulationsPic"].ToString() == "1" ? true : false);
                program_CongratulationsImage = dt.Rows[0]["program_CongratulationsImage"].ToString();
                program_BackgroundImage = dt.Rows[0]["program_BackgroundImage"].ToString();
                program_IsOpenBeginMusic = (dt.Rows[0]["program_IsOpenBeginMusic"].ToString() == "1" ? true : false);
                program_BeginMusic = dt.Rows[0]["program_BeginMusic"].ToString();
                program_IsOpenEndMusic = (dt.Rows[0]["program_IsOpenEndMusic"].ToString() == "1" ? true : false);
                program_EndMusic = dt.Rows[0]["program_EndMusic"].ToString();

                try
                {
                    // A programme_Interval that cannot be parsed falls back to 50, and a
                    // program_EndSeconds that cannot be parsed falls back to 0.
                    program_Interval = int.Parse(dt.Rows[0]["program_Interval"].ToString());
                }
                catch
                {
                    program_Interval = 50;
                }
                try
                {
                    program_EndSeconds = int.Parse(dt.Rows[0]["program_EndSeconds"].ToString());
                }
                catch
                {
                    program_EndSeconds = 0;
                }


                program_Mainpart = dt.Rows[0]["program_Mainpart"].ToString();
                program_MainPartDefaultXX = dt.Rows[0]["program_MainPartDefaultXX"].ToString();
                program_user_NameDefaultXX = dt.Rows[0]["program_user_NameDefaultXX"].ToString();
                program_MainPartDefaultWait = dt.Rows[0]["program_MainPartDefaultWait"].ToString();
                program_user_NameDefaultWait = dt.Rows[0]["program_user_NameDefaultWait"].ToString();
                program_IsShowCongratulationsPic = (dt.Rows[0]["program_IsShowCongratulationsPic"].ToString() == "1" ? true : false);
                // The congratulations image is stretched to fit its box. If it fails to load, the
                // box keeps its previous image.
                if (program_IsShowCongratulationsPic)
                {
                    try
                    {
                        pbxCongratulationsPic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + program_CongratulationsImage);
                        pbxCongratulationsPic.SizeMode = PictureBoxSizeMode.StretchImage;

                    }
                    catch
                    {
                    }
                }

                // This maps the programme's display-field setting to an att_user column name: 编号
                // to user_No, 姓名 to user_Name, 部门 to user_Dept, 岗位 to user_Post, 单位 to
                // user_Company, 手机 to user_Mobile, 电话 to user_Phone, 邮件 to user_Email, and 身份证 to
                // user_IDCard. Any other value falls back to user_No.
                switch (program_Mainpart)//等于什么
                {
                    case "编号":
                        program_MainPartValue = "user_No";
                        break;
                    case "姓名":
                        program_MainPartValue = "user_Name";
                        break;
                    case "部门":
                        program_MainPartValue = "user_Dept";
                        break;
                    case "岗位":
                        program_MainPartValue = "user_Post";
                        break;
                    case "单位":
                        program_MainPartValue = "user_Company";
                        break;
                    case "手机":
                        program_MainPartValue = "user_Mobile";
                        break;
                    case "电话":
                        program_MainPartValue = "user_Phone";
                        break;
                    case "邮件":
                        program_MainPartValue = "user_Email";
                        break;
                    case "身份证":
                        program_MainPartValue = "user_IDCard";
                        break;
                    default:
                        program_MainPartValue = "user_No";
                        break;
                }

                // The background falls back from the programme's image to the activity's image to
                // the built-in resource, stopping at the first one that loads.
                Image oldBackgroundImage = this.BackgroundImage;
                Image oldPanelBackgroundImage = panel1.BackgroundImage;
                try
                {
                    this.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + program_BackgroundImage);
                    panel1.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + program_BackgroundImage);
                }
                catch
                {
                    try
                    {
                        this.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + activity_BackgroundImage);
                        panel1.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + activity_BackgroundImage);
                    }
                    catch
                    {
                        this.BackgroundImage = syrivan.Properties.Resources.DefaultBackGround; //本窗体背景
                        panel1.BackgroundImage = syrivan.Properties.Resources.DefaultBackGround;
                    }
                }

                DisposeIfReplaced(oldBackgroundImage, this.BackgroundImage);
                DisposeIfReplaced(oldPanelBackgroundImage, panel1.BackgroundImage);

                program_IsShowStar = (dt.Rows[0]["program_IsShowStar"].ToString() == "1" ? true : false);

                // Star positions that cannot be parsed become 0.
                try
                {
                    program_StarBegin = int.Parse(dt.Rows[0]["program_StarBegin"].ToString());
                }
                catch
                {
                    program_StarBegin = 0;
                }
                try
                {
                    program_StarEnd = int.Parse(dt.Rows[0]["program_StarEnd"].ToString());
                }
                catch
                {
                    program_StarEnd = 0;
                }

                program_StarChar = dt.Rows[0]["program_StarChar"].ToString();
                // The masked length counts both ends: begin 3 and end 6 give 6 - 3 + 1 = 4
                // characters. With both positions at 0 the length is 1. The result of StarCharShow
                // is the replacement text passed to StrReplaceByStars in Awards_Save.
                int thisStarLength = program_StarEnd - program_StarBegin + 1;
                program_StarCharShow = Code.units.StarCharShow(thisStarLength, program_StarChar);
                this.lvwItemshow(int.Parse(this.txtprogram_ID.Text));
            }
            catch
            { }
        }
        /// <summary>
        /// 项目列表改变时,则更新所有的属性
        /// </summary>
        public void item_SelectedIndexChanged()
        {
            // The whole body sits in one try. SelectedItems[0] throws when no item is selected,
            // and a missing att_item row fails at Rows[0], so either case leaves the screen as it
            // was.
            try
            {
                string msql = txtprogram_ID.Text.ToString();
                item_Title = lvwItem.SelectedItems[0].Text.ToString();
                // The item is matched by its title within the programme id held in txtprogram_ID.
                string sql = "select * from att_item where program_ID=" + msql + " and item_Title='" + item_Title.Replace("'", "''") + "'";
                DataTable dt = MyHelper.ExecuteDataTable(sql);
                item_ID = int.Parse(dt.Rows[0]["item_ID"].ToString());
                this.txtitem_ID.Text = this.item_ID.ToString();
                // An empty item_PlaceNum becomes 0, which makes the full-item check below true
                // straight away.
                item_PlaceNum = dt.Rows[0]["item_PlaceNum"].ToString() == "" ? 0 : Convert.ToInt32(dt.Rows[0]["item_PlaceNum"].ToString());
                item_BackgroundImage = dt.Rows[0]["item_BackgroundImage"].ToString();
                item_Remark = dt.Rows[0]["item_Remark"].ToString();
                item_Isitem_RemarkShow = (dt.Rows[0]["item_Isitem_RemarkShow"].ToString() == "1" ? true : false);
                item_Isitem_TitleShow = (dt.Rows[0]["item_Isitem_TitleShow"].ToString() == "1" ? true : false);

                if (item_Isitem_RemarkShow)
                {
                    lblitem_Remark.Text = item_Remark;
                    lblitem_Remark.Visible = true;
                }
                else
                {
                    lblitem_Remark.Text = "";
                    lblitem_Remark.Visible = false;
                }
                if (item_Isitem_TitleShow)
                {
                    lblitem_Title.Text = item_Title;
                    lblitem_Title.Visible = true;
                }
                else
                {
                    lblitem_Title.Text = "";
                    lblitem_Title.Visible = false;
                }

                // InitDeskPrize receives the same att_item result table.
                InitDeskPrize(dt);


                // The background falls back in this order: item, programme, activity, then the
                // built-in resource.
                Image oldBackgroundImage = this.BackgroundImage;
                Image oldPanelBackgroundImage = panel1.BackgroundImage;
                try
                {
                    this.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + item_BackgroundImage);
                    panel1.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + item_BackgroundImage);
                }
                catch
                {
                    try
                    {
                        this.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + program_BackgroundImage);
                        panel1.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + program_BackgroundImage);
                    }
                    catch
                    {
                        try
                        {
                            this.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + activity_BackgroundImage);
                            panel1.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/BackGround/" + activity_BackgroundImage);
                        }
                        catch
                        {
                            this.BackgroundImage = syrivan.Properties.Resources.DefaultBackGround; //本窗体背景
                            panel1.BackgroundImage = syrivan.Properties.Resources.DefaultBackGround;
                        }
                    }
                }
                DisposeIfReplaced(oldBackgroundImage, this.BackgroundImage);
                DisposeIfReplaced(oldPanelBackgroundImage, panel1.BackgroundImage);
                pbxCongratulationsPic.Visible = false;
                this.dgvPrizeshow(item_ID);
                // The prize grid is refilled first, and PrizeResultReset then reads the selected
                // dgvPrizing row for the result picture, title and id.
                PrizeResultReset();
                lblCountAwards.Text = "";
                this.tcPrize.SelectedIndex = 4;
                this.CountAwards();
                // The item counts as full when dt_Awards has at least item_PlaceNum rows. Example:
                // with 10 places and 10 award rows, the button shows the full text and the item
                // turns orange; with 9 rows it shows the begin text and keeps the list's normal
                // colour.
                if (dt_Awards.Rows.Count >= item_PlaceNum)
                {
                    this.btnBegin.Text = activity_BeginTextFull;
                    lvwItem.Focus();
                    // The item is found again by its title, and Index gives its position for
                    // recolouring.
                    this.lvwItem.Items[Int32.Parse(this.lvwItem.FindItemWithText(item_Title.ToString()).Index.ToString())].ForeColor = Color.Orange;

                }
                else
                {
                    this.btnBegin.Text = activity_BeginTextBegin;
                    btnBegin.Focus();
                    this.lvwItem.Items[Int32.Parse(this.lvwItem.FindItemWithText(item_Title.ToString()).Index.ToString())].ForeColor = lvwItem.ForeColor;
                }

            }
            catch
            { }
        }
        /// <summary>
        /// 变换项目列表前景
        /// </summary>
        private void lvwItem_ForeColorChange()
        {
            // The award condition is in the join itself rather than a WHERE clause, so items with
            // no undeleted awards still return a row with sumawards 0.
            string sql = "select i.item_Title,i.item_OrderID,i.item_PlaceNum,count(a.item_ID) as sumawards from att_item i left join att_awards a on (i.item_ID=a.item_ID  and a.awards_IsDeleted=0) where  i.program_ID=" + txtprogram_ID.Text.ToString() + " group by i.item_Title,i.item_ID,i.item_PlaceNum, i.item_OrderID order by i.item_OrderID";
            DataTable dt = MyHelper.ExecuteDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The check compares the two values as text for equality. Example: 5 places with 5
                // awards turns orange, and 5 places with 3 awards keeps the default colour.
                if (dt.Rows[i]["item_PlaceNum"].ToString() == dt.Rows[i]["sumawards"].ToString())
                {
                    this.lvwItem.Items[Int32.Parse(this.lvwItem.FindItemWithText(dt.Rows[i]["item_Title"].ToString()).Index.ToString())].ForeColor = Color.Orange;
                }
                else
                {
                    this.lvwItem.Items[Int32.Parse(this.lvwItem.FindItemWithText(dt.Rows[i]["item_Title"].ToString()).Index.ToString())].ForeColor = lvwItem.ForeColor;
                }
            }
        }

        /// <summary>
        /// 显示项目指定列表
        /// </summary>
        /// <param name="item_ID"></param>
        public void dgvPrizeshow(int item_ID)
        {
            try
            {
                // Nothing happens unless item_ID is positive. The prize fields are cleared first,
                // and prize_EveryNum is set to "1" so an item with no prizes still has a value.
                if (item_ID > 0)
                {
                    this.txtprize_ID.Text = "";
                    prize_Title = "";
                    prize_Num = "";
                    prize_EveryNum = "1";
                    prize_PicPath = "";
                    // Rows come with the highest prize_OrderID first, so row 0 is the prize shown
                    // by ShowPrizeInfo and placed in txtprize_ID.
                    string sql = "select * from att_prize where item_ID=" + item_ID + " order by prize_OrderID desc,prize_ID desc";
                    DataTable dt = MyHelper.ExecuteDataTable(sql);
                    dgvPrize.Rows.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each grid row takes seven values in order: id, title, picture path,
                        // number, per-draw number, "0", then the number a second time.
                        dgvPrize.Rows.Add(new object[] { dt.Rows[i]["prize_ID"].ToString(), dt.Rows[i]["prize_Title"].ToString(), dt.Rows[i]["prize_PicPath"].ToString(), dt.Rows[i]["prize_Num"].ToString(), dt.Rows[i]["prize_EveryNum"].ToString(), "0", dt.Rows[i]["prize_Num"].ToString() });
                        if (i == 0)
                        {
                            ShowPrizeInfo(dt.Rows[i]["prize_ID"].ToString(), dt.Rows[i]["prize_Title"].ToString(), dt.Rows[i]["prize_PicPath"].ToString());
                        }
                        this.txtprize_ID.Text = dt.Rows[0]["prize_ID"].ToString();
                    }
                    // PrizeCountReset runs even when the item has no prizes.
                    PrizeCountReset(item_ID);
                }
            }
            catch
            {
            }
        }

        private void dgvPrizing_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a cell in dgvPrizing switches tcPrize to tab index 2.
            tcPrize.SelectedIndex = 2;
        }

        private void PrizeResultReset()
        {
            try
            {
                // If there is no selected row, the cell is empty, or the file is missing, the
                // default small prize image is shown and tbxPrizePic is cleared.
                try
                {
                    pbxPrizePicResult.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/Prize/" + dgvPrizing.SelectedRows[0].Cells["dgvPrizingPrizePic"].Value.ToString());
                }
                catch
                {
                    pbxPrizePicResult.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/" + "DefaultPrizeSmall.jpg");
                    tbxPrizePic.Text = "";
                }
                try
                {
                    // If there is no selected row, the title and id are cleared, and SavePrize
                    // then stores prize_ID 0.
                    lblprize_TitleResult.Text = dgvPrizing.SelectedRows[0].Cells["dgvPrizingPrize"].Value.ToString();
                    txtprize_IDResult.Text = dgvPrizing.SelectedRows[0].Cells["dgvPrizingprize_ID"].Value.ToString();
                }
                catch
                {
                    lblprize_TitleResult.Text = "";
                    txtprize_IDResult.Text = "";
                }


            }
            catch
            {
            }
        }
    }
}
