namespace syrivan
{
    partial class frmLottery
    {

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLottery));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnBegin = new System.Windows.Forms.Button();
            this.btnXinyunBangdan = new System.Windows.Forms.Button();
            this.timerRand = new System.Windows.Forms.Timer(this.components);
            this.gbxactivityOption = new System.Windows.Forms.GroupBox();
            this.txtprize_ID = new System.Windows.Forms.TextBox();
            this.txtitem_ID = new System.Windows.Forms.TextBox();
            this.txtprogram_ID = new System.Windows.Forms.TextBox();
            this.txtactivity_ID = new System.Windows.Forms.TextBox();
            this.pbAppClose = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxallowuser = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxPlaceNum = new System.Windows.Forms.TextBox();
            this.lbxActivity = new System.Windows.Forms.ListBox();
            this.lbxProgram = new System.Windows.Forms.ListBox();
            this.cmsRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.桌面and抽奖模式ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.全屏常规ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.活动设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.全局名单设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全局参选人员ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.快速生成参选名单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.批量导入人员名单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.拍照设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.操作员管理ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.桌面控件显示设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.系统数据库连接设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.选择1主题2单元ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.选择3项目奖级ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.抽奖开始结束ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.暂停ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.清空抽奖结果ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.拍照签到ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.签到ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.签到签退列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.帮助ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助文档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件更新ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.软件注册ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.作者主页ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏到托盘ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbTitle = new System.Windows.Forms.Label();
            this.lblCountAwards = new System.Windows.Forms.Label();
            this.lbfirstcouplet = new System.Windows.Forms.Label();
            this.lbsecondcouplet = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.桌面and抽奖模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全屏常规ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.活动设置toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参选人员设置toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全局参选人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.快速生成参选名单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量导入人员名单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.拍照设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作员管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.桌面控件显示设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统数据库连接设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.选择1主题2单元ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选择3项目奖级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.抽奖开始结束ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.暂停ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重置抽奖结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.幸运榜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.活动背景音乐toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.奖品显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.签到ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.签到ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.签到列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.注销登陆ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.菜单隐藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开隐藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.软件更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.作者主页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注册状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全屏常规ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbHidencontact_No = new System.Windows.Forms.Label();
            this.tcPrize = new System.Windows.Forms.TabControl();
            this.tpPrize = new System.Windows.Forms.TabPage();
            this.dgvPrize = new System.Windows.Forms.DataGridView();
            this.dgvPrizeprize_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrizePic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrizeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrizeEveryNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrizedNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrizingNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpPrizePic = new System.Windows.Forms.TabPage();
            this.lblprize_Title = new System.Windows.Forms.Label();
            this.pbxPrizePic = new System.Windows.Forms.PictureBox();
            this.tpPrizeAllow = new System.Windows.Forms.TabPage();
            this.txtprize_IDResult = new System.Windows.Forms.TextBox();
            this.tbxPrizePic = new System.Windows.Forms.TextBox();
            this.lblprize_TitleResult = new System.Windows.Forms.Label();
            this.pbxPrizePicResult = new System.Windows.Forms.PictureBox();
            this.tpPrized = new System.Windows.Forms.TabPage();
            this.dgvPrized = new System.Windows.Forms.DataGridView();
            this.dgvPrizedprize_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizedPrize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizedPrizePic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizedPrizeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizedPrizeEveryNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpPrizing = new System.Windows.Forms.TabPage();
            this.dgvPrizing = new System.Windows.Forms.DataGridView();
            this.dgvPrizingprize_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizingPrize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizingPrizePic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizingPrizeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizingPrizeEveryNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.ilHeadPic = new System.Windows.Forms.ImageList(this.components);
            this.timerPic = new System.Windows.Forms.Timer(this.components);
            this.timerPrizePic = new System.Windows.Forms.Timer(this.components);
            this.lblEndSeconds = new System.Windows.Forms.Label();
            this.timerEndSeconds = new System.Windows.Forms.Timer(this.components);
            this.btnShowMenu = new System.Windows.Forms.Button();
            this.timerMusic = new System.Windows.Forms.Timer(this.components);
            this.timerTime = new System.Windows.Forms.Timer(this.components);
            this.pbxCongratulationsPic = new System.Windows.Forms.PictureBox();
            this.timerAutoEnd = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.lvwItem = new System.Windows.Forms.ListView();
            this.gbxControl = new System.Windows.Forms.GroupBox();
            this.panBackColor = new System.Windows.Forms.Panel();
            this.txtcontrol_BackColor = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtcontrol_GlobalOld = new System.Windows.Forms.TextBox();
            this.cmbcontrol_Global = new System.Windows.Forms.ComboBox();
            this.chbcontrol_IsClearOtherSet = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtcontrol_activity_ID = new System.Windows.Forms.TextBox();
            this.txtcontrol_program_ID = new System.Windows.Forms.TextBox();
            this.txtcontrol_Type = new System.Windows.Forms.TextBox();
            this.cmbcontrol_Title = new System.Windows.Forms.ComboBox();
            this.txtcontrol_item_ID = new System.Windows.Forms.TextBox();
            this.txtcontrol_IsSys = new System.Windows.Forms.TextBox();
            this.txtcontrol_IsBackColor = new System.Windows.Forms.TextBox();
            this.txtcontrol_IsFont = new System.Windows.Forms.TextBox();
            this.txtcontrol_ID = new System.Windows.Forms.TextBox();
            this.pbControlClose = new System.Windows.Forms.PictureBox();
            this.panWidthHeight = new System.Windows.Forms.Panel();
            this.chbcontrol_IsAutoSize = new System.Windows.Forms.CheckBox();
            this.txtcontrol_Width = new System.Windows.Forms.TextBox();
            this.txtcontrol_Height = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtcontrol_IsTextAlign = new System.Windows.Forms.TextBox();
            this.txtcontrol_IsWidthHeight = new System.Windows.Forms.TextBox();
            this.txtcontrol_IsXY = new System.Windows.Forms.TextBox();
            this.panXY = new System.Windows.Forms.Panel();
            this.chbcontrol_IsDefaultXY = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtcontrol_Y = new System.Windows.Forms.TextBox();
            this.cmbcontrol_Align = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtcontrol_X = new System.Windows.Forms.TextBox();
            this.chbcontrol_Transparent = new System.Windows.Forms.CheckBox();
            this.panFont = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtcontrol_Font = new System.Windows.Forms.TextBox();
            this.cmbcontrol_TextAlign = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtcontrol_ForeColor = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtcontrol_IsTransparent = new System.Windows.Forms.TextBox();
            this.btnControlClear = new System.Windows.Forms.Button();
            this.btnControlReset = new System.Windows.Forms.Button();
            this.txtControlSave = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.lblitem_Remark = new System.Windows.Forms.Label();
            this.lblitem_Title = new System.Windows.Forms.Label();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerFixed = new System.Windows.Forms.Timer(this.components);
            this.gbxactivityOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAppClose)).BeginInit();
            this.cmsRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.tcPrize.SuspendLayout();
            this.tpPrize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrize)).BeginInit();
            this.tpPrizePic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPrizePic)).BeginInit();
            this.tpPrizeAllow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPrizePicResult)).BeginInit();
            this.tpPrized.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrized)).BeginInit();
            this.tpPrizing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCongratulationsPic)).BeginInit();
            this.gbxControl.SuspendLayout();
            this.panBackColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbControlClose)).BeginInit();
            this.panWidthHeight.SuspendLayout();
            this.panXY.SuspendLayout();
            this.panFont.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBegin
            // 
            this.btnBegin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBegin.FlatAppearance.BorderSize = 0;
            this.btnBegin.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBegin.ForeColor = System.Drawing.Color.Yellow;
            this.btnBegin.Location = new System.Drawing.Point(270, 600);
            this.btnBegin.Name = "btnBegin";
            this.btnBegin.Size = new System.Drawing.Size(184, 68);
            this.btnBegin.TabIndex = 0;
            this.btnBegin.Text = "开 始";
            this.btnBegin.UseVisualStyleBackColor = false;
            this.btnBegin.Visible = false;
            this.btnBegin.VisibleChanged += new System.EventHandler(this.btnBegin_VisibleChanged);
            this.btnBegin.Click += new System.EventHandler(this.btnBegin_Click);
            // 
            // btnXinyunBangdan
            // 
            this.btnXinyunBangdan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnXinyunBangdan.FlatAppearance.BorderSize = 0;
            this.btnXinyunBangdan.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnXinyunBangdan.ForeColor = System.Drawing.Color.Yellow;
            this.btnXinyunBangdan.Location = new System.Drawing.Point(465, 600);
            this.btnXinyunBangdan.Name = "btnXinyunBangdan";
            this.btnXinyunBangdan.Size = new System.Drawing.Size(184, 68);
            this.btnXinyunBangdan.TabIndex = 1;
            this.btnXinyunBangdan.Text = "幸运榜单";
            this.btnXinyunBangdan.UseVisualStyleBackColor = false;
            this.btnXinyunBangdan.Visible = false;
            this.btnXinyunBangdan.VisibleChanged += new System.EventHandler(this.btnXinyunBangdan_VisibleChanged);
            this.btnXinyunBangdan.Click += new System.EventHandler(this.button2_Click);
            // 
            // timerRand
            // 
            this.timerRand.Interval = 1000;
            // 
            // gbxactivityOption
            // 
            this.gbxactivityOption.BackColor = System.Drawing.Color.Transparent;
            this.gbxactivityOption.Controls.Add(this.txtprize_ID);
            this.gbxactivityOption.Controls.Add(this.txtitem_ID);
            this.gbxactivityOption.Controls.Add(this.txtprogram_ID);
            this.gbxactivityOption.Controls.Add(this.txtactivity_ID);
            this.gbxactivityOption.Controls.Add(this.pbAppClose);
            this.gbxactivityOption.Controls.Add(this.label3);
            this.gbxactivityOption.Controls.Add(this.label2);
            this.gbxactivityOption.Controls.Add(this.tbxallowuser);
            this.gbxactivityOption.Controls.Add(this.label7);
            this.gbxactivityOption.Controls.Add(this.tbxPlaceNum);
            this.gbxactivityOption.Controls.Add(this.lbxActivity);
            this.gbxactivityOption.Controls.Add(this.lbxProgram);
            this.gbxactivityOption.Font = new System.Drawing.Font("宋体", 10F);
            this.gbxactivityOption.ForeColor = System.Drawing.Color.Yellow;
            this.gbxactivityOption.Location = new System.Drawing.Point(144, 91);
            this.gbxactivityOption.Name = "gbxactivityOption";
            this.gbxactivityOption.Size = new System.Drawing.Size(210, 175);
            this.gbxactivityOption.TabIndex = 15;
            this.gbxactivityOption.TabStop = false;
            this.gbxactivityOption.Text = "活动选项";
            this.gbxactivityOption.Visible = false;
            this.gbxactivityOption.VisibleChanged += new System.EventHandler(this.gbxactivityOption_VisibleChanged);
            // 
            // txtprize_ID
            // 
            this.txtprize_ID.Location = new System.Drawing.Point(129, 100);
            this.txtprize_ID.Name = "txtprize_ID";
            this.txtprize_ID.ReadOnly = true;
            this.txtprize_ID.Size = new System.Drawing.Size(21, 23);
            this.txtprize_ID.TabIndex = 94;
            this.txtprize_ID.Visible = false;
            // 
            // txtitem_ID
            // 
            this.txtitem_ID.Location = new System.Drawing.Point(102, 100);
            this.txtitem_ID.Name = "txtitem_ID";
            this.txtitem_ID.ReadOnly = true;
            this.txtitem_ID.Size = new System.Drawing.Size(21, 23);
            this.txtitem_ID.TabIndex = 84;
            this.txtitem_ID.Visible = false;
            // 
            // txtprogram_ID
            // 
            this.txtprogram_ID.Location = new System.Drawing.Point(61, 100);
            this.txtprogram_ID.Name = "txtprogram_ID";
            this.txtprogram_ID.ReadOnly = true;
            this.txtprogram_ID.Size = new System.Drawing.Size(23, 23);
            this.txtprogram_ID.TabIndex = 83;
            this.txtprogram_ID.Visible = false;
            // 
            // txtactivity_ID
            // 
            this.txtactivity_ID.Location = new System.Drawing.Point(68, 12);
            this.txtactivity_ID.Name = "txtactivity_ID";
            this.txtactivity_ID.ReadOnly = true;
            this.txtactivity_ID.Size = new System.Drawing.Size(23, 23);
            this.txtactivity_ID.TabIndex = 82;
            this.txtactivity_ID.Visible = false;
            // 
            // pbAppClose
            // 
            this.pbAppClose.BackColor = System.Drawing.Color.Transparent;
            this.pbAppClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAppClose.Image = global::syrivan.Properties.Resources.close;
            this.pbAppClose.Location = new System.Drawing.Point(181, 0);
            this.pbAppClose.Name = "pbAppClose";
            this.pbAppClose.Size = new System.Drawing.Size(29, 31);
            this.pbAppClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAppClose.TabIndex = 39;
            this.pbAppClose.TabStop = false;
            this.pbAppClose.Click += new System.EventHandler(this.pbAppClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 37;
            this.label3.Text = "②单元";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 36;
            this.label2.Text = "①主题";
            // 
            // tbxallowuser
            // 
            this.tbxallowuser.Location = new System.Drawing.Point(17, 447);
            this.tbxallowuser.Name = "tbxallowuser";
            this.tbxallowuser.Size = new System.Drawing.Size(56, 23);
            this.tbxallowuser.TabIndex = 34;
            this.tbxallowuser.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 429);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 25;
            this.label7.Text = "名额";
            // 
            // tbxPlaceNum
            // 
            this.tbxPlaceNum.Location = new System.Drawing.Point(47, 425);
            this.tbxPlaceNum.Name = "tbxPlaceNum";
            this.tbxPlaceNum.ReadOnly = true;
            this.tbxPlaceNum.Size = new System.Drawing.Size(27, 23);
            this.tbxPlaceNum.TabIndex = 24;
            // 
            // lbxActivity
            // 
            this.lbxActivity.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbxActivity.FormattingEnabled = true;
            this.lbxActivity.ItemHeight = 14;
            this.lbxActivity.Location = new System.Drawing.Point(8, 38);
            this.lbxActivity.Name = "lbxActivity";
            this.lbxActivity.Size = new System.Drawing.Size(194, 60);
            this.lbxActivity.TabIndex = 17;
            this.lbxActivity.SelectedIndexChanged += new System.EventHandler(this.lbxActivity_SelectedIndexChanged);
            this.lbxActivity.Resize += new System.EventHandler(this.lbxActivity_Resize);
            // 
            // lbxProgram
            // 
            this.lbxProgram.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbxProgram.FormattingEnabled = true;
            this.lbxProgram.ItemHeight = 14;
            this.lbxProgram.Location = new System.Drawing.Point(8, 122);
            this.lbxProgram.Name = "lbxProgram";
            this.lbxProgram.Size = new System.Drawing.Size(194, 46);
            this.lbxProgram.TabIndex = 18;
            this.lbxProgram.SelectedIndexChanged += new System.EventHandler(this.lbxProgram_SelectedIndexChanged);
            this.lbxProgram.Resize += new System.EventHandler(this.lbxProgram_Resize);
            // 
            // cmsRight
            // 
            this.cmsRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.桌面and抽奖模式ToolStripMenuItem1,
            this.全屏常规ToolStripMenuItem1,
            this.设置ToolStripMenuItem1,
            this.toolStripSeparator4,
            this.选择1主题2单元ToolStripMenuItem1,
            this.选择3项目奖级ToolStripMenuItem1,
            this.toolStripSeparator11,
            this.抽奖开始结束ToolStripMenuItem1,
            this.暂停ToolStripMenuItem1,
            this.取消ToolStripMenuItem1,
            this.清空抽奖结果ToolStripMenuItem1,
            this.toolStripSeparator10,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem7,
            this.toolStripSeparator5,
            this.拍照签到ToolStripMenuItem1,
            this.toolStripSeparator6,
            this.toolStripMenuItem6,
            this.toolStripSeparator7,
            this.帮助ToolStripMenuItem2,
            this.隐藏到托盘ToolStripMenuItem,
            this.退出ToolStripMenuItem1});
            this.cmsRight.Name = "cmsRight";
            this.cmsRight.Size = new System.Drawing.Size(199, 414);
            // 
            // 桌面and抽奖模式ToolStripMenuItem1
            // 
            this.桌面and抽奖模式ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.lottory;
            this.桌面and抽奖模式ToolStripMenuItem1.Name = "桌面and抽奖模式ToolStripMenuItem1";
            this.桌面and抽奖模式ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.桌面and抽奖模式ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.桌面and抽奖模式ToolStripMenuItem1.Text = "3.切换到抽奖模式";
            this.桌面and抽奖模式ToolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 全屏常规ToolStripMenuItem1
            // 
            this.全屏常规ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.maxmin;
            this.全屏常规ToolStripMenuItem1.Name = "全屏常规ToolStripMenuItem1";
            this.全屏常规ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.全屏常规ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.全屏常规ToolStripMenuItem1.Text = "全屏/常规";
            this.全屏常规ToolStripMenuItem1.Click += new System.EventHandler(this.全屏常规ToolStripMenuItem_Click);
            // 
            // 设置ToolStripMenuItem1
            // 
            this.设置ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.活动设置ToolStripMenuItem1,
            this.全局名单设置ToolStripMenuItem,
            this.系统设置ToolStripMenuItem1,
            this.拍照设置ToolStripMenuItem1,
            this.操作员管理ToolStripMenuItem1,
            this.桌面控件显示设置ToolStripMenuItem1,
            this.系统数据库连接设置ToolStripMenuItem1});
            this.设置ToolStripMenuItem1.Name = "设置ToolStripMenuItem1";
            this.设置ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.设置ToolStripMenuItem1.Text = "设置";
            // 
            // 活动设置ToolStripMenuItem1
            // 
            this.活动设置ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.set_21;
            this.活动设置ToolStripMenuItem1.Name = "活动设置ToolStripMenuItem1";
            this.活动设置ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt;
            this.活动设置ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.活动设置ToolStripMenuItem1.Text = "2.活动设置";
            this.活动设置ToolStripMenuItem1.Click += new System.EventHandler(this.活动设置toolStripMenuItem_Click);
            // 
            // 全局名单设置ToolStripMenuItem
            // 
            this.全局名单设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全局参选人员ToolStripMenuItem1,
            this.快速生成参选名单ToolStripMenuItem1,
            this.批量导入人员名单ToolStripMenuItem1});
            this.全局名单设置ToolStripMenuItem.Image = global::syrivan.Properties.Resources.person_21;
            this.全局名单设置ToolStripMenuItem.Name = "全局名单设置ToolStripMenuItem";
            this.全局名单设置ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt;
            this.全局名单设置ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.全局名单设置ToolStripMenuItem.Text = "1.全局参选人员";
            this.全局名单设置ToolStripMenuItem.Click += new System.EventHandler(this.参选人员设置toolStripMenuItem_Click);
            // 
            // 全局参选人员ToolStripMenuItem1
            // 
            this.全局参选人员ToolStripMenuItem1.Name = "全局参选人员ToolStripMenuItem1";
            this.全局参选人员ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.全局参选人员ToolStripMenuItem1.Text = "全局参选人员";
            this.全局参选人员ToolStripMenuItem1.Click += new System.EventHandler(this.参选人员设置toolStripMenuItem_Click);
            // 
            // 快速生成参选名单ToolStripMenuItem1
            // 
            this.快速生成参选名单ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.auto_21;
            this.快速生成参选名单ToolStripMenuItem1.Name = "快速生成参选名单ToolStripMenuItem1";
            this.快速生成参选名单ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.快速生成参选名单ToolStripMenuItem1.Text = "自动生成名单";
            this.快速生成参选名单ToolStripMenuItem1.Click += new System.EventHandler(this.快速生成参选名单ToolStripMenuItem_Click);
            // 
            // 批量导入人员名单ToolStripMenuItem1
            // 
            this.批量导入人员名单ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.batch_21;
            this.批量导入人员名单ToolStripMenuItem1.Name = "批量导入人员名单ToolStripMenuItem1";
            this.批量导入人员名单ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.批量导入人员名单ToolStripMenuItem1.Text = "批量导入名单";
            this.批量导入人员名单ToolStripMenuItem1.Click += new System.EventHandler(this.批量导入人员名单ToolStripMenuItem_Click);
            // 
            // 系统设置ToolStripMenuItem1
            // 
            this.系统设置ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.sys_21;
            this.系统设置ToolStripMenuItem1.Name = "系统设置ToolStripMenuItem1";
            this.系统设置ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt;
            this.系统设置ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.系统设置ToolStripMenuItem1.Text = "系统设置";
            this.系统设置ToolStripMenuItem1.Click += new System.EventHandler(this.系统设置ToolStripMenuItem_Click);
            // 
            // 拍照设置ToolStripMenuItem1
            // 
            this.拍照设置ToolStripMenuItem1.Name = "拍照设置ToolStripMenuItem1";
            this.拍照设置ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.拍照设置ToolStripMenuItem1.Text = "签到拍照设置";
            this.拍照设置ToolStripMenuItem1.Click += new System.EventHandler(this.签到拍照设置ToolStripMenuItem_Click);
            // 
            // 操作员管理ToolStripMenuItem1
            // 
            this.操作员管理ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.user;
            this.操作员管理ToolStripMenuItem1.Name = "操作员管理ToolStripMenuItem1";
            this.操作员管理ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.操作员管理ToolStripMenuItem1.Text = "操作员管理";
            this.操作员管理ToolStripMenuItem1.Click += new System.EventHandler(this.操作员管理ToolStripMenuItem_Click);
            // 
            // 桌面控件显示设置ToolStripMenuItem1
            // 
            this.桌面控件显示设置ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.destset_21;
            this.桌面控件显示设置ToolStripMenuItem1.Name = "桌面控件显示设置ToolStripMenuItem1";
            this.桌面控件显示设置ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.桌面控件显示设置ToolStripMenuItem1.Text = "桌面控件显示设置";
            this.桌面控件显示设置ToolStripMenuItem1.Click += new System.EventHandler(this.tsmiControlMove_Click);
            // 
            // 系统数据库连接设置ToolStripMenuItem1
            // 
            this.系统数据库连接设置ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.db_21;
            this.系统数据库连接设置ToolStripMenuItem1.Name = "系统数据库连接设置ToolStripMenuItem1";
            this.系统数据库连接设置ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.系统数据库连接设置ToolStripMenuItem1.Text = "系统数据库连接设置";
            this.系统数据库连接设置ToolStripMenuItem1.Click += new System.EventHandler(this.系统数据库连接设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(195, 6);
            // 
            // 选择1主题2单元ToolStripMenuItem1
            // 
            this.选择1主题2单元ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.activty;
            this.选择1主题2单元ToolStripMenuItem1.Name = "选择1主题2单元ToolStripMenuItem1";
            this.选择1主题2单元ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.选择1主题2单元ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.选择1主题2单元ToolStripMenuItem1.Text = "选择1主题2单元";
            this.选择1主题2单元ToolStripMenuItem1.Click += new System.EventHandler(this.选择1主题2单元ToolStripMenuItem_Click);
            // 
            // 选择3项目奖级ToolStripMenuItem1
            // 
            this.选择3项目奖级ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.item1;
            this.选择3项目奖级ToolStripMenuItem1.Name = "选择3项目奖级ToolStripMenuItem1";
            this.选择3项目奖级ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.选择3项目奖级ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.选择3项目奖级ToolStripMenuItem1.Text = "选择3项目奖级";
            this.选择3项目奖级ToolStripMenuItem1.Click += new System.EventHandler(this.选择3项目奖级ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(195, 6);
            // 
            // 抽奖开始结束ToolStripMenuItem1
            // 
            this.抽奖开始结束ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.start;
            this.抽奖开始结束ToolStripMenuItem1.Name = "抽奖开始结束ToolStripMenuItem1";
            this.抽奖开始结束ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.抽奖开始结束ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.抽奖开始结束ToolStripMenuItem1.Text = "抽奖开始";
            this.抽奖开始结束ToolStripMenuItem1.Click += new System.EventHandler(this.抽奖开始结束ToolStripMenuItem_Click);
            // 
            // 暂停ToolStripMenuItem1
            // 
            this.暂停ToolStripMenuItem1.Enabled = false;
            this.暂停ToolStripMenuItem1.Name = "暂停ToolStripMenuItem1";
            this.暂停ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.暂停ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.暂停ToolStripMenuItem1.Text = "暂停";
            this.暂停ToolStripMenuItem1.Click += new System.EventHandler(this.暂停ToolStripMenuItem1_Click);
            // 
            // 取消ToolStripMenuItem1
            // 
            this.取消ToolStripMenuItem1.Enabled = false;
            this.取消ToolStripMenuItem1.Name = "取消ToolStripMenuItem1";
            this.取消ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.取消ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.取消ToolStripMenuItem1.Text = "取消";
            this.取消ToolStripMenuItem1.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // 清空抽奖结果ToolStripMenuItem1
            // 
            this.清空抽奖结果ToolStripMenuItem1.Name = "清空抽奖结果ToolStripMenuItem1";
            this.清空抽奖结果ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.清空抽奖结果ToolStripMenuItem1.Text = "重置抽奖结果";
            this.清空抽奖结果ToolStripMenuItem1.Click += new System.EventHandler(this.重置抽奖结果toolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(195, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::syrivan.Properties.Resources.luky;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.toolStripMenuItem1.Text = "幸运榜单";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.幸运榜单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::syrivan.Properties.Resources.music_21;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.toolStripMenuItem2.Size = new System.Drawing.Size(198, 22);
            this.toolStripMenuItem2.Text = "活动背景音乐";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.活动背景音乐toolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = global::syrivan.Properties.Resources.prize_21;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.toolStripMenuItem7.Size = new System.Drawing.Size(198, 22);
            this.toolStripMenuItem7.Text = "奖品显示";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.奖品显示ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(195, 6);
            // 
            // 拍照签到ToolStripMenuItem1
            // 
            this.拍照签到ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.签到ToolStripMenuItem2,
            this.签到签退列表ToolStripMenuItem});
            this.拍照签到ToolStripMenuItem1.Name = "拍照签到ToolStripMenuItem1";
            this.拍照签到ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.拍照签到ToolStripMenuItem1.Text = "签到";
            this.拍照签到ToolStripMenuItem1.Click += new System.EventHandler(this.签到ToolStripMenuItem_Click);
            // 
            // 签到ToolStripMenuItem2
            // 
            this.签到ToolStripMenuItem2.Name = "签到ToolStripMenuItem2";
            this.签到ToolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.签到ToolStripMenuItem2.Text = "签到";
            this.签到ToolStripMenuItem2.Click += new System.EventHandler(this.签到ToolStripMenuItem_Click);
            // 
            // 签到签退列表ToolStripMenuItem
            // 
            this.签到签退列表ToolStripMenuItem.Name = "签到签退列表ToolStripMenuItem";
            this.签到签退列表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.签到签退列表ToolStripMenuItem.Text = "签到签退列表";
            this.签到签退列表ToolStripMenuItem.Click += new System.EventHandler(this.签到签退列表ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(195, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = global::syrivan.Properties.Resources.person_2;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(198, 22);
            this.toolStripMenuItem6.Text = "登录";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.注销登陆ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(195, 6);
            // 
            // 帮助ToolStripMenuItem2
            // 
            this.帮助ToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助文档ToolStripMenuItem,
            this.软件更新ToolStripMenuItem1,
            this.软件注册ToolStripMenuItem1,
            this.作者主页ToolStripMenuItem1,
            this.关于ToolStripMenuItem1});
            this.帮助ToolStripMenuItem2.Image = global::syrivan.Properties.Resources.help1;
            this.帮助ToolStripMenuItem2.Name = "帮助ToolStripMenuItem2";
            this.帮助ToolStripMenuItem2.Size = new System.Drawing.Size(198, 22);
            this.帮助ToolStripMenuItem2.Text = "帮助";
            this.帮助ToolStripMenuItem2.Click += new System.EventHandler(this.帮助toolStripMenuItem1_Click);
            // 
            // 帮助文档ToolStripMenuItem
            // 
            this.帮助文档ToolStripMenuItem.Image = global::syrivan.Properties.Resources.help;
            this.帮助文档ToolStripMenuItem.Name = "帮助文档ToolStripMenuItem";
            this.帮助文档ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.帮助文档ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.帮助文档ToolStripMenuItem.Text = "帮助文档";
            this.帮助文档ToolStripMenuItem.Click += new System.EventHandler(this.帮助toolStripMenuItem1_Click);
            // 
            // 软件更新ToolStripMenuItem1
            // 
            this.软件更新ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.update_21;
            this.软件更新ToolStripMenuItem1.Name = "软件更新ToolStripMenuItem1";
            this.软件更新ToolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.软件更新ToolStripMenuItem1.Text = "软件更新";
            this.软件更新ToolStripMenuItem1.Click += new System.EventHandler(this.软件更新ToolStripMenuItem_Click);
            // 
            // 软件注册ToolStripMenuItem1
            // 
            this.软件注册ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.unlock;
            this.软件注册ToolStripMenuItem1.Name = "软件注册ToolStripMenuItem1";
            this.软件注册ToolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.软件注册ToolStripMenuItem1.Text = "软件注册";
            this.软件注册ToolStripMenuItem1.Click += new System.EventHandler(this.软件注册ToolStripMenuItem_Click);
            // 
            // 作者主页ToolStripMenuItem1
            // 
            this.作者主页ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.link_21;
            this.作者主页ToolStripMenuItem1.Name = "作者主页ToolStripMenuItem1";
            this.作者主页ToolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.作者主页ToolStripMenuItem1.Text = "作者主页";
            this.作者主页ToolStripMenuItem1.Click += new System.EventHandler(this.作者主页ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem1
            // 
            this.关于ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.about_21;
            this.关于ToolStripMenuItem1.Name = "关于ToolStripMenuItem1";
            this.关于ToolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.关于ToolStripMenuItem1.Text = "关于";
            this.关于ToolStripMenuItem1.Click += new System.EventHandler(this.关于toolStripMenuItem_Click);
            // 
            // 隐藏到托盘ToolStripMenuItem
            // 
            this.隐藏到托盘ToolStripMenuItem.Image = global::syrivan.Properties.Resources.see_21;
            this.隐藏到托盘ToolStripMenuItem.Name = "隐藏到托盘ToolStripMenuItem";
            this.隐藏到托盘ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.隐藏到托盘ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.隐藏到托盘ToolStripMenuItem.Text = "隐藏到托盘";
            this.隐藏到托盘ToolStripMenuItem.Click += new System.EventHandler(this.打开隐藏ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem1
            // 
            this.退出ToolStripMenuItem1.Image = global::syrivan.Properties.Resources.exit;
            this.退出ToolStripMenuItem1.Name = "退出ToolStripMenuItem1";
            this.退出ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt;
            this.退出ToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.退出ToolStripMenuItem1.Text = "退出";
            this.退出ToolStripMenuItem1.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Image = global::syrivan.Properties.Resources.exit;
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.退出ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt;
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 软件注册ToolStripMenuItem
            // 
            this.软件注册ToolStripMenuItem.Image = global::syrivan.Properties.Resources.unlock;
            this.软件注册ToolStripMenuItem.Name = "软件注册ToolStripMenuItem";
            this.软件注册ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.软件注册ToolStripMenuItem.Text = "软件注册";
            this.软件注册ToolStripMenuItem.Click += new System.EventHandler(this.软件注册ToolStripMenuItem_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("隶书", 45F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.Gold;
            this.lbTitle.Location = new System.Drawing.Point(298, 28);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(395, 60);
            this.lbTitle.TabIndex = 22;
            this.lbTitle.Text = "SOLMENEX20**年会";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTitle.VisibleChanged += new System.EventHandler(this.lbTitle_VisibleChanged);
            // 
            // lblCountAwards
            // 
            this.lblCountAwards.AutoSize = true;
            this.lblCountAwards.BackColor = System.Drawing.Color.Transparent;
            this.lblCountAwards.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblCountAwards.ForeColor = System.Drawing.Color.White;
            this.lblCountAwards.Location = new System.Drawing.Point(187, 676);
            this.lblCountAwards.Name = "lblCountAwards";
            this.lblCountAwards.Size = new System.Drawing.Size(13, 20);
            this.lblCountAwards.TabIndex = 24;
            this.lblCountAwards.Text = " ";
            this.lblCountAwards.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCountAwards.VisibleChanged += new System.EventHandler(this.lblCountAwards_VisibleChanged);
            // 
            // lbfirstcouplet
            // 
            this.lbfirstcouplet.AutoSize = true;
            this.lbfirstcouplet.BackColor = System.Drawing.Color.Transparent;
            this.lbfirstcouplet.Font = new System.Drawing.Font("隶书", 39.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbfirstcouplet.ForeColor = System.Drawing.Color.Yellow;
            this.lbfirstcouplet.Location = new System.Drawing.Point(888, 180);
            this.lbfirstcouplet.Name = "lbfirstcouplet";
            this.lbfirstcouplet.Size = new System.Drawing.Size(0, 53);
            this.lbfirstcouplet.TabIndex = 25;
            this.lbfirstcouplet.VisibleChanged += new System.EventHandler(this.lbfirstcouplet_VisibleChanged);
            // 
            // lbsecondcouplet
            // 
            this.lbsecondcouplet.AutoSize = true;
            this.lbsecondcouplet.BackColor = System.Drawing.Color.Transparent;
            this.lbsecondcouplet.Font = new System.Drawing.Font("隶书", 39.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbsecondcouplet.ForeColor = System.Drawing.Color.Yellow;
            this.lbsecondcouplet.Location = new System.Drawing.Point(51, 180);
            this.lbsecondcouplet.Name = "lbsecondcouplet";
            this.lbsecondcouplet.Size = new System.Drawing.Size(0, 53);
            this.lbsecondcouplet.TabIndex = 26;
            this.lbsecondcouplet.VisibleChanged += new System.EventHandler(this.lbsecondcouplet_VisibleChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.帮助toolStripMenuItem,
            this.注册状态ToolStripMenuItem,
            this.全屏常规ToolStripMenuItem2,
            this.toolStripMenuItem5});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(272, 28);
            this.menuStrip1.TabIndex = 51;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.VisibleChanged += new System.EventHandler(this.menuStrip1_VisibleChanged);
            this.menuStrip1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.menuStrip1_MouseDoubleClick);
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.桌面and抽奖模式ToolStripMenuItem,
            this.全屏常规ToolStripMenuItem,
            this.设置ToolStripMenuItem,
            this.toolStripSeparator3,
            this.选择1主题2单元ToolStripMenuItem,
            this.选择3项目奖级ToolStripMenuItem,
            this.toolStripSeparator12,
            this.抽奖开始结束ToolStripMenuItem,
            this.暂停ToolStripMenuItem,
            this.取消ToolStripMenuItem,
            this.重置抽奖结果ToolStripMenuItem,
            this.toolStripSeparator13,
            this.幸运榜单ToolStripMenuItem,
            this.活动背景音乐toolStripMenuItem,
            this.奖品显示ToolStripMenuItem,
            this.toolStripSeparator8,
            this.签到ToolStripMenuItem,
            this.toolStripSeparator1,
            this.注销登陆ToolStripMenuItem,
            this.toolStripSeparator2,
            this.菜单隐藏ToolStripMenuItem,
            this.打开隐藏ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.文件ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(36, 24);
            this.文件ToolStripMenuItem.Text = "选项";
            this.文件ToolStripMenuItem.ToolTipText = "文件";
            // 
            // 桌面and抽奖模式ToolStripMenuItem
            // 
            this.桌面and抽奖模式ToolStripMenuItem.Checked = true;
            this.桌面and抽奖模式ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.桌面and抽奖模式ToolStripMenuItem.Image = global::syrivan.Properties.Resources.desk;
            this.桌面and抽奖模式ToolStripMenuItem.Name = "桌面and抽奖模式ToolStripMenuItem";
            this.桌面and抽奖模式ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.桌面and抽奖模式ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.桌面and抽奖模式ToolStripMenuItem.Text = "切换到桌面模式";
            this.桌面and抽奖模式ToolStripMenuItem.Click += new System.EventHandler(this.切换到桌面模式ToolStripMenuItem_Click);
            // 
            // 全屏常规ToolStripMenuItem
            // 
            this.全屏常规ToolStripMenuItem.Image = global::syrivan.Properties.Resources.maxmin;
            this.全屏常规ToolStripMenuItem.Name = "全屏常规ToolStripMenuItem";
            this.全屏常规ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.全屏常规ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.全屏常规ToolStripMenuItem.Text = "全屏";
            this.全屏常规ToolStripMenuItem.Click += new System.EventHandler(this.全屏常规ToolStripMenuItem_Click);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.活动设置toolStripMenuItem,
            this.参选人员设置toolStripMenuItem,
            this.系统设置ToolStripMenuItem,
            this.拍照设置ToolStripMenuItem,
            this.操作员管理ToolStripMenuItem,
            this.桌面控件显示设置ToolStripMenuItem,
            this.系统数据库连接设置ToolStripMenuItem});
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.设置ToolStripMenuItem.Text = "设置";
            // 
            // 活动设置toolStripMenuItem
            // 
            this.活动设置toolStripMenuItem.Image = global::syrivan.Properties.Resources.set_21;
            this.活动设置toolStripMenuItem.Name = "活动设置toolStripMenuItem";
            this.活动设置toolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt;
            this.活动设置toolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.活动设置toolStripMenuItem.Text = "2.活动设置";
            this.活动设置toolStripMenuItem.Click += new System.EventHandler(this.活动设置toolStripMenuItem_Click);
            // 
            // 参选人员设置toolStripMenuItem
            // 
            this.参选人员设置toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全局参选人员ToolStripMenuItem,
            this.快速生成参选名单ToolStripMenuItem,
            this.批量导入人员名单ToolStripMenuItem});
            this.参选人员设置toolStripMenuItem.Image = global::syrivan.Properties.Resources.person_21;
            this.参选人员设置toolStripMenuItem.Name = "参选人员设置toolStripMenuItem";
            this.参选人员设置toolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt;
            this.参选人员设置toolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.参选人员设置toolStripMenuItem.Text = "1.全局参选人员";
            this.参选人员设置toolStripMenuItem.Click += new System.EventHandler(this.参选人员设置toolStripMenuItem_Click);
            // 
            // 全局参选人员ToolStripMenuItem
            // 
            this.全局参选人员ToolStripMenuItem.Name = "全局参选人员ToolStripMenuItem";
            this.全局参选人员ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.全局参选人员ToolStripMenuItem.Text = "全局参选人员";
            this.全局参选人员ToolStripMenuItem.Click += new System.EventHandler(this.参选人员设置toolStripMenuItem_Click);
            // 
            // 快速生成参选名单ToolStripMenuItem
            // 
            this.快速生成参选名单ToolStripMenuItem.Image = global::syrivan.Properties.Resources.auto_21;
            this.快速生成参选名单ToolStripMenuItem.Name = "快速生成参选名单ToolStripMenuItem";
            this.快速生成参选名单ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.快速生成参选名单ToolStripMenuItem.Text = "自动生成名单";
            this.快速生成参选名单ToolStripMenuItem.Click += new System.EventHandler(this.快速生成参选名单ToolStripMenuItem_Click);
            // 
            // 批量导入人员名单ToolStripMenuItem
            // 
            this.批量导入人员名单ToolStripMenuItem.Image = global::syrivan.Properties.Resources.batch_21;
            this.批量导入人员名单ToolStripMenuItem.Name = "批量导入人员名单ToolStripMenuItem";
            this.批量导入人员名单ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.批量导入人员名单ToolStripMenuItem.Text = "批量导入名单";
            this.批量导入人员名单ToolStripMenuItem.Click += new System.EventHandler(this.批量导入人员名单ToolStripMenuItem_Click);
            // 
            // 系统设置ToolStripMenuItem
            // 
            this.系统设置ToolStripMenuItem.Image = global::syrivan.Properties.Resources.sys_21;
            this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
            this.系统设置ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt;
            this.系统设置ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.系统设置ToolStripMenuItem.Text = "系统设置";
            this.系统设置ToolStripMenuItem.Click += new System.EventHandler(this.系统设置ToolStripMenuItem_Click);
            // 
            // 拍照设置ToolStripMenuItem
            // 
            this.拍照设置ToolStripMenuItem.Name = "拍照设置ToolStripMenuItem";
            this.拍照设置ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.拍照设置ToolStripMenuItem.Text = "签到拍照设置";
            this.拍照设置ToolStripMenuItem.Click += new System.EventHandler(this.签到拍照设置ToolStripMenuItem_Click);
            // 
            // 操作员管理ToolStripMenuItem
            // 
            this.操作员管理ToolStripMenuItem.Image = global::syrivan.Properties.Resources.user;
            this.操作员管理ToolStripMenuItem.Name = "操作员管理ToolStripMenuItem";
            this.操作员管理ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.操作员管理ToolStripMenuItem.Text = "操作员管理";
            this.操作员管理ToolStripMenuItem.Click += new System.EventHandler(this.操作员管理ToolStripMenuItem_Click);
            // 
            // 桌面控件显示设置ToolStripMenuItem
            // 
            this.桌面控件显示设置ToolStripMenuItem.Image = global::syrivan.Properties.Resources.destset_21;
            this.桌面控件显示设置ToolStripMenuItem.Name = "桌面控件显示设置ToolStripMenuItem";
            this.桌面控件显示设置ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Alt;
            this.桌面控件显示设置ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.桌面控件显示设置ToolStripMenuItem.Text = "桌面控件显示设置";
            this.桌面控件显示设置ToolStripMenuItem.Click += new System.EventHandler(this.桌面控件显示设置ToolStripMenuItem_Click);
            // 
            // 系统数据库连接设置ToolStripMenuItem
            // 
            this.系统数据库连接设置ToolStripMenuItem.Image = global::syrivan.Properties.Resources.db_21;
            this.系统数据库连接设置ToolStripMenuItem.Name = "系统数据库连接设置ToolStripMenuItem";
            this.系统数据库连接设置ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.系统数据库连接设置ToolStripMenuItem.Text = "系统数据库连接设置";
            this.系统数据库连接设置ToolStripMenuItem.Click += new System.EventHandler(this.系统数据库连接设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(189, 6);
            // 
            // 选择1主题2单元ToolStripMenuItem
            // 
            this.选择1主题2单元ToolStripMenuItem.Image = global::syrivan.Properties.Resources.activty;
            this.选择1主题2单元ToolStripMenuItem.Name = "选择1主题2单元ToolStripMenuItem";
            this.选择1主题2单元ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.选择1主题2单元ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.选择1主题2单元ToolStripMenuItem.Text = "选择1主题2单元";
            this.选择1主题2单元ToolStripMenuItem.Click += new System.EventHandler(this.选择1主题2单元ToolStripMenuItem_Click);
            // 
            // 选择3项目奖级ToolStripMenuItem
            // 
            this.选择3项目奖级ToolStripMenuItem.Image = global::syrivan.Properties.Resources.item1;
            this.选择3项目奖级ToolStripMenuItem.Name = "选择3项目奖级ToolStripMenuItem";
            this.选择3项目奖级ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.选择3项目奖级ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.选择3项目奖级ToolStripMenuItem.Text = "选择3项目奖级";
            this.选择3项目奖级ToolStripMenuItem.Click += new System.EventHandler(this.选择3项目奖级ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(189, 6);
            // 
            // 抽奖开始结束ToolStripMenuItem
            // 
            this.抽奖开始结束ToolStripMenuItem.Image = global::syrivan.Properties.Resources.start;
            this.抽奖开始结束ToolStripMenuItem.Name = "抽奖开始结束ToolStripMenuItem";
            this.抽奖开始结束ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.抽奖开始结束ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.抽奖开始结束ToolStripMenuItem.Text = "抽奖开始";
            this.抽奖开始结束ToolStripMenuItem.Click += new System.EventHandler(this.抽奖开始结束ToolStripMenuItem_Click);
            // 
            // 暂停ToolStripMenuItem
            // 
            this.暂停ToolStripMenuItem.Enabled = false;
            this.暂停ToolStripMenuItem.Name = "暂停ToolStripMenuItem";
            this.暂停ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.暂停ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.暂停ToolStripMenuItem.Text = "暂停";
            this.暂停ToolStripMenuItem.Click += new System.EventHandler(this.暂停ToolStripMenuItem1_Click);
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Enabled = false;
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.取消ToolStripMenuItem.Text = "取消";
            this.取消ToolStripMenuItem.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // 重置抽奖结果ToolStripMenuItem
            // 
            this.重置抽奖结果ToolStripMenuItem.Name = "重置抽奖结果ToolStripMenuItem";
            this.重置抽奖结果ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.重置抽奖结果ToolStripMenuItem.Text = "重置抽奖结果";
            this.重置抽奖结果ToolStripMenuItem.Click += new System.EventHandler(this.重置抽奖结果toolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(189, 6);
            // 
            // 幸运榜单ToolStripMenuItem
            // 
            this.幸运榜单ToolStripMenuItem.Image = global::syrivan.Properties.Resources.luky;
            this.幸运榜单ToolStripMenuItem.Name = "幸运榜单ToolStripMenuItem";
            this.幸运榜单ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.幸运榜单ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.幸运榜单ToolStripMenuItem.Text = "幸运榜单";
            this.幸运榜单ToolStripMenuItem.Click += new System.EventHandler(this.幸运榜单ToolStripMenuItem_Click);
            // 
            // 活动背景音乐toolStripMenuItem
            // 
            this.活动背景音乐toolStripMenuItem.Image = global::syrivan.Properties.Resources.music_21;
            this.活动背景音乐toolStripMenuItem.Name = "活动背景音乐toolStripMenuItem";
            this.活动背景音乐toolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.活动背景音乐toolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.活动背景音乐toolStripMenuItem.Text = "活动背景音乐";
            this.活动背景音乐toolStripMenuItem.Click += new System.EventHandler(this.活动背景音乐toolStripMenuItem_Click);
            // 
            // 奖品显示ToolStripMenuItem
            // 
            this.奖品显示ToolStripMenuItem.Image = global::syrivan.Properties.Resources.prize_21;
            this.奖品显示ToolStripMenuItem.Name = "奖品显示ToolStripMenuItem";
            this.奖品显示ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.奖品显示ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.奖品显示ToolStripMenuItem.Text = "奖品显示";
            this.奖品显示ToolStripMenuItem.Click += new System.EventHandler(this.奖品显示ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(189, 6);
            // 
            // 签到ToolStripMenuItem
            // 
            this.签到ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.签到ToolStripMenuItem1,
            this.签到列表ToolStripMenuItem});
            this.签到ToolStripMenuItem.Name = "签到ToolStripMenuItem";
            this.签到ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.签到ToolStripMenuItem.Text = "签到";
            this.签到ToolStripMenuItem.Click += new System.EventHandler(this.签到ToolStripMenuItem_Click);
            // 
            // 签到ToolStripMenuItem1
            // 
            this.签到ToolStripMenuItem1.Name = "签到ToolStripMenuItem1";
            this.签到ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.签到ToolStripMenuItem1.Text = "签到";
            this.签到ToolStripMenuItem1.Click += new System.EventHandler(this.签到ToolStripMenuItem_Click);
            // 
            // 签到列表ToolStripMenuItem
            // 
            this.签到列表ToolStripMenuItem.Name = "签到列表ToolStripMenuItem";
            this.签到列表ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.签到列表ToolStripMenuItem.Text = "签到签退列表";
            this.签到列表ToolStripMenuItem.Click += new System.EventHandler(this.签到签退列表ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // 注销登陆ToolStripMenuItem
            // 
            this.注销登陆ToolStripMenuItem.Image = global::syrivan.Properties.Resources.person_2;
            this.注销登陆ToolStripMenuItem.Name = "注销登陆ToolStripMenuItem";
            this.注销登陆ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.注销登陆ToolStripMenuItem.Text = "登录";
            this.注销登陆ToolStripMenuItem.Click += new System.EventHandler(this.注销登陆ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(189, 6);
            // 
            // 菜单隐藏ToolStripMenuItem
            // 
            this.菜单隐藏ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("菜单隐藏ToolStripMenuItem.Image")));
            this.菜单隐藏ToolStripMenuItem.Name = "菜单隐藏ToolStripMenuItem";
            this.菜单隐藏ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.菜单隐藏ToolStripMenuItem.Text = "隐藏显示菜单";
            this.菜单隐藏ToolStripMenuItem.Click += new System.EventHandler(this.菜单隐藏ToolStripMenuItem_Click);
            // 
            // 打开隐藏ToolStripMenuItem
            // 
            this.打开隐藏ToolStripMenuItem.Image = global::syrivan.Properties.Resources.see_21;
            this.打开隐藏ToolStripMenuItem.Name = "打开隐藏ToolStripMenuItem";
            this.打开隐藏ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.打开隐藏ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.打开隐藏ToolStripMenuItem.Text = "隐藏/打开";
            this.打开隐藏ToolStripMenuItem.Click += new System.EventHandler(this.打开隐藏ToolStripMenuItem_Click);
            // 
            // 帮助toolStripMenuItem
            // 
            this.帮助toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助toolStripMenuItem1,
            this.软件更新ToolStripMenuItem,
            this.软件注册ToolStripMenuItem,
            this.作者主页ToolStripMenuItem,
            this.关于toolStripMenuItem});
            this.帮助toolStripMenuItem.Name = "帮助toolStripMenuItem";
            this.帮助toolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.帮助toolStripMenuItem.Size = new System.Drawing.Size(36, 24);
            this.帮助toolStripMenuItem.Text = "帮助";
            this.帮助toolStripMenuItem.ToolTipText = "帮助";
            // 
            // 帮助toolStripMenuItem1
            // 
            this.帮助toolStripMenuItem1.Image = global::syrivan.Properties.Resources.help;
            this.帮助toolStripMenuItem1.Name = "帮助toolStripMenuItem1";
            this.帮助toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.帮助toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.帮助toolStripMenuItem1.Text = "帮助";
            this.帮助toolStripMenuItem1.Click += new System.EventHandler(this.帮助toolStripMenuItem1_Click);
            // 
            // 软件更新ToolStripMenuItem
            // 
            this.软件更新ToolStripMenuItem.Image = global::syrivan.Properties.Resources.update_21;
            this.软件更新ToolStripMenuItem.Name = "软件更新ToolStripMenuItem";
            this.软件更新ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.软件更新ToolStripMenuItem.Text = "软件更新";
            this.软件更新ToolStripMenuItem.Click += new System.EventHandler(this.软件更新ToolStripMenuItem_Click);
            // 
            // 作者主页ToolStripMenuItem
            // 
            this.作者主页ToolStripMenuItem.Image = global::syrivan.Properties.Resources.link_21;
            this.作者主页ToolStripMenuItem.Name = "作者主页ToolStripMenuItem";
            this.作者主页ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.作者主页ToolStripMenuItem.Text = "作者主页";
            this.作者主页ToolStripMenuItem.Click += new System.EventHandler(this.作者主页ToolStripMenuItem_Click);
            // 
            // 关于toolStripMenuItem
            // 
            this.关于toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("关于toolStripMenuItem.Image")));
            this.关于toolStripMenuItem.Name = "关于toolStripMenuItem";
            this.关于toolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关于toolStripMenuItem.Text = "关于";
            this.关于toolStripMenuItem.Click += new System.EventHandler(this.关于toolStripMenuItem_Click);
            // 
            // 注册状态ToolStripMenuItem
            // 
            this.注册状态ToolStripMenuItem.Name = "注册状态ToolStripMenuItem";
            this.注册状态ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.注册状态ToolStripMenuItem.Size = new System.Drawing.Size(48, 24);
            this.注册状态ToolStripMenuItem.Text = "免费版";
            this.注册状态ToolStripMenuItem.ToolTipText = "免费版";
            this.注册状态ToolStripMenuItem.Click += new System.EventHandler(this.注册状态ToolStripMenuItem_Click);
            // 
            // 全屏常规ToolStripMenuItem2
            // 
            this.全屏常规ToolStripMenuItem2.Image = global::syrivan.Properties.Resources.maxmin;
            this.全屏常规ToolStripMenuItem2.Name = "全屏常规ToolStripMenuItem2";
            this.全屏常规ToolStripMenuItem2.Padding = new System.Windows.Forms.Padding(0);
            this.全屏常规ToolStripMenuItem2.Size = new System.Drawing.Size(24, 24);
            this.全屏常规ToolStripMenuItem2.ToolTipText = "全屏显示";
            this.全屏常规ToolStripMenuItem2.Click += new System.EventHandler(this.全屏常规ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripMenuItem5.Size = new System.Drawing.Size(24, 24);
            this.toolStripMenuItem5.ToolTipText = "隐藏菜单F12";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // lbHidencontact_No
            // 
            this.lbHidencontact_No.AutoSize = true;
            this.lbHidencontact_No.Location = new System.Drawing.Point(166, 684);
            this.lbHidencontact_No.Name = "lbHidencontact_No";
            this.lbHidencontact_No.Size = new System.Drawing.Size(0, 12);
            this.lbHidencontact_No.TabIndex = 52;
            this.lbHidencontact_No.Visible = false;
            // 
            // tcPrize
            // 
            this.tcPrize.Controls.Add(this.tpPrize);
            this.tcPrize.Controls.Add(this.tpPrizePic);
            this.tcPrize.Controls.Add(this.tpPrizeAllow);
            this.tcPrize.Controls.Add(this.tpPrized);
            this.tcPrize.Controls.Add(this.tpPrizing);
            this.tcPrize.Location = new System.Drawing.Point(0, 478);
            this.tcPrize.Name = "tcPrize";
            this.tcPrize.SelectedIndex = 0;
            this.tcPrize.Size = new System.Drawing.Size(255, 185);
            this.tcPrize.TabIndex = 62;
            this.tcPrize.Visible = false;
            this.tcPrize.SizeChanged += new System.EventHandler(this.tcPrize_SizeChanged);
            this.tcPrize.VisibleChanged += new System.EventHandler(this.tcPrize_VisibleChanged);
            // 
            // tpPrize
            // 
            this.tpPrize.Controls.Add(this.dgvPrize);
            this.tpPrize.Location = new System.Drawing.Point(4, 22);
            this.tpPrize.Name = "tpPrize";
            this.tpPrize.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrize.Size = new System.Drawing.Size(247, 159);
            this.tpPrize.TabIndex = 0;
            this.tpPrize.Text = "奖品列表";
            this.tpPrize.UseVisualStyleBackColor = true;
            // 
            // dgvPrize
            // 
            this.dgvPrize.AllowUserToAddRows = false;
            this.dgvPrize.BackgroundColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPrize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvPrizeprize_ID,
            this.dgvPrizePrize,
            this.dgvPrizePrizePic,
            this.dgvPrizePrizeNum,
            this.dgvPrizePrizeEveryNum,
            this.dgvPrizePrizedNum,
            this.dgvPrizePrizingNum});
            this.dgvPrize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrize.Location = new System.Drawing.Point(3, 3);
            this.dgvPrize.MultiSelect = false;
            this.dgvPrize.Name = "dgvPrize";
            this.dgvPrize.RowHeadersWidth = 5;
            this.dgvPrize.RowTemplate.Height = 23;
            this.dgvPrize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrize.Size = new System.Drawing.Size(241, 153);
            this.dgvPrize.TabIndex = 63;
            this.dgvPrize.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrize_CellClick);
            // 
            // dgvPrizeprize_ID
            // 
            this.dgvPrizeprize_ID.HeaderText = "ID";
            this.dgvPrizeprize_ID.Name = "dgvPrizeprize_ID";
            this.dgvPrizeprize_ID.ReadOnly = true;
            this.dgvPrizeprize_ID.Width = 30;
            // 
            // dgvPrizePrize
            // 
            this.dgvPrizePrize.HeaderText = "奖品";
            this.dgvPrizePrize.Name = "dgvPrizePrize";
            this.dgvPrizePrize.Width = 90;
            // 
            // dgvPrizePrizePic
            // 
            this.dgvPrizePrizePic.HeaderText = "图片位址";
            this.dgvPrizePrizePic.Name = "dgvPrizePrizePic";
            this.dgvPrizePrizePic.Visible = false;
            // 
            // dgvPrizePrizeNum
            // 
            this.dgvPrizePrizeNum.HeaderText = "总";
            this.dgvPrizePrizeNum.Name = "dgvPrizePrizeNum";
            this.dgvPrizePrizeNum.Width = 30;
            // 
            // dgvPrizePrizeEveryNum
            // 
            this.dgvPrizePrizeEveryNum.HeaderText = "每";
            this.dgvPrizePrizeEveryNum.Name = "dgvPrizePrizeEveryNum";
            this.dgvPrizePrizeEveryNum.Width = 20;
            // 
            // dgvPrizePrizedNum
            // 
            this.dgvPrizePrizedNum.HeaderText = "出";
            this.dgvPrizePrizedNum.Name = "dgvPrizePrizedNum";
            this.dgvPrizePrizedNum.Width = 30;
            // 
            // dgvPrizePrizingNum
            // 
            this.dgvPrizePrizingNum.HeaderText = "待";
            this.dgvPrizePrizingNum.Name = "dgvPrizePrizingNum";
            this.dgvPrizePrizingNum.Width = 30;
            // 
            // tpPrizePic
            // 
            this.tpPrizePic.Controls.Add(this.lblprize_Title);
            this.tpPrizePic.Controls.Add(this.pbxPrizePic);
            this.tpPrizePic.Location = new System.Drawing.Point(4, 22);
            this.tpPrizePic.Name = "tpPrizePic";
            this.tpPrizePic.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrizePic.Size = new System.Drawing.Size(247, 159);
            this.tpPrizePic.TabIndex = 1;
            this.tpPrizePic.Text = "奖图";
            this.tpPrizePic.UseVisualStyleBackColor = true;
            // 
            // lblprize_Title
            // 
            this.lblprize_Title.BackColor = System.Drawing.Color.DarkRed;
            this.lblprize_Title.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblprize_Title.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblprize_Title.Location = new System.Drawing.Point(0, 0);
            this.lblprize_Title.Name = "lblprize_Title";
            this.lblprize_Title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblprize_Title.Size = new System.Drawing.Size(242, 23);
            this.lblprize_Title.TabIndex = 61;
            this.lblprize_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblprize_Title.VisibleChanged += new System.EventHandler(this.lblprize_Title_VisibleChanged);
            // 
            // pbxPrizePic
            // 
            this.pbxPrizePic.BackColor = System.Drawing.SystemColors.Window;
            this.pbxPrizePic.Location = new System.Drawing.Point(3, 26);
            this.pbxPrizePic.Name = "pbxPrizePic";
            this.pbxPrizePic.Size = new System.Drawing.Size(241, 134);
            this.pbxPrizePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxPrizePic.TabIndex = 60;
            this.pbxPrizePic.TabStop = false;
            // 
            // tpPrizeAllow
            // 
            this.tpPrizeAllow.Controls.Add(this.txtprize_IDResult);
            this.tpPrizeAllow.Controls.Add(this.tbxPrizePic);
            this.tpPrizeAllow.Controls.Add(this.lblprize_TitleResult);
            this.tpPrizeAllow.Controls.Add(this.pbxPrizePicResult);
            this.tpPrizeAllow.Location = new System.Drawing.Point(4, 22);
            this.tpPrizeAllow.Name = "tpPrizeAllow";
            this.tpPrizeAllow.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrizeAllow.Size = new System.Drawing.Size(247, 159);
            this.tpPrizeAllow.TabIndex = 2;
            this.tpPrizeAllow.Text = "奖品抽取区";
            this.tpPrizeAllow.UseVisualStyleBackColor = true;
            // 
            // txtprize_IDResult
            // 
            this.txtprize_IDResult.Location = new System.Drawing.Point(111, 27);
            this.txtprize_IDResult.Name = "txtprize_IDResult";
            this.txtprize_IDResult.ReadOnly = true;
            this.txtprize_IDResult.Size = new System.Drawing.Size(51, 21);
            this.txtprize_IDResult.TabIndex = 95;
            this.txtprize_IDResult.Visible = false;
            // 
            // tbxPrizePic
            // 
            this.tbxPrizePic.Location = new System.Drawing.Point(142, 3);
            this.tbxPrizePic.Name = "tbxPrizePic";
            this.tbxPrizePic.Size = new System.Drawing.Size(100, 21);
            this.tbxPrizePic.TabIndex = 64;
            this.tbxPrizePic.Visible = false;
            // 
            // lblprize_TitleResult
            // 
            this.lblprize_TitleResult.BackColor = System.Drawing.Color.DarkRed;
            this.lblprize_TitleResult.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblprize_TitleResult.ForeColor = System.Drawing.Color.Red;
            this.lblprize_TitleResult.Location = new System.Drawing.Point(0, 1);
            this.lblprize_TitleResult.Name = "lblprize_TitleResult";
            this.lblprize_TitleResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblprize_TitleResult.Size = new System.Drawing.Size(246, 23);
            this.lblprize_TitleResult.TabIndex = 63;
            this.lblprize_TitleResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblprize_TitleResult.VisibleChanged += new System.EventHandler(this.lblprize_TitleResult_VisibleChanged);
            // 
            // pbxPrizePicResult
            // 
            this.pbxPrizePicResult.BackColor = System.Drawing.SystemColors.Window;
            this.pbxPrizePicResult.Location = new System.Drawing.Point(3, 27);
            this.pbxPrizePicResult.Name = "pbxPrizePicResult";
            this.pbxPrizePicResult.Size = new System.Drawing.Size(241, 133);
            this.pbxPrizePicResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxPrizePicResult.TabIndex = 62;
            this.pbxPrizePicResult.TabStop = false;
            // 
            // tpPrized
            // 
            this.tpPrized.Controls.Add(this.dgvPrized);
            this.tpPrized.Location = new System.Drawing.Point(4, 22);
            this.tpPrized.Name = "tpPrized";
            this.tpPrized.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrized.Size = new System.Drawing.Size(247, 159);
            this.tpPrized.TabIndex = 3;
            this.tpPrized.Text = "已抽取";
            this.tpPrized.UseVisualStyleBackColor = true;
            // 
            // dgvPrized
            // 
            this.dgvPrized.AllowUserToAddRows = false;
            this.dgvPrized.AllowUserToDeleteRows = false;
            this.dgvPrized.BackgroundColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrized.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPrized.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrized.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvPrizedprize_ID,
            this.dgvPrizedPrize,
            this.dgvPrizedPrizePic,
            this.dgvPrizedPrizeNum,
            this.dgvPrizedPrizeEveryNum});
            this.dgvPrized.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrized.Location = new System.Drawing.Point(3, 3);
            this.dgvPrized.Name = "dgvPrized";
            this.dgvPrized.ReadOnly = true;
            this.dgvPrized.RowHeadersWidth = 5;
            this.dgvPrized.RowTemplate.Height = 23;
            this.dgvPrized.Size = new System.Drawing.Size(241, 153);
            this.dgvPrized.TabIndex = 64;
            // 
            // dgvPrizedprize_ID
            // 
            this.dgvPrizedprize_ID.HeaderText = "ID";
            this.dgvPrizedprize_ID.Name = "dgvPrizedprize_ID";
            this.dgvPrizedprize_ID.ReadOnly = true;
            this.dgvPrizedprize_ID.Width = 30;
            // 
            // dgvPrizedPrize
            // 
            this.dgvPrizedPrize.HeaderText = "奖品";
            this.dgvPrizedPrize.Name = "dgvPrizedPrize";
            this.dgvPrizedPrize.ReadOnly = true;
            this.dgvPrizedPrize.Width = 150;
            // 
            // dgvPrizedPrizePic
            // 
            this.dgvPrizedPrizePic.HeaderText = "图片位址";
            this.dgvPrizedPrizePic.Name = "dgvPrizedPrizePic";
            this.dgvPrizedPrizePic.ReadOnly = true;
            this.dgvPrizedPrizePic.Visible = false;
            // 
            // dgvPrizedPrizeNum
            // 
            this.dgvPrizedPrizeNum.HeaderText = "总";
            this.dgvPrizedPrizeNum.Name = "dgvPrizedPrizeNum";
            this.dgvPrizedPrizeNum.ReadOnly = true;
            this.dgvPrizedPrizeNum.Width = 30;
            // 
            // dgvPrizedPrizeEveryNum
            // 
            this.dgvPrizedPrizeEveryNum.HeaderText = "每";
            this.dgvPrizedPrizeEveryNum.Name = "dgvPrizedPrizeEveryNum";
            this.dgvPrizedPrizeEveryNum.ReadOnly = true;
            this.dgvPrizedPrizeEveryNum.Width = 20;
            // 
            // tpPrizing
            // 
            this.tpPrizing.Controls.Add(this.dgvPrizing);
            this.tpPrizing.Location = new System.Drawing.Point(4, 22);
            this.tpPrizing.Name = "tpPrizing";
            this.tpPrizing.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrizing.Size = new System.Drawing.Size(247, 159);
            this.tpPrizing.TabIndex = 4;
            this.tpPrizing.Text = "等待抽取";
            this.tpPrizing.UseVisualStyleBackColor = true;
            // 
            // dgvPrizing
            // 
            this.dgvPrizing.AllowUserToAddRows = false;
            this.dgvPrizing.AllowUserToDeleteRows = false;
            this.dgvPrizing.BackgroundColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrizing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPrizing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrizing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvPrizingprize_ID,
            this.dgvPrizingPrize,
            this.dgvPrizingPrizePic,
            this.dgvPrizingPrizeNum,
            this.dgvPrizingPrizeEveryNum});
            this.dgvPrizing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrizing.Location = new System.Drawing.Point(3, 3);
            this.dgvPrizing.MultiSelect = false;
            this.dgvPrizing.Name = "dgvPrizing";
            this.dgvPrizing.ReadOnly = true;
            this.dgvPrizing.RowHeadersWidth = 5;
            this.dgvPrizing.RowTemplate.Height = 23;
            this.dgvPrizing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrizing.Size = new System.Drawing.Size(241, 153);
            this.dgvPrizing.TabIndex = 65;
            this.dgvPrizing.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrizing_CellClick);
            // 
            // dgvPrizingprize_ID
            // 
            this.dgvPrizingprize_ID.HeaderText = "ID";
            this.dgvPrizingprize_ID.Name = "dgvPrizingprize_ID";
            this.dgvPrizingprize_ID.ReadOnly = true;
            this.dgvPrizingprize_ID.Width = 30;
            // 
            // dgvPrizingPrize
            // 
            this.dgvPrizingPrize.HeaderText = "奖品";
            this.dgvPrizingPrize.Name = "dgvPrizingPrize";
            this.dgvPrizingPrize.ReadOnly = true;
            this.dgvPrizingPrize.Width = 150;
            // 
            // dgvPrizingPrizePic
            // 
            this.dgvPrizingPrizePic.HeaderText = "图片位址";
            this.dgvPrizingPrizePic.Name = "dgvPrizingPrizePic";
            this.dgvPrizingPrizePic.ReadOnly = true;
            this.dgvPrizingPrizePic.Visible = false;
            // 
            // dgvPrizingPrizeNum
            // 
            this.dgvPrizingPrizeNum.HeaderText = "余";
            this.dgvPrizingPrizeNum.Name = "dgvPrizingPrizeNum";
            this.dgvPrizingPrizeNum.ReadOnly = true;
            this.dgvPrizingPrizeNum.Width = 30;
            // 
            // dgvPrizingPrizeEveryNum
            // 
            this.dgvPrizingPrizeEveryNum.HeaderText = "每";
            this.dgvPrizingPrizeEveryNum.Name = "dgvPrizingPrizeEveryNum";
            this.dgvPrizingPrizeEveryNum.ReadOnly = true;
            this.dgvPrizingPrizeEveryNum.Width = 20;
            // 
            // ilHeadPic
            // 
            this.ilHeadPic.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilHeadPic.ImageSize = new System.Drawing.Size(16, 16);
            this.ilHeadPic.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblEndSeconds
            // 
            this.lblEndSeconds.AutoSize = true;
            this.lblEndSeconds.Location = new System.Drawing.Point(657, 611);
            this.lblEndSeconds.Name = "lblEndSeconds";
            this.lblEndSeconds.Size = new System.Drawing.Size(11, 12);
            this.lblEndSeconds.TabIndex = 69;
            this.lblEndSeconds.Text = "0";
            this.lblEndSeconds.Visible = false;
            // 
            // btnShowMenu
            // 
            this.btnShowMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowMenu.Location = new System.Drawing.Point(0, 0);
            this.btnShowMenu.Name = "btnShowMenu";
            this.btnShowMenu.Size = new System.Drawing.Size(3, 23);
            this.btnShowMenu.TabIndex = 71;
            this.btnShowMenu.TabStop = false;
            this.btnShowMenu.UseVisualStyleBackColor = true;
            this.btnShowMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnShowMenu_MouseMove);
            // 
            // pbxCongratulationsPic
            // 
            this.pbxCongratulationsPic.Image = global::syrivan.Properties.Resources.gongxifacai;
            this.pbxCongratulationsPic.Location = new System.Drawing.Point(706, 319);
            this.pbxCongratulationsPic.Name = "pbxCongratulationsPic";
            this.pbxCongratulationsPic.Size = new System.Drawing.Size(184, 54);
            this.pbxCongratulationsPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxCongratulationsPic.TabIndex = 50;
            this.pbxCongratulationsPic.TabStop = false;
            this.pbxCongratulationsPic.Visible = false;
            this.pbxCongratulationsPic.VisibleChanged += new System.EventHandler(this.pbxCongratulationsPic_VisibleChanged);
            // 
            // timerAutoEnd
            // 
            this.timerAutoEnd.Tick += new System.EventHandler(this.timerAutoEnd_Tick);
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(843, 675);
            this.panel1.TabIndex = 72;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(220, 16);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(0, 0);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            this.btnExit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // lvwItem
            // 
            this.lvwItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lvwItem.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.lvwItem.ForeColor = System.Drawing.Color.Yellow;
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwItem.HideSelection = false;
            this.lvwItem.Location = new System.Drawing.Point(0, 171);
            this.lvwItem.MultiSelect = false;
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(113, 283);
            this.lvwItem.TabIndex = 0;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.List;
            this.lvwItem.Visible = false;
            this.lvwItem.SelectedIndexChanged += new System.EventHandler(this.lvwItem_SelectedIndexChanged);
            this.lvwItem.VisibleChanged += new System.EventHandler(this.lvwItem_VisibleChanged);
            // 
            // gbxControl
            // 
            this.gbxControl.BackColor = System.Drawing.Color.Transparent;
            this.gbxControl.Controls.Add(this.panBackColor);
            this.gbxControl.Controls.Add(this.txtcontrol_GlobalOld);
            this.gbxControl.Controls.Add(this.cmbcontrol_Global);
            this.gbxControl.Controls.Add(this.chbcontrol_IsClearOtherSet);
            this.gbxControl.Controls.Add(this.label13);
            this.gbxControl.Controls.Add(this.txtcontrol_activity_ID);
            this.gbxControl.Controls.Add(this.txtcontrol_program_ID);
            this.gbxControl.Controls.Add(this.txtcontrol_Type);
            this.gbxControl.Controls.Add(this.cmbcontrol_Title);
            this.gbxControl.Controls.Add(this.txtcontrol_item_ID);
            this.gbxControl.Controls.Add(this.txtcontrol_IsSys);
            this.gbxControl.Controls.Add(this.txtcontrol_IsBackColor);
            this.gbxControl.Controls.Add(this.txtcontrol_IsFont);
            this.gbxControl.Controls.Add(this.txtcontrol_ID);
            this.gbxControl.Controls.Add(this.pbControlClose);
            this.gbxControl.Controls.Add(this.panWidthHeight);
            this.gbxControl.Controls.Add(this.txtcontrol_IsTextAlign);
            this.gbxControl.Controls.Add(this.txtcontrol_IsWidthHeight);
            this.gbxControl.Controls.Add(this.txtcontrol_IsXY);
            this.gbxControl.Controls.Add(this.panXY);
            this.gbxControl.Controls.Add(this.chbcontrol_Transparent);
            this.gbxControl.Controls.Add(this.panFont);
            this.gbxControl.Controls.Add(this.txtcontrol_IsTransparent);
            this.gbxControl.Controls.Add(this.btnControlClear);
            this.gbxControl.Controls.Add(this.btnControlReset);
            this.gbxControl.Controls.Add(this.txtControlSave);
            this.gbxControl.Controls.Add(this.label10);
            this.gbxControl.Font = new System.Drawing.Font("宋体", 10F);
            this.gbxControl.ForeColor = System.Drawing.Color.Purple;
            this.gbxControl.Location = new System.Drawing.Point(205, 266);
            this.gbxControl.Name = "gbxControl";
            this.gbxControl.Size = new System.Drawing.Size(488, 188);
            this.gbxControl.TabIndex = 0;
            this.gbxControl.TabStop = false;
            this.gbxControl.Text = "桌面控件显示设置";
            this.gbxControl.Visible = false;
            this.gbxControl.VisibleChanged += new System.EventHandler(this.gbxControl_VisibleChanged);
            // 
            // panBackColor
            // 
            this.panBackColor.BackColor = System.Drawing.Color.Transparent;
            this.panBackColor.Controls.Add(this.txtcontrol_BackColor);
            this.panBackColor.Controls.Add(this.label9);
            this.panBackColor.Location = new System.Drawing.Point(6, 71);
            this.panBackColor.Name = "panBackColor";
            this.panBackColor.Size = new System.Drawing.Size(135, 26);
            this.panBackColor.TabIndex = 18;
            // 
            // txtcontrol_BackColor
            // 
            this.txtcontrol_BackColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtcontrol_BackColor.Location = new System.Drawing.Point(66, 1);
            this.txtcontrol_BackColor.Name = "txtcontrol_BackColor";
            this.txtcontrol_BackColor.ReadOnly = true;
            this.txtcontrol_BackColor.Size = new System.Drawing.Size(67, 23);
            this.txtcontrol_BackColor.TabIndex = 9;
            this.txtcontrol_BackColor.Text = "-1";
            this.txtcontrol_BackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtcontrol_BackColor.Click += new System.EventHandler(this.txtcontrol_BackColor_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 4;
            this.label9.Text = "背景颜色";
            // 
            // txtcontrol_GlobalOld
            // 
            this.txtcontrol_GlobalOld.Location = new System.Drawing.Point(195, 125);
            this.txtcontrol_GlobalOld.Name = "txtcontrol_GlobalOld";
            this.txtcontrol_GlobalOld.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_GlobalOld.TabIndex = 51;
            this.txtcontrol_GlobalOld.Text = "-1";
            this.txtcontrol_GlobalOld.Visible = false;
            // 
            // cmbcontrol_Global
            // 
            this.cmbcontrol_Global.FormattingEnabled = true;
            this.cmbcontrol_Global.Items.AddRange(new object[] {
            "顶部左对齐",
            "顶部居中",
            "顶部右对齐",
            "中间左对齐",
            "中间居中",
            "中间右对齐",
            "底部左对齐",
            "底部居中",
            "底部右对齐"});
            this.cmbcontrol_Global.Location = new System.Drawing.Point(72, 128);
            this.cmbcontrol_Global.Name = "cmbcontrol_Global";
            this.cmbcontrol_Global.Size = new System.Drawing.Size(155, 21);
            this.cmbcontrol_Global.TabIndex = 11;
            this.cmbcontrol_Global.SelectedIndexChanged += new System.EventHandler(this.cmbcontrol_Global_SelectedIndexChanged);
            // 
            // chbcontrol_IsClearOtherSet
            // 
            this.chbcontrol_IsClearOtherSet.AutoSize = true;
            this.chbcontrol_IsClearOtherSet.Location = new System.Drawing.Point(236, 128);
            this.chbcontrol_IsClearOtherSet.Name = "chbcontrol_IsClearOtherSet";
            this.chbcontrol_IsClearOtherSet.Size = new System.Drawing.Size(208, 18);
            this.chbcontrol_IsClearOtherSet.TabIndex = 50;
            this.chbcontrol_IsClearOtherSet.Text = "同时清除范围内其他个性设置";
            this.chbcontrol_IsClearOtherSet.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 132);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 49;
            this.label13.Text = "应用范围";
            // 
            // txtcontrol_activity_ID
            // 
            this.txtcontrol_activity_ID.Location = new System.Drawing.Point(213, 18);
            this.txtcontrol_activity_ID.Name = "txtcontrol_activity_ID";
            this.txtcontrol_activity_ID.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_activity_ID.TabIndex = 48;
            this.txtcontrol_activity_ID.Text = "-1";
            this.txtcontrol_activity_ID.Visible = false;
            // 
            // txtcontrol_program_ID
            // 
            this.txtcontrol_program_ID.Location = new System.Drawing.Point(223, 18);
            this.txtcontrol_program_ID.Name = "txtcontrol_program_ID";
            this.txtcontrol_program_ID.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_program_ID.TabIndex = 47;
            this.txtcontrol_program_ID.Text = "-1";
            this.txtcontrol_program_ID.Visible = false;
            // 
            // txtcontrol_Type
            // 
            this.txtcontrol_Type.Location = new System.Drawing.Point(238, 16);
            this.txtcontrol_Type.Name = "txtcontrol_Type";
            this.txtcontrol_Type.Size = new System.Drawing.Size(11, 23);
            this.txtcontrol_Type.TabIndex = 46;
            this.txtcontrol_Type.Visible = false;
            // 
            // cmbcontrol_Title
            // 
            this.cmbcontrol_Title.FormattingEnabled = true;
            this.cmbcontrol_Title.Location = new System.Drawing.Point(68, 16);
            this.cmbcontrol_Title.Name = "cmbcontrol_Title";
            this.cmbcontrol_Title.Size = new System.Drawing.Size(233, 21);
            this.cmbcontrol_Title.TabIndex = 45;
            this.cmbcontrol_Title.SelectedIndexChanged += new System.EventHandler(this.cmbcontrol_Title_SelectedIndexChanged);
            // 
            // txtcontrol_item_ID
            // 
            this.txtcontrol_item_ID.Location = new System.Drawing.Point(213, 16);
            this.txtcontrol_item_ID.Name = "txtcontrol_item_ID";
            this.txtcontrol_item_ID.Size = new System.Drawing.Size(11, 23);
            this.txtcontrol_item_ID.TabIndex = 43;
            this.txtcontrol_item_ID.Text = "-1";
            this.txtcontrol_item_ID.Visible = false;
            // 
            // txtcontrol_IsSys
            // 
            this.txtcontrol_IsSys.Location = new System.Drawing.Point(230, 16);
            this.txtcontrol_IsSys.Name = "txtcontrol_IsSys";
            this.txtcontrol_IsSys.Size = new System.Drawing.Size(11, 23);
            this.txtcontrol_IsSys.TabIndex = 42;
            this.txtcontrol_IsSys.Text = "0";
            this.txtcontrol_IsSys.Visible = false;
            // 
            // txtcontrol_IsBackColor
            // 
            this.txtcontrol_IsBackColor.Location = new System.Drawing.Point(321, 16);
            this.txtcontrol_IsBackColor.Name = "txtcontrol_IsBackColor";
            this.txtcontrol_IsBackColor.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsBackColor.TabIndex = 19;
            this.txtcontrol_IsBackColor.Text = "0";
            this.txtcontrol_IsBackColor.Visible = false;
            // 
            // txtcontrol_IsFont
            // 
            this.txtcontrol_IsFont.Location = new System.Drawing.Point(353, 16);
            this.txtcontrol_IsFont.Name = "txtcontrol_IsFont";
            this.txtcontrol_IsFont.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsFont.TabIndex = 16;
            this.txtcontrol_IsFont.Text = "0";
            this.txtcontrol_IsFont.Visible = false;
            // 
            // txtcontrol_ID
            // 
            this.txtcontrol_ID.Location = new System.Drawing.Point(247, 16);
            this.txtcontrol_ID.Name = "txtcontrol_ID";
            this.txtcontrol_ID.Size = new System.Drawing.Size(11, 23);
            this.txtcontrol_ID.TabIndex = 41;
            this.txtcontrol_ID.Text = "0";
            this.txtcontrol_ID.Visible = false;
            // 
            // pbControlClose
            // 
            this.pbControlClose.BackColor = System.Drawing.Color.Transparent;
            this.pbControlClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbControlClose.Image = global::syrivan.Properties.Resources.close;
            this.pbControlClose.Location = new System.Drawing.Point(454, 0);
            this.pbControlClose.Name = "pbControlClose";
            this.pbControlClose.Size = new System.Drawing.Size(29, 30);
            this.pbControlClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbControlClose.TabIndex = 40;
            this.pbControlClose.TabStop = false;
            this.pbControlClose.Click += new System.EventHandler(this.pbControlClose_Click);
            // 
            // panWidthHeight
            // 
            this.panWidthHeight.BackColor = System.Drawing.Color.Transparent;
            this.panWidthHeight.Controls.Add(this.chbcontrol_IsAutoSize);
            this.panWidthHeight.Controls.Add(this.txtcontrol_Width);
            this.panWidthHeight.Controls.Add(this.txtcontrol_Height);
            this.panWidthHeight.Controls.Add(this.label5);
            this.panWidthHeight.Controls.Add(this.label6);
            this.panWidthHeight.Location = new System.Drawing.Point(234, 71);
            this.panWidthHeight.Name = "panWidthHeight";
            this.panWidthHeight.Size = new System.Drawing.Size(248, 26);
            this.panWidthHeight.TabIndex = 20;
            // 
            // chbcontrol_IsAutoSize
            // 
            this.chbcontrol_IsAutoSize.AutoSize = true;
            this.chbcontrol_IsAutoSize.Location = new System.Drawing.Point(3, 4);
            this.chbcontrol_IsAutoSize.Name = "chbcontrol_IsAutoSize";
            this.chbcontrol_IsAutoSize.Size = new System.Drawing.Size(110, 18);
            this.chbcontrol_IsAutoSize.TabIndex = 52;
            this.chbcontrol_IsAutoSize.Text = "自动调整大小";
            this.chbcontrol_IsAutoSize.UseVisualStyleBackColor = true;
            this.chbcontrol_IsAutoSize.CheckedChanged += new System.EventHandler(this.chbcontrol_IsAutoSize_CheckedChanged);
            // 
            // txtcontrol_Width
            // 
            this.txtcontrol_Width.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtcontrol_Width.Location = new System.Drawing.Point(153, 0);
            this.txtcontrol_Width.Name = "txtcontrol_Width";
            this.txtcontrol_Width.Size = new System.Drawing.Size(35, 23);
            this.txtcontrol_Width.TabIndex = 9;
            this.txtcontrol_Width.Text = "1000";
            this.txtcontrol_Width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtcontrol_Height
            // 
            this.txtcontrol_Height.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtcontrol_Height.Location = new System.Drawing.Point(208, 0);
            this.txtcontrol_Height.Name = "txtcontrol_Height";
            this.txtcontrol_Height.Size = new System.Drawing.Size(35, 23);
            this.txtcontrol_Height.TabIndex = 9;
            this.txtcontrol_Height.Text = "1000";
            this.txtcontrol_Height.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(188, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "高";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(134, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 14);
            this.label6.TabIndex = 2;
            this.label6.Text = "宽";
            // 
            // txtcontrol_IsTextAlign
            // 
            this.txtcontrol_IsTextAlign.Location = new System.Drawing.Point(330, 16);
            this.txtcontrol_IsTextAlign.Name = "txtcontrol_IsTextAlign";
            this.txtcontrol_IsTextAlign.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsTextAlign.TabIndex = 15;
            this.txtcontrol_IsTextAlign.Text = "0";
            this.txtcontrol_IsTextAlign.Visible = false;
            // 
            // txtcontrol_IsWidthHeight
            // 
            this.txtcontrol_IsWidthHeight.Location = new System.Drawing.Point(305, 16);
            this.txtcontrol_IsWidthHeight.Name = "txtcontrol_IsWidthHeight";
            this.txtcontrol_IsWidthHeight.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsWidthHeight.TabIndex = 15;
            this.txtcontrol_IsWidthHeight.Text = "0";
            this.txtcontrol_IsWidthHeight.Visible = false;
            // 
            // txtcontrol_IsXY
            // 
            this.txtcontrol_IsXY.Location = new System.Drawing.Point(313, 16);
            this.txtcontrol_IsXY.Name = "txtcontrol_IsXY";
            this.txtcontrol_IsXY.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsXY.TabIndex = 15;
            this.txtcontrol_IsXY.Text = "0";
            this.txtcontrol_IsXY.Visible = false;
            // 
            // panXY
            // 
            this.panXY.BackColor = System.Drawing.Color.Transparent;
            this.panXY.Controls.Add(this.chbcontrol_IsDefaultXY);
            this.panXY.Controls.Add(this.label14);
            this.panXY.Controls.Add(this.txtcontrol_Y);
            this.panXY.Controls.Add(this.cmbcontrol_Align);
            this.panXY.Controls.Add(this.label1);
            this.panXY.Controls.Add(this.label4);
            this.panXY.Controls.Add(this.txtcontrol_X);
            this.panXY.Location = new System.Drawing.Point(6, 40);
            this.panXY.Name = "panXY";
            this.panXY.Size = new System.Drawing.Size(476, 26);
            this.panXY.TabIndex = 19;
            // 
            // chbcontrol_IsDefaultXY
            // 
            this.chbcontrol_IsDefaultXY.AutoSize = true;
            this.chbcontrol_IsDefaultXY.Location = new System.Drawing.Point(7, 5);
            this.chbcontrol_IsDefaultXY.Name = "chbcontrol_IsDefaultXY";
            this.chbcontrol_IsDefaultXY.Size = new System.Drawing.Size(110, 18);
            this.chbcontrol_IsDefaultXY.TabIndex = 53;
            this.chbcontrol_IsDefaultXY.Text = "系统默认位置";
            this.chbcontrol_IsDefaultXY.UseVisualStyleBackColor = true;
            this.chbcontrol_IsDefaultXY.CheckedChanged += new System.EventHandler(this.chbcontrol_IsDefaultXY_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(136, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 14);
            this.label14.TabIndex = 12;
            this.label14.Text = "相对桌面对齐";
            // 
            // txtcontrol_Y
            // 
            this.txtcontrol_Y.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtcontrol_Y.Location = new System.Drawing.Point(435, 2);
            this.txtcontrol_Y.Name = "txtcontrol_Y";
            this.txtcontrol_Y.Size = new System.Drawing.Size(35, 23);
            this.txtcontrol_Y.TabIndex = 9;
            this.txtcontrol_Y.Text = "1000";
            this.txtcontrol_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbcontrol_Align
            // 
            this.cmbcontrol_Align.FormattingEnabled = true;
            this.cmbcontrol_Align.Items.AddRange(new object[] {
            "自定义XY",
            "横向居中,调整Y",
            "纵向居中,调整X",
            "左对齐,调整Y",
            "右对齐,调整Y",
            "上对齐,调整X",
            "下对齐,调整X",
            "屏幕居中"});
            this.cmbcontrol_Align.Location = new System.Drawing.Point(230, 2);
            this.cmbcontrol_Align.Name = "cmbcontrol_Align";
            this.cmbcontrol_Align.Size = new System.Drawing.Size(125, 21);
            this.cmbcontrol_Align.TabIndex = 11;
            this.cmbcontrol_Align.SelectedIndexChanged += new System.EventHandler(this.cmbcontrol_Align_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(364, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "X";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(417, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "Y";
            // 
            // txtcontrol_X
            // 
            this.txtcontrol_X.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtcontrol_X.Location = new System.Drawing.Point(381, 2);
            this.txtcontrol_X.Name = "txtcontrol_X";
            this.txtcontrol_X.Size = new System.Drawing.Size(35, 23);
            this.txtcontrol_X.TabIndex = 9;
            this.txtcontrol_X.Text = "1000";
            this.txtcontrol_X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chbcontrol_Transparent
            // 
            this.chbcontrol_Transparent.AutoSize = true;
            this.chbcontrol_Transparent.Location = new System.Drawing.Point(147, 75);
            this.chbcontrol_Transparent.Name = "chbcontrol_Transparent";
            this.chbcontrol_Transparent.Size = new System.Drawing.Size(54, 18);
            this.chbcontrol_Transparent.TabIndex = 14;
            this.chbcontrol_Transparent.Text = "透明";
            this.chbcontrol_Transparent.UseVisualStyleBackColor = true;
            // 
            // panFont
            // 
            this.panFont.BackColor = System.Drawing.Color.Transparent;
            this.panFont.Controls.Add(this.label12);
            this.panFont.Controls.Add(this.txtcontrol_Font);
            this.panFont.Controls.Add(this.cmbcontrol_TextAlign);
            this.panFont.Controls.Add(this.label11);
            this.panFont.Controls.Add(this.txtcontrol_ForeColor);
            this.panFont.Controls.Add(this.label8);
            this.panFont.Location = new System.Drawing.Point(6, 100);
            this.panFont.Name = "panFont";
            this.panFont.Size = new System.Drawing.Size(477, 26);
            this.panFont.TabIndex = 17;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(333, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 14);
            this.label12.TabIndex = 10;
            this.label12.Text = "对齐";
            // 
            // txtcontrol_Font
            // 
            this.txtcontrol_Font.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtcontrol_Font.Location = new System.Drawing.Point(172, 2);
            this.txtcontrol_Font.Name = "txtcontrol_Font";
            this.txtcontrol_Font.ReadOnly = true;
            this.txtcontrol_Font.Size = new System.Drawing.Size(155, 23);
            this.txtcontrol_Font.TabIndex = 9;
            this.txtcontrol_Font.Text = "宋体,9,Point,True,False,True,False,9";
            this.txtcontrol_Font.Click += new System.EventHandler(this.txtcontrol_Font_Click);
            // 
            // cmbcontrol_TextAlign
            // 
            this.cmbcontrol_TextAlign.FormattingEnabled = true;
            this.cmbcontrol_TextAlign.Items.AddRange(new object[] {
            "顶部左对齐",
            "顶部居中",
            "顶部右对齐",
            "中间左对齐",
            "中间居中",
            "中间右对齐",
            "底部左对齐",
            "底部居中",
            "底部右对齐"});
            this.cmbcontrol_TextAlign.Location = new System.Drawing.Point(369, 2);
            this.cmbcontrol_TextAlign.Name = "cmbcontrol_TextAlign";
            this.cmbcontrol_TextAlign.Size = new System.Drawing.Size(101, 21);
            this.cmbcontrol_TextAlign.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(136, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 14);
            this.label11.TabIndex = 6;
            this.label11.Text = "字体";
            // 
            // txtcontrol_ForeColor
            // 
            this.txtcontrol_ForeColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtcontrol_ForeColor.Location = new System.Drawing.Point(65, 2);
            this.txtcontrol_ForeColor.Name = "txtcontrol_ForeColor";
            this.txtcontrol_ForeColor.ReadOnly = true;
            this.txtcontrol_ForeColor.Size = new System.Drawing.Size(66, 23);
            this.txtcontrol_ForeColor.TabIndex = 9;
            this.txtcontrol_ForeColor.Text = "0";
            this.txtcontrol_ForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtcontrol_ForeColor.Click += new System.EventHandler(this.txtcontrol_ForeColor_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 5;
            this.label8.Text = "文字颜色";
            // 
            // txtcontrol_IsTransparent
            // 
            this.txtcontrol_IsTransparent.Location = new System.Drawing.Point(337, 16);
            this.txtcontrol_IsTransparent.Name = "txtcontrol_IsTransparent";
            this.txtcontrol_IsTransparent.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsTransparent.TabIndex = 15;
            this.txtcontrol_IsTransparent.Text = "0";
            this.txtcontrol_IsTransparent.Visible = false;
            // 
            // btnControlClear
            // 
            this.btnControlClear.ForeColor = System.Drawing.Color.DarkRed;
            this.btnControlClear.Location = new System.Drawing.Point(157, 154);
            this.btnControlClear.Name = "btnControlClear";
            this.btnControlClear.Size = new System.Drawing.Size(101, 23);
            this.btnControlClear.TabIndex = 12;
            this.btnControlClear.Text = "取消当前设置";
            this.btnControlClear.UseVisualStyleBackColor = true;
            this.btnControlClear.Click += new System.EventHandler(this.btnControlClear_Click);
            // 
            // btnControlReset
            // 
            this.btnControlReset.ForeColor = System.Drawing.Color.DarkRed;
            this.btnControlReset.Location = new System.Drawing.Point(261, 154);
            this.btnControlReset.Name = "btnControlReset";
            this.btnControlReset.Size = new System.Drawing.Size(113, 23);
            this.btnControlReset.TabIndex = 11;
            this.btnControlReset.Text = "恢复到初始设置";
            this.btnControlReset.UseVisualStyleBackColor = true;
            this.btnControlReset.Click += new System.EventHandler(this.btnControlReset_Click);
            // 
            // txtControlSave
            // 
            this.txtControlSave.ForeColor = System.Drawing.Color.DarkRed;
            this.txtControlSave.Location = new System.Drawing.Point(105, 154);
            this.txtControlSave.Name = "txtControlSave";
            this.txtControlSave.Size = new System.Drawing.Size(46, 23);
            this.txtControlSave.TabIndex = 10;
            this.txtControlSave.Text = "保存";
            this.txtControlSave.UseVisualStyleBackColor = true;
            this.txtControlSave.Click += new System.EventHandler(this.txtControlSave_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 7;
            this.label10.Text = "控件选择";
            // 
            // lblitem_Remark
            // 
            this.lblitem_Remark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblitem_Remark.AutoSize = true;
            this.lblitem_Remark.BackColor = System.Drawing.Color.Transparent;
            this.lblitem_Remark.Font = new System.Drawing.Font("微软雅黑 Light", 25F);
            this.lblitem_Remark.ForeColor = System.Drawing.Color.Gold;
            this.lblitem_Remark.Location = new System.Drawing.Point(270, 538);
            this.lblitem_Remark.Name = "lblitem_Remark";
            this.lblitem_Remark.Size = new System.Drawing.Size(258, 45);
            this.lblitem_Remark.TabIndex = 22;
            this.lblitem_Remark.Text = "奖项备注显示区";
            this.lblitem_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblitem_Remark.Visible = false;
            this.lblitem_Remark.VisibleChanged += new System.EventHandler(this.lblitem_Remark_VisibleChanged);
            // 
            // lblitem_Title
            // 
            this.lblitem_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblitem_Title.AutoSize = true;
            this.lblitem_Title.BackColor = System.Drawing.Color.Transparent;
            this.lblitem_Title.Font = new System.Drawing.Font("微软雅黑 Light", 25F);
            this.lblitem_Title.ForeColor = System.Drawing.Color.Gold;
            this.lblitem_Title.Location = new System.Drawing.Point(410, 112);
            this.lblitem_Title.Name = "lblitem_Title";
            this.lblitem_Title.Size = new System.Drawing.Size(156, 45);
            this.lblitem_Title.TabIndex = 22;
            this.lblitem_Title.Text = "奖级项目";
            this.lblitem_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblitem_Title.Visible = false;
            this.lblitem_Title.VisibleChanged += new System.EventHandler(this.lblitem_Title_VisibleChanged);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem12.Text = "1";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem14.Text = "1";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(32, 19);
            // 
            // timerFixed
            // 
            this.timerFixed.Interval = 1000;
            this.timerFixed.Tick += new System.EventHandler(this.timerFixed_Tick);
            // 
            // frmLottery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(843, 675);
            this.ContextMenuStrip = this.cmsRight;
            this.Controls.Add(this.gbxControl);
            this.Controls.Add(this.lvwItem);
            this.Controls.Add(this.lblEndSeconds);
            this.Controls.Add(this.lbHidencontact_No);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gbxactivityOption);
            this.Controls.Add(this.lbsecondcouplet);
            this.Controls.Add(this.lbfirstcouplet);
            this.Controls.Add(this.lblCountAwards);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.pbxCongratulationsPic);
            this.Controls.Add(this.btnXinyunBangdan);
            this.Controls.Add(this.btnBegin);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnShowMenu);
            this.Controls.Add(this.tcPrize);
            this.Controls.Add(this.lblitem_Remark);
            this.Controls.Add(this.lblitem_Title);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLottery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "24TT抽奖软件";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLottery_KeyDown);
            this.Resize += new System.EventHandler(this.frmLottery_Resize);
            this.gbxactivityOption.ResumeLayout(false);
            this.gbxactivityOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAppClose)).EndInit();
            this.cmsRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tcPrize.ResumeLayout(false);
            this.tpPrize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrize)).EndInit();
            this.tpPrizePic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPrizePic)).EndInit();
            this.tpPrizeAllow.ResumeLayout(false);
            this.tpPrizeAllow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPrizePicResult)).EndInit();
            this.tpPrized.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrized)).EndInit();
            this.tpPrizing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrizing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCongratulationsPic)).EndInit();
            this.gbxControl.ResumeLayout(false);
            this.gbxControl.PerformLayout();
            this.panBackColor.ResumeLayout(false);
            this.panBackColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbControlClose)).EndInit();
            this.panWidthHeight.ResumeLayout(false);
            this.panWidthHeight.PerformLayout();
            this.panXY.ResumeLayout(false);
            this.panXY.PerformLayout();
            this.panFont.ResumeLayout(false);
            this.panFont.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
