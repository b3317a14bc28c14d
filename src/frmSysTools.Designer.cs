#pragma warning disable CS0114 //启用时可避免系统生成的代码报错，但隐藏了代码语法错误
#pragma warning disable CS0108 //启用时可避免系统生成的代码报错，但隐藏了代码语法错误

namespace syrivan
{
    partial class frmSysTools
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysTools));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ofdPic = new System.Windows.Forms.OpenFileDialog();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdMusic = new System.Windows.Forms.OpenFileDialog();
            this.tpSys = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chbIsAllowNewUserNo = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtReportFileName = new System.Windows.Forms.TextBox();
            this.btnReportOpen = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.btnPrintTest = new System.Windows.Forms.Button();
            this.btnSavePrintSet = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.txtPrintCopies = new System.Windows.Forms.TextBox();
            this.cmbInstalledPrinters = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.chbIsAutoPrintPerDraw = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbAutoUpdatePeriod = new System.Windows.Forms.ComboBox();
            this.chbIsAutoUpdate = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtuser_Mobile = new System.Windows.Forms.TextBox();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtWeb = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.txtuser_Company = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.cbxlanguage = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.chbShowSetDesignateUser = new System.Windows.Forms.CheckBox();
            this.cbxOptionLogin = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.tpPrize = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.pbxPrizePic = new System.Windows.Forms.PictureBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lblitem_Title = new System.Windows.Forms.Label();
            this.lblprogram_Title = new System.Windows.Forms.Label();
            this.lblactivity_Title = new System.Windows.Forms.Label();
            this.lblitem_PlaceNum = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnprizeToEnd = new System.Windows.Forms.Button();
            this.btnprizeDownOne = new System.Windows.Forms.Button();
            this.btnprizeUpOne = new System.Windows.Forms.Button();
            this.btnprizeToFirst = new System.Windows.Forms.Button();
            this.label95 = new System.Windows.Forms.Label();
            this.txtprize_ID = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.txtPrizePlaceNum = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtprize_Title = new System.Windows.Forms.TextBox();
            this.txtprize_PicPath = new System.Windows.Forms.TextBox();
            this.btnprize_PicOpen = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.lbxPrize = new System.Windows.Forms.ListBox();
            this.btnprizeDelAll = new System.Windows.Forms.Button();
            this.btnprizeAdd = new System.Windows.Forms.Button();
            this.btnprizeDel = new System.Windows.Forms.Button();
            this.btnprizeEdit = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtprize_Num = new System.Windows.Forms.TextBox();
            this.txtprize_EveryNum = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.tpActives = new System.Windows.Forms.TabPage();
            this.btnitemPrizeSet = new System.Windows.Forms.Button();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tbpactivity_Dtl = new System.Windows.Forms.TabPage();
            this.txtactivity_SigninBackgroundImage = new System.Windows.Forms.TextBox();
            this.btnactivity_SigninBackgroundImageOpen = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.txtactivity_BeginTextLoading = new System.Windows.Forms.TextBox();
            this.txtactivity_BeginTextEnding = new System.Windows.Forms.TextBox();
            this.txtactivity_BeginTextFull = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtactivity_BeginTextDrawing = new System.Windows.Forms.TextBox();
            this.txtactivity_BeginTextEnd = new System.Windows.Forms.TextBox();
            this.txtactivity_BeginTextBegin = new System.Windows.Forms.TextBox();
            this.txtactivity_BackgroundImage = new System.Windows.Forms.TextBox();
            this.txtactivity_BackMusic = new System.Windows.Forms.TextBox();
            this.chbactivity_IsDefault = new System.Windows.Forms.CheckBox();
            this.btnactivity_BackgroundImageOpen = new System.Windows.Forms.Button();
            this.btnactivity_BackMusicOpen = new System.Windows.Forms.Button();
            this.txtactivity_SecondCouplet = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtactivity_XinyunBangdanText = new System.Windows.Forms.TextBox();
            this.txtactivity_FirstCouplet = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.tbpactivity_Help = new System.Windows.Forms.TabPage();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnactivityToEnd = new System.Windows.Forms.Button();
            this.label92 = new System.Windows.Forms.Label();
            this.btnactivityDownOne = new System.Windows.Forms.Button();
            this.txtactivity_ID = new System.Windows.Forms.TextBox();
            this.btnactivityUpOne = new System.Windows.Forms.Button();
            this.lbxActivity = new System.Windows.Forms.ListBox();
            this.btnactivityToFirst = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnactivityEdit = new System.Windows.Forms.Button();
            this.btnactivityDelAll = new System.Windows.Forms.Button();
            this.btnactivityDel = new System.Windows.Forms.Button();
            this.txtactivity_Title = new System.Windows.Forms.TextBox();
            this.btnactivityAdd = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnItemPlaceNum = new System.Windows.Forms.Button();
            this.btnitemCopy = new System.Windows.Forms.Button();
            this.btnUserManage = new System.Windows.Forms.Button();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tbpitem_Dtl = new System.Windows.Forms.TabPage();
            this.btnItemclassDel = new System.Windows.Forms.Button();
            this.chbitem_IsPrizeRolling = new System.Windows.Forms.CheckBox();
            this.btnItemPlanTurn = new System.Windows.Forms.Button();
            this.chbitem_Isitem_TitleShow = new System.Windows.Forms.CheckBox();
            this.chbitem_Isitem_RemarkShow = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtitem_BackgroundImage = new System.Windows.Forms.TextBox();
            this.txtitem_ColumnsNum = new System.Windows.Forms.TextBox();
            this.btnitem_BackgroundImageOpen = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtitem_Remark = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chbitem_IsPrizeRand = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtitem_PlaceNum = new System.Windows.Forms.TextBox();
            this.chbitem_Isuser_NameRolling = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chbitem_IsPrizePicRolling = new System.Windows.Forms.CheckBox();
            this.txtitem_EveryTurn = new System.Windows.Forms.TextBox();
            this.chbitem_Isuser_NameShow = new System.Windows.Forms.CheckBox();
            this.chbitem_Isuser_NoRolling = new System.Windows.Forms.CheckBox();
            this.chbitem_IsUserPicRolling = new System.Windows.Forms.CheckBox();
            this.chbitem_Isuser_NoShow = new System.Windows.Forms.CheckBox();
            this.chbitem_IsUserPicShow = new System.Windows.Forms.CheckBox();
            this.tbpitem_Help = new System.Windows.Forms.TabPage();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.btnitemToEnd = new System.Windows.Forms.Button();
            this.btnitemDownOne = new System.Windows.Forms.Button();
            this.btnitemUpOne = new System.Windows.Forms.Button();
            this.btnitemToFirst = new System.Windows.Forms.Button();
            this.label94 = new System.Windows.Forms.Label();
            this.txtitem_ID = new System.Windows.Forms.TextBox();
            this.lbxItem = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnitemEdit = new System.Windows.Forms.Button();
            this.btnitemDelAll = new System.Windows.Forms.Button();
            this.btnitemDel = new System.Windows.Forms.Button();
            this.txtitem_Title = new System.Windows.Forms.TextBox();
            this.btnitemAdd = new System.Windows.Forms.Button();
            this.btnSetItemuser_No = new System.Windows.Forms.Button();
            this.btnSetForbidUser = new System.Windows.Forms.Button();
            this.btnSetDesignateUser = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnprogramToEnd = new System.Windows.Forms.Button();
            this.btnprogramDownOne = new System.Windows.Forms.Button();
            this.btnprogramUpOne = new System.Windows.Forms.Button();
            this.btnprogramToFirst = new System.Windows.Forms.Button();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tbpprogram_Dtl = new System.Windows.Forms.TabPage();
            this.chbprogram_IsDelRepickuser_Name = new System.Windows.Forms.CheckBox();
            this.btnAutoMainpart = new System.Windows.Forms.Button();
            this.txtprogram_Interval = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.txtprogram_StarEnd = new System.Windows.Forms.TextBox();
            this.txtprogram_StarChar = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtprogram_StarBegin = new System.Windows.Forms.TextBox();
            this.txtprogram_MainPartDefaultWait = new System.Windows.Forms.TextBox();
            this.txtprogram_MainPartDefaultXX = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtprogram_user_NameDefaultWait = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtprogram_BeginMusic = new System.Windows.Forms.TextBox();
            this.txtprogram_EndMusic = new System.Windows.Forms.TextBox();
            this.txtprogram_BackgroundImage = new System.Windows.Forms.TextBox();
            this.txtprogram_CongratulationsImage = new System.Windows.Forms.TextBox();
            this.txtprogram_EndSeconds = new System.Windows.Forms.TextBox();
            this.btnprogram_BeginMusicOpen = new System.Windows.Forms.Button();
            this.btnprogram_EndMusicOpen = new System.Windows.Forms.Button();
            this.chbprogram_IsOpenBeginMusic = new System.Windows.Forms.CheckBox();
            this.chbprogram_IsOpenEndMusic = new System.Windows.Forms.CheckBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbprogram_Mainpart = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.chbprogram_IsShowCongratulationsPic = new System.Windows.Forms.CheckBox();
            this.btnprogram_BackgroundImageOpen = new System.Windows.Forms.Button();
            this.chbprogram_IsAllowRepickSameitem = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtprogram_user_NameDefaultXX = new System.Windows.Forms.TextBox();
            this.btnprogram_CongratulationsImageOpen = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.chbprogram_IsallowRepickAnotheritem = new System.Windows.Forms.CheckBox();
            this.chbprogram_IsShowStar = new System.Windows.Forms.CheckBox();
            this.tbpprogram_Help = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtprogram_ID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnprogramEdit = new System.Windows.Forms.Button();
            this.btnprogramDelAll = new System.Windows.Forms.Button();
            this.lbxProgram = new System.Windows.Forms.ListBox();
            this.btnprogramDel = new System.Windows.Forms.Button();
            this.txtprogram_Title = new System.Windows.Forms.TextBox();
            this.btnprogramAdd = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpOpration = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.tbxuser_No = new System.Windows.Forms.TextBox();
            this.btnSaveOpration = new System.Windows.Forms.Button();
            this.tbxPassword = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.tbxRePassword = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.tbxOldPassword = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.dgvOpration = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tpSys.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tpPrize.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPrizePic)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tpActives.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tbpactivity_Dtl.SuspendLayout();
            this.tbpactivity_Help.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tbpitem_Dtl.SuspendLayout();
            this.tbpitem_Help.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tbpprogram_Dtl.SuspendLayout();
            this.tbpprogram_Help.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpOpration.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpration)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ofdPic
            // 
            this.ofdPic.Filter = "影像档（*.JPG;*.BMP;*.GIF;*.PNG）|*.JPG;*.BMP;*.GIF;*.PNG|所有档（*.*）|*.*";
            this.ofdPic.Title = "图片档";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            // 
            // ofdMusic
            // 
            this.ofdMusic.Filter = "音效档(*.MP3)|*.mp3|音效档(*.WAV)|*.wav|所有档|*.*";
            this.ofdMusic.Title = "音效档";
            // 
            // tpSys
            // 
            this.tpSys.Controls.Add(this.groupBox8);
            this.tpSys.Controls.Add(this.groupBox7);
            this.tpSys.Controls.Add(this.groupBox6);
            this.tpSys.Controls.Add(this.groupBox4);
            this.tpSys.Controls.Add(this.label12);
            this.tpSys.Controls.Add(this.groupBox19);
            this.tpSys.Controls.Add(this.lblMessage);
            this.tpSys.Controls.Add(this.groupBox16);
            this.tpSys.Controls.Add(this.groupBox5);
            this.tpSys.Location = new System.Drawing.Point(4, 22);
            this.tpSys.Name = "tpSys";
            this.tpSys.Padding = new System.Windows.Forms.Padding(3);
            this.tpSys.Size = new System.Drawing.Size(787, 486);
            this.tpSys.TabIndex = 2;
            this.tpSys.Text = "系统设置";
            this.tpSys.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chbIsAllowNewUserNo);
            this.groupBox8.Location = new System.Drawing.Point(452, 238);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(323, 79);
            this.groupBox8.TabIndex = 63;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "签到选项";
            this.groupBox8.Visible = false;
            // 
            // chbIsAllowNewUserNo
            // 
            this.chbIsAllowNewUserNo.Location = new System.Drawing.Point(8, 17);
            this.chbIsAllowNewUserNo.Name = "chbIsAllowNewUserNo";
            this.chbIsAllowNewUserNo.Size = new System.Drawing.Size(309, 32);
            this.chbIsAllowNewUserNo.TabIndex = 30;
            this.chbIsAllowNewUserNo.Text = "签到允许新编号（全局人员内将自动新增编号），不选则仅允许名单内人员签到";
            this.chbIsAllowNewUserNo.UseVisualStyleBackColor = true;
            this.chbIsAllowNewUserNo.CheckedChanged += new System.EventHandler(this.chbIsAllowNewUserNo_CheckedChanged_1);
            this.chbIsAllowNewUserNo.Click += new System.EventHandler(this.chbIsAllowNewUserNo_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label40);
            this.groupBox7.Controls.Add(this.txtReportFileName);
            this.groupBox7.Controls.Add(this.btnReportOpen);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.btnPrintTest);
            this.groupBox7.Controls.Add(this.btnSavePrintSet);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.txtPrintCopies);
            this.groupBox7.Controls.Add(this.cmbInstalledPrinters);
            this.groupBox7.Controls.Add(this.label31);
            this.groupBox7.Controls.Add(this.chbIsAutoPrintPerDraw);
            this.groupBox7.Location = new System.Drawing.Point(8, 255);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(438, 109);
            this.groupBox7.TabIndex = 80;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "打印选项";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(95, 62);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(197, 12);
            this.label40.TabIndex = 40;
            this.label40.Text = "如打印机未选择则打印到默认打印机";
            // 
            // txtReportFileName
            // 
            this.txtReportFileName.Location = new System.Drawing.Point(115, 82);
            this.txtReportFileName.Name = "txtReportFileName";
            this.txtReportFileName.Size = new System.Drawing.Size(160, 21);
            this.txtReportFileName.TabIndex = 38;
            // 
            // btnReportOpen
            // 
            this.btnReportOpen.Location = new System.Drawing.Point(283, 80);
            this.btnReportOpen.Name = "btnReportOpen";
            this.btnReportOpen.Size = new System.Drawing.Size(53, 23);
            this.btnReportOpen.TabIndex = 39;
            this.btnReportOpen.Text = "浏览...";
            this.btnReportOpen.UseVisualStyleBackColor = true;
            this.btnReportOpen.Click += new System.EventHandler(this.btnReportOpen_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(16, 85);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(101, 12);
            this.label38.TabIndex = 36;
            this.label38.Text = "打印小票格式报表";
            // 
            // btnPrintTest
            // 
            this.btnPrintTest.Location = new System.Drawing.Point(358, 39);
            this.btnPrintTest.Name = "btnPrintTest";
            this.btnPrintTest.Size = new System.Drawing.Size(74, 23);
            this.btnPrintTest.TabIndex = 35;
            this.btnPrintTest.Text = "打印机测试";
            this.btnPrintTest.UseVisualStyleBackColor = true;
            this.btnPrintTest.Click += new System.EventHandler(this.btnPrintTest_Click);
            // 
            // btnSavePrintSet
            // 
            this.btnSavePrintSet.Location = new System.Drawing.Point(340, 62);
            this.btnSavePrintSet.Name = "btnSavePrintSet";
            this.btnSavePrintSet.Size = new System.Drawing.Size(92, 41);
            this.btnSavePrintSet.TabIndex = 33;
            this.btnSavePrintSet.Text = "保存打印设置";
            this.btnSavePrintSet.UseVisualStyleBackColor = true;
            this.btnSavePrintSet.Click += new System.EventHandler(this.btnSavePrintSet_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(281, 21);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 34;
            this.label35.Text = "打印份数";
            // 
            // txtPrintCopies
            // 
            this.txtPrintCopies.Location = new System.Drawing.Point(340, 17);
            this.txtPrintCopies.Name = "txtPrintCopies";
            this.txtPrintCopies.Size = new System.Drawing.Size(29, 21);
            this.txtPrintCopies.TabIndex = 20;
            this.txtPrintCopies.Text = "1";
            this.txtPrintCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbInstalledPrinters
            // 
            this.cmbInstalledPrinters.FormattingEnabled = true;
            this.cmbInstalledPrinters.Location = new System.Drawing.Point(97, 39);
            this.cmbInstalledPrinters.Name = "cmbInstalledPrinters";
            this.cmbInstalledPrinters.Size = new System.Drawing.Size(217, 20);
            this.cmbInstalledPrinters.TabIndex = 33;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(16, 40);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 32;
            this.label31.Text = "打印机选择";
            // 
            // chbIsAutoPrintPerDraw
            // 
            this.chbIsAutoPrintPerDraw.AutoSize = true;
            this.chbIsAutoPrintPerDraw.Location = new System.Drawing.Point(16, 20);
            this.chbIsAutoPrintPerDraw.Name = "chbIsAutoPrintPerDraw";
            this.chbIsAutoPrintPerDraw.Size = new System.Drawing.Size(264, 16);
            this.chbIsAutoPrintPerDraw.TabIndex = 29;
            this.chbIsAutoPrintPerDraw.Text = "每次点击开始并成功结束后自动打印中奖名单";
            this.chbIsAutoPrintPerDraw.UseVisualStyleBackColor = true;
            this.chbIsAutoPrintPerDraw.CheckedChanged += new System.EventHandler(this.chbIsAutoPrintPerDraw_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnUpdate);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.cmbAutoUpdatePeriod);
            this.groupBox6.Controls.Add(this.chbIsAutoUpdate);
            this.groupBox6.Location = new System.Drawing.Point(8, 177);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(438, 71);
            this.groupBox6.TabIndex = 79;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "更新选项";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(224, 37);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(92, 23);
            this.btnUpdate.TabIndex = 32;
            this.btnUpdate.Text = "立即检测更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 31;
            this.label6.Text = "更新周期";
            // 
            // cmbAutoUpdatePeriod
            // 
            this.cmbAutoUpdatePeriod.Enabled = false;
            this.cmbAutoUpdatePeriod.FormattingEnabled = true;
            this.cmbAutoUpdatePeriod.Location = new System.Drawing.Point(75, 40);
            this.cmbAutoUpdatePeriod.Name = "cmbAutoUpdatePeriod";
            this.cmbAutoUpdatePeriod.Size = new System.Drawing.Size(143, 20);
            this.cmbAutoUpdatePeriod.TabIndex = 30;
            this.cmbAutoUpdatePeriod.SelectedIndexChanged += new System.EventHandler(this.cmbAutoUpdatePeriod_Click);
            // 
            // chbIsAutoUpdate
            // 
            this.chbIsAutoUpdate.AutoSize = true;
            this.chbIsAutoUpdate.Location = new System.Drawing.Point(16, 20);
            this.chbIsAutoUpdate.Name = "chbIsAutoUpdate";
            this.chbIsAutoUpdate.Size = new System.Drawing.Size(300, 16);
            this.chbIsAutoUpdate.TabIndex = 29;
            this.chbIsAutoUpdate.Text = "自动更新（不选择将需要手动选择菜单中软件更新）";
            this.chbIsAutoUpdate.UseVisualStyleBackColor = true;
            this.chbIsAutoUpdate.CheckedChanged += new System.EventHandler(this.chbIsAutoUpdate_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtuser_Mobile);
            this.groupBox4.Controls.Add(this.txtContact);
            this.groupBox4.Controls.Add(this.txtEmail);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.txtTel);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.txtPostCode);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.txtAddress);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.txtWeb);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.txtFax);
            this.groupBox4.Controls.Add(this.txtuser_Company);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Location = new System.Drawing.Point(452, 11);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(323, 221);
            this.groupBox4.TabIndex = 63;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "公司信息";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(61, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(245, 12);
            this.label9.TabIndex = 20;
            this.label9.Text = "公司名称设置后将显示在软件的主界面标题内";
            // 
            // txtuser_Mobile
            // 
            this.txtuser_Mobile.Location = new System.Drawing.Point(215, 75);
            this.txtuser_Mobile.Name = "txtuser_Mobile";
            this.txtuser_Mobile.Size = new System.Drawing.Size(100, 21);
            this.txtuser_Mobile.TabIndex = 17;
            this.txtuser_Mobile.TextChanged += new System.EventHandler(this.txtuser_Mobile_TextChanged);
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(63, 75);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(99, 21);
            this.txtContact.TabIndex = 13;
            this.txtContact.TextChanged += new System.EventHandler(this.txtContact_TextChanged);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(63, 183);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(152, 21);
            this.txtEmail.TabIndex = 19;
            this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(28, 186);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 18;
            this.label29.Text = "邮件";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(161, 78);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 16;
            this.label20.Text = "移动电话";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(63, 102);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(98, 21);
            this.txtTel.TabIndex = 15;
            this.txtTel.TextChanged += new System.EventHandler(this.txtTel_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 104);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 14;
            this.label28.Text = "固定电话";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 78);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 12;
            this.label27.Text = "联系人";
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(255, 156);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(59, 21);
            this.txtPostCode.TabIndex = 11;
            this.txtPostCode.TextChanged += new System.EventHandler(this.txtPostCode_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(221, 159);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 10;
            this.label25.Text = "邮编";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(63, 156);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(152, 21);
            this.txtAddress.TabIndex = 9;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(28, 159);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 8;
            this.label24.Text = "地址";
            // 
            // txtWeb
            // 
            this.txtWeb.Location = new System.Drawing.Point(63, 129);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Size = new System.Drawing.Size(152, 21);
            this.txtWeb.TabIndex = 7;
            this.txtWeb.TextChanged += new System.EventHandler(this.txtWeb_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(28, 132);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 6;
            this.label22.Text = "网址";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(185, 104);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 4;
            this.label21.Text = "传真";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(215, 102);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(100, 21);
            this.txtFax.TabIndex = 3;
            this.txtFax.TextChanged += new System.EventHandler(this.txtFax_TextChanged);
            // 
            // txtuser_Company
            // 
            this.txtuser_Company.Location = new System.Drawing.Point(65, 21);
            this.txtuser_Company.Name = "txtuser_Company";
            this.txtuser_Company.Size = new System.Drawing.Size(251, 21);
            this.txtuser_Company.TabIndex = 1;
            this.txtuser_Company.TextChanged += new System.EventHandler(this.txtuser_Company_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "公司名称";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.DarkRed;
            this.label12.Location = new System.Drawing.Point(6, 370);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(642, 72);
            this.label12.TabIndex = 78;
            this.label12.Text = resources.GetString("label12.Text");
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.cbxlanguage);
            this.groupBox19.Controls.Add(this.label33);
            this.groupBox19.Controls.Add(this.label63);
            this.groupBox19.Location = new System.Drawing.Point(452, 320);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(296, 44);
            this.groupBox19.TabIndex = 62;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "语言配置";
            this.groupBox19.Visible = false;
            // 
            // cbxlanguage
            // 
            this.cbxlanguage.FormattingEnabled = true;
            this.cbxlanguage.Location = new System.Drawing.Point(73, 14);
            this.cbxlanguage.Name = "cbxlanguage";
            this.cbxlanguage.Size = new System.Drawing.Size(121, 20);
            this.cbxlanguage.TabIndex = 24;
            this.cbxlanguage.SelectedIndexChanged += new System.EventHandler(this.btnSaveSysConfig_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(14, 17);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 26;
            this.label33.Text = "语言选择";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(200, 17);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(65, 12);
            this.label63.TabIndex = 27;
            this.label63.Text = "暂无需选择";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(495, 170);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 12);
            this.lblMessage.TabIndex = 60;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.chbShowSetDesignateUser);
            this.groupBox16.Controls.Add(this.cbxOptionLogin);
            this.groupBox16.Location = new System.Drawing.Point(8, 64);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(438, 107);
            this.groupBox16.TabIndex = 29;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "安全选项";
            // 
            // chbShowSetDesignateUser
            // 
            this.chbShowSetDesignateUser.AutoSize = true;
            this.chbShowSetDesignateUser.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbShowSetDesignateUser.Location = new System.Drawing.Point(16, 49);
            this.chbShowSetDesignateUser.Name = "chbShowSetDesignateUser";
            this.chbShowSetDesignateUser.Size = new System.Drawing.Size(432, 52);
            this.chbShowSetDesignateUser.TabIndex = 30;
            this.chbShowSetDesignateUser.Text = "默认显示【活动设置】内【本级内定人员】按钮(" +
    "立即生效)\r\n1、选项本身，如需显示，本窗按组合键Ctrl+M调出登陆窗体可见，M键隐藏。\r\n2、【本级" +
    "内定人员】如临时显示，也可在【设置】>【活动设置】按组合键\r\nCtrl+L调出登陆窗体才可" +
    "见，L键隐藏。\r\n";
            this.chbShowSetDesignateUser.UseVisualStyleBackColor = true;
            this.chbShowSetDesignateUser.Visible = false;
            this.chbShowSetDesignateUser.Click += new System.EventHandler(this.chbShowSetDesignateUser_Click);
            // 
            // cbxOptionLogin
            // 
            this.cbxOptionLogin.AutoSize = true;
            this.cbxOptionLogin.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbxOptionLogin.Location = new System.Drawing.Point(16, 18);
            this.cbxOptionLogin.Name = "cbxOptionLogin";
            this.cbxOptionLogin.Size = new System.Drawing.Size(324, 28);
            this.cbxOptionLogin.TabIndex = 28;
            this.cbxOptionLogin.Text = "验证开启控制（开启后，本软件需要登录才能操作，其中\r\n幸运榜单和参选人员设置需要Ad" +
    "min登录方可操作）";
            this.cbxOptionLogin.UseVisualStyleBackColor = true;
            this.cbxOptionLogin.Click += new System.EventHandler(this.cbxOptionLogin_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button14);
            this.groupBox5.Controls.Add(this.button15);
            this.groupBox5.Location = new System.Drawing.Point(8, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(438, 52);
            this.groupBox5.TabIndex = 23;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "创建快捷方式";
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(16, 20);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(130, 23);
            this.button14.TabIndex = 20;
            this.button14.Text = "到桌面";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(152, 20);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(130, 23);
            this.button15.TabIndex = 21;
            this.button15.Text = "到开始菜单";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // tpPrize
            // 
            this.tpPrize.Controls.Add(this.groupBox12);
            this.tpPrize.Controls.Add(this.groupBox11);
            this.tpPrize.Controls.Add(this.groupBox10);
            this.tpPrize.Controls.Add(this.label78);
            this.tpPrize.Location = new System.Drawing.Point(4, 22);
            this.tpPrize.Name = "tpPrize";
            this.tpPrize.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrize.Size = new System.Drawing.Size(787, 486);
            this.tpPrize.TabIndex = 3;
            this.tpPrize.Text = "奖品管理";
            this.tpPrize.UseVisualStyleBackColor = true;
            this.tpPrize.Enter += new System.EventHandler(this.tpPrize_Enter);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.pbxPrizePic);
            this.groupBox12.Location = new System.Drawing.Point(281, 111);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(471, 328);
            this.groupBox12.TabIndex = 83;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "奖品照片预览区";
            // 
            // pbxPrizePic
            // 
            this.pbxPrizePic.BackColor = System.Drawing.SystemColors.Window;
            this.pbxPrizePic.Location = new System.Drawing.Point(6, 20);
            this.pbxPrizePic.Name = "pbxPrizePic";
            this.pbxPrizePic.Size = new System.Drawing.Size(459, 302);
            this.pbxPrizePic.TabIndex = 60;
            this.pbxPrizePic.TabStop = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lblitem_Title);
            this.groupBox11.Controls.Add(this.lblprogram_Title);
            this.groupBox11.Controls.Add(this.lblactivity_Title);
            this.groupBox11.Controls.Add(this.lblitem_PlaceNum);
            this.groupBox11.Location = new System.Drawing.Point(14, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(248, 99);
            this.groupBox11.TabIndex = 82;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "所属奖级(变更请到活动管理中选择)";
            this.groupBox11.Enter += new System.EventHandler(this.groupBox11_Enter);
            // 
            // lblitem_Title
            // 
            this.lblitem_Title.Font = new System.Drawing.Font("宋体", 10F);
            this.lblitem_Title.ForeColor = System.Drawing.Color.Red;
            this.lblitem_Title.Location = new System.Drawing.Point(10, 57);
            this.lblitem_Title.Name = "lblitem_Title";
            this.lblitem_Title.Size = new System.Drawing.Size(232, 14);
            this.lblitem_Title.TabIndex = 18;
            this.lblitem_Title.Text = "奖级";
            // 
            // lblprogram_Title
            // 
            this.lblprogram_Title.Font = new System.Drawing.Font("宋体", 10F);
            this.lblprogram_Title.ForeColor = System.Drawing.Color.Blue;
            this.lblprogram_Title.Location = new System.Drawing.Point(10, 39);
            this.lblprogram_Title.Name = "lblprogram_Title";
            this.lblprogram_Title.Size = new System.Drawing.Size(232, 14);
            this.lblprogram_Title.TabIndex = 17;
            this.lblprogram_Title.Text = "单元";
            // 
            // lblactivity_Title
            // 
            this.lblactivity_Title.Font = new System.Drawing.Font("宋体", 10F);
            this.lblactivity_Title.ForeColor = System.Drawing.Color.Blue;
            this.lblactivity_Title.Location = new System.Drawing.Point(10, 21);
            this.lblactivity_Title.Name = "lblactivity_Title";
            this.lblactivity_Title.Size = new System.Drawing.Size(232, 14);
            this.lblactivity_Title.TabIndex = 16;
            this.lblactivity_Title.Text = "主题";
            // 
            // lblitem_PlaceNum
            // 
            this.lblitem_PlaceNum.AutoSize = true;
            this.lblitem_PlaceNum.Font = new System.Drawing.Font("宋体", 10F);
            this.lblitem_PlaceNum.Location = new System.Drawing.Point(46, 77);
            this.lblitem_PlaceNum.Name = "lblitem_PlaceNum";
            this.lblitem_PlaceNum.Size = new System.Drawing.Size(35, 14);
            this.lblitem_PlaceNum.TabIndex = 0;
            this.lblitem_PlaceNum.Text = "名额";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnprizeToEnd);
            this.groupBox10.Controls.Add(this.btnprizeDownOne);
            this.groupBox10.Controls.Add(this.btnprizeUpOne);
            this.groupBox10.Controls.Add(this.btnprizeToFirst);
            this.groupBox10.Controls.Add(this.label95);
            this.groupBox10.Controls.Add(this.txtprize_ID);
            this.groupBox10.Controls.Add(this.label90);
            this.groupBox10.Controls.Add(this.txtPrizePlaceNum);
            this.groupBox10.Controls.Add(this.label91);
            this.groupBox10.Controls.Add(this.label37);
            this.groupBox10.Controls.Add(this.txtprize_Title);
            this.groupBox10.Controls.Add(this.txtprize_PicPath);
            this.groupBox10.Controls.Add(this.btnprize_PicOpen);
            this.groupBox10.Controls.Add(this.label36);
            this.groupBox10.Controls.Add(this.lbxPrize);
            this.groupBox10.Controls.Add(this.btnprizeDelAll);
            this.groupBox10.Controls.Add(this.btnprizeAdd);
            this.groupBox10.Controls.Add(this.btnprizeDel);
            this.groupBox10.Controls.Add(this.btnprizeEdit);
            this.groupBox10.Controls.Add(this.label43);
            this.groupBox10.Controls.Add(this.label41);
            this.groupBox10.Controls.Add(this.txtprize_Num);
            this.groupBox10.Controls.Add(this.txtprize_EveryNum);
            this.groupBox10.Controls.Add(this.label42);
            this.groupBox10.Location = new System.Drawing.Point(14, 111);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(248, 328);
            this.groupBox10.TabIndex = 80;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "④奖品设置";
            // 
            // btnprizeToEnd
            // 
            this.btnprizeToEnd.BackgroundImage = global::syrivan.Properties.Resources.bottom;
            this.btnprizeToEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnprizeToEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnprizeToEnd.Location = new System.Drawing.Point(186, 89);
            this.btnprizeToEnd.Name = "btnprizeToEnd";
            this.btnprizeToEnd.Size = new System.Drawing.Size(20, 20);
            this.btnprizeToEnd.TabIndex = 98;
            this.btnprizeToEnd.UseVisualStyleBackColor = true;
            this.btnprizeToEnd.Click += new System.EventHandler(this.btnprizeToEnd_Click);
            // 
            // btnprizeDownOne
            // 
            this.btnprizeDownOne.BackgroundImage = global::syrivan.Properties.Resources.bottom1;
            this.btnprizeDownOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnprizeDownOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnprizeDownOne.Location = new System.Drawing.Point(186, 66);
            this.btnprizeDownOne.Name = "btnprizeDownOne";
            this.btnprizeDownOne.Size = new System.Drawing.Size(20, 20);
            this.btnprizeDownOne.TabIndex = 97;
            this.btnprizeDownOne.UseVisualStyleBackColor = true;
            this.btnprizeDownOne.Click += new System.EventHandler(this.btnprizeDownOne_Click);
            // 
            // btnprizeUpOne
            // 
            this.btnprizeUpOne.BackgroundImage = global::syrivan.Properties.Resources.top1;
            this.btnprizeUpOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnprizeUpOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnprizeUpOne.Location = new System.Drawing.Point(186, 43);
            this.btnprizeUpOne.Name = "btnprizeUpOne";
            this.btnprizeUpOne.Size = new System.Drawing.Size(20, 20);
            this.btnprizeUpOne.TabIndex = 96;
            this.btnprizeUpOne.UseVisualStyleBackColor = true;
            this.btnprizeUpOne.Click += new System.EventHandler(this.btnprizeUpOne_Click);
            // 
            // btnprizeToFirst
            // 
            this.btnprizeToFirst.BackgroundImage = global::syrivan.Properties.Resources.top;
            this.btnprizeToFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnprizeToFirst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnprizeToFirst.Location = new System.Drawing.Point(186, 20);
            this.btnprizeToFirst.Name = "btnprizeToFirst";
            this.btnprizeToFirst.Size = new System.Drawing.Size(20, 20);
            this.btnprizeToFirst.TabIndex = 95;
            this.btnprizeToFirst.UseVisualStyleBackColor = true;
            this.btnprizeToFirst.Click += new System.EventHandler(this.btnprizeToFirst_Click);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(16, 156);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(17, 12);
            this.label95.TabIndex = 94;
            this.label95.Text = "ID";
            this.label95.Visible = false;
            // 
            // txtprize_ID
            // 
            this.txtprize_ID.Location = new System.Drawing.Point(39, 153);
            this.txtprize_ID.Name = "txtprize_ID";
            this.txtprize_ID.ReadOnly = true;
            this.txtprize_ID.Size = new System.Drawing.Size(51, 21);
            this.txtprize_ID.TabIndex = 93;
            this.txtprize_ID.Visible = false;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(103, 211);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(137, 12);
            this.label90.TabIndex = 92;
            this.label90.Text = "=奖品数量/每人所得数量";
            // 
            // txtPrizePlaceNum
            // 
            this.txtPrizePlaceNum.Location = new System.Drawing.Point(70, 208);
            this.txtPrizePlaceNum.Name = "txtPrizePlaceNum";
            this.txtPrizePlaceNum.ReadOnly = true;
            this.txtPrizePlaceNum.Size = new System.Drawing.Size(27, 21);
            this.txtPrizePlaceNum.TabIndex = 91;
            this.txtPrizePlaceNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(2, 211);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(65, 12);
            this.label91.TabIndex = 90;
            this.label91.Text = "可分配人次";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(51, 237);
            this.label37.Name = "label37";
            this.label37.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label37.Size = new System.Drawing.Size(125, 12);
            this.label37.TabIndex = 85;
            this.label37.Text = "每个奖品只能一张图片";
            // 
            // txtprize_Title
            // 
            this.txtprize_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprize_Title.Location = new System.Drawing.Point(39, 131);
            this.txtprize_Title.Name = "txtprize_Title";
            this.txtprize_Title.Size = new System.Drawing.Size(141, 21);
            this.txtprize_Title.TabIndex = 1;
            // 
            // txtprize_PicPath
            // 
            this.txtprize_PicPath.Location = new System.Drawing.Point(57, 253);
            this.txtprize_PicPath.Name = "txtprize_PicPath";
            this.txtprize_PicPath.Size = new System.Drawing.Size(129, 21);
            this.txtprize_PicPath.TabIndex = 4;
            // 
            // btnprize_PicOpen
            // 
            this.btnprize_PicOpen.Location = new System.Drawing.Point(189, 253);
            this.btnprize_PicOpen.Name = "btnprize_PicOpen";
            this.btnprize_PicOpen.Size = new System.Drawing.Size(53, 23);
            this.btnprize_PicOpen.TabIndex = 5;
            this.btnprize_PicOpen.Text = "浏览...";
            this.btnprize_PicOpen.UseVisualStyleBackColor = true;
            this.btnprize_PicOpen.Click += new System.EventHandler(this.btnprize_PicOpen_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 258);
            this.label36.Name = "label36";
            this.label36.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 81;
            this.label36.Text = "奖品照片";
            // 
            // lbxPrize
            // 
            this.lbxPrize.FormattingEnabled = true;
            this.lbxPrize.ItemHeight = 12;
            this.lbxPrize.Location = new System.Drawing.Point(6, 20);
            this.lbxPrize.Name = "lbxPrize";
            this.lbxPrize.Size = new System.Drawing.Size(174, 76);
            this.lbxPrize.TabIndex = 0;
            this.lbxPrize.SelectedIndexChanged += new System.EventHandler(this.lbxPrize_SelectedIndexChanged);
            // 
            // btnprizeDelAll
            // 
            this.btnprizeDelAll.Enabled = false;
            this.btnprizeDelAll.Location = new System.Drawing.Point(141, 102);
            this.btnprizeDelAll.Name = "btnprizeDelAll";
            this.btnprizeDelAll.Size = new System.Drawing.Size(39, 23);
            this.btnprizeDelAll.TabIndex = 70;
            this.btnprizeDelAll.Text = "清空";
            this.btnprizeDelAll.UseVisualStyleBackColor = true;
            this.btnprizeDelAll.Click += new System.EventHandler(this.btnprizeDelAll_Click);
            // 
            // btnprizeAdd
            // 
            this.btnprizeAdd.Enabled = false;
            this.btnprizeAdd.Location = new System.Drawing.Point(6, 102);
            this.btnprizeAdd.Name = "btnprizeAdd";
            this.btnprizeAdd.Size = new System.Drawing.Size(39, 23);
            this.btnprizeAdd.TabIndex = 6;
            this.btnprizeAdd.Text = "添加";
            this.btnprizeAdd.UseVisualStyleBackColor = true;
            this.btnprizeAdd.Click += new System.EventHandler(this.btnprizeAdd_Click);
            // 
            // btnprizeDel
            // 
            this.btnprizeDel.Enabled = false;
            this.btnprizeDel.Location = new System.Drawing.Point(96, 102);
            this.btnprizeDel.Name = "btnprizeDel";
            this.btnprizeDel.Size = new System.Drawing.Size(39, 23);
            this.btnprizeDel.TabIndex = 69;
            this.btnprizeDel.Text = "移除";
            this.btnprizeDel.UseVisualStyleBackColor = true;
            this.btnprizeDel.Click += new System.EventHandler(this.btnprizeDel_Click);
            // 
            // btnprizeEdit
            // 
            this.btnprizeEdit.Enabled = false;
            this.btnprizeEdit.Location = new System.Drawing.Point(51, 102);
            this.btnprizeEdit.Name = "btnprizeEdit";
            this.btnprizeEdit.Size = new System.Drawing.Size(39, 23);
            this.btnprizeEdit.TabIndex = 7;
            this.btnprizeEdit.Text = "更改";
            this.btnprizeEdit.UseVisualStyleBackColor = true;
            this.btnprizeEdit.Click += new System.EventHandler(this.btnprizeEdit_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(4, 134);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 12);
            this.label43.TabIndex = 71;
            this.label43.Text = "名称";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(103, 183);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 12);
            this.label41.TabIndex = 73;
            this.label41.Text = "每人所得数量";
            // 
            // txtprize_Num
            // 
            this.txtprize_Num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprize_Num.Location = new System.Drawing.Point(63, 180);
            this.txtprize_Num.Name = "txtprize_Num";
            this.txtprize_Num.Size = new System.Drawing.Size(27, 21);
            this.txtprize_Num.TabIndex = 2;
            this.txtprize_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtprize_Num.TextChanged += new System.EventHandler(this.txtprize_Num_TextChanged);
            // 
            // txtprize_EveryNum
            // 
            this.txtprize_EveryNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprize_EveryNum.Location = new System.Drawing.Point(186, 180);
            this.txtprize_EveryNum.Name = "txtprize_EveryNum";
            this.txtprize_EveryNum.Size = new System.Drawing.Size(27, 21);
            this.txtprize_EveryNum.TabIndex = 3;
            this.txtprize_EveryNum.Text = "1";
            this.txtprize_EveryNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtprize_EveryNum.TextChanged += new System.EventHandler(this.txtprize_EveryNum_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(4, 183);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 72;
            this.label42.Text = "奖品数量";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.ForeColor = System.Drawing.Color.Blue;
            this.label78.Location = new System.Drawing.Point(285, 46);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(245, 60);
            this.label78.TabIndex = 86;
            this.label78.Text = "同一奖级，每种奖品数量除以每人所得数量\r\n后的份数和不能大于也不能小于奖级内的名\r\n" +
    "额数哦。也必须是每次同时抽选人数的倍数。\r\n奖品图片大小控制在10k内较佳，避免滚动\r\n速度慢";
            // 
            // tpActives
            // 
            this.tpActives.Controls.Add(this.btnitemPrizeSet);
            this.tpActives.Controls.Add(this.tabControl5);
            this.tpActives.Controls.Add(this.groupBox1);
            this.tpActives.Controls.Add(this.groupBox3);
            this.tpActives.Controls.Add(this.groupBox2);
            this.tpActives.Location = new System.Drawing.Point(4, 22);
            this.tpActives.Name = "tpActives";
            this.tpActives.Padding = new System.Windows.Forms.Padding(3);
            this.tpActives.Size = new System.Drawing.Size(787, 486);
            this.tpActives.TabIndex = 1;
            this.tpActives.Text = "活动管理";
            this.tpActives.UseVisualStyleBackColor = true;
            // 
            // btnitemPrizeSet
            // 
            this.btnitemPrizeSet.Location = new System.Drawing.Point(699, 2);
            this.btnitemPrizeSet.Name = "btnitemPrizeSet";
            this.btnitemPrizeSet.Size = new System.Drawing.Size(77, 23);
            this.btnitemPrizeSet.TabIndex = 63;
            this.btnitemPrizeSet.Text = "④奖品设置";
            this.btnitemPrizeSet.UseVisualStyleBackColor = true;
            this.btnitemPrizeSet.Click += new System.EventHandler(this.btnitemPrizeSet_Click);
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tbpactivity_Dtl);
            this.tabControl5.Controls.Add(this.tbpactivity_Help);
            this.tabControl5.Location = new System.Drawing.Point(2, 163);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(220, 320);
            this.tabControl5.TabIndex = 89;
            // 
            // tbpactivity_Dtl
            // 
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_SigninBackgroundImage);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivity_SigninBackgroundImageOpen);
            this.tbpactivity_Dtl.Controls.Add(this.label60);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_BeginTextLoading);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_BeginTextEnding);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_BeginTextFull);
            this.tbpactivity_Dtl.Controls.Add(this.label52);
            this.tbpactivity_Dtl.Controls.Add(this.label50);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_BeginTextDrawing);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_BeginTextEnd);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_BeginTextBegin);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_BackgroundImage);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_BackMusic);
            this.tbpactivity_Dtl.Controls.Add(this.chbactivity_IsDefault);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivity_BackgroundImageOpen);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivity_BackMusicOpen);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_SecondCouplet);
            this.tbpactivity_Dtl.Controls.Add(this.label82);
            this.tbpactivity_Dtl.Controls.Add(this.label10);
            this.tbpactivity_Dtl.Controls.Add(this.label7);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_XinyunBangdanText);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_FirstCouplet);
            this.tbpactivity_Dtl.Controls.Add(this.label34);
            this.tbpactivity_Dtl.Controls.Add(this.label49);
            this.tbpactivity_Dtl.Controls.Add(this.label26);
            this.tbpactivity_Dtl.Controls.Add(this.label47);
            this.tbpactivity_Dtl.Controls.Add(this.label48);
            this.tbpactivity_Dtl.Controls.Add(this.label51);
            this.tbpactivity_Dtl.Controls.Add(this.label53);
            this.tbpactivity_Dtl.Location = new System.Drawing.Point(4, 22);
            this.tbpactivity_Dtl.Name = "tbpactivity_Dtl";
            this.tbpactivity_Dtl.Padding = new System.Windows.Forms.Padding(3);
            this.tbpactivity_Dtl.Size = new System.Drawing.Size(212, 294);
            this.tbpactivity_Dtl.TabIndex = 0;
            this.tbpactivity_Dtl.Text = "主题明细";
            this.tbpactivity_Dtl.UseVisualStyleBackColor = true;
            // 
            // txtactivity_SigninBackgroundImage
            // 
            this.txtactivity_SigninBackgroundImage.Location = new System.Drawing.Point(53, 165);
            this.txtactivity_SigninBackgroundImage.Name = "txtactivity_SigninBackgroundImage";
            this.txtactivity_SigninBackgroundImage.Size = new System.Drawing.Size(98, 21);
            this.txtactivity_SigninBackgroundImage.TabIndex = 103;
            // 
            // btnactivity_SigninBackgroundImageOpen
            // 
            this.btnactivity_SigninBackgroundImageOpen.Location = new System.Drawing.Point(152, 166);
            this.btnactivity_SigninBackgroundImageOpen.Name = "btnactivity_SigninBackgroundImageOpen";
            this.btnactivity_SigninBackgroundImageOpen.Size = new System.Drawing.Size(38, 20);
            this.btnactivity_SigninBackgroundImageOpen.TabIndex = 102;
            this.btnactivity_SigninBackgroundImageOpen.Text = "浏览";
            this.btnactivity_SigninBackgroundImageOpen.UseVisualStyleBackColor = true;
            this.btnactivity_SigninBackgroundImageOpen.Click += new System.EventHandler(this.btnactivity_SigninBackgroundImageOpen_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(2, 169);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(53, 12);
            this.label60.TabIndex = 104;
            this.label60.Text = "签到背景";
            // 
            // txtactivity_BeginTextLoading
            // 
            this.txtactivity_BeginTextLoading.Location = new System.Drawing.Point(152, 224);
            this.txtactivity_BeginTextLoading.Name = "txtactivity_BeginTextLoading";
            this.txtactivity_BeginTextLoading.Size = new System.Drawing.Size(57, 21);
            this.txtactivity_BeginTextLoading.TabIndex = 100;
            // 
            // txtactivity_BeginTextEnding
            // 
            this.txtactivity_BeginTextEnding.Location = new System.Drawing.Point(47, 272);
            this.txtactivity_BeginTextEnding.Name = "txtactivity_BeginTextEnding";
            this.txtactivity_BeginTextEnding.Size = new System.Drawing.Size(56, 21);
            this.txtactivity_BeginTextEnding.TabIndex = 97;
            // 
            // txtactivity_BeginTextFull
            // 
            this.txtactivity_BeginTextFull.Location = new System.Drawing.Point(152, 271);
            this.txtactivity_BeginTextFull.Name = "txtactivity_BeginTextFull";
            this.txtactivity_BeginTextFull.Size = new System.Drawing.Size(57, 21);
            this.txtactivity_BeginTextFull.TabIndex = 99;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(5, 275);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(41, 12);
            this.label52.TabIndex = 98;
            this.label52.Text = "结束中";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(5, 253);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 12);
            this.label50.TabIndex = 96;
            this.label50.Text = "抽奖中";
            // 
            // txtactivity_BeginTextDrawing
            // 
            this.txtactivity_BeginTextDrawing.Location = new System.Drawing.Point(47, 248);
            this.txtactivity_BeginTextDrawing.Name = "txtactivity_BeginTextDrawing";
            this.txtactivity_BeginTextDrawing.Size = new System.Drawing.Size(56, 21);
            this.txtactivity_BeginTextDrawing.TabIndex = 95;
            // 
            // txtactivity_BeginTextEnd
            // 
            this.txtactivity_BeginTextEnd.Location = new System.Drawing.Point(152, 247);
            this.txtactivity_BeginTextEnd.Name = "txtactivity_BeginTextEnd";
            this.txtactivity_BeginTextEnd.Size = new System.Drawing.Size(57, 21);
            this.txtactivity_BeginTextEnd.TabIndex = 93;
            // 
            // txtactivity_BeginTextBegin
            // 
            this.txtactivity_BeginTextBegin.Location = new System.Drawing.Point(47, 225);
            this.txtactivity_BeginTextBegin.Name = "txtactivity_BeginTextBegin";
            this.txtactivity_BeginTextBegin.Size = new System.Drawing.Size(56, 21);
            this.txtactivity_BeginTextBegin.TabIndex = 91;
            // 
            // txtactivity_BackgroundImage
            // 
            this.txtactivity_BackgroundImage.Location = new System.Drawing.Point(53, 118);
            this.txtactivity_BackgroundImage.Name = "txtactivity_BackgroundImage";
            this.txtactivity_BackgroundImage.Size = new System.Drawing.Size(98, 21);
            this.txtactivity_BackgroundImage.TabIndex = 79;
            // 
            // txtactivity_BackMusic
            // 
            this.txtactivity_BackMusic.Location = new System.Drawing.Point(53, 142);
            this.txtactivity_BackMusic.Name = "txtactivity_BackMusic";
            this.txtactivity_BackMusic.Size = new System.Drawing.Size(98, 21);
            this.txtactivity_BackMusic.TabIndex = 80;
            // 
            // chbactivity_IsDefault
            // 
            this.chbactivity_IsDefault.AutoSize = true;
            this.chbactivity_IsDefault.Checked = true;
            this.chbactivity_IsDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbactivity_IsDefault.Location = new System.Drawing.Point(37, 99);
            this.chbactivity_IsDefault.Name = "chbactivity_IsDefault";
            this.chbactivity_IsDefault.Size = new System.Drawing.Size(120, 16);
            this.chbactivity_IsDefault.TabIndex = 89;
            this.chbactivity_IsDefault.Text = "抽奖界面默认选中";
            this.chbactivity_IsDefault.UseVisualStyleBackColor = true;
            // 
            // btnactivity_BackgroundImageOpen
            // 
            this.btnactivity_BackgroundImageOpen.Location = new System.Drawing.Point(152, 119);
            this.btnactivity_BackgroundImageOpen.Name = "btnactivity_BackgroundImageOpen";
            this.btnactivity_BackgroundImageOpen.Size = new System.Drawing.Size(38, 20);
            this.btnactivity_BackgroundImageOpen.TabIndex = 78;
            this.btnactivity_BackgroundImageOpen.Text = "浏览";
            this.btnactivity_BackgroundImageOpen.UseVisualStyleBackColor = true;
            this.btnactivity_BackgroundImageOpen.Click += new System.EventHandler(this.btnactivity_BackgroundImageOpen_Click);
            // 
            // btnactivity_BackMusicOpen
            // 
            this.btnactivity_BackMusicOpen.Location = new System.Drawing.Point(152, 143);
            this.btnactivity_BackMusicOpen.Name = "btnactivity_BackMusicOpen";
            this.btnactivity_BackMusicOpen.Size = new System.Drawing.Size(38, 20);
            this.btnactivity_BackMusicOpen.TabIndex = 79;
            this.btnactivity_BackMusicOpen.Text = "浏览";
            this.btnactivity_BackMusicOpen.UseVisualStyleBackColor = true;
            this.btnactivity_BackMusicOpen.Click += new System.EventHandler(this.btnactivity_BackMusicOpen_Click);
            // 
            // txtactivity_SecondCouplet
            // 
            this.txtactivity_SecondCouplet.Font = new System.Drawing.Font("宋体", 9F);
            this.txtactivity_SecondCouplet.Location = new System.Drawing.Point(6, 4);
            this.txtactivity_SecondCouplet.Multiline = true;
            this.txtactivity_SecondCouplet.Name = "txtactivity_SecondCouplet";
            this.txtactivity_SecondCouplet.Size = new System.Drawing.Size(25, 112);
            this.txtactivity_SecondCouplet.TabIndex = 84;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(2, 122);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(53, 12);
            this.label82.TabIndex = 80;
            this.label82.Text = "主题背景";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(35, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(122, 44);
            this.label10.TabIndex = 86;
            this.label10.Text = "<<< 下联\r\n(每个字回车键换行，\r\n不大於9个汉字为宜)";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(36, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 44);
            this.label7.TabIndex = 85;
            this.label7.Text = "          上联 >>>\r\n(每个字回车键换行，\r\n不大於9个汉字为宜)";
            // 
            // txtactivity_XinyunBangdanText
            // 
            this.txtactivity_XinyunBangdanText.Location = new System.Drawing.Point(56, 202);
            this.txtactivity_XinyunBangdanText.Name = "txtactivity_XinyunBangdanText";
            this.txtactivity_XinyunBangdanText.Size = new System.Drawing.Size(66, 21);
            this.txtactivity_XinyunBangdanText.TabIndex = 88;
            // 
            // txtactivity_FirstCouplet
            // 
            this.txtactivity_FirstCouplet.Font = new System.Drawing.Font("宋体", 9F);
            this.txtactivity_FirstCouplet.Location = new System.Drawing.Point(157, 4);
            this.txtactivity_FirstCouplet.Multiline = true;
            this.txtactivity_FirstCouplet.Name = "txtactivity_FirstCouplet";
            this.txtactivity_FirstCouplet.Size = new System.Drawing.Size(26, 111);
            this.txtactivity_FirstCouplet.TabIndex = 83;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(2, 146);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 78;
            this.label34.Text = "主题音乐";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(4, 187);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(185, 12);
            this.label49.TabIndex = 87;
            this.label49.Text = "文字自定义（留空则为系统预设）";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 207);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 87;
            this.label26.Text = "幸运榜单";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(8, 229);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(35, 12);
            this.label47.TabIndex = 90;
            this.label47.Text = "开 始";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(108, 275);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(41, 12);
            this.label48.TabIndex = 92;
            this.label48.Text = "已抽完";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(110, 252);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(35, 12);
            this.label51.TabIndex = 94;
            this.label51.Text = "结 束";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(102, 230);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 101;
            this.label53.Text = "加载中…";
            // 
            // tbpactivity_Help
            // 
            this.tbpactivity_Help.Controls.Add(this.richTextBox3);
            this.tbpactivity_Help.Location = new System.Drawing.Point(4, 22);
            this.tbpactivity_Help.Name = "tbpactivity_Help";
            this.tbpactivity_Help.Padding = new System.Windows.Forms.Padding(3);
            this.tbpactivity_Help.Size = new System.Drawing.Size(212, 294);
            this.tbpactivity_Help.TabIndex = 1;
            this.tbpactivity_Help.Text = "说明";
            this.tbpactivity_Help.UseVisualStyleBackColor = true;
            // 
            // richTextBox3
            // 
            this.richTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox3.Location = new System.Drawing.Point(3, 3);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.Size = new System.Drawing.Size(206, 288);
            this.richTextBox3.TabIndex = 0;
            this.richTextBox3.Text = "1、主题名称设置后，抽奖时主题将显示在桌面。如主题太长或有副标题，可换行录入，前台将换行显示" +
    "。\n2、如果抽奖时不希望显示该主题，可以将主题设置为空格。";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnactivityToEnd);
            this.groupBox1.Controls.Add(this.label92);
            this.groupBox1.Controls.Add(this.btnactivityDownOne);
            this.groupBox1.Controls.Add(this.txtactivity_ID);
            this.groupBox1.Controls.Add(this.btnactivityUpOne);
            this.groupBox1.Controls.Add(this.lbxActivity);
            this.groupBox1.Controls.Add(this.btnactivityToFirst);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnactivityEdit);
            this.groupBox1.Controls.Add(this.btnactivityDelAll);
            this.groupBox1.Controls.Add(this.btnactivityDel);
            this.groupBox1.Controls.Add(this.txtactivity_Title);
            this.groupBox1.Controls.Add(this.btnactivityAdd);
            this.groupBox1.Location = new System.Drawing.Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 477);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "①主题设置";
            // 
            // btnactivityToEnd
            // 
            this.btnactivityToEnd.BackgroundImage = global::syrivan.Properties.Resources.bottom;
            this.btnactivityToEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnactivityToEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnactivityToEnd.Location = new System.Drawing.Point(176, 84);
            this.btnactivityToEnd.Name = "btnactivityToEnd";
            this.btnactivityToEnd.Size = new System.Drawing.Size(20, 20);
            this.btnactivityToEnd.TabIndex = 99;
            this.btnactivityToEnd.UseVisualStyleBackColor = true;
            this.btnactivityToEnd.Click += new System.EventHandler(this.btnactivityToEnd_Click);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(108, 130);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(17, 12);
            this.label92.TabIndex = 82;
            this.label92.Text = "ID";
            this.label92.Visible = false;
            // 
            // btnactivityDownOne
            // 
            this.btnactivityDownOne.BackgroundImage = global::syrivan.Properties.Resources.bottom1;
            this.btnactivityDownOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnactivityDownOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnactivityDownOne.Location = new System.Drawing.Point(176, 61);
            this.btnactivityDownOne.Name = "btnactivityDownOne";
            this.btnactivityDownOne.Size = new System.Drawing.Size(20, 20);
            this.btnactivityDownOne.TabIndex = 98;
            this.btnactivityDownOne.UseVisualStyleBackColor = true;
            this.btnactivityDownOne.Click += new System.EventHandler(this.btnactivityDownOne_Click);
            // 
            // txtactivity_ID
            // 
            this.txtactivity_ID.Location = new System.Drawing.Point(131, 123);
            this.txtactivity_ID.Name = "txtactivity_ID";
            this.txtactivity_ID.ReadOnly = true;
            this.txtactivity_ID.Size = new System.Drawing.Size(52, 21);
            this.txtactivity_ID.TabIndex = 81;
            this.txtactivity_ID.Visible = false;
            // 
            // btnactivityUpOne
            // 
            this.btnactivityUpOne.BackgroundImage = global::syrivan.Properties.Resources.top1;
            this.btnactivityUpOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnactivityUpOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnactivityUpOne.Location = new System.Drawing.Point(176, 38);
            this.btnactivityUpOne.Name = "btnactivityUpOne";
            this.btnactivityUpOne.Size = new System.Drawing.Size(20, 20);
            this.btnactivityUpOne.TabIndex = 97;
            this.btnactivityUpOne.UseVisualStyleBackColor = true;
            this.btnactivityUpOne.Click += new System.EventHandler(this.btnactivityUpOne_Click);
            // 
            // lbxActivity
            // 
            this.lbxActivity.Font = new System.Drawing.Font("宋体", 10F);
            this.lbxActivity.FormattingEnabled = true;
            this.lbxActivity.Location = new System.Drawing.Point(9, 16);
            this.lbxActivity.Name = "lbxActivity";
            this.lbxActivity.Size = new System.Drawing.Size(164, 69);
            this.lbxActivity.TabIndex = 0;
            this.lbxActivity.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // btnactivityToFirst
            // 
            this.btnactivityToFirst.BackgroundImage = global::syrivan.Properties.Resources.top;
            this.btnactivityToFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnactivityToFirst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnactivityToFirst.Location = new System.Drawing.Point(176, 15);
            this.btnactivityToFirst.Name = "btnactivityToFirst";
            this.btnactivityToFirst.Size = new System.Drawing.Size(20, 20);
            this.btnactivityToFirst.TabIndex = 96;
            this.btnactivityToFirst.UseVisualStyleBackColor = true;
            this.btnactivityToFirst.Click += new System.EventHandler(this.btnactivityToFirst_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "名称";
            // 
            // btnactivityEdit
            // 
            this.btnactivityEdit.Enabled = false;
            this.btnactivityEdit.Location = new System.Drawing.Point(50, 87);
            this.btnactivityEdit.Name = "btnactivityEdit";
            this.btnactivityEdit.Size = new System.Drawing.Size(39, 23);
            this.btnactivityEdit.TabIndex = 15;
            this.btnactivityEdit.Text = "更改";
            this.btnactivityEdit.UseVisualStyleBackColor = true;
            this.btnactivityEdit.Click += new System.EventHandler(this.btnactivityEdit_Click);
            // 
            // btnactivityDelAll
            // 
            this.btnactivityDelAll.Location = new System.Drawing.Point(136, 87);
            this.btnactivityDelAll.Name = "btnactivityDelAll";
            this.btnactivityDelAll.Size = new System.Drawing.Size(39, 23);
            this.btnactivityDelAll.TabIndex = 17;
            this.btnactivityDelAll.TabStop = false;
            this.btnactivityDelAll.Text = "清空";
            this.btnactivityDelAll.UseVisualStyleBackColor = true;
            this.btnactivityDelAll.Click += new System.EventHandler(this.btnactivityDelAll_Click);
            // 
            // btnactivityDel
            // 
            this.btnactivityDel.Enabled = false;
            this.btnactivityDel.Location = new System.Drawing.Point(93, 87);
            this.btnactivityDel.Name = "btnactivityDel";
            this.btnactivityDel.Size = new System.Drawing.Size(39, 23);
            this.btnactivityDel.TabIndex = 16;
            this.btnactivityDel.TabStop = false;
            this.btnactivityDel.Text = "移除";
            this.btnactivityDel.UseVisualStyleBackColor = true;
            this.btnactivityDel.Click += new System.EventHandler(this.btnactivityDel_Click);
            // 
            // txtactivity_Title
            // 
            this.txtactivity_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtactivity_Title.Location = new System.Drawing.Point(41, 112);
            this.txtactivity_Title.Multiline = true;
            this.txtactivity_Title.Name = "txtactivity_Title";
            this.txtactivity_Title.Size = new System.Drawing.Size(142, 39);
            this.txtactivity_Title.TabIndex = 1;
            // 
            // btnactivityAdd
            // 
            this.btnactivityAdd.Location = new System.Drawing.Point(7, 87);
            this.btnactivityAdd.Name = "btnactivityAdd";
            this.btnactivityAdd.Size = new System.Drawing.Size(39, 23);
            this.btnactivityAdd.TabIndex = 14;
            this.btnactivityAdd.Text = "添加";
            this.btnactivityAdd.UseVisualStyleBackColor = true;
            this.btnactivityAdd.Click += new System.EventHandler(this.btnactivityAdd_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnItemPlaceNum);
            this.groupBox3.Controls.Add(this.btnitemCopy);
            this.groupBox3.Controls.Add(this.btnUserManage);
            this.groupBox3.Controls.Add(this.tabControl4);
            this.groupBox3.Controls.Add(this.btnitemToEnd);
            this.groupBox3.Controls.Add(this.btnitemDownOne);
            this.groupBox3.Controls.Add(this.btnitemUpOne);
            this.groupBox3.Controls.Add(this.btnitemToFirst);
            this.groupBox3.Controls.Add(this.label94);
            this.groupBox3.Controls.Add(this.txtitem_ID);
            this.groupBox3.Controls.Add(this.lbxItem);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btnitemEdit);
            this.groupBox3.Controls.Add(this.btnitemDelAll);
            this.groupBox3.Controls.Add(this.btnitemDel);
            this.groupBox3.Controls.Add(this.txtitem_Title);
            this.groupBox3.Controls.Add(this.btnitemAdd);
            this.groupBox3.Controls.Add(this.btnSetItemuser_No);
            this.groupBox3.Controls.Add(this.btnSetForbidUser);
            this.groupBox3.Controls.Add(this.btnSetDesignateUser);
            this.groupBox3.Controls.Add(this.menuStrip1);
            this.groupBox3.Location = new System.Drawing.Point(496, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(287, 477);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "③奖级设置";
            // 
            // btnItemPlaceNum
            // 
            this.btnItemPlaceNum.Location = new System.Drawing.Point(188, 148);
            this.btnItemPlaceNum.Name = "btnItemPlaceNum";
            this.btnItemPlaceNum.Size = new System.Drawing.Size(92, 23);
            this.btnItemPlaceNum.TabIndex = 91;
            this.btnItemPlaceNum.Text = "批量设置名额";
            this.btnItemPlaceNum.UseVisualStyleBackColor = true;
            this.btnItemPlaceNum.Click += new System.EventHandler(this.btnItemPlaceNum_Click);
            // 
            // btnitemCopy
            // 
            this.btnitemCopy.Enabled = false;
            this.btnitemCopy.Location = new System.Drawing.Point(46, 125);
            this.btnitemCopy.Name = "btnitemCopy";
            this.btnitemCopy.Size = new System.Drawing.Size(39, 23);
            this.btnitemCopy.TabIndex = 123;
            this.btnitemCopy.Text = "复制";
            this.btnitemCopy.UseVisualStyleBackColor = true;
            this.btnitemCopy.Click += new System.EventHandler(this.btnitemCopy_Click);
            // 
            // btnUserManage
            // 
            this.btnUserManage.BackgroundImage = global::syrivan.Properties.Resources.person_21;
            this.btnUserManage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUserManage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUserManage.Location = new System.Drawing.Point(169, 19);
            this.btnUserManage.Name = "btnUserManage";
            this.btnUserManage.Size = new System.Drawing.Size(111, 26);
            this.btnUserManage.TabIndex = 122;
            this.btnUserManage.Text = "全局参选人员";
            this.btnUserManage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUserManage.UseVisualStyleBackColor = true;
            this.btnUserManage.Click += new System.EventHandler(this.btnUserManage_Click);
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tbpitem_Dtl);
            this.tabControl4.Controls.Add(this.tbpitem_Help);
            this.tabControl4.Location = new System.Drawing.Point(6, 174);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(280, 303);
            this.tabControl4.TabIndex = 92;
            // 
            // tbpitem_Dtl
            // 
            this.tbpitem_Dtl.Controls.Add(this.btnItemclassDel);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_IsPrizeRolling);
            this.tbpitem_Dtl.Controls.Add(this.btnItemPlanTurn);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_Isitem_TitleShow);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_Isitem_RemarkShow);
            this.tbpitem_Dtl.Controls.Add(this.label30);
            this.tbpitem_Dtl.Controls.Add(this.label14);
            this.tbpitem_Dtl.Controls.Add(this.txtitem_BackgroundImage);
            this.tbpitem_Dtl.Controls.Add(this.txtitem_ColumnsNum);
            this.tbpitem_Dtl.Controls.Add(this.btnitem_BackgroundImageOpen);
            this.tbpitem_Dtl.Controls.Add(this.label13);
            this.tbpitem_Dtl.Controls.Add(this.label39);
            this.tbpitem_Dtl.Controls.Add(this.label8);
            this.tbpitem_Dtl.Controls.Add(this.txtitem_Remark);
            this.tbpitem_Dtl.Controls.Add(this.label5);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_IsPrizeRand);
            this.tbpitem_Dtl.Controls.Add(this.label46);
            this.tbpitem_Dtl.Controls.Add(this.txtitem_PlaceNum);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_Isuser_NameRolling);
            this.tbpitem_Dtl.Controls.Add(this.label4);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_IsPrizePicRolling);
            this.tbpitem_Dtl.Controls.Add(this.txtitem_EveryTurn);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_Isuser_NameShow);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_Isuser_NoRolling);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_IsUserPicRolling);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_Isuser_NoShow);
            this.tbpitem_Dtl.Controls.Add(this.chbitem_IsUserPicShow);
            this.tbpitem_Dtl.Location = new System.Drawing.Point(4, 22);
            this.tbpitem_Dtl.Name = "tbpitem_Dtl";
            this.tbpitem_Dtl.Padding = new System.Windows.Forms.Padding(3);
            this.tbpitem_Dtl.Size = new System.Drawing.Size(272, 277);
            this.tbpitem_Dtl.TabIndex = 0;
            this.tbpitem_Dtl.Text = "奖级明细";
            this.tbpitem_Dtl.UseVisualStyleBackColor = true;
            // 
            // btnItemclassDel
            // 
            this.btnItemclassDel.Location = new System.Drawing.Point(126, 199);
            this.btnItemclassDel.Name = "btnItemclassDel";
            this.btnItemclassDel.Size = new System.Drawing.Size(137, 23);
            this.btnItemclassDel.TabIndex = 125;
            this.btnItemclassDel.Text = "删除人员分组出奖计划";
            this.btnItemclassDel.UseVisualStyleBackColor = true;
            this.btnItemclassDel.Click += new System.EventHandler(this.btnItemclassDel_Click);
            // 
            // chbitem_IsPrizeRolling
            // 
            this.chbitem_IsPrizeRolling.AutoSize = true;
            this.chbitem_IsPrizeRolling.Location = new System.Drawing.Point(74, 83);
            this.chbitem_IsPrizeRolling.Name = "chbitem_IsPrizeRolling";
            this.chbitem_IsPrizeRolling.Size = new System.Drawing.Size(96, 16);
            this.chbitem_IsPrizeRolling.TabIndex = 65;
            this.chbitem_IsPrizeRolling.Text = "奖品文字滚动";
            this.chbitem_IsPrizeRolling.UseVisualStyleBackColor = true;
            this.chbitem_IsPrizeRolling.CheckedChanged += new System.EventHandler(this.chbitem_IsPrizeRolling_CheckedChanged);
            // 
            // btnItemPlanTurn
            // 
            this.btnItemPlanTurn.Location = new System.Drawing.Point(6, 199);
            this.btnItemPlanTurn.Name = "btnItemPlanTurn";
            this.btnItemPlanTurn.Size = new System.Drawing.Size(112, 23);
            this.btnItemPlanTurn.TabIndex = 124;
            this.btnItemPlanTurn.Text = "人员分组出奖计划";
            this.btnItemPlanTurn.UseVisualStyleBackColor = true;
            this.btnItemPlanTurn.Click += new System.EventHandler(this.btnItemPlanTurn_Click);
            // 
            // chbitem_Isitem_TitleShow
            // 
            this.chbitem_Isitem_TitleShow.Checked = true;
            this.chbitem_Isitem_TitleShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbitem_Isitem_TitleShow.Location = new System.Drawing.Point(64, 174);
            this.chbitem_Isitem_TitleShow.Name = "chbitem_Isitem_TitleShow";
            this.chbitem_Isitem_TitleShow.Size = new System.Drawing.Size(184, 19);
            this.chbitem_Isitem_TitleShow.TabIndex = 90;
            this.chbitem_Isitem_TitleShow.Text = "选中奖级时显示独立奖级名称";
            this.chbitem_Isitem_TitleShow.UseVisualStyleBackColor = true;
            // 
            // chbitem_Isitem_RemarkShow
            // 
            this.chbitem_Isitem_RemarkShow.Checked = true;
            this.chbitem_Isitem_RemarkShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbitem_Isitem_RemarkShow.Location = new System.Drawing.Point(64, 155);
            this.chbitem_Isitem_RemarkShow.Name = "chbitem_Isitem_RemarkShow";
            this.chbitem_Isitem_RemarkShow.Size = new System.Drawing.Size(132, 19);
            this.chbitem_Isitem_RemarkShow.TabIndex = 89;
            this.chbitem_Isitem_RemarkShow.Text = "选中奖级时显示备注";
            this.chbitem_Isitem_RemarkShow.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9F);
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(42, 238);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(221, 12);
            this.label30.TabIndex = 80;
            this.label30.Text = "抽奖桌面，右键菜单[桌面控件显示设置]";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("宋体", 9F);
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(2, 226);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(267, 48);
            this.label14.TabIndex = 79;
            this.label14.Text = ">>更多坐标、宽高、背景、颜色、字体等参数设置请进     " +
    "                               ，可选择控件如对联、主题、主" +
    "体、照片、姓名等设置，保存时会实时显示调整结果。";
            // 
            // txtitem_BackgroundImage
            // 
            this.txtitem_BackgroundImage.Location = new System.Drawing.Point(64, 102);
            this.txtitem_BackgroundImage.Name = "txtitem_BackgroundImage";
            this.txtitem_BackgroundImage.Size = new System.Drawing.Size(147, 21);
            this.txtitem_BackgroundImage.TabIndex = 77;
            // 
            // txtitem_ColumnsNum
            // 
            this.txtitem_ColumnsNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtitem_ColumnsNum.Location = new System.Drawing.Point(228, 4);
            this.txtitem_ColumnsNum.Name = "txtitem_ColumnsNum";
            this.txtitem_ColumnsNum.Size = new System.Drawing.Size(30, 21);
            this.txtitem_ColumnsNum.TabIndex = 68;
            this.txtitem_ColumnsNum.Text = "1";
            this.txtitem_ColumnsNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtitem_ColumnsNum.Validating += new System.ComponentModel.CancelEventHandler(this.tbxColumnsNum_Validating);
            this.txtitem_ColumnsNum.Validated += new System.EventHandler(this.tbxColumnsNum_Validated);
            // 
            // btnitem_BackgroundImageOpen
            // 
            this.btnitem_BackgroundImageOpen.Location = new System.Drawing.Point(217, 102);
            this.btnitem_BackgroundImageOpen.Name = "btnitem_BackgroundImageOpen";
            this.btnitem_BackgroundImageOpen.Size = new System.Drawing.Size(38, 20);
            this.btnitem_BackgroundImageOpen.TabIndex = 76;
            this.btnitem_BackgroundImageOpen.Text = "浏览";
            this.btnitem_BackgroundImageOpen.UseVisualStyleBackColor = true;
            this.btnitem_BackgroundImageOpen.Click += new System.EventHandler(this.btnitem_BackgroundImageOpen_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 107);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 75;
            this.label13.Text = "奖级背景";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(177, 10);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 69;
            this.label39.Text = "每行显示";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 74;
            this.label8.Text = "奖级多奖品生效>>";
            // 
            // txtitem_Remark
            // 
            this.txtitem_Remark.Location = new System.Drawing.Point(64, 128);
            this.txtitem_Remark.Multiline = true;
            this.txtitem_Remark.Name = "txtitem_Remark";
            this.txtitem_Remark.Size = new System.Drawing.Size(190, 21);
            this.txtitem_Remark.TabIndex = 88;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(66, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "每次同时抽选";
            // 
            // chbitem_IsPrizeRand
            // 
            this.chbitem_IsPrizeRand.Location = new System.Drawing.Point(6, 82);
            this.chbitem_IsPrizeRand.Name = "chbitem_IsPrizeRand";
            this.chbitem_IsPrizeRand.Size = new System.Drawing.Size(72, 18);
            this.chbitem_IsPrizeRand.TabIndex = 73;
            this.chbitem_IsPrizeRand.Text = "奖品随机（多奖品生效，否则需手动）";
            this.chbitem_IsPrizeRand.UseVisualStyleBackColor = true;
            this.chbitem_IsPrizeRand.CheckedChanged += new System.EventHandler(this.chbitem_IsPrizeRand_CheckedChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(7, 131);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 12);
            this.label46.TabIndex = 87;
            this.label46.Text = "备注";
            // 
            // txtitem_PlaceNum
            // 
            this.txtitem_PlaceNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtitem_PlaceNum.Location = new System.Drawing.Point(33, 5);
            this.txtitem_PlaceNum.Name = "txtitem_PlaceNum";
            this.txtitem_PlaceNum.Size = new System.Drawing.Size(27, 21);
            this.txtitem_PlaceNum.TabIndex = 2;
            this.txtitem_PlaceNum.Text = "1";
            this.txtitem_PlaceNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtitem_PlaceNum.Validating += new System.ComponentModel.CancelEventHandler(this.tbxPlaceNum_Validating);
            this.txtitem_PlaceNum.Validated += new System.EventHandler(this.tbxPlaceNum_Validated);
            // 
            // chbitem_Isuser_NameRolling
            // 
            this.chbitem_Isuser_NameRolling.Location = new System.Drawing.Point(81, 51);
            this.chbitem_Isuser_NameRolling.Name = "chbitem_Isuser_NameRolling";
            this.chbitem_Isuser_NameRolling.Size = new System.Drawing.Size(72, 19);
            this.chbitem_Isuser_NameRolling.TabIndex = 69;
            this.chbitem_Isuser_NameRolling.Text = "姓名滚动";
            this.chbitem_Isuser_NameRolling.UseVisualStyleBackColor = true;
            this.chbitem_Isuser_NameRolling.CheckedChanged += new System.EventHandler(this.chbuser_NameRolling_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "名额";
            // 
            // chbitem_IsPrizePicRolling
            // 
            this.chbitem_IsPrizePicRolling.AutoSize = true;
            this.chbitem_IsPrizePicRolling.Location = new System.Drawing.Point(173, 82);
            this.chbitem_IsPrizePicRolling.Name = "chbitem_IsPrizePicRolling";
            this.chbitem_IsPrizePicRolling.Size = new System.Drawing.Size(96, 16);
            this.chbitem_IsPrizePicRolling.TabIndex = 64;
            this.chbitem_IsPrizePicRolling.Text = "奖品照片滚动";
            this.chbitem_IsPrizePicRolling.UseVisualStyleBackColor = true;
            this.chbitem_IsPrizePicRolling.CheckedChanged += new System.EventHandler(this.chbitem_IsPrizePicRolling_CheckedChanged);
            // 
            // txtitem_EveryTurn
            // 
            this.txtitem_EveryTurn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtitem_EveryTurn.Location = new System.Drawing.Point(143, 5);
            this.txtitem_EveryTurn.Name = "txtitem_EveryTurn";
            this.txtitem_EveryTurn.Size = new System.Drawing.Size(27, 21);
            this.txtitem_EveryTurn.TabIndex = 3;
            this.txtitem_EveryTurn.Text = "1";
            this.txtitem_EveryTurn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtitem_EveryTurn.Validating += new System.ComponentModel.CancelEventHandler(this.tbxeveryTurn_Validating);
            this.txtitem_EveryTurn.Validated += new System.EventHandler(this.tbxeveryTurn_Validated);
            // 
            // chbitem_Isuser_NameShow
            // 
            this.chbitem_Isuser_NameShow.AutoSize = true;
            this.chbitem_Isuser_NameShow.Location = new System.Drawing.Point(81, 31);
            this.chbitem_Isuser_NameShow.Name = "chbitem_Isuser_NameShow";
            this.chbitem_Isuser_NameShow.Size = new System.Drawing.Size(72, 16);
            this.chbitem_Isuser_NameShow.TabIndex = 12;
            this.chbitem_Isuser_NameShow.Text = "姓名显示";
            this.chbitem_Isuser_NameShow.UseVisualStyleBackColor = true;
            this.chbitem_Isuser_NameShow.CheckedChanged += new System.EventHandler(this.chbuser_NameShow_CheckedChanged);
            // 
            // chbitem_Isuser_NoRolling
            // 
            this.chbitem_Isuser_NoRolling.Location = new System.Drawing.Point(9, 51);
            this.chbitem_Isuser_NoRolling.Name = "chbitem_Isuser_NoRolling";
            this.chbitem_Isuser_NoRolling.Size = new System.Drawing.Size(72, 19);
            this.chbitem_Isuser_NoRolling.TabIndex = 11;
            this.chbitem_Isuser_NoRolling.Text = "主体滚动";
            this.chbitem_Isuser_NoRolling.UseVisualStyleBackColor = true;
            this.chbitem_Isuser_NoRolling.CheckedChanged += new System.EventHandler(this.chbuser_NoRolling_CheckedChanged);
            // 
            // chbitem_IsUserPicRolling
            // 
            this.chbitem_IsUserPicRolling.Location = new System.Drawing.Point(153, 51);
            this.chbitem_IsUserPicRolling.Name = "chbitem_IsUserPicRolling";
            this.chbitem_IsUserPicRolling.Size = new System.Drawing.Size(72, 18);
            this.chbitem_IsUserPicRolling.TabIndex = 5;
            this.chbitem_IsUserPicRolling.Text = "照片滚动";
            this.chbitem_IsUserPicRolling.UseVisualStyleBackColor = true;
            this.chbitem_IsUserPicRolling.CheckedChanged += new System.EventHandler(this.chbUserPicRolling_CheckedChanged);
            // 
            // chbitem_Isuser_NoShow
            // 
            this.chbitem_Isuser_NoShow.Location = new System.Drawing.Point(9, 30);
            this.chbitem_Isuser_NoShow.Name = "chbitem_Isuser_NoShow";
            this.chbitem_Isuser_NoShow.Size = new System.Drawing.Size(76, 19);
            this.chbitem_Isuser_NoShow.TabIndex = 7;
            this.chbitem_Isuser_NoShow.Text = "主体显示";
            this.chbitem_Isuser_NoShow.UseVisualStyleBackColor = true;
            this.chbitem_Isuser_NoShow.CheckedChanged += new System.EventHandler(this.chbuser_NoShow_CheckedChanged);
            // 
            // chbitem_IsUserPicShow
            // 
            this.chbitem_IsUserPicShow.Location = new System.Drawing.Point(153, 30);
            this.chbitem_IsUserPicShow.Name = "chbitem_IsUserPicShow";
            this.chbitem_IsUserPicShow.Size = new System.Drawing.Size(72, 19);
            this.chbitem_IsUserPicShow.TabIndex = 2;
            this.chbitem_IsUserPicShow.Text = "照片显示";
            this.chbitem_IsUserPicShow.UseVisualStyleBackColor = true;
            this.chbitem_IsUserPicShow.CheckedChanged += new System.EventHandler(this.chbUserPicShow_CheckedChanged);
            // 
            // tbpitem_Help
            // 
            this.tbpitem_Help.Controls.Add(this.richTextBox2);
            this.tbpitem_Help.Location = new System.Drawing.Point(4, 22);
            this.tbpitem_Help.Name = "tbpitem_Help";
            this.tbpitem_Help.Padding = new System.Windows.Forms.Padding(3);
            this.tbpitem_Help.Size = new System.Drawing.Size(272, 277);
            this.tbpitem_Help.TabIndex = 1;
            this.tbpitem_Help.Text = "说明";
            this.tbpitem_Help.UseVisualStyleBackColor = true;
            // 
            // richTextBox2
            // 
            this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox2.Location = new System.Drawing.Point(3, 3);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(266, 271);
            this.richTextBox2.TabIndex = 80;
            this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
            // 
            // btnitemToEnd
            // 
            this.btnitemToEnd.BackgroundImage = global::syrivan.Properties.Resources.bottom;
            this.btnitemToEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnitemToEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnitemToEnd.Location = new System.Drawing.Point(125, 84);
            this.btnitemToEnd.Name = "btnitemToEnd";
            this.btnitemToEnd.Size = new System.Drawing.Size(20, 20);
            this.btnitemToEnd.TabIndex = 91;
            this.btnitemToEnd.UseVisualStyleBackColor = true;
            this.btnitemToEnd.Click += new System.EventHandler(this.btnitemToEnd_Click);
            // 
            // btnitemDownOne
            // 
            this.btnitemDownOne.BackgroundImage = global::syrivan.Properties.Resources.bottom1;
            this.btnitemDownOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnitemDownOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnitemDownOne.Location = new System.Drawing.Point(125, 61);
            this.btnitemDownOne.Name = "btnitemDownOne";
            this.btnitemDownOne.Size = new System.Drawing.Size(20, 20);
            this.btnitemDownOne.TabIndex = 90;
            this.btnitemDownOne.UseVisualStyleBackColor = true;
            this.btnitemDownOne.Click += new System.EventHandler(this.btnitemDownOne_Click);
            // 
            // btnitemUpOne
            // 
            this.btnitemUpOne.BackgroundImage = global::syrivan.Properties.Resources.top1;
            this.btnitemUpOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnitemUpOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnitemUpOne.Location = new System.Drawing.Point(125, 38);
            this.btnitemUpOne.Name = "btnitemUpOne";
            this.btnitemUpOne.Size = new System.Drawing.Size(20, 20);
            this.btnitemUpOne.TabIndex = 89;
            this.btnitemUpOne.UseVisualStyleBackColor = true;
            this.btnitemUpOne.Click += new System.EventHandler(this.btnitemUpOne_Click);
            // 
            // btnitemToFirst
            // 
            this.btnitemToFirst.BackgroundImage = global::syrivan.Properties.Resources.top;
            this.btnitemToFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnitemToFirst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnitemToFirst.Location = new System.Drawing.Point(125, 15);
            this.btnitemToFirst.Name = "btnitemToFirst";
            this.btnitemToFirst.Size = new System.Drawing.Size(20, 20);
            this.btnitemToFirst.TabIndex = 88;
            this.btnitemToFirst.UseVisualStyleBackColor = true;
            this.btnitemToFirst.Click += new System.EventHandler(this.btnitemToFirst_Click);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(192, 155);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(17, 12);
            this.label94.TabIndex = 84;
            this.label94.Text = "ID";
            this.label94.Visible = false;
            // 
            // txtitem_ID
            // 
            this.txtitem_ID.Location = new System.Drawing.Point(216, 150);
            this.txtitem_ID.Name = "txtitem_ID";
            this.txtitem_ID.ReadOnly = true;
            this.txtitem_ID.Size = new System.Drawing.Size(51, 21);
            this.txtitem_ID.TabIndex = 12;
            this.txtitem_ID.Visible = false;
            // 
            // lbxItem
            // 
            this.lbxItem.Font = new System.Drawing.Font("宋体", 10F);
            this.lbxItem.FormattingEnabled = true;
            this.lbxItem.Location = new System.Drawing.Point(7, 16);
            this.lbxItem.Name = "lbxItem";
            this.lbxItem.Size = new System.Drawing.Size(115, 108);
            this.lbxItem.TabIndex = 0;
            this.lbxItem.SelectedIndexChanged += new System.EventHandler(this.listBox3_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 154);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "名称";
            // 
            // btnitemEdit
            // 
            this.btnitemEdit.Enabled = false;
            this.btnitemEdit.Location = new System.Drawing.Point(86, 125);
            this.btnitemEdit.Name = "btnitemEdit";
            this.btnitemEdit.Size = new System.Drawing.Size(39, 23);
            this.btnitemEdit.TabIndex = 5;
            this.btnitemEdit.Text = "更改";
            this.btnitemEdit.UseVisualStyleBackColor = true;
            this.btnitemEdit.Click += new System.EventHandler(this.btnitemEdit_Click);
            // 
            // btnitemDelAll
            // 
            this.btnitemDelAll.Enabled = false;
            this.btnitemDelAll.Location = new System.Drawing.Point(166, 125);
            this.btnitemDelAll.Name = "btnitemDelAll";
            this.btnitemDelAll.Size = new System.Drawing.Size(39, 23);
            this.btnitemDelAll.TabIndex = 7;
            this.btnitemDelAll.Text = "清空";
            this.btnitemDelAll.UseVisualStyleBackColor = true;
            this.btnitemDelAll.Click += new System.EventHandler(this.btnitemDelAll_Click);
            // 
            // btnitemDel
            // 
            this.btnitemDel.Enabled = false;
            this.btnitemDel.Location = new System.Drawing.Point(126, 125);
            this.btnitemDel.Name = "btnitemDel";
            this.btnitemDel.Size = new System.Drawing.Size(39, 23);
            this.btnitemDel.TabIndex = 6;
            this.btnitemDel.Text = "移除";
            this.btnitemDel.UseVisualStyleBackColor = true;
            this.btnitemDel.Click += new System.EventHandler(this.btnitemDel_Click);
            // 
            // txtitem_Title
            // 
            this.txtitem_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtitem_Title.Location = new System.Drawing.Point(42, 150);
            this.txtitem_Title.Name = "txtitem_Title";
            this.txtitem_Title.Size = new System.Drawing.Size(141, 21);
            this.txtitem_Title.TabIndex = 1;
            // 
            // btnitemAdd
            // 
            this.btnitemAdd.Enabled = false;
            this.btnitemAdd.Location = new System.Drawing.Point(6, 125);
            this.btnitemAdd.Name = "btnitemAdd";
            this.btnitemAdd.Size = new System.Drawing.Size(39, 23);
            this.btnitemAdd.TabIndex = 3;
            this.btnitemAdd.Text = "添加";
            this.btnitemAdd.UseVisualStyleBackColor = true;
            this.btnitemAdd.Click += new System.EventHandler(this.btnitemAdd_Click);
            // 
            // btnSetItemuser_No
            // 
            this.btnSetItemuser_No.Location = new System.Drawing.Point(169, 45);
            this.btnSetItemuser_No.Name = "btnSetItemuser_No";
            this.btnSetItemuser_No.Size = new System.Drawing.Size(112, 26);
            this.btnSetItemuser_No.TabIndex = 85;
            this.btnSetItemuser_No.Text = "本级允许参选人员";
            this.btnSetItemuser_No.UseVisualStyleBackColor = true;
            this.btnSetItemuser_No.Click += new System.EventHandler(this.btnSetItemuser_No_Click);
            // 
            // btnSetForbidUser
            // 
            this.btnSetForbidUser.Location = new System.Drawing.Point(169, 71);
            this.btnSetForbidUser.Name = "btnSetForbidUser";
            this.btnSetForbidUser.Size = new System.Drawing.Size(112, 26);
            this.btnSetForbidUser.TabIndex = 86;
            this.btnSetForbidUser.Text = "本级禁止参选人员";
            this.btnSetForbidUser.UseVisualStyleBackColor = true;
            this.btnSetForbidUser.Click += new System.EventHandler(this.btnSetForbidUser_Click);
            // 
            // btnSetDesignateUser
            // 
            this.btnSetDesignateUser.Location = new System.Drawing.Point(169, 97);
            this.btnSetDesignateUser.Name = "btnSetDesignateUser";
            this.btnSetDesignateUser.Size = new System.Drawing.Size(112, 26);
            this.btnSetDesignateUser.TabIndex = 87;
            this.btnSetDesignateUser.Text = "本级内定人员";
            this.btnSetDesignateUser.UseVisualStyleBackColor = true;
            this.btnSetDesignateUser.Visible = false;
            this.btnSetDesignateUser.Click += new System.EventHandler(this.btnSetDesignateUser_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(3, 17);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(388, 25);
            this.menuStrip1.TabIndex = 67;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnprogramToEnd);
            this.groupBox2.Controls.Add(this.btnprogramDownOne);
            this.groupBox2.Controls.Add(this.btnprogramUpOne);
            this.groupBox2.Controls.Add(this.btnprogramToFirst);
            this.groupBox2.Controls.Add(this.tabControl3);
            this.groupBox2.Controls.Add(this.label93);
            this.groupBox2.Controls.Add(this.txtprogram_ID);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnprogramEdit);
            this.groupBox2.Controls.Add(this.btnprogramDelAll);
            this.groupBox2.Controls.Add(this.lbxProgram);
            this.groupBox2.Controls.Add(this.btnprogramDel);
            this.groupBox2.Controls.Add(this.txtprogram_Title);
            this.groupBox2.Controls.Add(this.btnprogramAdd);
            this.groupBox2.Location = new System.Drawing.Point(228, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(262, 477);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "②单元设置";
            // 
            // btnprogramToEnd
            // 
            this.btnprogramToEnd.BackgroundImage = global::syrivan.Properties.Resources.bottom;
            this.btnprogramToEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnprogramToEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnprogramToEnd.Location = new System.Drawing.Point(186, 85);
            this.btnprogramToEnd.Name = "btnprogramToEnd";
            this.btnprogramToEnd.Size = new System.Drawing.Size(20, 20);
            this.btnprogramToEnd.TabIndex = 95;
            this.btnprogramToEnd.UseVisualStyleBackColor = true;
            this.btnprogramToEnd.Click += new System.EventHandler(this.btnprogramToEnd_Click);
            // 
            // btnprogramDownOne
            // 
            this.btnprogramDownOne.BackgroundImage = global::syrivan.Properties.Resources.bottom1;
            this.btnprogramDownOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnprogramDownOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnprogramDownOne.Location = new System.Drawing.Point(186, 62);
            this.btnprogramDownOne.Name = "btnprogramDownOne";
            this.btnprogramDownOne.Size = new System.Drawing.Size(20, 20);
            this.btnprogramDownOne.TabIndex = 94;
            this.btnprogramDownOne.UseVisualStyleBackColor = true;
            this.btnprogramDownOne.Click += new System.EventHandler(this.btnprogramDownOne_Click);
            // 
            // btnprogramUpOne
            // 
            this.btnprogramUpOne.BackgroundImage = global::syrivan.Properties.Resources.top1;
            this.btnprogramUpOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnprogramUpOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnprogramUpOne.Location = new System.Drawing.Point(186, 39);
            this.btnprogramUpOne.Name = "btnprogramUpOne";
            this.btnprogramUpOne.Size = new System.Drawing.Size(20, 20);
            this.btnprogramUpOne.TabIndex = 93;
            this.btnprogramUpOne.UseVisualStyleBackColor = true;
            this.btnprogramUpOne.Click += new System.EventHandler(this.btnprogramUpOne_Click);
            // 
            // btnprogramToFirst
            // 
            this.btnprogramToFirst.BackgroundImage = global::syrivan.Properties.Resources.top;
            this.btnprogramToFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnprogramToFirst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnprogramToFirst.Location = new System.Drawing.Point(186, 16);
            this.btnprogramToFirst.Name = "btnprogramToFirst";
            this.btnprogramToFirst.Size = new System.Drawing.Size(20, 20);
            this.btnprogramToFirst.TabIndex = 92;
            this.btnprogramToFirst.UseVisualStyleBackColor = true;
            this.btnprogramToFirst.Click += new System.EventHandler(this.btnprogramToFirst_Click);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tbpprogram_Dtl);
            this.tabControl3.Controls.Add(this.tbpprogram_Help);
            this.tabControl3.Location = new System.Drawing.Point(3, 157);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(255, 320);
            this.tabControl3.TabIndex = 83;
            // 
            // tbpprogram_Dtl
            // 
            this.tbpprogram_Dtl.Controls.Add(this.chbprogram_IsDelRepickuser_Name);
            this.tbpprogram_Dtl.Controls.Add(this.btnAutoMainpart);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_Interval);
            this.tbpprogram_Dtl.Controls.Add(this.label57);
            this.tbpprogram_Dtl.Controls.Add(this.label58);
            this.tbpprogram_Dtl.Controls.Add(this.label59);
            this.tbpprogram_Dtl.Controls.Add(this.label56);
            this.tbpprogram_Dtl.Controls.Add(this.label55);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_StarEnd);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_StarChar);
            this.tbpprogram_Dtl.Controls.Add(this.label54);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_StarBegin);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_MainPartDefaultWait);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_MainPartDefaultXX);
            this.tbpprogram_Dtl.Controls.Add(this.label44);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_user_NameDefaultWait);
            this.tbpprogram_Dtl.Controls.Add(this.label45);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_BeginMusic);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_EndMusic);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_BackgroundImage);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_CongratulationsImage);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_EndSeconds);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogram_BeginMusicOpen);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogram_EndMusicOpen);
            this.tbpprogram_Dtl.Controls.Add(this.chbprogram_IsOpenBeginMusic);
            this.tbpprogram_Dtl.Controls.Add(this.chbprogram_IsOpenEndMusic);
            this.tbpprogram_Dtl.Controls.Add(this.label88);
            this.tbpprogram_Dtl.Controls.Add(this.label18);
            this.tbpprogram_Dtl.Controls.Add(this.cmbprogram_Mainpart);
            this.tbpprogram_Dtl.Controls.Add(this.label32);
            this.tbpprogram_Dtl.Controls.Add(this.label19);
            this.tbpprogram_Dtl.Controls.Add(this.chbprogram_IsShowCongratulationsPic);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogram_BackgroundImageOpen);
            this.tbpprogram_Dtl.Controls.Add(this.chbprogram_IsAllowRepickSameitem);
            this.tbpprogram_Dtl.Controls.Add(this.label16);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_user_NameDefaultXX);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogram_CongratulationsImageOpen);
            this.tbpprogram_Dtl.Controls.Add(this.label11);
            this.tbpprogram_Dtl.Controls.Add(this.label17);
            this.tbpprogram_Dtl.Controls.Add(this.chbprogram_IsallowRepickAnotheritem);
            this.tbpprogram_Dtl.Controls.Add(this.chbprogram_IsShowStar);
            this.tbpprogram_Dtl.Location = new System.Drawing.Point(4, 22);
            this.tbpprogram_Dtl.Name = "tbpprogram_Dtl";
            this.tbpprogram_Dtl.Padding = new System.Windows.Forms.Padding(3);
            this.tbpprogram_Dtl.Size = new System.Drawing.Size(247, 294);
            this.tbpprogram_Dtl.TabIndex = 0;
            this.tbpprogram_Dtl.Text = "单元明细";
            this.tbpprogram_Dtl.UseVisualStyleBackColor = true;
            this.tbpprogram_Dtl.Click += new System.EventHandler(this.tbpprogram_Dtl_Click);
            // 
            // chbprogram_IsDelRepickuser_Name
            // 
            this.chbprogram_IsDelRepickuser_Name.Location = new System.Drawing.Point(3, 136);
            this.chbprogram_IsDelRepickuser_Name.Name = "chbprogram_IsDelRepickuser_Name";
            this.chbprogram_IsDelRepickuser_Name.Size = new System.Drawing.Size(248, 16);
            this.chbprogram_IsDelRepickuser_Name.TabIndex = 117;
            this.chbprogram_IsDelRepickuser_Name.Text = "出奖时删除与中奖人同姓名的其他编号";
            this.chbprogram_IsDelRepickuser_Name.UseVisualStyleBackColor = true;
            this.chbprogram_IsDelRepickuser_Name.Visible = false;
            // 
            // btnAutoMainpart
            // 
            this.btnAutoMainpart.Location = new System.Drawing.Point(154, 3);
            this.btnAutoMainpart.Name = "btnAutoMainpart";
            this.btnAutoMainpart.Size = new System.Drawing.Size(86, 23);
            this.btnAutoMainpart.TabIndex = 96;
            this.btnAutoMainpart.TabStop = false;
            this.btnAutoMainpart.Text = "自动主体显示";
            this.btnAutoMainpart.UseVisualStyleBackColor = true;
            this.btnAutoMainpart.Click += new System.EventHandler(this.btnAutoMainpart_Click);
            // 
            // txtprogram_Interval
            // 
            this.txtprogram_Interval.Location = new System.Drawing.Point(137, 250);
            this.txtprogram_Interval.Name = "txtprogram_Interval";
            this.txtprogram_Interval.Size = new System.Drawing.Size(33, 21);
            this.txtprogram_Interval.TabIndex = 116;
            this.txtprogram_Interval.Text = "50";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Red;
            this.label57.Location = new System.Drawing.Point(197, 256);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(47, 12);
            this.label57.TabIndex = 114;
            this.label57.Text = "不等于0";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 256);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(131, 12);
            this.label58.TabIndex = 113;
            this.label58.Text = "抽奖滚动速度/时间间隔";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(170, 256);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(29, 12);
            this.label59.TabIndex = 115;
            this.label59.Text = "毫秒";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(107, 80);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(29, 12);
            this.label56.TabIndex = 112;
            this.label56.Text = "位到";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(162, 80);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(23, 12);
            this.label55.TabIndex = 111;
            this.label55.Text = "位,";
            // 
            // txtprogram_StarEnd
            // 
            this.txtprogram_StarEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprogram_StarEnd.Enabled = false;
            this.txtprogram_StarEnd.Location = new System.Drawing.Point(138, 74);
            this.txtprogram_StarEnd.Name = "txtprogram_StarEnd";
            this.txtprogram_StarEnd.Size = new System.Drawing.Size(20, 21);
            this.txtprogram_StarEnd.TabIndex = 109;
            this.txtprogram_StarEnd.Text = "7";
            this.txtprogram_StarEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtprogram_StarEnd.TextChanged += new System.EventHandler(this.txtprogram_StarEnd_TextChanged);
            this.txtprogram_StarEnd.Validating += new System.ComponentModel.CancelEventHandler(this.txtprogram_StarEnd_Validating);
            this.txtprogram_StarEnd.Validated += new System.EventHandler(this.txtprogram_StarEnd_Validated);
            // 
            // txtprogram_StarChar
            // 
            this.txtprogram_StarChar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprogram_StarChar.Enabled = false;
            this.txtprogram_StarChar.Location = new System.Drawing.Point(222, 74);
            this.txtprogram_StarChar.MaxLength = 1;
            this.txtprogram_StarChar.Name = "txtprogram_StarChar";
            this.txtprogram_StarChar.Size = new System.Drawing.Size(18, 21);
            this.txtprogram_StarChar.TabIndex = 105;
            this.txtprogram_StarChar.Text = "*";
            this.txtprogram_StarChar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtprogram_StarChar.TextChanged += new System.EventHandler(this.txtprogram_StarChar_TextChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(183, 80);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(41, 12);
            this.label54.TabIndex = 106;
            this.label54.Text = "显示为";
            // 
            // txtprogram_StarBegin
            // 
            this.txtprogram_StarBegin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprogram_StarBegin.Enabled = false;
            this.txtprogram_StarBegin.Location = new System.Drawing.Point(85, 74);
            this.txtprogram_StarBegin.Name = "txtprogram_StarBegin";
            this.txtprogram_StarBegin.Size = new System.Drawing.Size(20, 21);
            this.txtprogram_StarBegin.TabIndex = 107;
            this.txtprogram_StarBegin.Text = "4";
            this.txtprogram_StarBegin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtprogram_StarBegin.TextChanged += new System.EventHandler(this.txtprogram_StarBegin_TextChanged);
            this.txtprogram_StarBegin.Validating += new System.ComponentModel.CancelEventHandler(this.txtprogram_StarBegin_Validating);
            this.txtprogram_StarBegin.Validated += new System.EventHandler(this.txtprogram_StarBegin_Validated);
            // 
            // txtprogram_MainPartDefaultWait
            // 
            this.txtprogram_MainPartDefaultWait.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprogram_MainPartDefaultWait.Location = new System.Drawing.Point(76, 50);
            this.txtprogram_MainPartDefaultWait.Name = "txtprogram_MainPartDefaultWait";
            this.txtprogram_MainPartDefaultWait.Size = new System.Drawing.Size(72, 21);
            this.txtprogram_MainPartDefaultWait.TabIndex = 101;
            this.txtprogram_MainPartDefaultWait.Text = "抽取中";
            // 
            // txtprogram_MainPartDefaultXX
            // 
            this.txtprogram_MainPartDefaultXX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprogram_MainPartDefaultXX.Location = new System.Drawing.Point(76, 27);
            this.txtprogram_MainPartDefaultXX.Name = "txtprogram_MainPartDefaultXX";
            this.txtprogram_MainPartDefaultXX.Size = new System.Drawing.Size(72, 21);
            this.txtprogram_MainPartDefaultXX.TabIndex = 11;
            this.txtprogram_MainPartDefaultXX.Text = "00000";
            this.txtprogram_MainPartDefaultXX.TextChanged += new System.EventHandler(this.txtprogram_MainPartDefaultXX_TextChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(1, 49);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(77, 24);
            this.label44.TabIndex = 102;
            this.label44.Text = "只显示不滚动\r\n默认主体";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtprogram_user_NameDefaultWait
            // 
            this.txtprogram_user_NameDefaultWait.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprogram_user_NameDefaultWait.Location = new System.Drawing.Point(179, 50);
            this.txtprogram_user_NameDefaultWait.Name = "txtprogram_user_NameDefaultWait";
            this.txtprogram_user_NameDefaultWait.Size = new System.Drawing.Size(56, 21);
            this.txtprogram_user_NameDefaultWait.TabIndex = 103;
            this.txtprogram_user_NameDefaultWait.Text = "####";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(150, 53);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(29, 12);
            this.label45.TabIndex = 104;
            this.label45.Text = "姓名";
            // 
            // txtprogram_BeginMusic
            // 
            this.txtprogram_BeginMusic.Location = new System.Drawing.Point(95, 203);
            this.txtprogram_BeginMusic.Name = "txtprogram_BeginMusic";
            this.txtprogram_BeginMusic.Size = new System.Drawing.Size(105, 21);
            this.txtprogram_BeginMusic.TabIndex = 97;
            // 
            // txtprogram_EndMusic
            // 
            this.txtprogram_EndMusic.Location = new System.Drawing.Point(95, 228);
            this.txtprogram_EndMusic.Name = "txtprogram_EndMusic";
            this.txtprogram_EndMusic.Size = new System.Drawing.Size(105, 21);
            this.txtprogram_EndMusic.TabIndex = 99;
            // 
            // txtprogram_BackgroundImage
            // 
            this.txtprogram_BackgroundImage.Location = new System.Drawing.Point(95, 178);
            this.txtprogram_BackgroundImage.Name = "txtprogram_BackgroundImage";
            this.txtprogram_BackgroundImage.Size = new System.Drawing.Size(105, 21);
            this.txtprogram_BackgroundImage.TabIndex = 89;
            // 
            // txtprogram_CongratulationsImage
            // 
            this.txtprogram_CongratulationsImage.Location = new System.Drawing.Point(95, 153);
            this.txtprogram_CongratulationsImage.Name = "txtprogram_CongratulationsImage";
            this.txtprogram_CongratulationsImage.Size = new System.Drawing.Size(105, 21);
            this.txtprogram_CongratulationsImage.TabIndex = 86;
            // 
            // txtprogram_EndSeconds
            // 
            this.txtprogram_EndSeconds.Location = new System.Drawing.Point(143, 272);
            this.txtprogram_EndSeconds.Name = "txtprogram_EndSeconds";
            this.txtprogram_EndSeconds.Size = new System.Drawing.Size(18, 21);
            this.txtprogram_EndSeconds.TabIndex = 100;
            this.txtprogram_EndSeconds.Text = "0";
            // 
            // btnprogram_BeginMusicOpen
            // 
            this.btnprogram_BeginMusicOpen.Location = new System.Drawing.Point(206, 203);
            this.btnprogram_BeginMusicOpen.Name = "btnprogram_BeginMusicOpen";
            this.btnprogram_BeginMusicOpen.Size = new System.Drawing.Size(38, 20);
            this.btnprogram_BeginMusicOpen.TabIndex = 96;
            this.btnprogram_BeginMusicOpen.Text = "浏览";
            this.btnprogram_BeginMusicOpen.UseVisualStyleBackColor = true;
            this.btnprogram_BeginMusicOpen.Click += new System.EventHandler(this.btnprogram_BeginMusicOpen_Click);
            // 
            // btnprogram_EndMusicOpen
            // 
            this.btnprogram_EndMusicOpen.Location = new System.Drawing.Point(206, 228);
            this.btnprogram_EndMusicOpen.Name = "btnprogram_EndMusicOpen";
            this.btnprogram_EndMusicOpen.Size = new System.Drawing.Size(38, 20);
            this.btnprogram_EndMusicOpen.TabIndex = 98;
            this.btnprogram_EndMusicOpen.Text = "浏览";
            this.btnprogram_EndMusicOpen.UseVisualStyleBackColor = true;
            this.btnprogram_EndMusicOpen.Click += new System.EventHandler(this.btnprogram_EndMusicOpen_Click);
            // 
            // chbprogram_IsOpenBeginMusic
            // 
            this.chbprogram_IsOpenBeginMusic.AutoSize = true;
            this.chbprogram_IsOpenBeginMusic.Location = new System.Drawing.Point(3, 206);
            this.chbprogram_IsOpenBeginMusic.Name = "chbprogram_IsOpenBeginMusic";
            this.chbprogram_IsOpenBeginMusic.Size = new System.Drawing.Size(96, 16);
            this.chbprogram_IsOpenBeginMusic.TabIndex = 94;
            this.chbprogram_IsOpenBeginMusic.Text = "开始按后音乐";
            this.chbprogram_IsOpenBeginMusic.UseVisualStyleBackColor = true;
            // 
            // chbprogram_IsOpenEndMusic
            // 
            this.chbprogram_IsOpenEndMusic.AutoSize = true;
            this.chbprogram_IsOpenEndMusic.Location = new System.Drawing.Point(3, 230);
            this.chbprogram_IsOpenEndMusic.Name = "chbprogram_IsOpenEndMusic";
            this.chbprogram_IsOpenEndMusic.Size = new System.Drawing.Size(96, 16);
            this.chbprogram_IsOpenEndMusic.TabIndex = 95;
            this.chbprogram_IsOpenEndMusic.Text = "出奖背景音乐";
            this.chbprogram_IsOpenEndMusic.UseVisualStyleBackColor = true;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(1, 30);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(77, 12);
            this.label88.TabIndex = 79;
            this.label88.Text = "初始显示主体";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(177, 278);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 12);
            this.label18.TabIndex = 92;
            this.label18.Text = "0为手动结束";
            // 
            // cmbprogram_Mainpart
            // 
            this.cmbprogram_Mainpart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbprogram_Mainpart.FormattingEnabled = true;
            this.cmbprogram_Mainpart.Items.AddRange(new object[] {
            "编号",
            "姓名",
            "部门",
            "岗位",
            "手机",
            "电话",
            "邮件",
            "身份证",
            "单位"});
            this.cmbprogram_Mainpart.Location = new System.Drawing.Point(76, 5);
            this.cmbprogram_Mainpart.Name = "cmbprogram_Mainpart";
            this.cmbprogram_Mainpart.Size = new System.Drawing.Size(72, 20);
            this.cmbprogram_Mainpart.TabIndex = 6;
            this.cmbprogram_Mainpart.Text = "编号";
            this.cmbprogram_Mainpart.SelectedIndexChanged += new System.EventHandler(this.cmbprogram_Mainpart_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(25, 8);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 62;
            this.label32.Text = "抽选主体";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 278);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(137, 12);
            this.label19.TabIndex = 90;
            this.label19.Text = "抽奖开始后自动结束时间";
            // 
            // chbprogram_IsShowCongratulationsPic
            // 
            this.chbprogram_IsShowCongratulationsPic.AutoSize = true;
            this.chbprogram_IsShowCongratulationsPic.Location = new System.Drawing.Point(3, 155);
            this.chbprogram_IsShowCongratulationsPic.Name = "chbprogram_IsShowCongratulationsPic";
            this.chbprogram_IsShowCongratulationsPic.Size = new System.Drawing.Size(96, 16);
            this.chbprogram_IsShowCongratulationsPic.TabIndex = 13;
            this.chbprogram_IsShowCongratulationsPic.Text = "显示恭喜图片";
            this.chbprogram_IsShowCongratulationsPic.UseVisualStyleBackColor = true;
            // 
            // btnprogram_BackgroundImageOpen
            // 
            this.btnprogram_BackgroundImageOpen.Location = new System.Drawing.Point(206, 178);
            this.btnprogram_BackgroundImageOpen.Name = "btnprogram_BackgroundImageOpen";
            this.btnprogram_BackgroundImageOpen.Size = new System.Drawing.Size(38, 20);
            this.btnprogram_BackgroundImageOpen.TabIndex = 88;
            this.btnprogram_BackgroundImageOpen.Text = "浏览";
            this.btnprogram_BackgroundImageOpen.UseVisualStyleBackColor = true;
            this.btnprogram_BackgroundImageOpen.Click += new System.EventHandler(this.btnprogram_BackgroundImageOpen_Click);
            // 
            // chbprogram_IsAllowRepickSameitem
            // 
            this.chbprogram_IsAllowRepickSameitem.Location = new System.Drawing.Point(3, 99);
            this.chbprogram_IsAllowRepickSameitem.Name = "chbprogram_IsAllowRepickSameitem";
            this.chbprogram_IsAllowRepickSameitem.Size = new System.Drawing.Size(245, 16);
            this.chbprogram_IsAllowRepickSameitem.TabIndex = 2;
            this.chbprogram_IsAllowRepickSameitem.Text = "允许同奖级重复中奖，仅本单元内奖级间";
            this.chbprogram_IsAllowRepickSameitem.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(42, 182);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 87;
            this.label16.Text = "单元背景";
            // 
            // txtprogram_user_NameDefaultXX
            // 
            this.txtprogram_user_NameDefaultXX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprogram_user_NameDefaultXX.Location = new System.Drawing.Point(179, 27);
            this.txtprogram_user_NameDefaultXX.Name = "txtprogram_user_NameDefaultXX";
            this.txtprogram_user_NameDefaultXX.Size = new System.Drawing.Size(56, 21);
            this.txtprogram_user_NameDefaultXX.TabIndex = 83;
            this.txtprogram_user_NameDefaultXX.Text = "####";
            // 
            // btnprogram_CongratulationsImageOpen
            // 
            this.btnprogram_CongratulationsImageOpen.Location = new System.Drawing.Point(206, 153);
            this.btnprogram_CongratulationsImageOpen.Name = "btnprogram_CongratulationsImageOpen";
            this.btnprogram_CongratulationsImageOpen.Size = new System.Drawing.Size(38, 20);
            this.btnprogram_CongratulationsImageOpen.TabIndex = 85;
            this.btnprogram_CongratulationsImageOpen.Text = "浏览";
            this.btnprogram_CongratulationsImageOpen.UseVisualStyleBackColor = true;
            this.btnprogram_CongratulationsImageOpen.Click += new System.EventHandler(this.btnprogram_CongratulationsImageOpen_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(150, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 84;
            this.label11.Text = "姓名";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(164, 278);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 93;
            this.label17.Text = "秒";
            // 
            // chbprogram_IsallowRepickAnotheritem
            // 
            this.chbprogram_IsallowRepickAnotheritem.Location = new System.Drawing.Point(3, 118);
            this.chbprogram_IsallowRepickAnotheritem.Name = "chbprogram_IsallowRepickAnotheritem";
            this.chbprogram_IsallowRepickAnotheritem.Size = new System.Drawing.Size(248, 16);
            this.chbprogram_IsallowRepickAnotheritem.TabIndex = 3;
            this.chbprogram_IsallowRepickAnotheritem.Text = "允许跨奖级重复中奖，仅本单元内奖级间";
            this.chbprogram_IsallowRepickAnotheritem.UseVisualStyleBackColor = true;
            // 
            // chbprogram_IsShowStar
            // 
            this.chbprogram_IsShowStar.Location = new System.Drawing.Point(4, 76);
            this.chbprogram_IsShowStar.Name = "chbprogram_IsShowStar";
            this.chbprogram_IsShowStar.Size = new System.Drawing.Size(195, 22);
            this.chbprogram_IsShowStar.TabIndex = 110;
            this.chbprogram_IsShowStar.Text = "遮盖主体第";
            this.chbprogram_IsShowStar.UseVisualStyleBackColor = true;
            this.chbprogram_IsShowStar.CheckedChanged += new System.EventHandler(this.chbprogram_IsShowStar_CheckedChanged);
            // 
            // tbpprogram_Help
            // 
            this.tbpprogram_Help.Controls.Add(this.richTextBox1);
            this.tbpprogram_Help.Location = new System.Drawing.Point(4, 22);
            this.tbpprogram_Help.Name = "tbpprogram_Help";
            this.tbpprogram_Help.Padding = new System.Windows.Forms.Padding(3);
            this.tbpprogram_Help.Size = new System.Drawing.Size(247, 294);
            this.tbpprogram_Help.TabIndex = 1;
            this.tbpprogram_Help.Text = "说明";
            this.tbpprogram_Help.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(3, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(241, 288);
            this.richTextBox1.TabIndex = 11;
            this.richTextBox1.Text = "1、单元设置可以默认填主题，也可自定义单元名称，如幸运大抽奖。\n2、注意此处并非奖级项目。是" +
    "否重复仅对选中单元内各奖级有效，而对不同单元间无效。\n3、抽选主体所选字段在参选名单内必须保" +
    "证唯一性。";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(183, 115);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(17, 12);
            this.label93.TabIndex = 83;
            this.label93.Text = "ID";
            this.label93.Visible = false;
            // 
            // txtprogram_ID
            // 
            this.txtprogram_ID.Location = new System.Drawing.Point(204, 111);
            this.txtprogram_ID.Name = "txtprogram_ID";
            this.txtprogram_ID.ReadOnly = true;
            this.txtprogram_ID.Size = new System.Drawing.Size(27, 21);
            this.txtprogram_ID.TabIndex = 11;
            this.txtprogram_ID.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "名称";
            // 
            // btnprogramEdit
            // 
            this.btnprogramEdit.Enabled = false;
            this.btnprogramEdit.Location = new System.Drawing.Point(53, 87);
            this.btnprogramEdit.Name = "btnprogramEdit";
            this.btnprogramEdit.Size = new System.Drawing.Size(39, 23);
            this.btnprogramEdit.TabIndex = 5;
            this.btnprogramEdit.Text = "更改";
            this.btnprogramEdit.UseVisualStyleBackColor = true;
            this.btnprogramEdit.Click += new System.EventHandler(this.btnprogramEdit_Click);
            // 
            // btnprogramDelAll
            // 
            this.btnprogramDelAll.Enabled = false;
            this.btnprogramDelAll.Location = new System.Drawing.Point(143, 87);
            this.btnprogramDelAll.Name = "btnprogramDelAll";
            this.btnprogramDelAll.Size = new System.Drawing.Size(39, 23);
            this.btnprogramDelAll.TabIndex = 7;
            this.btnprogramDelAll.TabStop = false;
            this.btnprogramDelAll.Text = "清空";
            this.btnprogramDelAll.UseVisualStyleBackColor = true;
            this.btnprogramDelAll.Click += new System.EventHandler(this.btnprogramDelAll_Click);
            // 
            // lbxProgram
            // 
            this.lbxProgram.Font = new System.Drawing.Font("宋体", 10F);
            this.lbxProgram.FormattingEnabled = true;
            this.lbxProgram.Location = new System.Drawing.Point(9, 16);
            this.lbxProgram.Name = "lbxProgram";
            this.lbxProgram.Size = new System.Drawing.Size(174, 69);
            this.lbxProgram.TabIndex = 0;
            this.lbxProgram.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            // 
            // btnprogramDel
            // 
            this.btnprogramDel.Enabled = false;
            this.btnprogramDel.Location = new System.Drawing.Point(98, 87);
            this.btnprogramDel.Name = "btnprogramDel";
            this.btnprogramDel.Size = new System.Drawing.Size(39, 23);
            this.btnprogramDel.TabIndex = 6;
            this.btnprogramDel.TabStop = false;
            this.btnprogramDel.Text = "移除";
            this.btnprogramDel.UseVisualStyleBackColor = true;
            this.btnprogramDel.Click += new System.EventHandler(this.btnprogramDel_Click);
            // 
            // txtprogram_Title
            // 
            this.txtprogram_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtprogram_Title.Location = new System.Drawing.Point(42, 111);
            this.txtprogram_Title.Name = "txtprogram_Title";
            this.txtprogram_Title.Size = new System.Drawing.Size(135, 21);
            this.txtprogram_Title.TabIndex = 1;
            // 
            // btnprogramAdd
            // 
            this.btnprogramAdd.Enabled = false;
            this.btnprogramAdd.Location = new System.Drawing.Point(8, 87);
            this.btnprogramAdd.Name = "btnprogramAdd";
            this.btnprogramAdd.Size = new System.Drawing.Size(39, 23);
            this.btnprogramAdd.TabIndex = 4;
            this.btnprogramAdd.Text = "添加";
            this.btnprogramAdd.UseVisualStyleBackColor = true;
            this.btnprogramAdd.Click += new System.EventHandler(this.btnprogramAdd_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpActives);
            this.tabControl1.Controls.Add(this.tpPrize);
            this.tabControl1.Controls.Add(this.tpSys);
            this.tabControl1.Controls.Add(this.tpOpration);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(795, 512);
            this.tabControl1.TabIndex = 15;
            // 
            // tpOpration
            // 
            this.tpOpration.Controls.Add(this.groupBox15);
            this.tpOpration.Controls.Add(this.label65);
            this.tpOpration.Controls.Add(this.label64);
            this.tpOpration.Controls.Add(this.label23);
            this.tpOpration.Controls.Add(this.dgvOpration);
            this.tpOpration.Location = new System.Drawing.Point(4, 22);
            this.tpOpration.Name = "tpOpration";
            this.tpOpration.Padding = new System.Windows.Forms.Padding(3);
            this.tpOpration.Size = new System.Drawing.Size(787, 486);
            this.tpOpration.TabIndex = 4;
            this.tpOpration.Text = "操作员设置";
            this.tpOpration.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label70);
            this.groupBox15.Controls.Add(this.label66);
            this.groupBox15.Controls.Add(this.tbxuser_No);
            this.groupBox15.Controls.Add(this.btnSaveOpration);
            this.groupBox15.Controls.Add(this.tbxPassword);
            this.groupBox15.Controls.Add(this.label67);
            this.groupBox15.Controls.Add(this.tbxRePassword);
            this.groupBox15.Controls.Add(this.label69);
            this.groupBox15.Controls.Add(this.tbxOldPassword);
            this.groupBox15.Controls.Add(this.label68);
            this.groupBox15.Location = new System.Drawing.Point(581, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(200, 178);
            this.groupBox15.TabIndex = 11;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "密码修改";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(29, 17);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(149, 12);
            this.label70.TabIndex = 12;
            this.label70.Text = "请选择左侧的帐号修改密码";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(43, 43);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(29, 12);
            this.label66.TabIndex = 6;
            this.label66.Text = "帐号";
            // 
            // tbxuser_No
            // 
            this.tbxuser_No.Location = new System.Drawing.Point(78, 38);
            this.tbxuser_No.Name = "tbxuser_No";
            this.tbxuser_No.ReadOnly = true;
            this.tbxuser_No.Size = new System.Drawing.Size(100, 21);
            this.tbxuser_No.TabIndex = 10;
            // 
            // btnSaveOpration
            // 
            this.btnSaveOpration.Location = new System.Drawing.Point(78, 146);
            this.btnSaveOpration.Name = "btnSaveOpration";
            this.btnSaveOpration.Size = new System.Drawing.Size(75, 23);
            this.btnSaveOpration.TabIndex = 5;
            this.btnSaveOpration.Text = "保存";
            this.btnSaveOpration.UseVisualStyleBackColor = true;
            this.btnSaveOpration.Click += new System.EventHandler(this.btnSaveOpration_Click);
            // 
            // tbxPassword
            // 
            this.tbxPassword.Location = new System.Drawing.Point(78, 92);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.Size = new System.Drawing.Size(100, 21);
            this.tbxPassword.TabIndex = 10;
            this.tbxPassword.UseSystemPasswordChar = true;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(31, 73);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(41, 12);
            this.label67.TabIndex = 7;
            this.label67.Text = "原密码";
            // 
            // tbxRePassword
            // 
            this.tbxRePassword.Location = new System.Drawing.Point(78, 119);
            this.tbxRePassword.Name = "tbxRePassword";
            this.tbxRePassword.Size = new System.Drawing.Size(100, 21);
            this.tbxRePassword.TabIndex = 10;
            this.tbxRePassword.UseSystemPasswordChar = true;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(31, 99);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(41, 12);
            this.label69.TabIndex = 8;
            this.label69.Text = "新密码";
            // 
            // tbxOldPassword
            // 
            this.tbxOldPassword.Location = new System.Drawing.Point(78, 65);
            this.tbxOldPassword.Name = "tbxOldPassword";
            this.tbxOldPassword.Size = new System.Drawing.Size(100, 21);
            this.tbxOldPassword.TabIndex = 10;
            this.tbxOldPassword.UseSystemPasswordChar = true;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(19, 122);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(53, 12);
            this.label68.TabIndex = 9;
            this.label68.Text = "确认密码";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(30, 225);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(167, 24);
            this.label65.TabIndex = 4;
            this.label65.Text = "系统管理员admin拥有所有权限\r\n一般用户user拥有抽奖许可权";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(8, 202);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 3;
            this.label64.Text = "许可权说明";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(377, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "操作员清单（允许修改密码，密码为空则无需登陆则拥有相应许可权）";
            // 
            // dgvOpration
            // 
            this.dgvOpration.AllowUserToAddRows = false;
            this.dgvOpration.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOpration.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOpration.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOpration.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOpration.Location = new System.Drawing.Point(8, 27);
            this.dgvOpration.MultiSelect = false;
            this.dgvOpration.Name = "dgvOpration";
            this.dgvOpration.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOpration.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOpration.RowTemplate.Height = 23;
            this.dgvOpration.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOpration.Size = new System.Drawing.Size(567, 157);
            this.dgvOpration.TabIndex = 0;
            this.dgvOpration.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOpration_CellClick);
            // 
            // frmSysTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 511);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysTools";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "功能设置";
            this.Load += new System.EventHandler(this.SysTools_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SysTools_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tpSys.ResumeLayout(false);
            this.tpSys.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.tpPrize.ResumeLayout(false);
            this.tpPrize.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPrizePic)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tpActives.ResumeLayout(false);
            this.tabControl5.ResumeLayout(false);
            this.tbpactivity_Dtl.ResumeLayout(false);
            this.tbpactivity_Dtl.PerformLayout();
            this.tbpactivity_Help.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.tbpitem_Dtl.ResumeLayout(false);
            this.tbpitem_Dtl.PerformLayout();
            this.tbpitem_Help.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tbpprogram_Dtl.ResumeLayout(false);
            this.tbpprogram_Dtl.PerformLayout();
            this.tbpprogram_Help.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpOpration.ResumeLayout(false);
            this.tpOpration.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpration)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
