/*
 * Edits one year plan. The caller fills the public input controls and sets planId before showing
 * the form. Load applies the current user's permissions. Save collects the inputs into a
 * ClientRequestEntity and sends it to the PP module service, inserting when planId is 0 and
 * updating otherwise. Only one form is cached in a static field at a time, and closing clears it.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    /// <summary>
    /// 年使用计划编辑
    /// 2019-2-18 
    /// </summary>
    public partial class F_PP_0102 : DKDockPanelBase
    {
        #region 窗口唯一实例化
        /// <summary>
        /// 年使用计划编辑
        /// 2019-2-18
        /// </summary>
        /// <returns></returns>
        private static F_PP_0102 _instance = null;
        /// <summary>
        /// Returns the cached form, creating a new one on first access or after FormClosed has
        /// cleared the cache.
        /// </summary>
        public static F_PP_0102 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PP_0102();
                }
                return _instance;
            }
        }
        #endregion

        #region 窗体关闭
        /// <summary>
        /// 年使用计划编辑
        /// 2019-2-18 
        /// </summary>
        private void F_PP_0102_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the cache makes the next Instance access build a new form instead of
            // handing back the closed one.
            _instance = null;
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// 年使用计划编辑
        /// 2019-2-18 
        /// </summary>
        public int planId = 0;
        #endregion

        #region 构造函数
        /// <summary>
        /// 年使用计划编辑
        /// 2019-2-18
        /// </summary>
        /// <returns></returns>
        public F_PP_0102()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗口加载
        /// <summary>
        /// 年使用计划编辑
        /// 2019-2-18
        /// </summary>
        private void F_PP_0102_Load(object sender, EventArgs e)
        {
            try
            {
                // Permissions are looked up by this form's Name together with the logged-in user's
                // rights and function data; any error is passed to ExceptionManager, so loading
                // continues.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 取消
        /// <summary>
        /// 年使用计划编辑
        /// 2019-2-18
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 保存
        /// <summary>
        /// 年使用计划编辑
        /// 2019-2-18
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                PlanYearUpdate();
                // Closing happens only after PlanYearUpdate returns; an exception skips it.
                this.Close();
            }
            catch (Exception ex)
            {
                // btnSave carries DialogResult.OK, so resetting it to None keeps a modal form open
                // after a failed save.
                this.DialogResult = DialogResult.None;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #region 保存
        /// <summary>
        /// 年计划保存
        /// </summary>
        private void PlanYearUpdate()
        {

            var entity = new ClientRequestEntity();
            // The year is read from the spinner's text; the designer limits its value to
            // 2015–2029.
            entity.Properties["YEARNO"] = Convert.ToInt32(planYearNo.Text);
            entity.Properties["PLANNAME"] = planName.Text;
            entity.Properties["PLANTYPEID"] = Convert.ToInt32(planType.SelectedValue);
            entity.Properties["REMARKS"] = planRemarks.Text;
            entity.Properties["STARTMONTH"] = planStartMonth.Value.ToString();
            entity.Properties["ENDMONTH"] = planEndMonth.Value.ToString();
            // The first day of the start month, e.g. year 2019 and start month 3 give "2019-3-01",
            // i.e. 1 March 2019.
            entity.Properties["STARTDATE"] = Convert.ToDateTime(planYearNo.Text+"-"+ planStartMonth.Value.ToString()+"-01");
            // The last day of the end month comes from its first day plus one month minus one day,
            // e.g. 2019 and 2 give 1 March − 1 day = 28 Feb 2019; month 12 gives 31 Dec.
            entity.Properties["ENDDATE"] = Convert.ToDateTime(planYearNo.Text + "-" + planEndMonth.Value.ToString() + "-1").AddMonths(1).AddDays((-1));
            entity.Properties["UPDATETIME"] = DateTime.Now;
            entity.Properties["UPDATEUSERID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
            // A planId of 0 marks a new plan; a nonzero planId names the existing record to
            // update.
            if (planId == 0)
            {
                // The version number is fetched from the service for the selected plan type, and
                // the account and creation fields are only sent for new records.
                entity.Properties["PLANVER"] = PPModuleProxy.Service.PlanYearVer(Convert.ToInt32(planType.SelectedValue));
                entity.Properties["ACCOUNTID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;
                entity.Properties["CREATETIME"] = DateTime.Now;
                entity.Properties["CREATEUSERID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
                PPModuleProxy.Service.PlanYearInsert(entity);
            }
            else
            {
                // On update the entity carries PLANID to identify the record, but no version,
                // account or creation fields.
                entity.Properties["PLANID"] = planId;
                PPModuleProxy.Service.PlanYearUpdate(entity);
            }     
        }
        #endregion
        #endregion


    }
}
