/*
 * Provides a single shared edit dialog for a daily plan record. Load applies the current user's
 * permissions to the form. Save reads the fields into a request entity keyed by column name, then
 * calls the plan service: an insert when planId is 0, otherwise an update of that plan. Callers
 * fill planId and the public input controls before showing the form. Closing the form clears the
 * shared instance, so the next access to Instance builds a fresh form.
 */
namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    /// <summary>
    ///计划管理模块
    /// </summary>
    public partial class F_PP_0302 : Brisalin.IBOSS.PRD.Client.Controls.DKDockPanelBase
    {
        /// <summary>
        /// 读取项目部日计划窗体 
        /// </summary>
        public static F_PP_0302 Instance
        {
            get
            {
                // The instance is created lazily on first use, and again after FormClosed has
                // reset it to null.
                if (_instance == null)
                {
                    _instance = new F_PP_0302();
                }
                return _instance;
            }
        }
        #region 变量
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button btnSave;
        /// <summary>
        /// A value of 0 means no existing plan, so saving inserts a new record; any other value is
        /// the ID of the plan to update.
        /// </summary>
        public int planId = 0;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button btnCancel;
        private Brisalin.IBOSS.PRD.Basics.BaseControls.DKGroupBox dkGroupBox1;
        private Brisalin.WinForm.Controls.LblLabel lblLabel1;
        public Brisalin.WinForm.Controls.TxtTextBox planRemarks;
        public Brisalin.WinForm.Controls.TxtTextBox planName;
        public Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox planType;
        private Brisalin.WinForm.Controls.LblLabel lblYear;
        private Brisalin.WinForm.Controls.LblLabel lblRemark;
        private Brisalin.WinForm.Controls.LblLabel lblName;
        public System.Windows.Forms.NumericUpDown planMonthNo;
        public System.Windows.Forms.NumericUpDown planYearNo;
        public System.Windows.Forms.NumericUpDown planDayNo;
        private static F_PP_0302 _instance = null; 
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PP_0302()
        {
            InitializeComponent();
        }
        private void F_PP_0302_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            _instance = null;
        }
        private void F_PP_0302_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Permissions are looked up by the form's Name together with the logged-in user's
                // rights and function data.
                Brisalin.IBOSS.PRD.Client.CommonModule.FormPermissionManager.FormPermissionControl(base.Name, this, Brisalin.IBOSS.PRD.Client.DataModels.LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, Brisalin.IBOSS.PRD.Client.DataModels.LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (System.Exception ex)
            {
                // The exception is handled here and not rethrown, so the form still opens even
                // when applying permissions fails.
                Brisalin.IBOSS.PRD.Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void BtnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void BtnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Closing happens only after the service call returns without throwing.
                PlanDayUpdate();
                this.Close();
            }
            catch (System.Exception ex)
            {
                // btnSave has DialogResult OK, which would close the form; resetting it to None
                // keeps the dialog open, so the user's input survives the error.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                Brisalin.IBOSS.PRD.Client.CommonModule.ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        
        #region 方法
        #region 修改项目部日计划
        /// <summary>
        /// 修改项目部日计划
        /// </summary>
        private void PlanDayUpdate()
        {
            WCF.DataModels.ClientRequestEntity requestEntity = new WCF.DataModels.ClientRequestEntity();
            requestEntity.Properties["YEARNO"] = System.Convert.ToInt32(this.planYearNo.Text);
            // The month and day are zero-padded to two characters, so month 3 becomes "03".
            requestEntity.Properties["MONTHNO"] = this.planMonthNo.Text.Trim().PadLeft(2, '0');
            requestEntity.Properties["DAYNO"] = this.planDayNo.Text.Trim().PadLeft(2, '0');
            requestEntity.Properties["PLANNAME"] = this.planName.Text;
            requestEntity.Properties["PLANTYPEID"] = System.Convert.ToInt32(this.planType.SelectedValue);
            requestEntity.Properties["REMARKS"] = this.planRemarks.Text;
            // The date is built from year, month and day as typed. An impossible date such as
            // 2019-2-31 makes ToDateTime throw, and the save then fails through BtnSave_Click.
            requestEntity.Properties["STARTDATE"] = System.Convert.ToDateTime(this.planYearNo.Text+"-"+ this.planMonthNo.Value.ToString() + "-" + this.planDayNo.Value.ToString());
            // For example, a start of 2019-1-15 gives 2019-2-15 minus one day, which is
            // 2019-02-14.
            requestEntity.Properties["ENDDATE"] = System.Convert.ToDateTime(this.planYearNo.Text + "-" + this.planMonthNo.Value.ToString() + "-" + this.planDayNo.Value.ToString()).AddMonths(1).AddDays(-1);//第二个月前一天
            requestEntity.Properties["UPDATETIME"] = System.DateTime.Now;
            requestEntity.Properties["UPDATEUSERID"] = Client.DataModels.LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
            if (this.planId == 0)
            {
                // The plan version is asked from the service for the selected plan type, and only
                // for new records.
                requestEntity.Properties["PLANVER"] = WCF.Proxys.PPModuleProxy.Service.PlanDayVer(System.Convert.ToInt32(this.planType.SelectedValue));
                requestEntity.Properties["ACCOUNTID"] = Client.DataModels.LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;
                requestEntity.Properties["CREATETIME"] = System.DateTime.Now;
                requestEntity.Properties["CREATEUSERID"] = Client.DataModels.LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;

                WCF.Proxys.PPModuleProxy.Service.PlanDayInsert(requestEntity);
            }
            else
            {
                // For updates the record is matched by PLANID, and the creation fields are left
                // out.
                requestEntity.Properties["PLANID"] = this.planId;

                WCF.Proxys.PPModuleProxy.Service.PlanDayUpdate(requestEntity);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose(), not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Sets the input ranges: year 2015 to 2029 with a default of 2019, month 1 to 12, and day
        /// 1 to 31 whatever the month.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PP_0302));
            this.btnSave = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button();
            this.btnCancel = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_Button();
            this.dkGroupBox1 = new Brisalin.IBOSS.PRD.Basics.BaseControls.DKGroupBox();
            this.planDayNo = new System.Windows.Forms.NumericUpDown();
            this.planYearNo = new System.Windows.Forms.NumericUpDown();
            this.planMonthNo = new System.Windows.Forms.NumericUpDown();
            this.planType = new Brisalin.IBOSS.PRD.Basics.BaseControls.C_ComboBox();
            this.planName = new Brisalin.WinForm.Controls.TxtTextBox();
            this.lblName = new Brisalin.WinForm.Controls.LblLabel();
            this.lblLabel1 = new Brisalin.WinForm.Controls.LblLabel();
            this.lblYear = new Brisalin.WinForm.Controls.LblLabel();
            this.lblRemark = new Brisalin.WinForm.Controls.LblLabel();
            this.planRemarks = new Brisalin.WinForm.Controls.TxtTextBox();
            this.dkGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planDayNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planYearNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planMonthNo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(350, 220);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(113, 38);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(471, 220);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 38);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消(&X)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // dkGroupBox1
            // 
            this.dkGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dkGroupBox1.BackgroundImage")));
            this.dkGroupBox1.Controls.Add(this.planDayNo);
            this.dkGroupBox1.Controls.Add(this.planYearNo);
            this.dkGroupBox1.Controls.Add(this.planMonthNo);
            this.dkGroupBox1.Controls.Add(this.planType);
            this.dkGroupBox1.Controls.Add(this.planName);
            this.dkGroupBox1.Controls.Add(this.lblName);
            this.dkGroupBox1.Controls.Add(this.lblLabel1);
            this.dkGroupBox1.Controls.Add(this.lblYear);
            this.dkGroupBox1.Controls.Add(this.lblRemark);
            this.dkGroupBox1.Controls.Add(this.planRemarks);
            this.dkGroupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dkGroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dkGroupBox1.IsMustInput = false;
            this.dkGroupBox1.Location = new System.Drawing.Point(21, 21);
            this.dkGroupBox1.Name = "dkGroupBox1";
            this.dkGroupBox1.Size = new System.Drawing.Size(598, 183);
            this.dkGroupBox1.TabIndex = 21;
            this.dkGroupBox1.TabStop = false;
            this.dkGroupBox1.Text = "基础信息";
            // 
            // planDayNo
            // 
            this.planDayNo.Location = new System.Drawing.Point(246, 83);
            this.planDayNo.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.planDayNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.planDayNo.Name = "planDayNo";
            this.planDayNo.Size = new System.Drawing.Size(60, 25);
            this.planDayNo.TabIndex = 30;
            this.planDayNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // planYearNo
            // 
            this.planYearNo.Location = new System.Drawing.Point(104, 83);
            this.planYearNo.Maximum = new decimal(new int[] {
            2029,
            0,
            0,
            0});
            this.planYearNo.Minimum = new decimal(new int[] {
            2015,
            0,
            0,
            0});
            this.planYearNo.Name = "planYearNo";
            this.planYearNo.Size = new System.Drawing.Size(70, 25);
            this.planYearNo.TabIndex = 3;
            this.planYearNo.Value = new decimal(new int[] {
            2019,
            0,
            0,
            0});
            // 
            // planMonthNo
            // 
            this.planMonthNo.Location = new System.Drawing.Point(180, 83);
            this.planMonthNo.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.planMonthNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.planMonthNo.Name = "planMonthNo";
            this.planMonthNo.Size = new System.Drawing.Size(60, 25);
            this.planMonthNo.TabIndex = 4;
            this.planMonthNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // planType
            // 
            this.planType.BackColor = System.Drawing.SystemColors.Window;
            this.planType.BackgroundColor = System.Drawing.SystemColors.Window;
            this.planType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.planType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.planType.FormattingEnabled = true;
            this.planType.Location = new System.Drawing.Point(404, 38);
            this.planType.Name = "planType";
            this.planType.Size = new System.Drawing.Size(159, 23);
            this.planType.TabIndex = 2;
            // 
            // planName
            // 
            this.planName.Location = new System.Drawing.Point(104, 35);
            this.planName.Margin = new System.Windows.Forms.Padding(4);
            this.planName.Name = "planName";
            this.planName.Size = new System.Drawing.Size(202, 25);
            this.planName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(29, 41);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(67, 15);
            this.lblName.TabIndex = 29;
            this.lblName.Text = "计划名称";
            // 
            // lblLabel1
            // 
            this.lblLabel1.Location = new System.Drawing.Point(329, 41);
            this.lblLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLabel1.Name = "lblLabel1";
            this.lblLabel1.Size = new System.Drawing.Size(67, 15);
            this.lblLabel1.TabIndex = 20;
            this.lblLabel1.Text = "计划类型";
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(29, 88);
            this.lblYear.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(67, 15);
            this.lblYear.TabIndex = 21;
            this.lblYear.Text = "计划时间";
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(59, 131);
            this.lblRemark.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(37, 15);
            this.lblRemark.TabIndex = 22;
            this.lblRemark.Text = "备注";
            // 
            // planRemarks
            // 
            this.planRemarks.Location = new System.Drawing.Point(104, 126);
            this.planRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.planRemarks.Name = "planRemarks";
            this.planRemarks.Size = new System.Drawing.Size(459, 25);
            this.planRemarks.TabIndex = 6;
            // 
            // F_PP_0302
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 281);
            this.Controls.Add(this.dkGroupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.Name = "F_PP_0302";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计划编辑";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PP_0302_FormClosed);
            this.Load += new System.EventHandler(this.F_PP_0302_Load);
            this.dkGroupBox1.ResumeLayout(false);
            this.dkGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planDayNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planYearNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planMonthNo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
