/*
 * Runs a daily plan screen with two linked grids: plans on top and the goods quantities of the
 * selected plan below. Query conditions from the collapsible panel build a request for the
 * PPModuleProxy service, which fills the plan grid. Each change of plan selection re-enables the
 * toolbar and reloads the goods grid. Add, edit, copy and delete actions open modal forms or call
 * the service, then query again and reselect the affected row by its id. One instance is shared
 * through Instance until the form closes.
 */
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    public partial class F_PP_0301 : Controls.DKDockPanelBase
    {
        // 实现单个实例
        private static F_PP_0301 _instance = null;
        /// <summary>
        /// Created lazily on first access; the same form object is returned until FormClosed clears
        /// the field.
        /// </summary>
        public static F_PP_0301 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_PP_0301();
                }
                return _instance;
            }
        }

        // 窗体关闭时释放实例
        private void F_PP_0301_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field lets the next Instance access build a new form instead of
            // returning a closed one.
            _instance = null;
        }

        public F_PP_0301()
        {
            InitializeComponent();
            // Set after InitializeComponent, so it replaces the caption the designer assigned.
            Text = "日计划";
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            //禁止datagridview自动增加列
            dgvPlan.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Order matters: permissions are applied first, then the plan type list is loaded, then
        /// the conditions are cleared. No query runs here, so the grids stay empty until the user
        /// searches.
        /// </summary>
        private void F_PP_0301_Load(object sender, EventArgs e)
        {
            try
            {
                //权限验证
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                //下拉列表框生成
                PlanDayTypeLoad();
                //查询
                SearchEmpty();
            }
            catch (Exception ex)
            {
                // Only this handler has a try block; any exception from the permission check, the
                // type load or the clearing is reported through ExceptionManager, and the form
                // stays open.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #region 计划区
        // 双击编辑计划
        private void DgvPlan_DoubleClick(object sender, EventArgs e)
        {
            PlanDayEdit();
        }

        // 清空查询条件
        private void BtnEmpty_Click(object sender, EventArgs e)
        {
            SearchEmpty();
        }

        // 查询
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            PlanDaySearch();
        }

        // 自适应
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            this.dgvPlan.AutoResizeColumns();
        }

        // 关闭
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 查询
        private void TsbtnSearch_Click(object sender, EventArgs e)
        {
            PlanDaySearch();
        }

        // 清空
        private void TsbtnClearCondition_Click(object sender, EventArgs e)
        {
            SearchEmpty();
        }

        // 查询历史版本
        private void ShowVer_Click(object sender, EventArgs e)
        {
            PlanDaySearch();
        }

        // 自由比对
        private void TsbtnVer_Click(object sender, EventArgs e)
        {
            PlanDayVer();
        }

        // 同表比对
        private void TsbtnSame_Click(object sender, EventArgs e)
        {
            PlanDaySame();
        }

        // 计划行改动
        private void DgvPlan_SelectionChanged(object sender, EventArgs e)
        {
            // The plan grid has MultiSelect off, so the count is 0 or 1 and every plan-level
            // action depends on having exactly one selected plan.
            tsbtnPlanGoodsAdd.Enabled = dgvPlan.SelectedRows.Count > 0;
            tsbtnCopy.Enabled = dgvPlan.SelectedRows.Count > 0;
            tsbtnEdit.Enabled = dgvPlan.SelectedRows.Count > 0;
            tsbtnDelete.Enabled = dgvPlan.SelectedRows.Count > 0;
            tsbtnPlanEdit.Enabled = dgvPlan.SelectedRows.Count > 0;
            tsbtnPlanDelete.Enabled = dgvPlan.SelectedRows.Count > 0;
            // Reloads the goods grid for the newly selected plan; with no selected row it does
            // nothing, so the goods grid keeps whatever it last showed.
            PlanDayGoodsSearch();
        }

        // 新增计划产量
        private void TsbtnPlanGoodsAdd_Click(object sender, EventArgs e)
        {
            PlanDayGoodsAdd();
        }

        // 编辑计划
        private void TsbtnPlanEdit_Click(object sender, EventArgs e)
        {
            PlanDayEdit();
        }

        // 编辑计划产量
        private void TsbtnPlanGoodsEdit_Click(object sender, EventArgs e)
        {
            PlanDayGoodsEdit();
        }

        // 删除计划
        private void TsbtnPlanDelete_Click(object sender, EventArgs e)
        {
            PlanDayDelete();
        }

        #endregion

        #region 计划产量区域
        // 计划产量双击编辑
        private void DgvDetail_DoubleClick(object sender, EventArgs e)
        {
            PlanDayGoodsEdit();
        }

        // 计划产量改动
        private void DgvDetail_SelectionChanged(object sender, EventArgs e)
        {
            // Goods edit and delete are enabled only while a goods row is selected; the Edit and
            // Delete parent buttons themselves follow the plan selection.
            tsbtnPlanGoodsEdit.Enabled = dgvDetail.SelectedRows.Count > 0;
            tsbtnPlanGoodsDelete.Enabled = dgvDetail.SelectedRows.Count > 0;
        }

        // 新增计划
        private void TsbtnPlanAdd_Click(object sender, EventArgs e)
        {
            PlanDayAdd();
        }

        // 保存副本
        private void TsbtnCopy_Click(object sender, EventArgs e)
        {
            PlanDayCopy();
        }

        // 删除计划产量
        private void TsbtnPlanGoodsDelete_Click(object sender, EventArgs e)
        {
            PlanDayGoodsDelete();
        }

        #endregion
        // 清空条件
        private void SearchEmpty()
        {
            // Empty text in each box makes PlanDaySearch leave that condition out of the request.
            pName.Text = "";
            pYearNo.Text = "";
            pMonthNo.Text = "";
            pDayNo.Text = "";
            // With no item selected, SelectedValue is null, so PlanDaySearch sends no PLANTYPEID
            // filter.
            pType.SelectedIndex = -1;
            pRemarks.Text = "";
        }

        // 计划类型下拉列表框生成
        private void PlanDayTypeLoad()
        {
            ClientRequestEntity request = new ClientRequestEntity();
            ServiceResultEntity result = PPModuleProxy.Service.PlanTypeSearch(request);
            // Rows are shown by PLANTYPENAME and identified by PLANTYPEID, which PlanDaySearch
            // sends as the filter value.
            pType.DisplayMember = "PLANTYPENAME";
            pType.ValueMember = "PLANTYPEID";
            pType.DataSource = result.Data.Tables[0];
            // Clears the automatic first-row selection that binding would otherwise make, so no
            // type filter is active at start.
            pType.SelectedIndex = -1;
        }

        // 计划查询
        private void PlanDaySearch(int id = 0)
        {
            ClientRequestEntity request = new ClientRequestEntity();
            // Each condition is added only when its box is non-blank, so a blank box puts no
            // restriction on that field.
            if (pYearNo.Text.Trim() != "") request.Properties["YEARNO"] = Convert.ToInt32(pYearNo.Text.Trim());
            if (pMonthNo.Text.Trim() != "") request.Properties["MONTHNO"] = Convert.ToInt32(pMonthNo.Text.Trim());
            if (pDayNo.Text.Trim() != "") request.Properties["DAYNO"] = Convert.ToInt32(pDayNo.Text.Trim());
            if (pName.Text.Trim() != "") request.Properties["PLANNAME"] = pName.Text.Trim();
            if (pType.SelectedValue != null) request.Properties["PLANTYPEID"] = pType.SelectedValue.ToString().Trim();
            if (pRemarks.Text.Trim() != "") request.Properties["REMARKS"] = pRemarks.Text.Trim();
            ServiceResultEntity result;
            // The history checkbox chooses between the version search and the normal search, using
            // the same request.
            if (showVer.Checked)
                result = PPModuleProxy.Service.PlanDayVerSearch(request);
            else
                result = PPModuleProxy.Service.PlanDaySearch(request);
            // The first table of the result becomes the plan grid's source; binding may raise
            // SelectionChanged, which reloads the goods grid.
            dgvPlan.DataSource = result.Data.Tables[0];
            // 更新产量计划查询
            if (dgvPlan.Rows.Count == 0)
                dgvDetail.DataSource = null;
            else
            {
                // id 0 means no row to find, so the first row is selected. Otherwise the loop
                // selects the row whose PLANID cell text equals id; for id 57, only a row holding
                // "57" is selected, and if none matches nothing is selected here.
                if (id == 0)
                    dgvPlan.Rows[0].Selected = true; //默认选中第一行
                else
                {
                    // Column lookup by name ignores case, so "PLANID" finds the PlanId column.
                    for (int i = 0; i < dgvPlan.Rows.Count; i++)
                    {
                        //定位刚保存或修改的数据
                        if (dgvPlan.Rows[i].Cells["PLANID"].Value.ToString() == id.ToString())
                            dgvPlan.Rows[i].Selected = true;
                    }
                }
            }
        }

        // 计划新增
        private void PlanDayAdd()
        {
            F_PP_0302 planForm = new F_PP_0302();
            // planId 0 tells the plan form that it is creating a plan rather than editing one.
            planForm.planId = 0;
            // 计划类型下拉列表框装载
            ClientRequestEntity request = new ClientRequestEntity();
            ServiceResultEntity result = PPModuleProxy.Service.PlanTypeSearch(request);
            planForm.planType.DisplayMember = "PLANTYPENAME";
            planForm.planType.ValueMember = "PLANTYPEID";
            planForm.planType.DataSource = result.Data.Tables[0];
            // Cleared first, so the type stays empty unless the query panel has a type selected.
            planForm.planType.SelectedValue = -1;
            // 获取查询条件值
            planForm.planYearNo.Value = this.pYearNo.Value;
            // The date fields are prefilled from the current query values, so a new plan starts at
            // the day being viewed.
            planForm.planMonthNo.Value = this.pMonthNo.Value;
            planForm.planDayNo.Value = this.pDayNo.Value;
            planForm.planName.Text = this.pName.Text;
            if (pType.SelectedValue != null) planForm.planType.SelectedValue = pType.SelectedValue;
            planForm.planRemarks.Text = this.pRemarks.Text;
            planForm.ShowDialog();
            // 更新查询
            if (planForm.DialogResult == DialogResult.OK) PlanDaySearch(PPModuleProxy.Service.Seq("SEQ_PP_PLAN_DAY_PLANID.CURRVAL"));
            // ShowDialog forms are not disposed when they close, so each form is disposed here
            // after its result has been read.
            planForm.Dispose();
        }

        // 计划编辑
        private void PlanDayEdit()
        {
            if (dgvPlan.SelectedRows.Count > 0)
            {
                F_PP_0302 planForm = new F_PP_0302();
                // The form is seeded with the selected row's id, and every field below comes from
                // the same row.
                planForm.planId = Convert.ToInt32(dgvPlan.SelectedRows[0].Cells["PlanId"].Value.ToString());
                // 计划类型下拉框装载
                ClientRequestEntity request = new ClientRequestEntity();
                ServiceResultEntity result = PPModuleProxy.Service.PlanTypeSearch(request);
                planForm.planType.DisplayMember = "PLANTYPENAME";
                planForm.planType.ValueMember = "PLANTYPEID";
                planForm.planType.DataSource = result.Data.Tables[0];
                planForm.planType.SelectedValue = -1;
                // 获取选中计划的值
                planForm.planYearNo.Value = Convert.ToDecimal(dgvPlan.SelectedRows[0].Cells["YearNo"].Value.ToString());
                planForm.planMonthNo.Value = Convert.ToDecimal(dgvPlan.SelectedRows[0].Cells["MonthNo"].Value.ToString());
                planForm.planDayNo.Value = Convert.ToDecimal(dgvPlan.SelectedRows[0].Cells["DayNo"].Value.ToString());
                planForm.planName.Text = dgvPlan.SelectedRows[0].Cells["PlanName"].Value.ToString();
                // The type is set from the hidden PlanTypeId column, matching the combo's
                // PLANTYPEID value member.
                planForm.planType.SelectedValue = dgvPlan.SelectedRows[0].Cells["PlanTypeId"].Value;
                planForm.planRemarks.Text = dgvPlan.SelectedRows[0].Cells["Remarks"].Value.ToString();
                planForm.ShowDialog();
                //更新查询
                if (planForm.DialogResult == DialogResult.OK) PlanDaySearch(Convert.ToInt32(dgvPlan.SelectedRows[0].Cells["PlanId"].Value));
                // The id for reselection is read from the still-selected row before PlanDaySearch
                // rebinds the grid, so the edited plan is selected again after the refresh.
                planForm.Dispose();
            }
        }

        // 计划删除
        private void PlanDayDelete()
        {
            if (dgvPlan.SelectedRows.Count > 0)
            {
                // The count in the message is the goods grid's row count, which holds the goods of
                // the selected plan loaded by the selection handler.
                if (MessageBox.Show(String.Format("您确认要删除【计划名称：{0}】的记录吗？\n产品产量计划【{1}】条记录会一同被删除！", dgvPlan.SelectedRows[0].Cells["PLANNAME"].Value, dgvDetail.Rows.Count), "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // The same PLANID request is used for both calls: the plan's goods rows are
                    // deleted first, then the plan, and the grid is queried again with the first
                    // row selected.
                    ClientRequestEntity request = new ClientRequestEntity();
                    request.Properties["PLANID"] = Convert.ToInt32(dgvPlan.SelectedRows[0].Cells["PLANID"].Value);
                    //删除计划产量
                    PPModuleProxy.Service.PlanDayGoodsDelete(request);
                    //删除计划
                    PPModuleProxy.Service.PlanDayDelete(request);
                    PlanDaySearch();
                }
            }
        }

        // 计划保存副本
        private void PlanDayCopy()
        {
            if (MessageBox.Show(String.Format("您确认要保存【计划名称：{0}】的副本吗？", dgvPlan.SelectedRows[0].Cells["PLANNAME"].Value), "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // The service copies the plan and returns the new plan's id, which the refreshed
                // grid then selects.
                int id = Convert.ToInt32(dgvPlan.SelectedRows[0].Cells["PlanId"].Value.ToString());
                int planId = PPModuleProxy.Service.PlanDayCopy(id);
                PlanDaySearch(planId);
            }
        }

        // 计划产量下拉框装载
        private void PlanGoodsLoad(F_PP_0303 goodsForm)
        {
            // One goods query feeds four combos that show code, name, specification and model of
            // the same rows, all keyed by GOODSID, so a single goods id can select the same item
            // in each.
            ClientRequestEntity request = new ClientRequestEntity();
            request.Properties["CEASEFLAG"] = "1"; //过滤停用产品
            ServiceResultEntity result = PPModuleProxy.Service.PlanGoodsSearch(request);
            goodsForm.goodsCode.DisplayMember = "GOODSCODE";
            goodsForm.goodsCode.ValueMember = "GOODSID";
            goodsForm.goodsCode.DataSource = result.Data.Tables[0];
            // Each combo starts with no selection; the edit path then sets all four to the row's
            // GOODSID.
            goodsForm.goodsCode.SelectedValue = -1;
            goodsForm.goodsName.DisplayMember = "GOODSNAME";
            goodsForm.goodsName.ValueMember = "GOODSID";
            goodsForm.goodsName.DataSource = result.Data.Tables[0];
            goodsForm.goodsName.SelectedValue = -1;
            goodsForm.goodsSpecification.DisplayMember = "GOODSSPECIFICATION";
            goodsForm.goodsSpecification.ValueMember = "GOODSID";
            goodsForm.goodsSpecification.DataSource = result.Data.Tables[0];
            goodsForm.goodsSpecification.SelectedValue = -1;
            goodsForm.goodsModel.DisplayMember = "GOODSMODEL";
            goodsForm.goodsModel.ValueMember = "GOODSID";
            goodsForm.goodsModel.DataSource = result.Data.Tables[0];
            goodsForm.goodsModel.SelectedValue = -1;
        }

        // 计划产量明细查询
        private void PlanDayGoodsSearch(int id = 0)
        {
            // Runs only with a plan selected; the goods list is always the goods of that single
            // plan.
            if (dgvPlan.SelectedRows.Count > 0)
            {
                ClientRequestEntity request = new ClientRequestEntity();
                request.Properties["PLANID"] = Convert.ToInt32(dgvPlan.SelectedRows[0].Cells["PLANID"].Value);
                ServiceResultEntity result = PPModuleProxy.Service.PlanDayGoodsSearch(request);
                dgvDetail.DataSource = result.Data.Tables[0];
                // With id 0 and rows present, the first row is selected. Otherwise the loop
                // matches PLANGOODSID against id; with id 0 and an empty grid the loop does
                // nothing.
                if (id == 0 && dgvDetail.Rows.Count > 0)
                    dgvDetail.Rows[0].Selected = true; //默认选中第一行
                else
                {
                    for (int i = 0; i < dgvDetail.Rows.Count; i++)
                    {
                        //定位刚保存或修改的数据
                        if (dgvDetail.Rows[i].Cells["PLANGOODSID"].Value.ToString() == id.ToString())
                            dgvDetail.Rows[i].Selected = true;
                    }
                }
            }
        }

        // 计划产量新增
        private void PlanDayGoodsAdd()
        {
            if (dgvPlan.SelectedRows.Count > 0)
            {
                F_PP_0303 goodsForm = new F_PP_0303();
                // planGoodsId 0 marks a new goods row, and the plan's id, date parts and hidden
                // start and end dates are passed in.
                goodsForm.planGoodsId = 0;
                goodsForm.planId = Convert.ToInt32(dgvPlan.SelectedRows[0].Cells["PLANID"].Value);
                goodsForm.planYearNo = Convert.ToInt32(dgvPlan.SelectedRows[0].Cells["YEARNO"].Value);
                goodsForm.planMonthNo = Convert.ToInt32(dgvPlan.SelectedRows[0].Cells["MONTHNO"].Value);
                goodsForm.planDayNo = Convert.ToInt32(dgvPlan.SelectedRows[0].Cells["DAYNO"].Value);
                goodsForm.planStartDate = Convert.ToDateTime(dgvPlan.SelectedRows[0].Cells["STARTDATE"].Value);
                goodsForm.planEndDate = Convert.ToDateTime(dgvPlan.SelectedRows[0].Cells["ENDDATE"].Value);
                // The goods combos are loaded before the dialog opens, so they are ready when it
                // is shown.
                PlanGoodsLoad(goodsForm);
                goodsForm.ShowDialog();
                // On OK, the goods grid is reloaded and the row matching the number read from the
                // goods-id sequence expression is selected.
                if (goodsForm.DialogResult == DialogResult.OK) PlanDayGoodsSearch(PPModuleProxy.Service.Seq("SEQ_PP_PLAN_DAY_PLANGOODSID.CURRVAL"));
                goodsForm.Dispose();
            }
        }

        // 计划产量编辑
        private void PlanDayGoodsEdit()
        {
            if (dgvDetail.SelectedRows.Count > 0)
            {
                F_PP_0303 goodsForm = new F_PP_0303();
                // Lookup by "PlanGoodsId" finds the PLANGOODSID column because column names are
                // matched without regard to case.
                goodsForm.planGoodsId = Convert.ToInt32(dgvDetail.SelectedRows[0].Cells["PlanGoodsId"].Value.ToString());
                // The combos must be bound before the selected values below are set, or those
                // values would have no items to match.
                PlanGoodsLoad(goodsForm);
                goodsForm.goodsCode.SelectedValue = dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                goodsForm.goodsName.SelectedValue = dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                goodsForm.goodsSpecification.SelectedValue = dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                goodsForm.goodsModel.SelectedValue = dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                goodsForm.planQuantity.Value = Convert.ToDecimal(dgvDetail.SelectedRows[0].Cells["PlanQuantity"].Value);
                goodsForm.planRemarks.Text = dgvDetail.SelectedRows[0].Cells["PlanRemarks"].Value.ToString();
                goodsForm.ShowDialog();
                // The goods id is read from the still-selected row before the grid is rebound, so
                // the edited row is selected again afterward.
                if (goodsForm.DialogResult == DialogResult.OK) PlanDayGoodsSearch(Convert.ToInt32(dgvDetail.SelectedRows[0].Cells["PlanGoodsId"].Value));
                goodsForm.Dispose();
            }
        }

        // 计划产量删除
        private void PlanDayGoodsDelete()
        {
            if (dgvDetail.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(String.Format("您确认要删除【产品编码：{0} 产品名称：{1}】的记录吗？", dgvDetail.SelectedRows[0].Cells["GOODSCODE"].Value, dgvDetail.SelectedRows[0].Cells["GOODSNAME"].Value), "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ClientRequestEntity request = new ClientRequestEntity();
                    // Only this goods row is deleted, by its own id, and the reload with id 0 then
                    // selects the first remaining row.
                    request.Properties["PLANGOODSID"] = Convert.ToInt32(dgvDetail.SelectedRows[0].Cells["PLANGOODSID"].Value);
                    PPModuleProxy.Service.PlanDayGoodsDelete(request);
                    PlanDayGoodsSearch();
                }
            }
        }

        // 自由比对
        private void PlanDayVer()
        {
            // Opens the free comparison form modally; nothing on this screen is refreshed
            // afterward.
            F_PP_0110 verForm = new F_PP_0110();
            verForm.ShowDialog();
            verForm.Dispose();
        }

        // 同表比对
        private void PlanDaySame()
        {
            // Opens the same-table comparison form modally and disposes it once it closes.
            F_PP_0111 sameForm = new F_PP_0111();
            sameForm.ShowDialog();
            sameForm.Dispose();
        }
    }
}
