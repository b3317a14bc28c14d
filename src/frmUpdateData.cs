/*
 * Upgrades an older draw database in place and reports the outcome in this dialog. When the form
 * loads, it compares the stored database version (parameter 102) against a fixed list of accepted
 * versions and, on a match, runs UpdateData at once; otherwise it only shows a message. UpdateData
 * runs a long series of independent schema and data steps through one DBHelper, choosing Access or
 * SQL Server syntax from the Datatype setting, logs each result through log4net, then writes the
 * current assembly version into parameters 101 and 102. The remaining handlers open the log folder
 * or contact pages, or copy contact text to the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using log4net;
using System.Diagnostics;
using syrivan.Code;

namespace syrivan
{
    public partial class frmUpdateData : Form
    {
        /// <summary>
        /// Every upgrade step writes its success as Info and its caught exception message as Warn
        /// to this logger, so the log is the only per-step record of what happened.
        /// </summary>
        static ILog log = LogManager.GetLogger("SOLMENEXLogger");
        private static frmUpdateData Instance;
        /// <summary>
        /// Holds the SQL Server DDL and procedure text; each use replaces it with a new builder
        /// rather than appending to the previous text.
        /// </summary>
        StringBuilder sbSQL = new StringBuilder();

        public frmUpdateData()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the same UpdateData routine that frmUpdateData_Load calls automatically for
        /// accepted versions.
        /// </summary>
        private void btnUpdateData_Click(object sender, EventArgs e)
        {
            UpdateData();
        }
        /// <summary>
        /// Steps are run in a fixed order and almost every step has its own try/catch, so one
        /// failure is logged and skipped while the rest still run. The method finishes by writing
        /// the new version numbers, re-reading them into the labels and disabling the button.
        /// </summary>
        private void UpdateData()
        {//4.2.0.1 添加系列 4.1.8.1,4.1.9.1,4.2.0.1
            DBHelper d = new DBHelper();
            // Config is pointed at the settings file path that DBHelper exposes, so the database
            // type read below comes from the same configuration the helper connects with.
            Config c = new Config();
            c.SetConfigName(d.xmlpath);

            string Datatype = c.ReadConfig("Datatype");//类型 0为Access 1为MSSQLSERVER
            string Server = c.ReadConfig("Server");//服务器
            string DataBase = c.ReadConfig("DataBase");//数据库
            string Uid = c.ReadConfig("Uid");//用户账号
            string Password = c.ReadConfig("Password");//用户密码
            string SQLAdd = "";
            // ALTER TABLE ... ADD takes no COLUMN keyword on SQL Server, while Access SQL uses ADD
            // COLUMN. With Datatype "0", the statement below becomes "alter table att_activity add
            // column  activity_BeginTextBegin ...", and with "1" the keyword is left out.
            if (Datatype == "1") { SQLAdd = " "; } else { SQLAdd = " column "; }
            #region                    
            
            // If the column already exists, for example when the upgrade is run a second time, the
            // database throws, the message is logged as a warning, and the next step still runs.
            try//更新att_activity添加字段activity_BeginTextBegin
            {
                d.ExecuteNonQuery("alter table att_activity add " + SQLAdd + " activity_BeginTextBegin  varchar(255)  NULL");
                log.Info("成功添加att_activity字段activity_BeginTextBegin");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }

            try//更新att_activity添加字段activity_BeginTextDrawing
            {
                d.ExecuteNonQuery("alter table att_activity add " + SQLAdd + " activity_BeginTextDrawing  varchar(255)  NULL");
                log.Info("成功添加att_activity字段activity_BeginTextDrawing");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }

            try//更新att_activity添加字段activity_BeginTextEnding
            {
                d.ExecuteNonQuery("alter table att_activity add  " + SQLAdd + "  activity_BeginTextEnding varchar(255)  NULL");
                log.Info("成功添加att_activity字段activity_BeginTextEnding");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }

            try//更新att_activity添加字段activity_BeginTextEnd
            {
                d.ExecuteNonQuery("alter table att_activity add  " + SQLAdd + "  activity_BeginTextEnd varchar(255)  NULL");
                log.Info("成功添加att_activity字段activity_BeginTextEnd");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }

            try//更新att_activity添加字段activity_BeginTextFull
            {
                d.ExecuteNonQuery("alter table att_activity add  " + SQLAdd + "  activity_BeginTextFull varchar(255)  NULL");
                log.Info("成功添加att_activity字段activity_BeginTextFull");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }

            try//更新att_activity添加字段activity_BeginTextLoading
            {
                d.ExecuteNonQuery("alter table att_activity add  " + SQLAdd + "  activity_BeginTextLoading varchar(255)  NULL");
                log.Info("成功添加att_activity字段activity_BeginTextLoading");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }

            try
            {
                d.ExecuteNonQuery("alter table att_item add  " + SQLAdd + "  item_Remark varchar(255) NULL");
                log.Info("成功添加att_item字段item_Remark");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }

            try
            {
                // On SQL Server, adding a nullable column with a DEFAULT leaves existing rows
                // NULL, which is why some steps below follow the add with an explicit update.
                d.ExecuteNonQuery("alter table att_program add  " + SQLAdd + "  program_IsShowStar int default 0");
                log.Info("成功添加att_program字段program_IsShowStar");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }

            try
            {
                d.ExecuteNonQuery("alter table att_program add  " + SQLAdd + "  program_StarBegin int default 0");
                log.Info("成功添加att_program字段program_StarBegin");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }

            try
            {
                d.ExecuteNonQuery("alter table att_program add  " + SQLAdd + "  program_StarEnd int default 0");
                log.Info("成功添加att_program字段program_StarEnd");
            }
            catch (Exception ex)
            { log.Warn(ex.Message.ToString()); }

            try
            {
                // The update sits in the same try as the add, so it runs only when
                // program_StarChar was actually added. On a rerun, the add throws first and values
                // that users have already set are not overwritten.
                d.ExecuteNonQuery("alter table att_program add  " + SQLAdd + "  program_StarChar varchar(255) NULL");
                // Seeds every existing program row with the star settings shown: IsShowStar 0,
                // StarBegin 4, StarEnd 7 and StarChar '*'.
                d.ExecuteNonQuery("update att_program set program_IsShowStar=0,program_StarBegin=4,program_StarEnd=7, program_StarChar='*'");
                log.Info("成功添加att_program字段program_StarChar");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }
            #region c191000001            
            try
            {
                // item_Isitem_RemarkShow must be added before the next step, because the update
                // there writes both flag columns and fails if this one is missing.
                d.ExecuteNonQuery("alter table att_item add  " + SQLAdd + "  item_Isitem_RemarkShow int default 0");
                log.Info("成功添加att_item字段item_Isitem_RemarkShow");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }
            try
            {
                d.ExecuteNonQuery("alter table att_item add  " + SQLAdd + "  item_Isitem_TitleShow int default 0");
                // Runs only when item_Isitem_TitleShow was newly added, and turns both the title
                // and remark flags on for items that existed before the upgrade. Items created
                // later get the column default of 0.
                d.ExecuteNonQuery("update att_item set item_Isitem_TitleShow='1', item_Isitem_RemarkShow='1'");
                log.Info("成功添加att_item字段item_Isitem_TitleShow");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }
            try
            {
                // Restyles only the system rows (control_IsSys=1) of the two named controls. User
                // copies with the same name are left as they are.
                string SQL = "update att_control set control_IsBackColor=1, control_BackColor='-4194304',control_Transparent=0, control_ForeColor='-256' where control_Name='btnXinyunBangdan' and control_IsSys=1";
                d.ExecuteNonQuery(SQL);
                SQL = "update att_control set control_IsBackColor=1, control_BackColor='-4194304',control_Transparent=0, control_ForeColor='-256' where control_Name='btnBegin' and control_IsSys=1";
                d.ExecuteNonQuery(SQL);
                log.Info("成功更新att_control字段btnXinyunBangdan，btnBegin");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }
            // All the control-record steps share this one try, so an exception in any query or
            // insert skips every later step in the block.
            try
            {
                int n;
                // ExecuteNonQuery's row count tells whether the lbxItem record existed. A count of
                // 0 is logged as a warning rather than treated as an error.
                n = d.ExecuteNonQuery("delete from att_control where [control_Name]='lbxItem'");
                if (n == 0) { log.Warn("att_control不存在记录lbxItem"); }
                else { log.Info("删除att_control记录lbxItem"); }

                System.Data.DataTable dt;
                // Each control record is inserted only when no row with that control_Name exists,
                // so running the block again does not create duplicates.
                dt = d.ExecuteDataTable("select * from att_control where control_Name='lbxActivity'");
                if (dt.Rows.Count == 0)
                {//抽奖模式-活动主题列表
                    // Values map to the column list by position, so 194 and 60 land in
                    // control_Width and control_Height. Any column added to or removed from the
                    // list needs a matching value at the same position.
                    d.ExecuteNonQuery("INSERT INTO [att_control] ([activity_ID],[program_ID],[item_ID],[control_Global],[control_Belong],[control_IsSys],[control_Name],[control_Type],[control_Title],[control_IsXY],[control_X],[control_Y],[control_IsAutoSize],[control_IsWidthHeight],[control_Width],[control_Height],[control_IsBackColor],[control_BackColor],[control_IsTransparent],[control_Transparent],[control_IsFont],[control_ForeColor],[control_Font],[control_IsDefaultXY],[control_TextAlign],[control_OrderID]) VALUES ( -1,-1,-1,-1,2,1,'lbxActivity','ListBox','抽奖模式-活动选项主题列表',0,0,0,0,1,194,60,1,'-4194304',0,0,1,'-256','微软雅黑,10,Point,True,,,,',0,'MiddleLeft',5)");
                    log.Info("插入att_control记录lbxActivity");
                }
                else { log.Warn("att_control已存在记录lbxActivity"); }


                dt = d.ExecuteDataTable("select * from att_control where control_Name='lblitem_Remark'");
                if (dt.Rows.Count == 0)
                {//抽奖模式-项目备注
                    // Unlike the lbxActivity insert, this column list includes control_Align, so
                    // it holds 27 columns, and the value list must hold 27 entries to match.
                    d.ExecuteNonQuery("INSERT INTO [att_control] ([activity_ID],[program_ID],[item_ID],[control_Global],[control_Belong],[control_IsSys],[control_Name],[control_Type],[control_Title],[control_IsXY],[control_X],[control_Y],[control_Align],[control_IsAutoSize],[control_IsWidthHeight],[control_Width],[control_Height],[control_IsBackColor],[control_BackColor],[control_IsTransparent],[control_Transparent],[control_IsFont],[control_ForeColor],[control_Font],[control_IsDefaultXY],[control_TextAlign],[control_OrderID]) VALUES ( -1,-1,-1,-1,3,1,'lblitem_Remark','Label','抽奖模式-项目奖级备注',1,270,611,'自定义XY',1,0,0,0,1,'0',1,1,1,'-256','微软雅黑,25,,,,,,',1,'MiddleCenter',6)");
                    log.Info("插入att_control记录lblitem_Remark");
                }
                else { log.Warn("att_control已存在记录lblitem_Remark"); }

                dt = d.ExecuteDataTable("select * from att_control where control_Name='lvwItem'");
                if (dt.Rows.Count == 0)
                {//抽奖模式-项目奖级列表
                    d.ExecuteNonQuery("INSERT INTO [att_control] ([activity_ID],[program_ID],[item_ID],[control_Global],[control_Belong],[control_IsSys],[control_Name],[control_Type],[control_Title],[control_IsXY],[control_X],[control_Y],[control_Align],[control_IsAutoSize],[control_IsWidthHeight],[control_Width],[control_Height],[control_IsBackColor],[control_BackColor],[control_IsTransparent],[control_Transparent],[control_IsFont],[control_ForeColor],[control_Font],[control_IsDefaultXY],[control_TextAlign],[control_OrderID]) VALUES ( -1,-1,-1,-1,2,1,'lvwItem','ListView','抽奖模式-项目奖级列表',1,0,171,'自定义XY',0,1,113,283,1,'-4194304',0,0,1,'-256','微软雅黑,18,Point,True,,,,',0,'MiddleLeft',6)");
                    log.Info("插入att_control记录lvwItem");
                }
                else { log.Warn("att_control已存在记录lvwItem"); }

                dt = d.ExecuteDataTable("select * from att_control where control_Name='lblitem_Title'");
                if (dt.Rows.Count == 0)
                {//抽奖模式-项目奖级独立显示
                    d.ExecuteNonQuery("INSERT INTO [att_control] ([activity_ID],[program_ID],[item_ID],[control_Global],[control_Belong],[control_IsSys],[control_Name],[control_Type],[control_Title],[control_IsXY],[control_X],[control_Y],[control_Align],[control_IsAutoSize],[control_IsWidthHeight],[control_Width],[control_Height],[control_IsBackColor],[control_BackColor],[control_IsTransparent],[control_Transparent],[control_IsFont],[control_ForeColor],[control_Font],[control_IsDefaultXY],[control_TextAlign],[control_OrderID]) VALUES ( -1,-1,-1,-1,1,1,'lblitem_Title','Label','抽奖模式-项目奖级独立显示',1,0,100,'横向居中,调整Y',1,0,0,0,1,'0',1,1,1,'-10496','微软雅黑,30,Point,True,,,,',1,'MiddleCenter',6)");
                    log.Info("插入att_control记录lblitem_Title");
                }
                else { log.Warn("att_control已存在记录lblitem_Title"); }

                dt = d.ExecuteDataTable("select * from att_control where control_Name='lbxProgram'");
                if (dt.Rows.Count == 0)
                {//抽奖模式-活动选项单元列表
                    d.ExecuteNonQuery("INSERT INTO [att_control] ([activity_ID],[program_ID],[item_ID],[control_Global],[control_Belong],[control_IsSys],[control_Name],[control_Type],[control_Title],[control_IsXY],[control_X],[control_Y],[control_IsAutoSize],[control_IsWidthHeight],[control_Width],[control_Height],[control_IsBackColor],[control_BackColor],[control_IsTransparent],[control_Transparent],[control_IsFont],[control_ForeColor],[control_Font],[control_IsDefaultXY],[control_TextAlign],[control_OrderID]) VALUES ( -1,-1,-1,-1,2,1,'lbxProgram','ListBox','抽奖模式-活动选项单元列表',0,0,0,0,1,194,46,1,'-4194304',0,0,1,'-256','微软雅黑,10,Point,True,,,,',0,'MiddleLeft',5)");
                    log.Info("插入att_control记录lbxProgram");
                }
                else { log.Warn("att_control已存在记录lbxProgram"); }

                dt = d.ExecuteDataTable("select * from att_control where control_Name='menuStrip1'");
                if (dt.Rows.Count == 0)
                {//桌面/抽奖模式-文件设置帮助菜单
                    // This record goes in with control_OrderID 1, while the list and label records
                    // above use 5 or 6.
                    d.ExecuteNonQuery("INSERT INTO [att_control] ([activity_ID],[program_ID],[item_ID],[control_Global],[control_Belong],[control_IsSys],[control_Name],[control_Type],[control_Title],[control_IsXY],[control_X],[control_Y],[control_Align],[control_IsAutoSize],[control_IsWidthHeight],[control_Width],[control_Height],[control_IsBackColor],[control_BackColor],[control_IsTransparent],[control_Transparent],[control_IsFont],[control_ForeColor],[control_Font],[control_IsDefaultXY],[control_TextAlign],[control_OrderID]) VALUES ( -1,-1,-1,-1,2,1,'menuStrip1','MenuStrip','桌面/抽奖模式-文件设置帮助菜单',0,0,0,'右对齐,调整Y',1,1,0,0,1,'0',1,1,1,'-256','微软雅黑,9,Point,True,,,,',1,'MiddleLeft',1)");
                    log.Info("插入att_control记录menuStrip1");
                }
                else { log.Warn("att_control已存在记录menuStrip1"); }
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }
            #endregion
            if (lblOldDBVersion.Text != "4.2.0.1")
            {
                System.Data.DataTable dt;

                // These parameter checks and inserts have no try/catch around them, so an
                // exception here leaves UpdateData and skips everything after it, including the
                // version update and success message.
                dt = d.ExecuteDataTable("select * from tt_parameters where parametersid=401");
                if (dt.Rows.Count == 0)
                {
                    d.ExecuteNonQuery("INSERT INTO [tt_parameters] ([parametersid],[parametersTitle],[parametersValue]) VALUES ( 401,'拍照源设备名称','')");
                    log.Info("插入tt_parameters记录401");
                }
                else { log.Warn("tt_parameters已存在记录401"); }

                dt = d.ExecuteDataTable("select * from tt_parameters where parametersid=402");
                if (dt.Rows.Count == 0)
                {
                    // Each parameter row is inserted only if its parametersid is absent, so an
                    // existing row keeps its current title and value.
                    d.ExecuteNonQuery("INSERT INTO [tt_parameters] ([parametersid],[parametersTitle],[parametersValue]) VALUES ( 402,'拍照源设备分辨率','0')");
                    log.Info("插入tt_parameters记录402");
                }
                else { log.Warn("tt_parameters已存在记录402"); }

                dt = d.ExecuteDataTable("select * from tt_parameters where parametersid=403");
                if (dt.Rows.Count == 0)
                {
                    d.ExecuteNonQuery("INSERT INTO [tt_parameters] ([parametersid],[parametersTitle],[parametersValue]) VALUES ( 403,'抽奖照片保存像素宽度','220')");
                    log.Info("插入tt_parameters记录403");
                }
                else { log.Warn("tt_parameters已存在记录403"); }

                dt = d.ExecuteDataTable("select * from tt_parameters where parametersid=404");
                if (dt.Rows.Count == 0)
                {
                    d.ExecuteNonQuery("INSERT INTO [tt_parameters] ([parametersid],[parametersTitle],[parametersValue]) VALUES ( 404,'抽奖照片保存像素高度','190')");
                    log.Info("插入tt_parameters记录404");
                }
                else { log.Warn("tt_parameters已存在记录404"); }

                dt = d.ExecuteDataTable("select * from tt_parameters where parametersid=405");
                if (dt.Rows.Count == 0)
                {
                    d.ExecuteNonQuery("INSERT INTO [tt_parameters] ([parametersid],[parametersTitle],[parametersValue]) VALUES ( 405,'签到允许新编号（全局人员内将自动新增编号）','0')");
                    log.Info("插入tt_parameters记录405");
                }
                else { log.Warn("tt_parameters已存在记录405"); }


                // The column adds in this block follow the same one-try-per-column pattern, so a
                // column that already exists only produces a warning.
                try//更新att_activity添加签到背景图片链接
                {
                    d.ExecuteNonQuery("alter table att_activity add  " + SQLAdd + "  activity_SigninBackgroundImage varchar(255)");
                    log.Info("成功添加att_activity字段activity_SigninBackgroundImage");
                }
                catch (Exception ex) { log.Warn(ex.Message.ToString()); }

                try//更新att_awards添加当前轮次turnplan_TurnNo
                {
                    d.ExecuteNonQuery("alter table att_awards add  " + SQLAdd + "  turnplan_TurnNo int default 0");
                    log.Info("成功添加att_awards字段turnplan_TurnNo");
                }
                catch (Exception ex) { log.Warn(ex.Message.ToString()); }

                try
                {
                    // The update follows the add inside one try, so existing programs get an
                    // interval of 1 only when the column was just created.
                    d.ExecuteNonQuery("alter table att_program add  " + SQLAdd + "  program_Interval int default 1");
                    d.ExecuteNonQuery("update att_program set program_Interval= 1");
                    log.Info("成功添加att_program字段program_Interval");
                }
                catch (Exception ex) { log.Warn(ex.Message.ToString()); }

                try
                {
                    // Existing award-user rows are set to -1 for the turn number and, in the next
                    // step, for the turn index. This matches the defaults given to the new
                    // columns.
                    d.ExecuteNonQuery("alter table att_itemuser add  " + SQLAdd + "  turnplan_TurnNo int default -1");
                    d.ExecuteNonQuery("update att_itemuser set turnplan_TurnNo= -1");
                    log.Info("成功添加att_itemuser字段turnplan_TurnNo");
                }
                catch (Exception ex) { log.Warn(ex.Message.ToString()); }

                try
                {
                    d.ExecuteNonQuery("alter table att_itemuser add  " + SQLAdd + "  turnplan_TurnNoIndex int default -1");
                    d.ExecuteNonQuery("update att_itemuser set turnplan_TurnNoIndex= -1");
                    log.Info("成功添加att_itemuser字段turnplan_TurnNoIndex");
                }
                catch (Exception ex) { log.Warn(ex.Message.ToString()); }

                #region 添加分班级抽奖表

                try
                {
                    // Access DDL uses the autoincrement type for the key, while the SQL Server
                    // branch uses IDENTITY(1,1) with a clustered primary key. If the table already
                    // exists, either form throws and only a warning is logged.
                    if (Datatype == "0")
                    {
                        d.ExecuteNonQuery("create table att_turnplan (turnplan_ID autoincrement,item_ID int,class_ID int,itemclass_Type int,turnplan_EveryTurn int,turnplan_TurnNo int, primary key (turnplan_ID))");
                    }
                    else
                    {
                        sbSQL = new StringBuilder(@"CREATE TABLE [dbo].[att_turnplan](
                    [turnplan_ID] [int] IDENTITY(1,1) NOT NULL,	[item_ID] [int] NULL,	[class_ID]  [int] NULL,	[itemclass_Type]  [int] NULL,	[turnplan_EveryTurn]  [int] NULL,	[turnplan_TurnNo]  [int] NULL,
                    CONSTRAINT [PK_ATT_TURNPLAN] PRIMARY KEY CLUSTERED 
                    ([turnplan_ID] ASC)
                    WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                    ) ON [PRIMARY]");
                        d.ExecuteNonQuery(sbSQL.ToString());
                    }
                    log.Info("成功添加att_turnplan表");
                }
                catch (Exception ex) { log.Warn(ex.Message.ToString()); }

                try
                {
                    // att_itemclass has the same shape as att_turnplan except for its last two
                    // columns, which are PlaceNum and AwardNum instead of EveryTurn and TurnNo.
                    if (Datatype == "0")
                    {
                        d.ExecuteNonQuery("create table att_itemclass (itemclass_ID autoincrement,item_ID int,class_ID int,itemclass_Type int,itemclass_PlaceNum int,itemclass_AwardNum int, primary key (itemclass_ID))");
                    }
                    else
                    {
                        sbSQL = new StringBuilder(@"CREATE TABLE [dbo].[att_itemclass](
                    [itemclass_ID] [int] IDENTITY(1,1) NOT NULL,	[item_ID] [int] NULL,	[class_ID]  [int] NULL,	[itemclass_Type]  [int] NULL,	[itemclass_PlaceNum]  [int] NULL,	[itemclass_AwardNum]  [int] NULL,
                    CONSTRAINT [PK_ATT_ITEMCLASS] PRIMARY KEY CLUSTERED 
                    ([itemclass_ID] ASC)
                    WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                    ) ON [PRIMARY]");
                        d.ExecuteNonQuery(sbSQL.ToString());
                    }
                    log.Info("成功添加att_itemclass表");
                }
                catch (Exception ex) { log.Warn(ex.Message.ToString()); }


                try
                {
                    if (Datatype == "0")
                    {
                        d.ExecuteNonQuery("create table att_turnplan (turnplan_ID autoincrement,item_ID int,class_ID int,itemclass_Type int,turnplan_EveryTurn int,turnplan_TurnNo int, primary key (turnplan_ID))");
                    }
                    else
                    {
                        sbSQL = new StringBuilder(@"CREATE TABLE [dbo].[att_turnplan](");
                        sbSQL.Append(@"[turnplan_ID] [int] IDENTITY(1,1) NOT NULL,	[item_ID] [int] NULL,	[class_ID]  [int] NULL,	[itemclass_Type]  [int] NULL,	[turnplan_EveryTurn]  [int] NULL,	[turnplan_TurnNo]  [int] NULL,");
                        sbSQL.Append(@"CONSTRAINT [PK_ATT_TURNPLAN] PRIMARY KEY CLUSTERED ");
                        sbSQL.Append(@"([turnplan_ID] ASC)");
                        sbSQL.Append(@"WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]");
                        sbSQL.Append(@") ON [PRIMARY]");
                        d.ExecuteNonQuery(sbSQL.ToString());
                    }
                    log.Info("成功添加att_turnplan表");
                }
                catch (Exception ex) { log.Warn(ex.Message.ToString()); }
                #endregion
                try
                {
                    // Only SQL Server has this stored procedure, so nothing happens for Access.
                    // ALTER PROCEDURE needs the procedure to exist already, and if it does not,
                    // the error is logged as a warning.
                    if (Datatype == "1")
                    {//修改存储过程pro_BatchAddUser              
                        // The procedure walks numbers from BeginNum to EndNum and zero-pads each
                        // one when UseZero is 1. For example, with 7 and NumMaxLength 3, SUBSTRING
                        // from position 0 with length 3 yields "00", giving "007". It then adds
                        // the prefix and suffix, and skips a number when ",number," appears in
                        // removeNum. In mode 0, an existing user_No is counted and, if ReNumUpdate
                        // is 1, replaced; a new one is inserted and counted separately.
                        sbSQL = new StringBuilder(@"ALTER procedure [dbo].[pro_BatchAddUser] 
@ModeType INT = 0,--1为快速模式，不做判断是否存在一律新增
@class_ID INT = 0,
@NumPre VARCHAR(50) = '',
@NumEnd VARCHAR(50) = '',
@BeginNum INT = 0,
@EndNum INT = 0,
@StepNum INT = 1,	
@NumMaxLength INT = 0,	
@UseZero INT = 0,	
@ReNumUpdate INT = 0,
@removeNum VARCHAR(8000) ='' ,	

@outValue VARCHAR(255) = '' OUTPUT
 as
DECLARE @error INT
set @error=0
set @outValue=''


DECLARE @n  INT
DECLARE @j  INT
SELECT @n = 0
SELECT @j = 0
DECLARE @user_No VARCHAR(50)
BEGIN TRANSACTION
WHILE @BeginNum <= @EndNum
BEGIN
    SET @user_No = CAST(@BeginNum AS VARCHAR(50));
    DECLARE @Numlength INT ;
    SET @Numlength = LEN(CAST(@BeginNum AS  VARCHAR(50)));    
    IF @UseZero = 1
    BEGIN
        IF (@NumMaxLength > @Numlength)
        BEGIN
            SET @user_No = SUBSTRING(
                    '00000000000000000000000000000000000000000000000',
                    0,
                    (@NumMaxLength - @Numlength + 1)
                ) + @user_No;
        END
    END
    SET @user_No = @NumPre + @user_No + @NumEnd
    IF isnull(CHARINDEX(','+@user_No+',',@removeNum,0),0)=0
    BEGIN
    	PRINT @user_No
		IF @ModeType = 0
		BEGIN
			IF EXISTS(
				   SELECT *
				   FROM   att_user tu
				   WHERE  user_No = @user_No
			   )
			BEGIN
				SET @n = @n + 1
				IF @ReNumUpdate = 1
				BEGIN
					DELETE 
					FROM   att_user
					WHERE  user_No = @user_No
	                
					INSERT INTO att_user
					  (
						class_ID,
						user_No,
						user_Name,
						user_Dept,
						user_Post,
						user_Company,
						user_Mobile,
						user_Phone,
						user_Email,
						user_IDCard
					  )
					VALUES
					  (
					  @class_ID,
						@user_No,
						@user_No,
						'',
						'',
						'',
						'',
						'',
						'',
						''               
					  )
				END
			END
			ELSE
			BEGIN
				SET @j = @j + 1	
				INSERT INTO att_user
				  (
				  class_ID,
					user_No,
						user_Name,
						user_Dept,
						user_Post,
						user_Company,
						user_Mobile,
						user_Phone,
						user_Email,
						user_IDCard
					  )
					VALUES
					  (
					  @class_ID,
						@user_No,
						@user_No,
						'',
						'',
						'',
						'',
						'',
						'',
						''  
				  )
			END
		END
    END
    SET @BeginNum = @BeginNum + 1
END
			IF @ReNumUpdate = 1
            BEGIN
                SELECT @outValue='更新'+cast(@n as varchar(50))+'条记录'
            END
            ELSE
            	BEGIN
            		SELECT @outValue='跳过'+cast(@n as varchar(50))+'条记录'
            	END
            	SELECT @outValue='添加'+cast(@j as varchar(50))+'条记录，'+@outValue
   
	IF @@ERROR = 0
	   AND @error = 0
	BEGIN
	    COMMIT TRANSACTION
	    SELECT @outValue = '成功。' + @outValue
	    RETURN 0
	END
	ELSE
	BEGIN
	    ROLLBACK TRANSACTION
	    SELECT @outValue = '出错。' + @outValue
	    RETURN -1
	END
	
	hcheck:
	COMMIT TRANSACTION
	SELECT @outValue = '成功。' + @outValue
	RETURN 0
	
	HERROR:
	ROLLBACK TRANSACTION
	SELECT @outValue = '出错。' + @outValue
	RETURN -1
");
                        // The whole ALTER PROCEDURE text is sent as one command, so it must hold a
                        // single batch with no GO separators, since GO is a client-tool command
                        // rather than T-SQL.
                        d.ExecuteNonQuery(sbSQL.ToString());
                        log.Info("成功更新存储过程pro_BatchAddUser");
                    }
                }
                catch (Exception ex) { log.Warn(ex.Message.ToString()); }
            }
            #region 更新程序与数据库版本号

            try
            {
                // Parameters 101 and 102 are the values the form shows as the old program and old
                // database versions. Both are set to the running assembly version, each in its own
                // try.
                d.ExecuteNonQuery("update TT_Parameters set parametersValue='" + units.AssemblyVersion + "' where parametersid=101");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }
            try
            {
                d.ExecuteNonQuery("update TT_Parameters set parametersValue='" + units.AssemblyVersion + "' where parametersid=102");
            }
            catch (Exception ex) { log.Warn(ex.Message.ToString()); }

            // Reading the values back from the database, rather than copying AssemblyVersion,
            // makes the labels show what was actually stored.
            lblOldSoftVersion.Text = units.GetParametersValue(101).ToString();
            lblOldDBVersion.Text = units.GetParametersValue(102).ToString(); 
            #endregion
            #endregion
            // Reached whenever no uncaught exception left the method. Steps that failed and were
            // logged as warnings do not stop this success message.
            log.Info("恭喜，适合当前程序版本的数据库已升级！");
            lblMessage.Text = "恭喜，适合当前程序版本的数据库已升级成功,请重新启动抽奖软件主程序！";
            // Disabling the button stops the upgrade from being run a second time from this open
            // dialog.
            btnUpdateData.Enabled = false;
        }
        /// <summary>
        /// Sets the title from the assembly title, decides whether the stored database version
        /// qualifies, and either upgrades at once or explains why it will not.
        /// </summary>
        private void frmUpdateData_Load(object sender, EventArgs e)
        {
            this.Text = units.AssemblyTitle + " 版本升级";
            bool bUpdateData = false;
            Dictionary<int, string> UpDataOldVersion = new Dictionary<int, string>() {
                            { 1, "4.1.5.1" },
                            { 2, "4.1.7.1" },
                            { 3, "4.1.8.1" },
                            { 4, "4.1.9.1" },
                            { 5, "4.2.0.1" }
            };

            foreach (KeyValuePair<int, string> kvp in UpDataOldVersion)
            {
                if (units.GetParametersValue(102).ToString() == kvp.Value)
                {
                    bUpdateData = true;
                    break;
                }
            }           
            

            lblLastSoftVersion.Text = units.AssemblyVersion;
            lblLastDBVersion.Text = units.AssemblyVersion;
            lblOldSoftVersion.Text = units.GetParametersValue(101).ToString();
            lblOldDBVersion.Text = units.GetParametersValue(102).ToString();   

            if (bUpdateData == true)
            {
                UpdateData();
            }
            else
            {
                // No database change is made on this path, and the labels still show the current
                // and stored versions for comparison.
                lblMessage.Text = "历史数据库版本过低，不适合自动更新，请至官网下载最新版本程序，如需恢复历史版本，请咨询官网联系方式。";
            }

        }

        /// <summary>
        /// Opens the log folder under the application's startup path through the shell. If the
        /// folder does not exist yet, Process.Start throws and a message box is shown instead.
        /// </summary>
        private void btnOpenLog_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "/log/");
            }
            catch
            {
                MessageBox.Show("路径未找到，可能还未生成日志！");
            }
        }

        /// <summary>
        /// Passes the old and new program version strings from the labels as the f and t query
        /// values of the site address.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor.example?f=" + lblOldSoftVersion.Text + "&t=" + lblLastSoftVersion.Text);
        }
        //QQ
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Opens the QQ web contact page for the account hard-coded in the address.
            Process.Start("http://sighttp.qq.com/msgrd?v=3&uin=123456789&site=qq&menu=yes");
        }

        /// <summary>
        /// Clipboard.SetText rejects an empty string, so this relies on the read-only box keeping
        /// the text the designer gave it.
        /// </summary>
        private void txtQQ_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtQQ.Text.ToString());
            MessageBox.Show("复制QQ号码成功！");
        }

        private void txtEmail_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtEmail.Text.ToString());
            MessageBox.Show("复制Email成功！");
        }

        private void txtWangwang_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtWangwang.Text.ToString());
            MessageBox.Show("复制旺旺号码成功！");
        }

        /// <summary>
        /// Opens the Taobao web chat page for the shop account in the address, which is the same
        /// account the designer puts in txtWangwang.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.taobao.com/webww/ww.php?ver=3&touid=demoshop&siteid=cntaobao&status=1&charset=utf-8");
        }     
    }
}
