namespace syrivan
{
    partial class frmItemPlanTurn
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblitem_Title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvItemClass = new System.Windows.Forms.DataGridView();
            this.c_class_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_class_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_classuser_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_itemclass_PlaceNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvTurnPlan = new System.Windows.Forms.DataGridView();
            this.t_turnplan_TurnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.t_TurnNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTurnPlan)).BeginInit();
            this.SuspendLayout();
            // 
            // lblitem_Title
            // 
            this.lblitem_Title.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblitem_Title.Location = new System.Drawing.Point(12, 9);
            this.lblitem_Title.Name = "lblitem_Title";
            this.lblitem_Title.Size = new System.Drawing.Size(760, 23);
            this.lblitem_Title.TabIndex = 0;
            this.lblitem_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "分组名额：";
            // 
            // dgvItemClass
            // 
            this.dgvItemClass.AllowUserToAddRows = false;
            this.dgvItemClass.AllowUserToDeleteRows = false;
            this.dgvItemClass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemClass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_class_ID,
            this.c_class_Title,
            this.c_classuser_Num,
            this.c_itemclass_PlaceNum});
            this.dgvItemClass.Location = new System.Drawing.Point(12, 58);
            this.dgvItemClass.Name = "dgvItemClass";
            this.dgvItemClass.RowHeadersWidth = 25;
            this.dgvItemClass.RowTemplate.Height = 23;
            this.dgvItemClass.Size = new System.Drawing.Size(300, 350);
            this.dgvItemClass.TabIndex = 2;
            this.dgvItemClass.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemClass_CellValueChanged);
            // 
            // c_class_ID
            // 
            this.c_class_ID.HeaderText = "class_ID";
            this.c_class_ID.Name = "c_class_ID";
            this.c_class_ID.ReadOnly = true;
            this.c_class_ID.Visible = false;
            // 
            // c_class_Title
            // 
            this.c_class_Title.HeaderText = "分组";
            this.c_class_Title.Name = "c_class_Title";
            this.c_class_Title.ReadOnly = true;
            this.c_class_Title.Width = 120;
            // 
            // c_classuser_Num
            // 
            this.c_classuser_Num.HeaderText = "人数";
            this.c_classuser_Num.Name = "c_classuser_Num";
            this.c_classuser_Num.ReadOnly = true;
            this.c_classuser_Num.Width = 60;
            // 
            // c_itemclass_PlaceNum
            // 
            this.c_itemclass_PlaceNum.HeaderText = "名额";
            this.c_itemclass_PlaceNum.Name = "c_itemclass_PlaceNum";
            this.c_itemclass_PlaceNum.Width = 70;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(324, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "每轮出奖计划（各分组每轮抽取数量）：";
            // 
            // dgvTurnPlan
            // 
            this.dgvTurnPlan.AllowUserToAddRows = false;
            this.dgvTurnPlan.AllowUserToDeleteRows = false;
            this.dgvTurnPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTurnPlan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.t_turnplan_TurnNo,
            this.t_TurnNum});
            this.dgvTurnPlan.Location = new System.Drawing.Point(324, 58);
            this.dgvTurnPlan.Name = "dgvTurnPlan";
            this.dgvTurnPlan.RowHeadersWidth = 25;
            this.dgvTurnPlan.RowTemplate.Height = 23;
            this.dgvTurnPlan.Size = new System.Drawing.Size(448, 350);
            this.dgvTurnPlan.TabIndex = 4;
            // 
            // t_turnplan_TurnNo
            // 
            this.t_turnplan_TurnNo.HeaderText = "轮次";
            this.t_turnplan_TurnNo.Name = "t_turnplan_TurnNo";
            this.t_turnplan_TurnNo.ReadOnly = true;
            this.t_turnplan_TurnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.t_turnplan_TurnNo.Width = 50;
            // 
            // t_TurnNum
            // 
            this.t_TurnNum.HeaderText = "本轮抽取";
            this.t_TurnNum.Name = "t_TurnNum";
            this.t_TurnNum.ReadOnly = true;
            this.t_TurnNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.t_TurnNum.Width = 70;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 416);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(500, 30);
            this.label3.TabIndex = 5;
            this.label3.Text = "各分组名额合计须等于奖级名额；每轮各分组抽取数量合计须等于本轮抽取数量，各轮合计须等于分组名额。";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(612, 418);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 26);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(695, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmItemPlanTurn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 456);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgvTurnPlan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvItemClass);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblitem_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItemPlanTurn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人员分组出奖计划";
            this.Load += new System.EventHandler(this.frmItemPlanTurn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTurnPlan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblitem_Title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvItemClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_class_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_class_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_classuser_Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_itemclass_PlaceNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvTurnPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn t_turnplan_TurnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn t_TurnNum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
