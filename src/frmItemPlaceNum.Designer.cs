namespace syrivan
{
    partial class frmItemPlaceNum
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemPlaceNum));
            this.label7 = new System.Windows.Forms.Label();
            this.dgvItem = new System.Windows.Forms.DataGridView();
            this.i_item_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_OrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_PlaceNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_PlaceNumAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_EveryTurn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_ColumnsNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnItem_PlaceNumEdit = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbprogram = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbactivity = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnItemPlanTurn = new System.Windows.Forms.Button();
            this.btnItemclassDel = new System.Windows.Forms.Button();
            this.btnItemclassDelAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(233, 12);
            this.label7.TabIndex = 27;
            this.label7.Text = "项目奖级名额批量分配（更改完需点保存）";
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.i_item_ID,
            this.i_item_OrderID,
            this.i_item_Title,
            this.i_item_PlaceNum,
            this.i_item_PlaceNumAdd,
            this.i_item_EveryTurn,
            this.i_item_ColumnsNum});
            this.dgvItem.Location = new System.Drawing.Point(3, 41);
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.Size = new System.Drawing.Size(422, 287);
            this.dgvItem.TabIndex = 26;
            this.dgvItem.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellEnter);
            // 
            // i_item_ID
            // 
            this.i_item_ID.HeaderText = "项目ID";
            this.i_item_ID.Name = "i_item_ID";
            this.i_item_ID.ReadOnly = true;
            this.i_item_ID.Visible = false;
            this.i_item_ID.Width = 70;
            // 
            // i_item_OrderID
            // 
            this.i_item_OrderID.HeaderText = "序号";
            this.i_item_OrderID.Name = "i_item_OrderID";
            this.i_item_OrderID.ReadOnly = true;
            this.i_item_OrderID.Width = 40;
            // 
            // i_item_Title
            // 
            this.i_item_Title.HeaderText = "项目奖级";
            this.i_item_Title.Name = "i_item_Title";
            this.i_item_Title.ReadOnly = true;
            // 
            // i_item_PlaceNum
            // 
            this.i_item_PlaceNum.HeaderText = "现有名额";
            this.i_item_PlaceNum.Name = "i_item_PlaceNum";
            this.i_item_PlaceNum.ReadOnly = true;
            this.i_item_PlaceNum.Width = 40;
            // 
            // i_item_PlaceNumAdd
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.i_item_PlaceNumAdd.DefaultCellStyle = dataGridViewCellStyle2;
            this.i_item_PlaceNumAdd.HeaderText = "调整名额正增负减";
            this.i_item_PlaceNumAdd.Name = "i_item_PlaceNumAdd";
            this.i_item_PlaceNumAdd.Width = 80;
            // 
            // i_item_EveryTurn
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.i_item_EveryTurn.DefaultCellStyle = dataGridViewCellStyle3;
            this.i_item_EveryTurn.HeaderText = "每次抽取";
            this.i_item_EveryTurn.Name = "i_item_EveryTurn";
            this.i_item_EveryTurn.Width = 40;
            // 
            // i_item_ColumnsNum
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.i_item_ColumnsNum.DefaultCellStyle = dataGridViewCellStyle4;
            this.i_item_ColumnsNum.HeaderText = "列数（每行显示）";
            this.i_item_ColumnsNum.Name = "i_item_ColumnsNum";
            this.i_item_ColumnsNum.Width = 80;
            // 
            // btnItem_PlaceNumEdit
            // 
            this.btnItem_PlaceNumEdit.Location = new System.Drawing.Point(346, 332);
            this.btnItem_PlaceNumEdit.Name = "btnItem_PlaceNumEdit";
            this.btnItem_PlaceNumEdit.Size = new System.Drawing.Size(79, 30);
            this.btnItem_PlaceNumEdit.TabIndex = 28;
            this.btnItem_PlaceNumEdit.Text = "保存名额";
            this.btnItem_PlaceNumEdit.UseVisualStyleBackColor = true;
            this.btnItem_PlaceNumEdit.Click += new System.EventHandler(this.btnItem_PlaceNumEdit_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 114;
            this.label4.Text = "单元";
            // 
            // cmbprogram
            // 
            this.cmbprogram.FormattingEnabled = true;
            this.cmbprogram.Location = new System.Drawing.Point(232, 3);
            this.cmbprogram.Name = "cmbprogram";
            this.cmbprogram.Size = new System.Drawing.Size(119, 20);
            this.cmbprogram.TabIndex = 113;
            this.cmbprogram.SelectedIndexChanged += new System.EventHandler(this.cmbprogram_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 112;
            this.label2.Text = "主题";
            // 
            // cmbactivity
            // 
            this.cmbactivity.FormattingEnabled = true;
            this.cmbactivity.Location = new System.Drawing.Point(35, 4);
            this.cmbactivity.Name = "cmbactivity";
            this.cmbactivity.Size = new System.Drawing.Size(162, 20);
            this.cmbactivity.TabIndex = 111;
            this.cmbactivity.SelectedIndexChanged += new System.EventHandler(this.cmbactivity_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 402);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(365, 37);
            this.label1.TabIndex = 120;
            this.label1.Text = "如果设置某参选人员类别固定比例出奖，请选择高级出奖计划。\r\n默认为随机出奖。";
            // 
            // btnItemPlanTurn
            // 
            this.btnItemPlanTurn.Location = new System.Drawing.Point(3, 334);
            this.btnItemPlanTurn.Name = "btnItemPlanTurn";
            this.btnItemPlanTurn.Size = new System.Drawing.Size(135, 26);
            this.btnItemPlanTurn.TabIndex = 117;
            this.btnItemPlanTurn.Text = "人员分组出奖计划";
            this.btnItemPlanTurn.UseVisualStyleBackColor = true;
            this.btnItemPlanTurn.Click += new System.EventHandler(this.btnItemPlanTurn_Click);
            // 
            // btnItemclassDel
            // 
            this.btnItemclassDel.Location = new System.Drawing.Point(3, 366);
            this.btnItemclassDel.Name = "btnItemclassDel";
            this.btnItemclassDel.Size = new System.Drawing.Size(137, 26);
            this.btnItemclassDel.TabIndex = 121;
            this.btnItemclassDel.Text = "删除人员分组出奖计划";
            this.btnItemclassDel.UseVisualStyleBackColor = true;
            this.btnItemclassDel.Click += new System.EventHandler(this.btnItemclassDel_Click);
            // 
            // btnItemclassDelAll
            // 
            this.btnItemclassDelAll.Location = new System.Drawing.Point(146, 367);
            this.btnItemclassDelAll.Name = "btnItemclassDelAll";
            this.btnItemclassDelAll.Size = new System.Drawing.Size(184, 26);
            this.btnItemclassDelAll.TabIndex = 122;
            this.btnItemclassDelAll.Text = "删除所有奖级人员分组出奖计划";
            this.btnItemclassDelAll.UseVisualStyleBackColor = true;
            this.btnItemclassDelAll.Click += new System.EventHandler(this.btnItemclassDelAll_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(144, 335);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(186, 29);
            this.label3.TabIndex = 123;
            this.label3.Text = "出奖计划配置界面打开速度稍慢，请耐心等待。";
            // 
            // frmItemPlaceNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 437);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnItemclassDelAll);
            this.Controls.Add(this.btnItemclassDel);
            this.Controls.Add(this.btnItemPlanTurn);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbprogram);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbactivity);
            this.Controls.Add(this.btnItem_PlaceNumEdit);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dgvItem);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmItemPlaceNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "奖级名额批量分配";
            this.Load += new System.EventHandler(this.frmItemPlaceNum_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgvItem;
        private System.Windows.Forms.Button btnItem_PlaceNumEdit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbprogram;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbactivity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnItemPlanTurn;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_item_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_item_OrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_item_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_item_PlaceNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_item_PlaceNumAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_item_EveryTurn;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_item_ColumnsNum;
        private System.Windows.Forms.Button btnItemclassDel;
        private System.Windows.Forms.Button btnItemclassDelAll;
        private System.Windows.Forms.Label label3;
    }
}
