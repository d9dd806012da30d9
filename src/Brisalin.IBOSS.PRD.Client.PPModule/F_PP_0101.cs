/*
 * Backs the annual plan window: a master grid of plans and a detail grid of the selected plan's
 * product quantities. Search conditions from the filter bar go to the PPModule service, and the
 * result table is bound to the plan grid. Each change of plan selection reloads the detail grid
 * and enables or disables the toolbar items. Add, edit and copy open modal dialogs or call the
 * service, then re-run the search and pass an id so the affected row is selected again. Only one
 * instance is kept at a time through Instance, and it is reset when the window closes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using BaseResources = Brisalin.IBOSS.PRD.Basics.BaseResources;

namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    /// <summary>
    /// 年主计划
    /// </summary>
    public partial class F_PP_0101 : DKDockPanelBase
    {
        public F_PP_0101()
        {
            InitializeComponent();
            // Sets the caption and the two resource-driven button texts after InitializeComponent,
            // so these values replace whatever the designer assigned.
            this.Text = "年计划";
            this.tsbtnAdaptive.Text = BaseResources.ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = BaseResources.ButtonText.TSBTN_CLOSE;
            // With auto-generation off, the plan grid shows only the designer columns, each
            // matched to a result column by its DataPropertyName.
            this.dgvPlan.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Holds the single open instance; F_PP_0101_FormClosed sets it back to null so the next
        /// Instance call builds a fresh form.
        /// </summary>
        private static F_PP_0101 _instance = null;
        /// <summary>
        /// 实例化
        /// </summary>
        public static F_PP_0101 Instance
        {
            get
            {
                // Lazy creation: the first access builds the form, and later accesses return the
                // same object until it is closed.
                if (_instance == null)
                {
                    _instance = new F_PP_0101();

                }
                return _instance;
            }
        }

        /// <summary>
        /// 窗口关闭时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PP_0101_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this reset, Instance would keep returning a closed form.
            _instance = null;
        }

        /// <summary>
        /// 窗口加载时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PP_0101_Load(object sender, EventArgs e)
        {
            try
            {
                // Permissions are applied before any data is loaded, using the rights and function
                // data of the logged-in user.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                //加载计划类型
                this.PlanYearTypeLoad();
                //查询主计划
                this.SearchEmpty();
            }
            catch (Exception ex)
            {
                //处理未捕获异常
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 双击修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvPlan_DoubleClick(object sender, EventArgs e)
        {
            // Opens the plan edit dialog for the selected row; PlanYearEdit does nothing when no
            // row is selected.
            this.PlanYearEdit();
        }

        /// <summary>
        /// 清空按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnEmpty_Click(object sender, EventArgs e)
        {
            this.SearchEmpty();
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            this.PlanYearSearch();
        }

        /// <summary>
        /// 列宽自适应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Only the plan grid is resized; the detail grid keeps its column widths.
            dgvPlan.AutoResizeColumns();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 主计划
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsbtnSearch_Click(object sender, EventArgs e)
        {
            this.PlanYearSearch();
        }

        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsbtnClearCondition_Click(object sender, EventArgs e)
        {
            this.SearchEmpty();
        }

        /// <summary>
        /// 显示历史版本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowVer_Click(object sender, EventArgs e)
        {
            // Re-running the search on each click makes the grid switch between the version query
            // and the normal query as soon as the box is toggled.
            this.PlanYearSearch();
        }

        /// <summary>
        /// 自由比对
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsbtnVer_Click(object sender, EventArgs e)
        {
            this.PlanYearVer();
        }

        /// <summary>
        /// 同表比对
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsbtnSame_Click(object sender, EventArgs e)
        {
            this.PlanYearSame();
        }

        /// <summary>
        /// 主计划选择行改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvPlan_SelectionChanged(object sender, EventArgs e)
        {
            //这是工具栏
            this.tsbtnPlanGoodsAdd.Enabled = this.dgvPlan.SelectedRows.Count > 0;
            // All plan-level actions depend on one selected plan. MultiSelect is off, so the count
            // here is 0 or 1.
            this.tsbtnCopy.Enabled = this.dgvPlan.SelectedRows.Count > 0;
            this.tsbtnEdit.Enabled = this.dgvPlan.SelectedRows.Count > 0;
            this.tsbtnDelete.Enabled = this.dgvPlan.SelectedRows.Count > 0;

            this.tsbtnPlanEdit.Enabled = this.dgvPlan.SelectedRows.Count > 0;
            this.tsbtnPlanDelete.Enabled = this.dgvPlan.SelectedRows.Count > 0;

            // Keeps the detail grid in step with the plan selection; it is called here with id 0,
            // so the first detail row is selected.
            this.PlanYearGoodsSearch();
        }

        /// <summary>
        /// 明细产品选择行改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvDetail_SelectionChanged(object sender, EventArgs e)
        {
            //这是工具栏
            this.tsbtnPlanGoodsEdit.Enabled = this.dgvDetail.SelectedRows.Count > 0;
            // Edit and delete for product quantities follow the detail selection, separately from
            // the plan-level items.
            this.tsbtnPlanGoodsDelete.Enabled = this.dgvDetail.SelectedRows.Count > 0;
        }

        private void TsbtnPlanAdd_Click(object sender, EventArgs e)
        {
            this.PlanYearAdd();
        }

        private void TsbtnCopy_Click(object sender, EventArgs e)
        {
            this.PlanYearCopy();
        }
        #endregion

        #region 明细产品
        private void DgvDetail_DoubleClick(object sender, EventArgs e)
        {
            this.PlanYearGoodsEdit();
        }

        private void TsbtnPlanGoodsAdd_Click(object sender, EventArgs e)
        {
            this.PlanYearGoodsAdd();
        }

        private void TsbtnPlanEdit_Click(object sender, EventArgs e)
        {
            this.PlanYearEdit();
        }

        private void TsbtnPlanGoodsEdit_Click(object sender, EventArgs e)
        {
            this.PlanYearGoodsEdit();
        }

        private void TsbtnPlanDelete_Click(object sender, EventArgs e)
        {
            this.PlanYearDelete();
        }

        private void TsbtnPlanGoodsDelete_Click(object sender, EventArgs e)
        {
            this.PlanYearGoodsDelete();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 条件清空
        /// </summary>
        private void SearchEmpty()
        {
            // Clears every filter so the next search sends no conditions; it does not query or
            // clear the grids.
            this.pName.Text = "";
            // A blank year text makes PlanYearSearch skip the YEARNO filter, because that filter
            // is sent only for non-blank text.
            this.pYearNo.Text = "";
            // Index -1 leaves SelectedValue null, which PlanYearSearch treats as no type filter.
            this.pType.SelectedIndex = -1;
            this.pRemarks.Text = "";
        }

        /// <summary>
        /// 加载计划类型下拉表
        /// </summary>
        private void PlanYearTypeLoad()
        {
            // An empty request asks the service for all plan types.
            ClientRequestEntity entity = new ClientRequestEntity();
            ServiceResultEntity result = PPModuleProxy.Service.PlanTypeSearch(entity);

            this.pType.DisplayMember = "PLANTYPENAME";
            this.pType.ValueMember = "PLANTYPEID";
            // The first table of the result becomes the dropdown source, showing PLANTYPENAME and
            // yielding PLANTYPEID as the value.
            this.pType.DataSource = result.Data.Tables[0];
            // Resets the selection after binding so that no type is chosen at first.
            this.pType.SelectedIndex = -1;
        }

        #region 主计划
        /// <summary>
        /// 查询主计划
        /// </summary>
        private void PlanYearSearch(int id = 0)
        {
            //查询数据组装
            ClientRequestEntity requestEntity = new ClientRequestEntity();
            // Each condition is added only when it has a value. For example, with year 2019 and
            // name "A" filled in and the rest empty, only YEARNO=2019 and PLANNAME="A" are sent.
            if (this.pYearNo.Text.Trim() != "")
                requestEntity.Properties["YEARNO"] = Convert.ToInt32(this.pYearNo.Text.Trim());
            if (this.pName.Text.Trim() != "")
                requestEntity.Properties["PLANNAME"] = this.pName.Text.Trim();
            if (this.pType.SelectedValue != null)
                requestEntity.Properties["PLANTYPEID"] = this.pType.SelectedValue.ToString().Trim();
            if (this.pRemarks.Text.Trim() != "")
                requestEntity.Properties["REMARKS"] = this.pRemarks.Text.Trim();

            //查询
            ServiceResultEntity result;
            // The history checkbox chooses between the version search and the normal search; both
            // get the same conditions.
            if (this.showVer.Checked)
                result = PPModuleProxy.Service.PlanYearVerSearch(requestEntity);
            else
                result = PPModuleProxy.Service.PlanYearSearch(requestEntity);

            //数据绑定
            this.dgvPlan.DataSource = result.Data.Tables[0];
            // With no plans found, the detail grid is unbound so it does not keep showing goods
            // from an earlier plan.
            if (this.dgvPlan.Rows.Count == 0)
                this.dgvDetail.DataSource = null;
            else
            {
                //恢复选中行
                if (id == 0)
                    this.dgvPlan.Rows[0].Selected = true;   //默认首行
                else
                {
                    // Selects the row whose plan id text equals id, so the plan just added, edited
                    // or copied is selected after the reload. If no row matches, no row is
                    // selected here.
                    for (int i = 0; i < this.dgvPlan.Rows.Count; i++)
                        if (this.dgvPlan.Rows[i].Cells["PLANID"].Value.ToString() == id.ToString())
                            this.dgvPlan.Rows[i].Selected = true;
                }
            }
        }

        /// <summary>
        /// 新增主计划判断
        /// </summary>
        private void PlanYearAdd()
        {
            // planId 0 tells the dialog this is a new plan rather than an edit.
            F_PP_0102 form = new F_PP_0102();
            form.planId = 0;
            //加载计划类型下拉表
            ClientRequestEntity entity = new ClientRequestEntity();
            ServiceResultEntity result = PPModuleProxy.Service.PlanTypeSearch(entity);
            form.planType.DisplayMember = "PLANTYPENAME";
            form.planType.ValueMember = "PLANTYPEID";
            form.planType.DataSource = result.Data.Tables[0];
            // Clears the type before it is possibly prefilled from the filter bar below.
            form.planType.SelectedValue = -1;
            // Prefills the dialog from the current search conditions, so the new plan starts with
            // the year, name, type and remarks the user filtered by.
            form.planYearNo.Value = this.pYearNo.Value;
            form.planName.Text = this.pName.Text;
            if (this.pType.SelectedValue != null)
                form.planType.SelectedValue = this.pType.SelectedValue;
            form.planRemarks.Text = this.pRemarks.Text;
            form.ShowDialog();
            // The new id is read from the plan id sequence's current value and then used to
            // reselect the new row after the search.
            if (form.DialogResult == DialogResult.OK)
                this.PlanYearSearch(PPModuleProxy.Service.Seq("SEQ_PP_PLAN_YEAR_PLANID.CURRVAL"));
            form.Dispose();
        }

        /// <summary>
        /// 修改主计划
        /// </summary>
        private void PlanYearEdit()
        {
            if (this.dgvPlan.SelectedRows.Count > 0)
            {
                F_PP_0102 form = new F_PP_0102();
                // The dialog takes the id of the selected plan as the record to update.
                form.planId = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PlanId"].Value.ToString());

                ClientRequestEntity entity = new ClientRequestEntity();
                ServiceResultEntity result = PPModuleProxy.Service.PlanTypeSearch(entity);
                form.planType.DisplayMember = "PLANTYPENAME";
                form.planType.ValueMember = "PLANTYPEID";
                form.planType.DataSource = result.Data.Tables[0];
                // Clears the type first; it is set to the row's PlanTypeId a few lines down.
                form.planType.SelectedValue = -1;
                // Year, months and text are copied from the selected grid row into the dialog
                // controls. The year and months go through decimal conversion because the dialog
                // controls take decimal values.
                form.planYearNo.Value = Convert.ToDecimal(this.dgvPlan.SelectedRows[0].Cells["YearNo"].Value.ToString());
                form.planName.Text = this.dgvPlan.SelectedRows[0].Cells["PlanName"].Value.ToString();
                form.planType.SelectedValue = this.dgvPlan.SelectedRows[0].Cells["PlanTypeId"].Value;
                // Month cell text is trimmed before conversion, so surrounding spaces in the
                // stored value do not break Convert.ToDecimal.
                form.planStartMonth.Value = Convert.ToDecimal(this.dgvPlan.SelectedRows[0].Cells["StartMonth"].Value.ToString().Trim());
                form.planEndMonth.Value = Convert.ToDecimal(this.dgvPlan.SelectedRows[0].Cells["EndMonth"].Value.ToString().Trim());
                form.planRemarks.Text = this.dgvPlan.SelectedRows[0].Cells["Remarks"].Value.ToString();
                form.ShowDialog();
                // The plan id is read again from the still-selected row, so the edited plan is
                // selected after the reload.
                if (form.DialogResult == DialogResult.OK)
                    this.PlanYearSearch(Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PlanId"].Value));
                form.Dispose();
            }
        }

        /// <summary>
        /// 删除主计划
        /// </summary>
        private void PlanYearDelete()
        {
            // The confirmation below shows the detail grid's row count, which is the goods of the
            // selected plan, since each selection change reloads that grid.
            if (this.dgvPlan.SelectedRows.Count > 0)
            {
                //是否要删除？
                if (MessageBox.Show(string.Format("您确认要删除【计划名称：{0}】的记录吗？\n产品产量计划【{1}】条记录会一同被删除！", this.dgvPlan.SelectedRows[0].Cells["PLANNAME"].Value, this.dgvDetail.Rows.Count), "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                {
                    //业务处理
                    ClientRequestEntity entity = new ClientRequestEntity();
                    // One request carrying PLANID is passed to both delete calls.
                    entity.Properties["PLANID"] = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PLANID"].Value);
                    //先删除子表
                    PPModuleProxy.Service.PlanYearGoodsDelete(entity);
                    //再删除主表
                    PPModuleProxy.Service.PlanYearDelete(entity);
                    // Searches with id 0 afterwards, so the first remaining plan is selected.
                    this.PlanYearSearch();
                }
            }
        }

        /// <summary>
        /// 主计划副本
        /// </summary>
        private void PlanYearCopy()
        {
            // Needs a selected plan row; the copy button that leads here is enabled only while one
            // exists.
            if (MessageBox.Show(string.Format("您确认要保存【计划名称：{0}】的副本吗？", this.dgvPlan.SelectedRows[0].Cells["PLANNAME"].Value), "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
            {
                int planId = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PlanId"].Value.ToString());
                // The service returns the id of the new copy, which the next search uses to select
                // it.
                int id = PPModuleProxy.Service.PlanYearCopy(planId);
                PlanYearSearch(id);
            }
        }
        #endregion

        #region 明细产品
        /// <summary>
        /// 双击产品编码、产品名称、产品规格、产品型号时，加载这四个控件中的产品数据
        /// </summary>
        /// <param name="goodsForm">明细表单</param>
        private void PlanGoodsLoad(F_PP_0103 goodsForm)
        {
            // The CEASEFLAG value "1" is passed as a condition to the goods search; the four
            // dropdowns are filled from its result.
            ClientRequestEntity entity = new ClientRequestEntity();
            entity.Properties["CEASEFLAG"] = "1";
            ServiceResultEntity result = PPModuleProxy.Service.PlanGoodsSearch(entity);

            goodsForm.goodsCode.DisplayMember = "GOODSCODE";
            goodsForm.goodsCode.ValueMember = "GOODSID";
            // All four dropdowns are bound to the same table with GOODSID as their value, so
            // setting one goods id on each shows code, name, specification and model of the same
            // product.
            goodsForm.goodsCode.DataSource = result.Data.Tables[0];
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

        /// <summary>
        /// 查询明细产品
        /// </summary>
        private void PlanYearGoodsSearch(int id = 0)
        {
            // Runs only while a plan is selected; otherwise the detail grid keeps its current
            // binding.
            if (this.dgvPlan.SelectedRows.Count > 0)
            {
                ClientRequestEntity entity = new ClientRequestEntity();
                entity.Properties["PLANID"] = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PLANID"].Value);
                ServiceResultEntity result = PPModuleProxy.Service.PlanYearGoodsSearch(entity);
                // Rebinding replaces the rows and raises the detail selection handler, which
                // updates the goods edit and delete items.
                this.dgvDetail.DataSource = result.Data.Tables[0];

                // With id 0 the first row is selected. If id is 0 and the grid is empty, the else
                // loop runs zero times. For id 5, the row whose PLANGOODSID text is "5" is
                // selected.
                if (id == 0 && this.dgvDetail.Rows.Count > 0)
                    this.dgvDetail.Rows[0].Selected = true;
                else
                {
                    // The loop compares text, so an id passed as an int matches the cell value by
                    // its string form.
                    for (int i = 0; i < this.dgvDetail.Rows.Count; i++)
                        if (this.dgvDetail.Rows[i].Cells["PLANGOODSID"].Value.ToString() == id.ToString())
                            this.dgvDetail.Rows[i].Selected = true;
                }
            }
        }

        /// <summary>
        /// 增加计划需求
        /// </summary>
        private void PlanYearGoodsAdd()
        {
            if (this.dgvPlan.SelectedRows.Count > 0)
            {
                F_PP_0103 form = new F_PP_0103();
                // planGoodsId 0 marks a new goods line. The plan id, year and date range that
                // follow tie it to the selected plan.
                form.planGoodsId = 0;
                form.planId = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PLANID"].Value);
                form.planYearNo = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["YEARNO"].Value);
                // Start and end dates come from the hidden STARTDATE and ENDDATE columns of the
                // plan grid.
                form.planStartDate = Convert.ToDateTime(this.dgvPlan.SelectedRows[0].Cells["STARTDATE"].Value);
                form.planEndDate = Convert.ToDateTime(this.dgvPlan.SelectedRows[0].Cells["ENDDATE"].Value);
                ////调用表单数据加载方法
                this.PlanGoodsLoad(form);
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                    this.PlanYearGoodsSearch(PPModuleProxy.Service.Seq("SEQ_PP_PLAN_YEAR_PLANGOODSID.CURRVAL"));
                form.Dispose();
            }
        }

        /// <summary>
        /// 修改计划需求
        /// </summary>
        private void PlanYearGoodsEdit()
        {
            if (this.dgvDetail.SelectedRows.Count > 0)
            {
                F_PP_0103 form = new F_PP_0103();
                // The dialog takes the selected line's id as the record to update.
                form.planGoodsId = Convert.ToInt32(this.dgvDetail.SelectedRows[0].Cells["PlanGoodsId"].Value.ToString());
                // The dropdowns have to be bound before their SelectedValue is set below, or there
                // would be no items for the goods id to match.
                PlanGoodsLoad(form);
                form.goodsCode.SelectedValue = this.dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                form.goodsName.SelectedValue = this.dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                form.goodsSpecification.SelectedValue = this.dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                form.goodsModel.SelectedValue = this.dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                // Quantity and remarks are copied from the selected detail row into the dialog.
                form.planQuantity.Value = Convert.ToDecimal(this.dgvDetail.SelectedRows[0].Cells["PlanQuantity"].Value);
                form.planRemarks.Text = this.dgvDetail.SelectedRows[0].Cells["PlanRemarks"].Value.ToString();
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                    this.PlanYearGoodsSearch(Convert.ToInt32(this.dgvDetail.SelectedRows[0].Cells["PlanGoodsId"].Value));
                form.Dispose();
            }
        }

        /// <summary>
        /// 删除计划需求
        /// </summary>
        private void PlanYearGoodsDelete()
        {
            if (this.dgvDetail.SelectedRows.Count > 0)
            {
                //是否要删除？
                if (MessageBox.Show(string.Format("您确认要删除【产品编码：{0} 产品名称：{1}】的记录吗？", this.dgvDetail.SelectedRows[0].Cells["GOODSCODE"].Value, this.dgvDetail.SelectedRows[0].Cells["GOODSNAME"].Value), "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                {
                    //业务处理
                    ClientRequestEntity entity = new ClientRequestEntity();
                    // Only this goods line is deleted; the plan and its other lines stay.
                    entity.Properties["PLANGOODSID"] = Convert.ToInt32(this.dgvDetail.SelectedRows[0].Cells["PLANGOODSID"].Value);
                    PPModuleProxy.Service.PlanYearGoodsDelete(entity);
                    // Reloads with id 0, so the first remaining line is selected.
                    this.PlanYearGoodsSearch();
                }
            }

        }

        /// <summary>
        /// 自由比对
        /// </summary>
        private void PlanYearVer()
        {
            // The free comparison dialog is opened modally with no arguments and disposed once it
            // closes.
            F_PP_0110 form = new F_PP_0110();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 同表比对
        /// </summary>
        private void PlanYearSame()
        {
            // The same-table comparison dialog is opened modally, also without arguments, and
            // disposed after it closes.
            F_PP_0111 form = new F_PP_0111();
            form.ShowDialog();
            form.Dispose();
        }
        #endregion
        #endregion
    }
}
