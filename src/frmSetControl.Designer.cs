namespace syrivan
{
    partial class frmSetControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetControl));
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
            this.gbxControl.SuspendLayout();
            this.panBackColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbControlClose)).BeginInit();
            this.panWidthHeight.SuspendLayout();
            this.panXY.SuspendLayout();
            this.panFont.SuspendLayout();
            this.SuspendLayout();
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
            this.gbxControl.Font = new System.Drawing.Font("宋体", 10F);
            this.gbxControl.ForeColor = System.Drawing.Color.Purple;
            this.gbxControl.Location = new System.Drawing.Point(268, 22);
            this.gbxControl.Name = "gbxControl";
            this.gbxControl.Size = new System.Drawing.Size(294, 445);
            this.gbxControl.TabIndex = 1;
            this.gbxControl.TabStop = false;
            this.gbxControl.Text = "桌面控件显示设置";
            this.gbxControl.Visible = false;
            // 
            // panBackColor
            // 
            this.panBackColor.BackColor = System.Drawing.Color.Transparent;
            this.panBackColor.Controls.Add(this.txtcontrol_BackColor);
            this.panBackColor.Controls.Add(this.label9);
            this.panBackColor.Location = new System.Drawing.Point(71, 241);
            this.panBackColor.Name = "panBackColor";
            this.panBackColor.Size = new System.Drawing.Size(135, 26);
            this.panBackColor.TabIndex = 18;
            // 
            // txtcontrol_BackColor
            // 
            this.txtcontrol_BackColor.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtcontrol_BackColor.Location = new System.Drawing.Point(66, 1);
            this.txtcontrol_BackColor.Name = "txtcontrol_BackColor";
            this.txtcontrol_BackColor.ReadOnly = true;
            this.txtcontrol_BackColor.Size = new System.Drawing.Size(67, 23);
            this.txtcontrol_BackColor.TabIndex = 9;
            this.txtcontrol_BackColor.Text = "-1";
            this.txtcontrol_BackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.txtcontrol_GlobalOld.Location = new System.Drawing.Point(239, 367);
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
            this.cmbcontrol_Global.Location = new System.Drawing.Point(78, 369);
            this.cmbcontrol_Global.Name = "cmbcontrol_Global";
            this.cmbcontrol_Global.Size = new System.Drawing.Size(155, 21);
            this.cmbcontrol_Global.TabIndex = 11;
            // 
            // chbcontrol_IsClearOtherSet
            // 
            this.chbcontrol_IsClearOtherSet.AutoSize = true;
            this.chbcontrol_IsClearOtherSet.Location = new System.Drawing.Point(16, 396);
            this.chbcontrol_IsClearOtherSet.Name = "chbcontrol_IsClearOtherSet";
            this.chbcontrol_IsClearOtherSet.Size = new System.Drawing.Size(208, 18);
            this.chbcontrol_IsClearOtherSet.TabIndex = 50;
            this.chbcontrol_IsClearOtherSet.Text = "同时清除范围内其他个性设置";
            this.chbcontrol_IsClearOtherSet.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 373);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 49;
            this.label13.Text = "应用范围";
            // 
            // txtcontrol_activity_ID
            // 
            this.txtcontrol_activity_ID.Location = new System.Drawing.Point(87, 18);
            this.txtcontrol_activity_ID.Name = "txtcontrol_activity_ID";
            this.txtcontrol_activity_ID.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_activity_ID.TabIndex = 48;
            this.txtcontrol_activity_ID.Text = "-1";
            this.txtcontrol_activity_ID.Visible = false;
            // 
            // txtcontrol_program_ID
            // 
            this.txtcontrol_program_ID.Location = new System.Drawing.Point(97, 18);
            this.txtcontrol_program_ID.Name = "txtcontrol_program_ID";
            this.txtcontrol_program_ID.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_program_ID.TabIndex = 47;
            this.txtcontrol_program_ID.Text = "-1";
            this.txtcontrol_program_ID.Visible = false;
            // 
            // txtcontrol_Type
            // 
            this.txtcontrol_Type.Location = new System.Drawing.Point(112, 16);
            this.txtcontrol_Type.Name = "txtcontrol_Type";
            this.txtcontrol_Type.Size = new System.Drawing.Size(11, 23);
            this.txtcontrol_Type.TabIndex = 46;
            this.txtcontrol_Type.Visible = false;
            // 
            // cmbcontrol_Title
            // 
            this.cmbcontrol_Title.FormattingEnabled = true;
            this.cmbcontrol_Title.Location = new System.Drawing.Point(14, 33);
            this.cmbcontrol_Title.Name = "cmbcontrol_Title";
            this.cmbcontrol_Title.Size = new System.Drawing.Size(233, 20);
            this.cmbcontrol_Title.TabIndex = 45;
            // 
            // txtcontrol_item_ID
            // 
            this.txtcontrol_item_ID.Location = new System.Drawing.Point(87, 16);
            this.txtcontrol_item_ID.Name = "txtcontrol_item_ID";
            this.txtcontrol_item_ID.Size = new System.Drawing.Size(11, 23);
            this.txtcontrol_item_ID.TabIndex = 43;
            this.txtcontrol_item_ID.Text = "-1";
            this.txtcontrol_item_ID.Visible = false;
            // 
            // txtcontrol_IsSys
            // 
            this.txtcontrol_IsSys.Location = new System.Drawing.Point(104, 16);
            this.txtcontrol_IsSys.Name = "txtcontrol_IsSys";
            this.txtcontrol_IsSys.Size = new System.Drawing.Size(11, 23);
            this.txtcontrol_IsSys.TabIndex = 42;
            this.txtcontrol_IsSys.Text = "0";
            this.txtcontrol_IsSys.Visible = false;
            // 
            // txtcontrol_IsBackColor
            // 
            this.txtcontrol_IsBackColor.Location = new System.Drawing.Point(195, 16);
            this.txtcontrol_IsBackColor.Name = "txtcontrol_IsBackColor";
            this.txtcontrol_IsBackColor.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsBackColor.TabIndex = 19;
            this.txtcontrol_IsBackColor.Text = "0";
            this.txtcontrol_IsBackColor.Visible = false;
            // 
            // txtcontrol_IsFont
            // 
            this.txtcontrol_IsFont.Location = new System.Drawing.Point(227, 16);
            this.txtcontrol_IsFont.Name = "txtcontrol_IsFont";
            this.txtcontrol_IsFont.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsFont.TabIndex = 16;
            this.txtcontrol_IsFont.Text = "0";
            this.txtcontrol_IsFont.Visible = false;
            // 
            // txtcontrol_ID
            // 
            this.txtcontrol_ID.Location = new System.Drawing.Point(121, 16);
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
            this.pbControlClose.Location = new System.Drawing.Point(250, 0);
            this.pbControlClose.Name = "pbControlClose";
            this.pbControlClose.Size = new System.Drawing.Size(29, 30);
            this.pbControlClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbControlClose.TabIndex = 40;
            this.pbControlClose.TabStop = false;
            // 
            // panWidthHeight
            // 
            this.panWidthHeight.BackColor = System.Drawing.Color.Transparent;
            this.panWidthHeight.Controls.Add(this.chbcontrol_IsAutoSize);
            this.panWidthHeight.Controls.Add(this.txtcontrol_Width);
            this.panWidthHeight.Controls.Add(this.txtcontrol_Height);
            this.panWidthHeight.Controls.Add(this.label5);
            this.panWidthHeight.Controls.Add(this.label6);
            this.panWidthHeight.Location = new System.Drawing.Point(6, 203);
            this.panWidthHeight.Name = "panWidthHeight";
            this.panWidthHeight.Size = new System.Drawing.Size(237, 32);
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
            // 
            // txtcontrol_Width
            // 
            this.txtcontrol_Width.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtcontrol_Width.Location = new System.Drawing.Point(130, 4);
            this.txtcontrol_Width.Name = "txtcontrol_Width";
            this.txtcontrol_Width.Size = new System.Drawing.Size(35, 23);
            this.txtcontrol_Width.TabIndex = 9;
            this.txtcontrol_Width.Text = "1000";
            this.txtcontrol_Width.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtcontrol_Height
            // 
            this.txtcontrol_Height.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtcontrol_Height.Location = new System.Drawing.Point(185, 4);
            this.txtcontrol_Height.Name = "txtcontrol_Height";
            this.txtcontrol_Height.Size = new System.Drawing.Size(35, 23);
            this.txtcontrol_Height.TabIndex = 9;
            this.txtcontrol_Height.Text = "1000";
            this.txtcontrol_Height.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(165, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "高";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(111, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 14);
            this.label6.TabIndex = 2;
            this.label6.Text = "宽";
            // 
            // txtcontrol_IsTextAlign
            // 
            this.txtcontrol_IsTextAlign.Location = new System.Drawing.Point(204, 16);
            this.txtcontrol_IsTextAlign.Name = "txtcontrol_IsTextAlign";
            this.txtcontrol_IsTextAlign.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsTextAlign.TabIndex = 15;
            this.txtcontrol_IsTextAlign.Text = "0";
            this.txtcontrol_IsTextAlign.Visible = false;
            // 
            // txtcontrol_IsWidthHeight
            // 
            this.txtcontrol_IsWidthHeight.Location = new System.Drawing.Point(179, 16);
            this.txtcontrol_IsWidthHeight.Name = "txtcontrol_IsWidthHeight";
            this.txtcontrol_IsWidthHeight.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsWidthHeight.TabIndex = 15;
            this.txtcontrol_IsWidthHeight.Text = "0";
            this.txtcontrol_IsWidthHeight.Visible = false;
            // 
            // txtcontrol_IsXY
            // 
            this.txtcontrol_IsXY.Location = new System.Drawing.Point(187, 16);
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
            this.panXY.Size = new System.Drawing.Size(237, 93);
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
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 14);
            this.label14.TabIndex = 12;
            this.label14.Text = "相对桌面对齐";
            // 
            // txtcontrol_Y
            // 
            this.txtcontrol_Y.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtcontrol_Y.Location = new System.Drawing.Point(102, 56);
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
            this.cmbcontrol_Align.Location = new System.Drawing.Point(102, 29);
            this.cmbcontrol_Align.Name = "cmbcontrol_Align";
            this.cmbcontrol_Align.Size = new System.Drawing.Size(125, 21);
            this.cmbcontrol_Align.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "X";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(84, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "Y";
            // 
            // txtcontrol_X
            // 
            this.txtcontrol_X.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtcontrol_X.Location = new System.Drawing.Point(48, 56);
            this.txtcontrol_X.Name = "txtcontrol_X";
            this.txtcontrol_X.Size = new System.Drawing.Size(35, 23);
            this.txtcontrol_X.TabIndex = 9;
            this.txtcontrol_X.Text = "1000";
            this.txtcontrol_X.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chbcontrol_Transparent
            // 
            this.chbcontrol_Transparent.AutoSize = true;
            this.chbcontrol_Transparent.Location = new System.Drawing.Point(6, 244);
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
            this.panFont.Location = new System.Drawing.Point(6, 273);
            this.panFont.Name = "panFont";
            this.panFont.Size = new System.Drawing.Size(237, 87);
            this.panFont.TabIndex = 17;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(29, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 14);
            this.label12.TabIndex = 10;
            this.label12.Text = "对齐";
            // 
            // txtcontrol_Font
            // 
            this.txtcontrol_Font.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtcontrol_Font.Location = new System.Drawing.Point(65, 31);
            this.txtcontrol_Font.Name = "txtcontrol_Font";
            this.txtcontrol_Font.ReadOnly = true;
            this.txtcontrol_Font.Size = new System.Drawing.Size(155, 23);
            this.txtcontrol_Font.TabIndex = 9;
            this.txtcontrol_Font.Text = "宋体,9,Point,True,False,True,False,9";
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
            this.cmbcontrol_TextAlign.Location = new System.Drawing.Point(65, 58);
            this.cmbcontrol_TextAlign.Name = "cmbcontrol_TextAlign";
            this.cmbcontrol_TextAlign.Size = new System.Drawing.Size(101, 21);
            this.cmbcontrol_TextAlign.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(29, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 14);
            this.label11.TabIndex = 6;
            this.label11.Text = "字体";
            // 
            // txtcontrol_ForeColor
            // 
            this.txtcontrol_ForeColor.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtcontrol_ForeColor.Location = new System.Drawing.Point(65, 2);
            this.txtcontrol_ForeColor.Name = "txtcontrol_ForeColor";
            this.txtcontrol_ForeColor.ReadOnly = true;
            this.txtcontrol_ForeColor.Size = new System.Drawing.Size(66, 23);
            this.txtcontrol_ForeColor.TabIndex = 9;
            this.txtcontrol_ForeColor.Text = "0";
            this.txtcontrol_ForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.txtcontrol_IsTransparent.Location = new System.Drawing.Point(211, 16);
            this.txtcontrol_IsTransparent.Name = "txtcontrol_IsTransparent";
            this.txtcontrol_IsTransparent.Size = new System.Drawing.Size(10, 23);
            this.txtcontrol_IsTransparent.TabIndex = 15;
            this.txtcontrol_IsTransparent.Text = "0";
            this.txtcontrol_IsTransparent.Visible = false;
            // 
            // btnControlClear
            // 
            this.btnControlClear.ForeColor = System.Drawing.Color.DarkRed;
            this.btnControlClear.Location = new System.Drawing.Point(62, 416);
            this.btnControlClear.Name = "btnControlClear";
            this.btnControlClear.Size = new System.Drawing.Size(101, 23);
            this.btnControlClear.TabIndex = 12;
            this.btnControlClear.Text = "取消当前设置";
            this.btnControlClear.UseVisualStyleBackColor = true;
            // 
            // btnControlReset
            // 
            this.btnControlReset.ForeColor = System.Drawing.Color.DarkRed;
            this.btnControlReset.Location = new System.Drawing.Point(166, 416);
            this.btnControlReset.Name = "btnControlReset";
            this.btnControlReset.Size = new System.Drawing.Size(113, 23);
            this.btnControlReset.TabIndex = 11;
            this.btnControlReset.Text = "恢复到初始设置";
            this.btnControlReset.UseVisualStyleBackColor = true;
            // 
            // txtControlSave
            // 
            this.txtControlSave.ForeColor = System.Drawing.Color.DarkRed;
            this.txtControlSave.Location = new System.Drawing.Point(10, 416);
            this.txtControlSave.Name = "txtControlSave";
            this.txtControlSave.Size = new System.Drawing.Size(46, 23);
            this.txtControlSave.TabIndex = 10;
            this.txtControlSave.Text = "保存";
            this.txtControlSave.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "控件选择";
            // 
            // frmSetControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 490);
            this.Controls.Add(this.gbxControl);
            this.Controls.Add(this.cmbcontrol_Title);
            this.Controls.Add(this.label10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSetControl";
            this.Text = "控件显示设置";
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

        private System.Windows.Forms.GroupBox gbxControl;
        private System.Windows.Forms.Panel panBackColor;
        private System.Windows.Forms.TextBox txtcontrol_BackColor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtcontrol_GlobalOld;
        private System.Windows.Forms.ComboBox cmbcontrol_Global;
        private System.Windows.Forms.CheckBox chbcontrol_IsClearOtherSet;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtcontrol_activity_ID;
        private System.Windows.Forms.TextBox txtcontrol_program_ID;
        private System.Windows.Forms.TextBox txtcontrol_Type;
        private System.Windows.Forms.ComboBox cmbcontrol_Title;
        private System.Windows.Forms.TextBox txtcontrol_item_ID;
        private System.Windows.Forms.TextBox txtcontrol_IsSys;
        private System.Windows.Forms.TextBox txtcontrol_IsBackColor;
        private System.Windows.Forms.TextBox txtcontrol_IsFont;
        private System.Windows.Forms.TextBox txtcontrol_ID;
        private System.Windows.Forms.PictureBox pbControlClose;
        private System.Windows.Forms.Panel panWidthHeight;
        private System.Windows.Forms.CheckBox chbcontrol_IsAutoSize;
        private System.Windows.Forms.TextBox txtcontrol_Width;
        private System.Windows.Forms.TextBox txtcontrol_Height;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtcontrol_IsTextAlign;
        private System.Windows.Forms.TextBox txtcontrol_IsWidthHeight;
        private System.Windows.Forms.TextBox txtcontrol_IsXY;
        private System.Windows.Forms.Panel panXY;
        private System.Windows.Forms.CheckBox chbcontrol_IsDefaultXY;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtcontrol_Y;
        private System.Windows.Forms.ComboBox cmbcontrol_Align;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtcontrol_X;
        private System.Windows.Forms.CheckBox chbcontrol_Transparent;
        private System.Windows.Forms.Panel panFont;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtcontrol_Font;
        private System.Windows.Forms.ComboBox cmbcontrol_TextAlign;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtcontrol_ForeColor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtcontrol_IsTransparent;
        private System.Windows.Forms.Button btnControlClear;
        private System.Windows.Forms.Button btnControlReset;
        private System.Windows.Forms.Button txtControlSave;
        private System.Windows.Forms.Label label10;
    }
}
