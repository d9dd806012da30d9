/*
 * Saves one product row of a monthly plan. The caller sets the public plan fields and fills the
 * public combo boxes, the quantity box and the remarks box, then shows the form. On save,
 * PlanMonthUpdate builds a request from the selected product code, the quantity and the remarks.
 * It inserts a new row through PPModuleProxy when planGoodsId is 0, and otherwise updates the
 * existing row. One shared instance is handed out through Instance and is cleared when the form
 * closes.
 */
using System;
using System.Windows.Forms;
using Brisalin.WinForm.Controls;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using Brisalin.IBOSS.PRD.WCF.DataModels;

namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    /// <summary>
    /// 计划编辑
    /// </summary>
    public partial class F_PP_0203 : DKDockPanelBase
    {
        public F_PP_0203()
        {
            InitializeComponent();
        }
        private static F_PP_0203 _instance = null;
        /// <summary>
        /// Creates the form only on first access. Because FormClosed resets _instance, a closed
        /// form is never returned again, and the next one starts with the default field values.
        /// </summary>
        public static F_PP_0203 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PP_0203();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 参数：计划Id
        /// </summary>
        public int planId = 0;
        /// <summary>
        /// 参数：年月
        /// </summary>
        public int planYearNo = DateTime.Now.Year;
        /// <summary>
        /// These defaults are read once, when the instance is constructed, so callers should set
        /// them before saving.
        /// </summary>
        public int planMonthNo = DateTime.Now.Month;
        /// <summary>
        /// 参数：计划日期（开始，结束）
        /// </summary>
        public DateTime planStartDate = DateTime.Now;
        public DateTime planEndDate = DateTime.Now;
        /// <summary>
        /// 参数：产品Id
        /// </summary>
        public int planGoodsId = 0;

        private void F_PP_0203_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the logged-in user's rights to this form's controls, keyed by the form
                // Name. A failure is reported through ExceptionManager and the form still loads.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #region 按钮事件
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.PlanMonthUpdate();
                this.Close();
            }
            catch (Exception ex)
            {
                // btnSave carries DialogResult.OK, which the form takes on the click. Resetting it
                // to None keeps a modal form open after a failed save, so the input is not lost.
                this.DialogResult = DialogResult.None;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 函数

        /// <summary>
        /// 计划生产计划单
        /// </summary>
        private void PlanMonthUpdate()
        {
            ClientRequestEntity requestEntity = new ClientRequestEntity();
            // Convert.ToInt32 turns a null SelectedValue into 0. The quantity fits in an int
            // because its Maximum is 999999999.
            requestEntity.Properties["GOODSID"] = Convert.ToInt32(goodsCode.SelectedValue);
            requestEntity.Properties["PLANQUANTITY"] = Convert.ToInt32(planQuantity.Value);
            requestEntity.Properties["REMARKS"] = planRemarks.Text;
            requestEntity.Properties["UPDATETIME"] = DateTime.Now;
            requestEntity.Properties["UPDATEUSERID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;

            // A planGoodsId of 0 means a new row, so the plan context is sent with it. For an
            // existing row, only PLANGOODSID identifies it.
            if (this.planGoodsId == 0)
            {
                requestEntity.Properties["PLANID"] = this.planId;
                requestEntity.Properties["YEARNO"] = this.planYearNo;
                requestEntity.Properties["MONTHNO"] = this.planMonthNo;
                requestEntity.Properties["STARTDATE"] = this.planStartDate;
                requestEntity.Properties["ENDDATE"] = this.planEndDate;
                requestEntity.Properties["ACCOUNTID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;
                requestEntity.Properties["CREATETIME"] = DateTime.Now;
                requestEntity.Properties["CREATEUSERID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
                PPModuleProxy.Service.PlanMonthGoodsInsert(requestEntity);
            }
            else
            {
                requestEntity.Properties["PLANGOODSID"] = this.planGoodsId;
                PPModuleProxy.Service.PlanMonthGoodsUpdate(requestEntity);
            }
        }

        #endregion

        #region 将指定窗体的退出事件关联到该单据关闭指令中
        private void F_PP_0203_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }
        #endregion
    }
}
