/*
 * Edits one product line of a yearly production plan. Callers set the public plan fields and fill
 * the public product combo boxes before showing the form. Saving packs the selected product,
 * quantity and remarks into a ClientRequestEntity and sends it through PPModuleProxy: it inserts
 * when planGoodsId is 0 and updates otherwise. A static instance is created on first access and
 * cleared when the form closes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;

namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    /// <summary>
    /// 计划编辑
    /// </summary>
    public partial class F_PP_0103 : DKDockPanelBase
    {
        #region 变量定义

        /// <summary>
        /// 单一实例
        /// </summary>
        private static F_PP_0103 _instance = null;

        /// <summary>
        /// 单一实例
        /// </summary>
        public static F_PP_0103 Instance
        {
            get
            {
                // The form is built lazily on first access and the same object is returned on
                // every later access until FormClosed resets the field.
                if (_instance == null)
                {
                    _instance = new F_PP_0103();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PP_0103_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the reference lets the next Instance access build a fresh form, since a
            // closed form is not reused.
            _instance = null;
        }
        /// <summary>
        /// 产品计划编号
        /// </summary>
        public int planId = 0;
        /// <summary>
        /// 产品计划年度
        /// </summary>
        public int planYearNo = System.DateTime.Now.Year;
        /// <summary>
        /// 产品计划开始日期
        /// </summary>
        public DateTime planStartDate = System.DateTime.Now;
        /// <summary>
        /// 产品计划结束日期
        /// </summary>
        public DateTime planEndDate = System.DateTime.Now;
        /// <summary>
        /// 产品计划产品编号
        /// </summary>
        public int planGoodsId = 0;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PP_0103()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PP_0103_Load(object sender, EventArgs e)
        {
            // Permission setup failures are routed to ExceptionManager so the form can still load.
            try
            {
                // 设置当前窗口操作权限
                FormPermissionManager.FormPermissionControl(base.Name, this,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 按钮：取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 按钮：保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                PlanYearUpdate();
                this.Close();
            }
            catch (Exception ex)
            {
                // btnSave carries DialogResult.OK. Resetting it to None after a failed save keeps
                // the modal dialog open so the user can retry, instead of closing as if the save
                // succeeded.
                this.DialogResult = DialogResult.None;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 生产计划修改
        /// </summary>
        private void PlanYearUpdate()
        {
            ClientRequestEntity clientRequestData = new ClientRequestEntity();
            // Convert.ToInt32 turns a null SelectedValue into 0, so saving with no product chosen
            // sends GOODSID 0.
            clientRequestData.Properties["GOODSID"] = Convert.ToInt32(goodsCode.SelectedValue);
            // The quantity box shows no decimals and tops out at 999999999, so the value always
            // fits in an int, e.g. 1500 becomes 1500.
            clientRequestData.Properties["PLANQUANTITY"] = Convert.ToInt32(planQuantity.Value);
            clientRequestData.Properties["REMARKS"] = planRemarks.Text;
            clientRequestData.Properties["UPDATETIME"] = DateTime.Now;
            clientRequestData.Properties["UPDATEUSERID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;

            // planGoodsId 0 marks a line not yet stored. The insert also needs the plan header
            // (id, year, dates), the account and the creator. An update only needs the PLANGOODSID
            // key on top of the shared fields.
            if (planGoodsId == 0)
            {
                clientRequestData.Properties["PLANID"] = planId;
                clientRequestData.Properties["YEARNO"] = planYearNo;
                clientRequestData.Properties["STARTDATE"] = planStartDate;
                clientRequestData.Properties["ENDDATE"] = planEndDate;

                clientRequestData.Properties["ACCOUNTID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;
                clientRequestData.Properties["CREATETIME"] = DateTime.Now;
                clientRequestData.Properties["CREATEUSERID"] = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
                PPModuleProxy.Service.PlanYearGoodsInsert(clientRequestData);
            }
            else
            {
                clientRequestData.Properties["PLANGOODSID"] = planGoodsId;
                PPModuleProxy.Service.PlanYearGoodsUpdate(clientRequestData);
            }
        }
    }
}
