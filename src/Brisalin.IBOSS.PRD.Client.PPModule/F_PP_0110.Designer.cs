namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    partial class F_PP_0110
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.dkGroupBox1 = new Brisalin.IBOSS.PRD.Basics.BaseControls.DKGroupBox();
            this.lblPlan1 = new Brisalin.WinForm.Controls.LblLabel();
            this.cmbLevel1 = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox();
            this.cmbPlan1 = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox();
            this.lblPlan2 = new Brisalin.WinForm.Controls.LblLabel();
            this.cmbLevel2 = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox();
            this.cmbPlan2 = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox();
            this.btnCompare = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button();
            this.dgvCompare = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_DataGridView();
            this.GOODSCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GOODSNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GOODSSPECIFICATION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GOODSMODEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QUANTITY1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QUANTITY2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIFFERENCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dkGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompare)).BeginInit();
            this.SuspendLayout();
            // 
            // dkGroupBox1
            // 
            this.dkGroupBox1.Controls.Add(this.lblPlan1);
            this.dkGroupBox1.Controls.Add(this.cmbLevel1);
            this.dkGroupBox1.Controls.Add(this.cmbPlan1);
            this.dkGroupBox1.Controls.Add(this.lblPlan2);
            this.dkGroupBox1.Controls.Add(this.cmbLevel2);
            this.dkGroupBox1.Controls.Add(this.cmbPlan2);
            this.dkGroupBox1.Controls.Add(this.btnCompare);
            this.dkGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dkGroupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dkGroupBox1.IsMustInput = false;
            this.dkGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.dkGroupBox1.Name = "dkGroupBox1";
            this.dkGroupBox1.Size = new System.Drawing.Size(900, 100);
            this.dkGroupBox1.TabIndex = 0;
            this.dkGroupBox1.TabStop = false;
            this.dkGroupBox1.Text = "比对条件";
            // 
            // lblPlan1
            // 
            this.lblPlan1.Location = new System.Drawing.Point(22, 32);
            this.lblPlan1.Name = "lblPlan1";
            this.lblPlan1.Size = new System.Drawing.Size(60, 15);
            this.lblPlan1.TabIndex = 1;
            this.lblPlan1.Text = "计划一";
            // 
            // cmbLevel1
            // 
            this.cmbLevel1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.cmbLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel1.FormattingEnabled = true;
            this.cmbLevel1.Items.AddRange(new object[] {
            "年计划",
            "月计划",
            "日计划"});
            this.cmbLevel1.Location = new System.Drawing.Point(90, 28);
            this.cmbLevel1.Name = "cmbLevel1";
            this.cmbLevel1.Size = new System.Drawing.Size(120, 23);
            this.cmbLevel1.TabIndex = 2;
            this.cmbLevel1.SelectedIndexChanged += new System.EventHandler(this.CmbLevel1_SelectedIndexChanged);
            // 
            // cmbPlan1
            // 
            this.cmbPlan1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.cmbPlan1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan1.FormattingEnabled = true;
            this.cmbPlan1.Location = new System.Drawing.Point(225, 28);
            this.cmbPlan1.Name = "cmbPlan1";
            this.cmbPlan1.Size = new System.Drawing.Size(360, 23);
            this.cmbPlan1.TabIndex = 3;
            // 
            // lblPlan2
            // 
            this.lblPlan2.Location = new System.Drawing.Point(22, 66);
            this.lblPlan2.Name = "lblPlan2";
            this.lblPlan2.Size = new System.Drawing.Size(60, 15);
            this.lblPlan2.TabIndex = 4;
            this.lblPlan2.Text = "计划二";
            // 
            // cmbLevel2
            // 
            this.cmbLevel2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.cmbLevel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel2.FormattingEnabled = true;
            this.cmbLevel2.Items.AddRange(new object[] {
            "年计划",
            "月计划",
            "日计划"});
            this.cmbLevel2.Location = new System.Drawing.Point(90, 62);
            this.cmbLevel2.Name = "cmbLevel2";
            this.cmbLevel2.Size = new System.Drawing.Size(120, 23);
            this.cmbLevel2.TabIndex = 5;
            this.cmbLevel2.SelectedIndexChanged += new System.EventHandler(this.CmbLevel2_SelectedIndexChanged);
            // 
            // cmbPlan2
            // 
            this.cmbPlan2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.cmbPlan2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan2.FormattingEnabled = true;
            this.cmbPlan2.Location = new System.Drawing.Point(225, 62);
            this.cmbPlan2.Name = "cmbPlan2";
            this.cmbPlan2.Size = new System.Drawing.Size(360, 23);
            this.cmbPlan2.TabIndex = 6;
            // 
            // btnCompare
            // 
            this.btnCompare.Location = new System.Drawing.Point(610, 38);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(113, 38);
            this.btnCompare.TabIndex = 7;
            this.btnCompare.Text = "比对(&C)";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.BtnCompare_Click);
            // 
            // dgvCompare
            // 
            this.dgvCompare.AllowUserToAddRows = false;
            this.dgvCompare.AllowUserToDeleteRows = false;
            this.dgvCompare.ColumnHeadersHeight = 29;
            this.dgvCompare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GOODSCODE,
            this.GOODSNAME,
            this.GOODSSPECIFICATION,
            this.GOODSMODEL,
            this.QUANTITY1,
            this.QUANTITY2,
            this.DIFFERENCE});
            this.dgvCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCompare.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvCompare.Location = new System.Drawing.Point(0, 100);
            this.dgvCompare.MultiSelect = false;
            this.dgvCompare.Name = "dgvCompare";
            this.dgvCompare.ReadOnly = true;
            this.dgvCompare.RowHeadersWidth = 50;
            this.dgvCompare.Size = new System.Drawing.Size(900, 460);
            this.dgvCompare.TabIndex = 8;
            // 
            // GOODSCODE
            // 
            this.GOODSCODE.DataPropertyName = "GOODSCODE";
            this.GOODSCODE.HeaderText = "产品编码";
            this.GOODSCODE.Name = "GOODSCODE";
            this.GOODSCODE.ReadOnly = true;
            this.GOODSCODE.Width = 100;
            // 
            // GOODSNAME
            // 
            this.GOODSNAME.DataPropertyName = "GOODSNAME";
            this.GOODSNAME.HeaderText = "产品名称";
            this.GOODSNAME.Name = "GOODSNAME";
            this.GOODSNAME.ReadOnly = true;
            this.GOODSNAME.Width = 100;
            // 
            // GOODSSPECIFICATION
            // 
            this.GOODSSPECIFICATION.DataPropertyName = "GOODSSPECIFICATION";
            this.GOODSSPECIFICATION.HeaderText = "产品规格";
            this.GOODSSPECIFICATION.Name = "GOODSSPECIFICATION";
            this.GOODSSPECIFICATION.ReadOnly = true;
            this.GOODSSPECIFICATION.Width = 100;
            // 
            // GOODSMODEL
            // 
            this.GOODSMODEL.DataPropertyName = "GOODSMODEL";
            this.GOODSMODEL.HeaderText = "产品型号";
            this.GOODSMODEL.Name = "GOODSMODEL";
            this.GOODSMODEL.ReadOnly = true;
            this.GOODSMODEL.Width = 100;
            // 
            // QUANTITY1
            // 
            this.QUANTITY1.DataPropertyName = "QUANTITY1";
            this.QUANTITY1.HeaderText = "计划一产量";
            this.QUANTITY1.Name = "QUANTITY1";
            this.QUANTITY1.ReadOnly = true;
            this.QUANTITY1.Width = 100;
            // 
            // QUANTITY2
            // 
            this.QUANTITY2.DataPropertyName = "QUANTITY2";
            this.QUANTITY2.HeaderText = "计划二产量";
            this.QUANTITY2.Name = "QUANTITY2";
            this.QUANTITY2.ReadOnly = true;
            this.QUANTITY2.Width = 100;
            // 
            // DIFFERENCE
            // 
            this.DIFFERENCE.DataPropertyName = "DIFFERENCE";
            this.DIFFERENCE.HeaderText = "差异(二-一)";
            this.DIFFERENCE.Name = "DIFFERENCE";
            this.DIFFERENCE.ReadOnly = true;
            this.DIFFERENCE.Width = 100;
            // 
            // F_PP_0110
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvCompare);
            this.Controls.Add(this.dkGroupBox1);
            this.Name = "F_PP_0110";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自由比对";
            this.Load += new System.EventHandler(this.F_PP_0110_Load);
            this.dkGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompare)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Brisalin.IBOSS.PRD.Basics.BaseControls.DKGroupBox dkGroupBox1;
        private Brisalin.WinForm.Controls.LblLabel lblPlan1;
        protected Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox cmbLevel1;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox cmbPlan1;
        private Brisalin.WinForm.Controls.LblLabel lblPlan2;
        protected Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox cmbLevel2;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox cmbPlan2;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button btnCompare;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_DataGridView dgvCompare;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOODSCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOODSNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOODSSPECIFICATION;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOODSMODEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn QUANTITY1;
        private System.Windows.Forms.DataGridViewTextBoxColumn QUANTITY2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIFFERENCE;
    }
}
