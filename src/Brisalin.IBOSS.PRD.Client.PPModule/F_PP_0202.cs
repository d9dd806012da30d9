/*
 * Saves a monthly plan: the year, month, name, type and remarks fields are packed into a request
 * entity and sent through the PP module service proxy. A planId of zero means insert, where the
 * service first supplies a version number for the chosen plan type; any other value updates that
 * plan. One shared form instance is handed out and cleared when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using Brisalin.WinForm.Controls;

namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    /// <summary>
    /// 建立编辑
    /// </summary>
    public partial class F_PP_0202 : DKDockPanelBase
    {
        /// <summary>
        /// Set by the caller before saving; 0 selects insert, any other value is the id of the plan
        /// to update.
        /// </summary>
        public int planId = 0;

        private static F_PP_0202 _instance = null;

        /// <summary>
        /// Returns the cached form, creating it on first use or after a close has cleared it.
        /// </summary>
        public static F_PP_0202 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PP_0202();
                }
                return _instance;
            }
        }

        private void F_PP_0202_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the cache makes the next Instance call build a new form instead of
            // returning a closed one.
            _instance = null;
        }

        public F_PP_0202()
        {
            InitializeComponent();
        }

        private void F_PP_0202_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the current user's rights and function data to this form's controls,
                // looked up by the form's Name.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                PlanMonthUpdate();
                this.Close();
            }
            catch (Exception ex)
            {
                // The save button carries DialogResult OK, so resetting it to None keeps the form
                // open and stops it reporting success when the save failed.
                this.DialogResult = DialogResult.None;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 计划更新
        /// </summary>
        private void PlanMonthUpdate()
        {
            ClientRequestEntity requestEntity = new ClientRequestEntity();
            requestEntity.Properties["YEARNO"] = Convert.ToInt32(planYearNo.Text);
            // The month is sent as two-digit text, e.g. 3 becomes "03", while YEARNO is sent as an
            // int.
            requestEntity.Properties["MONTHNO"] = planMonthNo.Text.Trim().PadLeft(2, '0') ;
            requestEntity.Properties["PLANNAME"] = planName.Text;
            requestEntity.Properties["PLANTYPEID"] = Convert.ToInt32(planType.SelectedValue);
            requestEntity.Properties["REMARKS"] = planRemarks.Text;

            // Start and end span the chosen month: year 2019, month 2 gives start 2019-02-01 and
            // end 2019-03-01 minus one day, 2019-02-28.
            requestEntity.Properties["STARTDATE"] = Convert.ToDateTime(planYearNo.Text + "-" + planMonthNo.Value.ToString() + "-01");
            requestEntity.Properties["ENDDATE"] = Convert.ToDateTime(planYearNo.Text + "-" + planMonthNo.Value.ToString() +"-1").AddMonths(1).AddDays(-1);
            requestEntity.Properties["UPDATETIME"] = DateTime.Now;
            requestEntity.Properties["UPDATEUSERID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;


            if (planId == 0)
            {
                // Only new plans get a version, requested from the service for the selected plan
                // type.
                requestEntity.Properties["PLANVER"] = PPModuleProxy.Service.PlanMonthVer(Convert.ToInt32(planType.SelectedValue));
                requestEntity.Properties["ACCOUNTID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;
                requestEntity.Properties["CREATETIME"] = DateTime.Now;
                requestEntity.Properties["CREATEUSERID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
                PPModuleProxy.Service.PlanMonthInsert(requestEntity);
            }
            else
            {
                requestEntity.Properties["PLANID"] = planId;
                PPModuleProxy.Service.PlanMonthUpdate(requestEntity);
            }
        }
    }
}
