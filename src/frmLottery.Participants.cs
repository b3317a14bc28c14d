/*
 * Draws random participants per level, shows a rolling prize, and builds the SQL that lists
 * eligible participants. GetUser_FixedClass fills numbered slots with random users taken from one
 * DataSet table per level. It writes each slot into the shared everyTurn arrays and into controls
 * named by slot number, then redraws slots until no two slots in a level share a user_No.
 * TimeEventPrizePic shows a random row of the dgvPrizing grid on each call. The two Set_UserCount
 * methods and getdesignateuser query att_user, writing the query one of two ways depending on the
 * Datatype setting, and apply the repick flags, the free-copy limit and the allow and forbid
 * lists. They share form fields: dt_user holds the last query result, and UserCount and
 * returnDesignUserNum hold the counts the screen uses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using syrivan.Code;
using System.Security.Cryptography;
using System.Management;
using FastReport;


namespace syrivan
{
    public partial class frmLottery : Form
    {
        //把系统抽取的各层参选用户赋给lable控件
        private void GetUser_FixedClass()
        {
            // A new Random is seeded from the clock on every call, and the cast keeps only the low
            // 32 bits of Ticks.
            RanNum = new Random((int)DateTime.Now.Ticks);
            int newNum;
            // beginTurn is the first slot index of the current level in everyTurnNo, everyTurnName
            // and everyTurnmainpart. A level with count c fills slots beginTurn to beginTurn+c-1,
            // and the next level starts right after them.
            int beginTurn = turnplan_EveryTurn[1];//开始层数=turnplan_EveryTurn[1]
            int i = 0;
            for (; i < fixed_ClassCount; i++)//fixed_ClassCount 为参选级数
            {

                // Level i uses table 2+i together with item_UserCount[2+i] and
                // turnplan_EveryTurn[2+i], so all three must stay aligned. Next(n) returns 0 to
                // n-1, which means item_UserCount[2+i] must not exceed the table's row count.
                dt_user = ds_user.Tables[2 + i];//选择获奖用户级别
                int j = 0;
                for (; j < turnplan_EveryTurn[2 + i]; j++)//turnplan_EveryTurn[2 + i] 为参选级每一轮抽取数量
                {
                    newNum = RanNum.Next(item_UserCount[2 + i]);//随机生成一个数，范围为本级参选人数
                    // Columns are read by position: 0 class_ID, 1 main part or the constant 1, 2
                    // user_No, 3 user_Name. This matches the select list built in Set_UserCount.
                    everyTurnNo[beginTurn + j] = dt_user.Rows[newNum][2].ToString();//给编号赋值
                    everyTurnName[beginTurn + j] = dt_user.Rows[newNum][3].ToString();//姓名
                    if (program_MainPartValue == "user_No") //判断主体是否为编号
                    {
                        // When the main part is user_No or user_Name, column 1 holds only the
                        // constant 1, so the value is copied from column 2 or 3 instead.
                        everyTurnmainpart[beginTurn + j] = dt_user.Rows[newNum][2].ToString();//主体是编号时赋值
                    }
                    else if (program_MainPartValue == "user_Name")//判断主体是否为姓名
                    {
                        everyTurnmainpart[beginTurn + j] = dt_user.Rows[newNum][3].ToString();
                    }
                    else
                    {
                        // Any other main part was selected as column 1, for example a department
                        // column chosen as the main part.
                        everyTurnmainpart[beginTurn + j] = dt_user.Rows[newNum][1].ToString();//不为这两项则为第二列
                    }


                    string setlabno = "";
                    System.Windows.Forms.Label mylabno;//声明了一个label
                    setlabno = "lbno" + (beginTurn + j + 1).ToString();//给上述lable赋值
                    // Controls.Find searches child containers as well, and [0] requires the
                    // control to exist. Slot 0 maps to "lbno1", so labels are numbered from 1.
                    mylabno = this.Controls.Find(setlabno, true)[0] as Label;
                    // The number label is always refreshed, whatever the rolling flags say.
                    mylabno.Text = everyTurnNo[beginTurn + j];//为label控件赋值just编号
         
                    // The flag whose name mentions the number controls the main-part label, not
                    // the number label.
                    if (item_Isuser_NoRolling)//是否滚动编号
                    {
                        string setlabmainpart = "";
                        Label mylabmainpart;
                        setlabmainpart = "lbmainpart" + (beginTurn + j + 1).ToString();
                        mylabmainpart = this.Controls.Find(setlabmainpart, true)[0] as Label;
                        // Masking applies only to the displayed text, and everyTurnmainpart keeps
                        // the unmasked value.
                        mylabmainpart.Text = program_IsShowStar ? Code.units.StrReplaceByStars(everyTurnmainpart[beginTurn + j], program_StarBegin, program_StarEnd, program_StarCharShow) : everyTurnmainpart[beginTurn + j] ;
                    }

                    if (item_Isuser_NameRolling)//是否滚动姓名
                    {
                        string setlabuser_Name;
                        setlabuser_Name = "lbuser_Name" + (beginTurn + j + 1).ToString();
                        Label mylabuser_Name;
                        mylabuser_Name = this.Controls.Find(setlabuser_Name, true)[0] as Label;
                        mylabuser_Name.Text = everyTurnName[beginTurn + j];
                    }

                    if (item_IsUserPicRolling)//是否滚动用户照片
                    {
                        string setpbuser_Pic;
                        PictureBox mypbuser_Pic;
                        setpbuser_Pic = "pb" + (beginTurn + j + 1).ToString();
                        mypbuser_Pic = this.Controls.Find(setpbuser_Pic, true)[0] as PictureBox;
                        // Image.FromFile keeps the file open until the image is disposed, so the
                        // old picture is released before a new one is assigned.
                        if (mypbuser_Pic.Image != null)
                        {
                            mypbuser_Pic.Image.Dispose();
                            mypbuser_Pic.Image = null;
                        }

                        //判断是否已经照片被删除，如果是使用默认照片
                        try
                        {
                            // The photo is looked up as Head\<user_No>.jpg under the application
                            // folder. Any failure to load it switches to the default picture, and
                            // a failure there propagates to the caller.
                            mypbuser_Pic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/Head/" + everyTurnNo[beginTurn + j] + ".jpg");
                        }
                        catch
                        {
                            mypbuser_Pic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/DefaultUnknow.jpg");


                        }
                    }

                }
                //重新生成中奖名后，处理哪些本项重复问题相关
                bool foundRepeat;
                // Each pass compares every pair of slots in this level. On the first match it
                // redraws the later slot n, refreshes its controls and starts over. Only slots of
                // the same level are compared, and the loop can end only if the level has at least
                // as many distinct user_No values as slots.
                do
                {
                    foundRepeat = false;
                    // With beginTurn 4 and three slots, the pairs checked are (4,5), (4,6) and
                    // (5,6). The !foundRepeat test stops both loops as soon as one redraw has
                    // happened.
                    for (int m = beginTurn; m < beginTurn + turnplan_EveryTurn[2 + i] - 1 && !foundRepeat; m++)//遍历turn层数
                    {
                        for (int n = m + 1; n < beginTurn + turnplan_EveryTurn[2 + i] && !foundRepeat; n++)//遍历turn层数
                        {
                            if (everyTurnNo[m] == everyTurnNo[n])
                            {
                                newNum = RanNum.Next(item_UserCount[2 + i]);//随机数
                                everyTurnNo[n] = dt_user.Rows[newNum][2].ToString();//用户编号
                                everyTurnName[n] = dt_user.Rows[newNum][3].ToString();//用户姓名
                                if (program_MainPartValue == "user_No")
                                {
                                    everyTurnmainpart[n] = dt_user.Rows[newNum][2].ToString();//主体为编号
                                }
                                else if (program_MainPartValue == "user_Name")
                                {
                                    everyTurnmainpart[n] = dt_user.Rows[newNum][3].ToString();
                                }
                                else
                                {
                                    everyTurnmainpart[n] = dt_user.Rows[newNum][1].ToString();
                                }

                                string setlabno;
                                Label mylabno;
                                setlabno = "lbno" + (n + 1).ToString();
                                // The redrawn slot n uses label "lbno" + (n+1), following the same
                                // numbering as the first fill.
                                mylabno = this.Controls.Find(setlabno, true)[0] as Label;
                                mylabno.Text = everyTurnNo[n];

                                if (item_Isuser_NoRolling)
                                {
                                    string setlabmainpart;
                                    Label mylabmainpart;
                                    setlabmainpart = "lbmainpart" + (n + 1).ToString();
                                    mylabmainpart = this.Controls.Find(setlabmainpart, true)[0] as Label;
                                    mylabmainpart.Text = program_IsShowStar ? Code.units.StrReplaceByStars(everyTurnmainpart[n], program_StarBegin, program_StarEnd, program_StarCharShow) : everyTurnmainpart[n];
                                }

                                if (item_Isuser_NameRolling)
                                {
                                    string setlabuser_Name;
                                    Label mylabuser_Name;
                                    setlabuser_Name = "lbuser_Name" + (n + 1).ToString();
                                    mylabuser_Name = this.Controls.Find(setlabuser_Name, true)[0] as Label;
                                    mylabuser_Name.Text = everyTurnName[n];
                                }

                                //设置为显示参选人照片项目，且照片随拉霸效果滚动。
                                if (item_IsUserPicShow && item_IsUserPicRolling)
                                {
                                    string setpbuser_Pic;
                                    PictureBox mypbuser_Pic;
                                    setpbuser_Pic = "pb" + (n + 1).ToString();
                                    mypbuser_Pic = this.Controls.Find(setpbuser_Pic, true)[0] as PictureBox;
                                    if (mypbuser_Pic.Image != null)
                                    {
                                        mypbuser_Pic.Image.Dispose();
                                        mypbuser_Pic.Image = null;
                                    }

                                    //判断是否已经照片被删除，如果是使用默认照片
                                    try
                                    {
                                        mypbuser_Pic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/Head/" + everyTurnNo[n] + ".jpg");
                                    }
                                    catch
                                    {
                                        mypbuser_Pic.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/DefaultUnknow.jpg");
                                    }
                                }
                                // The new draw may match any other slot, so the whole level is
                                // scanned again from the first pair.
                                foundRepeat = true;  //返回继续判断新生成的项是否还重复
                            }
                        }

                    }
                } while (foundRepeat);

                //设置起始层数 索引从每一级参选人数开始
                beginTurn += turnplan_EveryTurn[2 + i];
            }

        }

        #region 【抽奖】循环部分

        //图片滚动用
        private void TimeEventPrizePic(object sender, EventArgs e)
        {
            Random myRanNum;
            int myNewNo;
            int prizeListCount=0;
            // A fresh clock-seeded Random is created on each call, so two calls within the same
            // tick value give the same pick.
            myRanNum = new Random((int)DateTime.Now.Ticks);//随机时间种子

            // With an empty grid nothing is updated, and the previous result stays on screen.
            if (dgvPrizing.Rows.Count > 0)
            {
                prizeListCount = dgvPrizing.Rows.Count;
                // With 5 grid rows, the picked row index is 0 to 4.
                myNewNo = myRanNum.Next(prizeListCount);//随机产生本项目奖项行号
                
                // The prize ID and picture name are updated on every call regardless of the
                // rolling flags, so they always match the last pick. Each cell value must be
                // non-null.
                txtprize_IDResult.Text = dgvPrizing.Rows[myNewNo].Cells["dgvPrizingprize_ID"].Value.ToString();//获得所抽奖项ID
                tbxPrizePic.Text = dgvPrizing.Rows[myNewNo].Cells["dgvPrizingPrizePic"].Value.ToString();//随机获得的图片名字

                if (item_IsPrizePicRolling)//如果项目设置为奖项图片滚动
                {
                    //删除pbxPrizePicResult控件中以前的图片
                    if (pbxPrizePicResult.Image != null)
                    {
                        // The previous image is disposed first to release its file before loading
                        // the next one.
                        pbxPrizePicResult.Image.Dispose();
                        pbxPrizePicResult.Image = null;
                    }

                    //显示随机出来的图片名字图片
                    try
                    {
                        // The cell holds the file name under Prize\, including any extension. If
                        // the file cannot be loaded, DefaultPrizeSmall.jpg is shown instead.
                        pbxPrizePicResult.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/Prize/" + dgvPrizing.Rows[myNewNo].Cells["dgvPrizingPrizePic"].Value.ToString());
                    }
                    catch
                    {
                        pbxPrizePicResult.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"MyFiles/Picture/DefaultPrizeSmall.jpg");
                    }

                }
                if (item_IsPrizeRolling)//如果项目设置为奖项名称滚动
                {
                    // With name rolling off, the label keeps whatever text it already had.
                    lblprize_TitleResult.Text = dgvPrizing.Rows[myNewNo].Cells["dgvPrizingPrize"].Value.ToString();//获得所抽奖项名称
                }

            }
        }


        #endregion

        //获得参选用户启期
        #region 【获得参选用户】所有用户包括期前后/本期允许的重复中奖人
        private void Set_UserCount()
        {
            #region 【获得本项目可参选人】
            // SqlIntText turns non-integer text into an empty string, so these IDs are either
            // digits or empty when concatenated into SQL.
            string item_ID = SqlIntText(txtitem_ID.Text.ToString());
            string program_ID = SqlIntText(txtprogram_ID.Text.ToString());

            DBHelper db = new DBHelper();
            Config getconfig = new Config();
            getconfig.SetConfigName(db.xmlpath);
            // If Datatype is not "1", exclusions use NOT IN subqueries. If it is "1", they use
            // LEFT JOINs followed by IS NULL tests.
            string mydatatype = getconfig.ReadConfig("Datatype");

            #region 验证主体是否唯一

            // The main part is unique only when the number of distinct values equals
            // count(column). For values A, A, B that gives 2 against 3, so the main part is
            // rejected. program_MainPartValue is pasted in as a column name, so it must name an
            // att_user column.
            string SqlGetRepeatMainpart;
            SqlGetRepeatMainpart = "select ";
            SqlGetRepeatMainpart = SqlGetRepeatMainpart + "distinct tu." + program_MainPartValue + " ";
            SqlGetRepeatMainpart = SqlGetRepeatMainpart + " from att_user tu";
            //获得是否存在重复主体
          
            int dt_tpNoFalg = 0;
            DataTable dt_tpflag = null;
            dt_tpflag = db.ExecuteDataTable(SqlGetRepeatMainpart);
            dt_tpNoFalg = dt_tpflag.Rows.Count;
            

            string SqlGetAllMainpart;
            SqlGetAllMainpart = "select count(" ;
            SqlGetAllMainpart = SqlGetAllMainpart + " tu." + program_MainPartValue + ")";
            SqlGetAllMainpart = SqlGetAllMainpart + " from att_user tu";
         

            int dt_NoFalg = 0;
            DataTable dt_flag = null;
            dt_flag = db.ExecuteDataTable(SqlGetAllMainpart);
            // The count query returns a single scalar in row 0, column 0.
            dt_NoFalg = int.Parse(dt_flag.Rows[0][0].ToString());
            if (dt_tpNoFalg < dt_NoFalg)
            {
                // After this message the method returns without touching UserCount or dt_user, so
                // they keep their values from the previous call.
                MessageBox.Show(this.Owner,"抱歉，当前选择【主体】【" + program_Mainpart + "】在【全局参选人员】内存在重复数据，不能作为主体。\n修正意见:\n1、请在【全局参选人员】内检查并更改或删除" + program_Mainpart + "重复数据。\n2、或者在【设置】〉【活动设置】>【活动管理】〉【单元设置】内重新选择正确的【主体】。", "错误提示");
            }
            else
            {
                #endregion

                #region 获取当前活动各项参选人员
                // Columns are class_ID, then the main part or the constant 1 when the main part is
                // already user_No or user_Name, then user_No and user_Name. GetUser_FixedClass
                // relies on this order.
                string SqlGet = "select tu.class_ID,";
                if (program_MainPartValue == "user_No" || program_MainPartValue == "user_Name")
                {
                    SqlGet = SqlGet + " 1,tu.user_No,tu.user_Name";
                }
                else
                {
                    SqlGet = SqlGet + " tu." + program_MainPartValue + ",tu.user_No,tu.user_Name";
                }
                SqlGet = SqlGet + " from att_user tu";

                if (mydatatype != "1")
                {
                    //查询所有用户
                    SqlGet = SqlGet + " where 1=1";
                    // When MySerial is false, only the first MySerialAllowUserNum users in user_No
                    // order are eligible. With 50, that is the top 50 user_No values.
                    if (!MySerial)
                    {
                        SqlGet = SqlGet + " and tu.user_No in (select top " + MySerialAllowUserNum + " user_No from att_user order by user_No)";
                    }
                    //是否本项包括允许重复项
                    if (!program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)//本运行周期只中一次的将只查询没有中过的
                    {
                        //在这个活动的任何奖项都没有中奖过，如果中了，则需要在中奖表中删除那条中奖记录
                        SqlGet = SqlGet + " and user_No not in (select user_No from att_awards a inner join att_item i on i.item_ID = a.item_ID where i.program_ID=" + program_ID + "  and a.awards_IsDeleted=0)";
                        //在这个活动的任何奖项都没有指定参与过，如果指定了，则需要在指定表中删除那条指定参与纪录
                        if (MySerial)
                        {
                            // Here users with itemuser_TypeID=2 rows in any item of this programme
                            // are also left out, and only when MySerial is set.
                            SqlGet = SqlGet + " and user_No not in (select user_No from att_itemuser iu inner join att_item i on i.item_ID = iu.item_ID where i.program_ID=" + program_ID + " and iu.itemuser_TypeID=2)";
                        }
                    }
                    // Three repick cases add filters, and the one where both flags are true adds
                    // none, so earlier winners remain eligible. In this case only non-deleted
                    // awards of this item exclude a user.
                    if (!program_IsAllowRepickSameitem && program_IsallowRepickAnotheritem)//本项不允许重复中奖，它项允许重复中奖
                    {
                        SqlGet = SqlGet + " and user_No not in (select user_No from att_awards where item_ID=" + item_ID + " and awards_IsDeleted=0)";
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " and user_No not in (select user_No from att_itemuser iu where iu.item_ID=" + item_ID + " and iu.itemuser_TypeID=2)";
                        }
                    }
                    // Winners of other items in the programme are excluded, while winners of this
                    // item stay eligible.
                    if (program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)
                    {
                        //按照【活动下所有项目最终中奖人，不包括本项最终中奖人】来循环抽奖 
                        SqlGet = SqlGet + " and user_No not in (select user_No from att_awards a inner join att_item i on i.item_ID = a.item_ID where i.program_ID=" + program_ID + " and a.item_ID<>" + item_ID + " and a.awards_IsDeleted=0)";
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " and user_No not in (select user_No from att_itemuser iu inner join att_item i on i.item_ID = iu.item_ID where i.program_ID=" + program_ID + " and iu.item_ID<>" + item_ID + " and iu.itemuser_TypeID=2)";
                        }
                    }
                }
                else
                {
                    //查询所有用户

                    if (!program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)
                    {
                        //在这个活动的任何奖项都没有中奖过，如果中了，则需要在中奖表中删除那条中奖记录
                        SqlGet = SqlGet + " left join att_awards a on a.user_No=tu.user_No and a.awards_IsDeleted=0 and a.item_ID in (select item_ID from att_item where program_ID=" + program_ID + ") left join att_item i on i.item_ID=a.item_ID and i.program_ID=" + program_ID;
                        //在这个活动的任何奖项都没有指定参与过，如果指定了，则需要在指定表中删除那条指定参与纪录
                        if (MySerial)
                        {
                            // Users with a matching itemuser_TypeID=2 row get a non-null
                            // iu.user_No, which the IS NULL test added later removes.
                            SqlGet = SqlGet + " left join att_itemuser iu on iu.user_No=tu.user_No and iu.itemuser_TypeID=2 and iu.item_ID in (select item_ID from att_item where program_ID=" + program_ID + ") left join att_item iui on iui.item_ID=iu.item_ID and iui.program_ID=" + program_ID;
                        }

                    }
                    if (!program_IsAllowRepickSameitem && program_IsallowRepickAnotheritem)
                    {
                        // Only non-deleted awards of this item are joined, so wins elsewhere do
                        // not block a user.
                        SqlGet = SqlGet + " left join att_awards a on a.user_No=tu.user_No and a.item_ID=" + item_ID + " and a.awards_IsDeleted=0";
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " left join att_itemuser iu on iu.user_No=tu.user_No and iu.itemuser_TypeID=2 and iu.item_ID=" + item_ID;
                        }
                    }
                    // This mirrors the NOT IN case that excludes wins in other items, but uses
                    // joins so the IS NULL test can filter afterwards.
                    if (program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)
                    {
                        SqlGet = SqlGet + " left join att_awards a on a.user_No=tu.user_No and a.awards_IsDeleted=0 and a.item_ID<>" + item_ID + " and a.item_ID in (select item_ID from att_item where program_ID=" + program_ID + ") left join att_item i on i.item_ID=a.item_ID and i.program_ID=" + program_ID + " and a.item_ID<>" + item_ID;
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " left join att_itemuser iu on iu.user_No=tu.user_No and iu.itemuser_TypeID=2 and iu.item_ID<>" + item_ID + " and iu.item_ID in (select item_ID from att_item where program_ID=" + program_ID + ") left join att_item iui on iui.item_ID=iu.item_ID and iui.program_ID=" + program_ID + " and  iu.item_ID<>" + item_ID;
                        }
                    }
                      // The WHERE clause is added only after every JOIN, because SQL needs joins
                      // before WHERE. The 1=1 lets each later filter start with "and".
                      SqlGet = SqlGet + " where 1=1";
                    
                    // This is true exactly when one of the three cases above added a join aliased
                    // a, so a.user_No exists. The iu test is added under the same MySerial
                    // condition that created the iu join.
                    if (!program_IsAllowRepickSameitem || !program_IsallowRepickAnotheritem)
                    {
                        SqlGet = SqlGet + " and a.user_No is null";
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " and iu.user_No is null";
                        }
                    }

                    if (!MySerial)
                    {
                        // In this form the free-copy limit comes after the join filters; since
                        // every filter is joined by AND, the position does not change the result.
                        SqlGet = SqlGet + " and tu.user_No in (select top " + MySerialAllowUserNum + " user_No from att_user order by user_No)";
                    }
                }


                // Both lists are added after either form, so they apply for any Datatype. With
                // both lists set, a user must be on the allow list and off the forbid list.
                if (isDesignAllowuser)//是否指定了允许参选人
                {
                    SqlGet = SqlGet + " and tu.user_No in (select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=1)";
                }
                if (isDesignForbiduser) //是否指定了禁止参选人
                {
                    SqlGet = SqlGet + " and tu.user_No not in (select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=0)";
                }
                // Rows are ordered by class_ID descending, so higher class IDs come first.
                SqlGet = SqlGet + " order by tu.class_ID desc";
                try
                {
                    //如果以前被赋值，首先需要释放以前数据源重新赋值
                    dt_user = null;
                    // The count is cleared before the query, so a failure below leaves it at 0.
                    UserCount = 0;

                    dt_user = db.ExecuteDataTable(SqlGet);
                    UserCount = dt_user.Rows.Count;
                }
                catch
                {
                    // Any exception gives a count of 0. dt_user stays null in that case, because
                    // it was cleared before the query ran.
                    UserCount = 0;
                }
                #endregion
            } 
            #endregion
        }

        /// <summary>
        /// Builds the same eligibility query as the method above, but for a given item and level,
        /// and returns the table instead of setting UserCount. class_ID above 0 keeps only that
        /// level. -1 drops levels listed for the item in att_itemclass with itemclass_Type=1. Any
        /// other value applies no level filter. Returns null when the main part is not unique or
        /// the query fails.
        /// </summary>
        private DataTable Set_UserCount(int item_ID, int class_ID)
        {
            #region 【获得本项目可参选人】
            // Only the programme ID comes from the text box. item_ID is already an int and goes
            // into the SQL as digits.
            string program_ID = SqlIntText(txtprogram_ID.Text.ToString());

            DBHelper db = new DBHelper();
            Config getconfig = new Config();
            getconfig.SetConfigName(db.xmlpath);
            string mydatatype = getconfig.ReadConfig("Datatype");

            #region 验证主体是否唯一

            string SqlGetRepeatMainpart;
            SqlGetRepeatMainpart = "select ";
            SqlGetRepeatMainpart = SqlGetRepeatMainpart + "distinct tu." + program_MainPartValue + " ";
            SqlGetRepeatMainpart = SqlGetRepeatMainpart + " from att_user tu";
            //获得是否存在重复主体
           
            int dt_tpNoFalg = 0;
            DataTable dt_tpflag = null;
            dt_tpflag = db.ExecuteDataTable(SqlGetRepeatMainpart);
            dt_tpNoFalg = dt_tpflag.Rows.Count;
           

            string SqlGetAllMainpart;
            SqlGetAllMainpart = "select count(";
            SqlGetAllMainpart = SqlGetAllMainpart + " tu." + program_MainPartValue + ")";
            SqlGetAllMainpart = SqlGetAllMainpart + " from att_user tu";

            int dt_NoFalg = 0;
            DataTable dt_flag = null;
            dt_flag = db.ExecuteDataTable(SqlGetAllMainpart);
            dt_NoFalg = int.Parse(dt_flag.Rows[0][0].ToString());
            if (dt_tpNoFalg < dt_NoFalg)
            {
                MessageBox.Show(this.Owner,"抱歉，当前选择【主体】【" + program_Mainpart + "】在【全局参选人员】内存在重复数据，不能作为主体。\n修正意见:\n1、请在【全局参选人员】内检查并更改或删除" + program_Mainpart + "重复数据。\n2、或者在【设置】〉【活动设置】>【活动管理】〉【单元设置】内重新选择正确的【主体】。", "错误提示");
                // Callers must check for null before using the returned table.
                return null;
            }
            else
            {
                #endregion

                #region 获取当前活动各项参选人员
                string SqlGet = "select tu.class_ID,";
                if (program_MainPartValue == "user_No" || program_MainPartValue == "user_Name")
                {
                    SqlGet = SqlGet + " 1,tu.user_No,tu.user_Name";
                }
                else
                {
                    SqlGet = SqlGet + " tu." + program_MainPartValue + ",tu.user_No,tu.user_Name";
                }
                SqlGet = SqlGet + " from att_user tu";

                if (mydatatype != "1")
                {
                    //查询所有用户
                    SqlGet = SqlGet + " where 1=1";
                    if (class_ID>0)
                    {
                        // The level filter is placed before the free-copy and repick filters.
                        // Every filter is joined by AND, so the order does not change the rows
                        // returned.
                        SqlGet = SqlGet + " and tu.class_ID=" + class_ID;
                    }else if (class_ID==-1)//如果是-1的话，排除本项目指定的层级
                    {
                        // This excludes the levels linked to the item with itemclass_Type=1, so
                        // the caller gets everyone outside those levels.
                        SqlGet = SqlGet + " and tu.class_ID not in (select class_ID from att_itemclass where item_ID=" + item_ID + " and itemclass_Type=1)";
                    }
                        
                    if (!MySerial)
                    {
                        SqlGet = SqlGet + " and tu.user_No in (select top " + MySerialAllowUserNum + " user_No from att_user order by user_No)";
                    }
                    //是否本项包括允许重复项
                    if (!program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)//本运行周期只中一次的将只查询没有中过的
                    {
                        //在这个活动的任何奖项都没有中奖过，如果中了，则需要在中奖表中删除那条中奖记录
                        SqlGet = SqlGet + " and user_No not in (select user_No from att_awards a inner join att_item i on i.item_ID = a.item_ID where i.program_ID=" + program_ID + "  and a.awards_IsDeleted=0)";
                        //在这个活动的任何奖项都没有指定参与过，如果指定了，则需要在指定表中删除那条指定参与纪录
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " and user_No not in (select user_No from att_itemuser iu inner join att_item i on i.item_ID = iu.item_ID where i.program_ID=" + program_ID + " and iu.itemuser_TypeID=2)";
                        }
                    }
                    if (!program_IsAllowRepickSameitem && program_IsallowRepickAnotheritem)//本项不允许重复中奖，它项允许重复中奖
                    {
                        SqlGet = SqlGet + " and user_No not in (select user_No from att_awards where item_ID=" + item_ID + " and awards_IsDeleted=0)";
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " and user_No not in (select user_No from att_itemuser iu where iu.item_ID=" + item_ID + " and iu.itemuser_TypeID=2)";
                        }
                    }
                    if (program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)
                    {
                        //按照【活动下所有项目最终中奖人，不包括本项最终中奖人】来循环抽奖 
                        SqlGet = SqlGet + " and user_No not in (select user_No from att_awards a inner join att_item i on i.item_ID = a.item_ID where i.program_ID=" + program_ID + " and a.item_ID<>" + item_ID + " and a.awards_IsDeleted=0)";
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " and user_No not in (select user_No from att_itemuser iu inner join att_item i on i.item_ID = iu.item_ID where i.program_ID=" + program_ID + " and iu.item_ID<>" + item_ID + " and iu.itemuser_TypeID=2)";
                        }
                    }
                }
                else
                {
                    //查询所有用户

                    if (!program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)
                    {
                        //在这个活动的任何奖项都没有中奖过，如果中了，则需要在中奖表中删除那条中奖记录
                        SqlGet = SqlGet + " left join att_awards a on a.user_No=tu.user_No and a.awards_IsDeleted=0 and a.item_ID in (select item_ID from att_item where program_ID=" + program_ID + ") left join att_item i on i.item_ID=a.item_ID and i.program_ID=" + program_ID;
                        //在这个活动的任何奖项都没有指定参与过，如果指定了，则需要在指定表中删除那条指定参与纪录
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " left join att_itemuser iu on iu.user_No=tu.user_No and iu.itemuser_TypeID=2 and iu.item_ID in (select item_ID from att_item where program_ID=" + program_ID + ") left join att_item iui on iui.item_ID=iu.item_ID and iui.program_ID=" + program_ID;
                        }

                    }
                    if (!program_IsAllowRepickSameitem && program_IsallowRepickAnotheritem)
                    {
                        SqlGet = SqlGet + " left join att_awards a on a.user_No=tu.user_No and a.item_ID=" + item_ID + " and a.awards_IsDeleted=0";
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " left join att_itemuser iu on iu.user_No=tu.user_No and iu.itemuser_TypeID=2 and iu.item_ID=" + item_ID;
                        }
                    }
                    if (program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)
                    {
                        SqlGet = SqlGet + " left join att_awards a on a.user_No=tu.user_No and a.awards_IsDeleted=0 and a.item_ID<>" + item_ID + " and a.item_ID in (select item_ID from att_item where program_ID=" + program_ID + ") left join att_item i on i.item_ID=a.item_ID and i.program_ID=" + program_ID + " and a.item_ID<>" + item_ID;
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " left join att_itemuser iu on iu.user_No=tu.user_No and iu.itemuser_TypeID=2 and iu.item_ID<>" + item_ID + " and iu.item_ID in (select item_ID from att_item where program_ID=" + program_ID + ") left join att_item iui on iui.item_ID=iu.item_ID and iui.program_ID=" + program_ID + " and  iu.item_ID<>" + item_ID;
                        }
                    }
                    SqlGet = SqlGet + " where 1=1";
                    // In the join form, the level filter has to come after WHERE, which is why it
                    // appears here and not earlier.
                    if (class_ID > 0)
                    {
                        SqlGet = SqlGet + " and tu.class_ID=" + class_ID;
                    }
                    else if (class_ID == -1)//如果是-1的话，排除本项目指定的层级
                    {
                        SqlGet = SqlGet + " and tu.class_ID not in (select class_ID from att_itemclass where item_ID=" + item_ID + " and itemclass_Type=1)";
                    }
                    // As in the parameterless method, this test runs only when a join aliased a
                    // was added above.
                    if (!program_IsAllowRepickSameitem || !program_IsallowRepickAnotheritem)
                    {
                        SqlGet = SqlGet + " and a.user_No is null";
                        if (MySerial)
                        {
                            SqlGet = SqlGet + " and iu.user_No is null";
                        }
                    }

                    if (!MySerial)
                    {
                        SqlGet = SqlGet + " and tu.user_No in (select top " + MySerialAllowUserNum + " user_No from att_user order by user_No)";
                    }
                }


                if (isDesignAllowuser)//是否指定了允许参选人
                {
                    SqlGet = SqlGet + " and tu.user_No in (select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=1)";
                }
                if (isDesignForbiduser) //是否指定了禁止参选人
                {
                    SqlGet = SqlGet + " and tu.user_No not in (select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=0)";
                }
                // Rows come back with the highest class_ID first, in the same order as the
                // parameterless method.
                SqlGet = SqlGet + " order by tu.class_ID desc";
                try
                {
                    //如果以前被赋值，首先需要释放以前数据源重新赋值
                    dt_user = null;

                    dt_user = db.ExecuteDataTable(SqlGet);
                    // The table is named from both IDs, for example item 7 with class_ID -1
                    // becomes "Table_7_-1". It is also stored in the shared dt_user field.
                    dt_user.TableName = "Table_" + item_ID + "_" + class_ID;
                    return dt_user;
                }
                catch
                {
                    // Any failure returns null, and dt_user is null too, because it was cleared
                    // before the query.
                    return null;
                }
                #endregion
            }
            #endregion
        }

        #endregion

        #region 【抽奖界面】指定参选人部分

        //这个部分是指定的参选用户，则需要生成一个用户数据表，在生成用户的时候，将计划的指定用户的数据放在前面的标签上。
        public void getdesignateuser()
        {

            #region 【获得本项目可参选人】
            // Both IDs pass through SqlIntText before being concatenated into the SQL below.
            string item_ID = SqlIntText(txtitem_ID.Text.ToString());
            string program_ID = SqlIntText(txtprogram_ID.Text.ToString());

            DBHelper db = new DBHelper();
            Config getconfig = new Config();
            getconfig.SetConfigName(db.xmlpath);
            // Datatype chooses between the NOT IN and LEFT JOIN forms of the query, as in
            // Set_UserCount.
            string mydatatype = getconfig.ReadConfig("Datatype");

            //默认返回为0
            returnDesignUserNum = 0;

            //如果系统配置设定，本项目的参选人设定了人数
            if (isDesignateuser && item_EveryTurn > 0)
            {
                // Designated users are read only when MySerial is set. Otherwise
                // returnDesignUserNum stays 0 and the arrays are left unchanged.
                if (MySerial) //正式版才读取指定的参选人
                {

                    // TOP limits the result to item_EveryTurn rows. There is no ORDER BY, so which
                    // rows come back when more qualify is up to the database.
                    string SqlGet = "select top " + item_EveryTurn + " ";


                    // There is no class_ID column here, so the positions shift to 0 main part, 1
                    // user_No, 2 user_Name. The copy loop below reads these positions.
                    if (program_MainPartValue == "user_No" || program_MainPartValue == "user_Name")
                    {
                        SqlGet = SqlGet + " 1,tu.user_No,tu.user_Name";
                    }
                    else
                    {
                        SqlGet = SqlGet + " tu." + program_MainPartValue + ",tu.user_No,tu.user_Name";
                    }
                    SqlGet = SqlGet + " from att_user tu ";

                    if (mydatatype != "1")
                    {
                        SqlGet = SqlGet + " where 1=1";
                        // Only users with an itemuser_TypeID=2 row for this item are considered.
                        SqlGet = SqlGet + " and  tu.user_No in (select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=2)";
                        // The same three repick cases as in Set_UserCount apply here, but without
                        // the extra itemuser exclusions.
                        if (!program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)
                        {
                            SqlGet = SqlGet + " and user_No not in (select user_No from att_awards a inner join att_item i on i.item_ID = a.item_ID where i.program_ID=" + program_ID + "  and a.awards_IsDeleted=0)";
                        }
                        if (!program_IsAllowRepickSameitem && program_IsallowRepickAnotheritem)
                        {
                            SqlGet = SqlGet + " and user_No not in (select user_No from att_awards where item_ID=" + item_ID + " and awards_IsDeleted=0)";
                        }
                        if (program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)
                        {
                            SqlGet = SqlGet + " and user_No not in (select user_No from att_awards a inner join att_item i on i.item_ID = a.item_ID where i.program_ID=" + program_ID + " and a.item_ID<>" + item_ID + " and a.awards_IsDeleted=0)";
                        }

                    }
                    else
                    {
                        if (!program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)
                        {
                            SqlGet = SqlGet + " left join att_awards a on a.user_No=tu.user_No and a.awards_IsDeleted=0 and a.item_ID in (select item_ID from att_item where program_ID=" + program_ID + ") left join att_item i on i.item_ID=a.item_ID and i.program_ID=" + program_ID;
                        }
                        if (!program_IsAllowRepickSameitem && program_IsallowRepickAnotheritem)
                        {
                            SqlGet = SqlGet + " left join att_awards a on a.user_No=tu.user_No and a.item_ID=" + item_ID + " and a.awards_IsDeleted=0";
                        }
                        if (program_IsAllowRepickSameitem && !program_IsallowRepickAnotheritem)
                        {
                            SqlGet = SqlGet + " left join att_awards a on a.user_No=tu.user_No and a.awards_IsDeleted=0 and a.item_ID<>" + item_ID + " and a.item_ID in (select item_ID from att_item where program_ID=" + program_ID + ") left join att_item i on i.item_ID=a.item_ID and i.program_ID=" + program_ID + " and a.item_ID<>" + item_ID;
                        }


                        SqlGet = SqlGet + " where 1=1";
                        SqlGet = SqlGet + " and  tu.user_No in (select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=2)";
                        // The a alias exists only when one of the three cases added its join, and
                        // this test is added under exactly the same condition.
                        if (!program_IsAllowRepickSameitem || !program_IsallowRepickAnotheritem)
                        {
                            SqlGet = SqlGet + " and a.user_No is null";
                        }
                        if (!MySerial)
                        {
                            SqlGet = SqlGet + " and tu.user_No in (select top " + MySerialAllowUserNum + " user_No from att_user order by user_No)";
                        }
                    }

                    // The allow and forbid lists still apply to designated users, so a designated
                    // user on the forbid list is dropped.
                    if (isDesignAllowuser)//是否指定了允许参选人
                    {
                        SqlGet = SqlGet + " and tu.user_No in (select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=1)";
                    }
                    if (isDesignForbiduser) //是否指定了禁止参选人
                    {
                        SqlGet = SqlGet + " and tu.user_No not in (select user_No from att_itemuser where item_ID=" + item_ID + " and itemuser_TypeID=0)";
                    }


                    DataTable dt_designUser = new DataTable();
                    try
                    {
                        // The table created above is replaced by the query result.
                        dt_designUser = db.ExecuteDataTable(SqlGet);
                        int designUserNum = dt_designUser.Rows.Count;
                        if (dt_designUser.Rows.Count > 0)//如果存在本项计划用户
                        {
                            //循环添加指定的参选人到这三个字符串数组中
                            int i = 0;
                            // Rows are copied to index 0 upward. Because of TOP, the count is at
                            // most item_EveryTurn, so the Design arrays must hold at least that
                            // many entries.
                            while (i < designUserNum)
                            {
                                everyTurnNoDesign[i] = dt_designUser.Rows[i][1].ToString();
                                everyTurnNameDesign[i] = dt_designUser.Rows[i][2].ToString();
                                if (program_MainPartValue == "user_No")
                                {
                                    everyTurnmainpartDesign[i] = dt_designUser.Rows[i][1].ToString();
                                }
                                else if (program_MainPartValue == "user_Name")
                                {
                                    everyTurnmainpartDesign[i] = dt_designUser.Rows[i][2].ToString();
                                }
                                else
                                {
                                    // For any other main part, column 0 holds the selected
                                    // main-part column.
                                    everyTurnmainpartDesign[i] = dt_designUser.Rows[i][0].ToString();
                                }
                                i = i + 1;
                            }
                            // The count is published only after all rows are copied. With no rows
                            // it stays 0.
                            returnDesignUserNum = designUserNum;
                        }
                    }
                    catch
                    {
                        // On any failure the count stays 0, though the Design arrays may already
                        // hold some copied rows.
                        MessageBox.Show("可能原因：\n1、请检查设置》全局参选用户编号是否存在？是否已被抽取完？\n2、请检查设置》活动设置》本级允许参选用户编号是否存在？是否已被抽取完？\n3、请检查设置》活动设置》本级禁止参选用户编号是否存在？且是否因此而无适合参选用户？\n4、如果是免费版，请检查适合参选编号是否存在编号前" + MySerialAllowUserNum + "名间之间资料，否则无法抽取，请更改设置或注册正式版。", "L读取参选指定用户失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    #endregion
                }
            }
        }

        #endregion

        //只保留整数编号，防止非数字内容拼接进SQL
        private static string SqlIntText(string text)
        {
            int value;
            // "12" returns "12". "12a", an empty text box or a value outside the int range returns
            // an empty string.
            return int.TryParse(text, out value) ? value.ToString() : "";
        }

    }
}
