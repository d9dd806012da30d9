/*
 * Runs the monthly production plan screen as a master–detail editor: the upper grid lists plans
 * found by the query fields, and the lower grid lists the product quantity rows of the selected
 * plan. Every read and write goes through PPModuleProxy.Service with a ClientRequestEntity whose
 * Properties carry the filter or key values. Selecting a plan row raises DgvPlan_SelectionChanged,
 * which enables the plan toolbar items and reloads the detail grid, so any code that selects a
 * plan row also refreshes the details. Adding or editing opens F_PP_0202 for plans or F_PP_0203
 * for product rows as modal dialogs. On OK the grids are searched again with the affected id so
 * that row ends up selected.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using Brisalin.IBOSS.PRD.Basics.BaseResources;
using Brisalin.IBOSS.PRD.Client.CommonModule;
using Brisalin.IBOSS.PRD.Client.DataModels;

namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    public partial class F_PP_0201 : Brisalin.IBOSS.PRD.Client.Controls.DKDockPanelBase
    {
        #region 单实例锁

        /// <summary>
        /// Holds the single instance handed out by Instance; F_PP_0201_FormClosed clears it.
        /// </summary>
        private static F_PP_0201 _instance = null;

        public static F_PP_0201 Instance
        {
            get
            {
                // Created on first access and reused until the form closes.
                if (_instance == null)
                {
                    _instance = new F_PP_0201();
                }
                return _instance;
            }
        }
        #endregion

        #region 窗体初始化
        public F_PP_0201()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this title replaces the one the designer sets.
            this.Text = "月计划";
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            // With auto-generation off, the plan grid shows only the designer columns, each bound
            // through its DataPropertyName, even if the service table carries more fields.
            this.dgvPlan.AutoGenerateColumns = false;
        }

        //窗体关闭事件
        private void F_PP_0201_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Releases the single instance so the next Instance call builds a new form.
            _instance = null;
        }

        //窗体加载事件
        private void F_PP_0201_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the current user's rights to this form's controls, looked up by the form
                // name, before any data is loaded.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // Binds the plan type combo; SearchEmpty then leaves every query field blank, and
                // no search runs until the user asks for one.
                PlanMonthTypeLoad();//实例化计划类型
                SearchEmpty();//窗体初始化加载事件
            }
            catch (Exception ex)
            {
                // A failure in permission setup or type loading is reported through
                // ExceptionManager with the form text and method name instead of stopping the
                // load.
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 控件事件
        //计划主表数据表双击弹出窗口编辑
        private void DgvPlan_DoubleClick(object sender, EventArgs e)
        {
            // PlanMonthEdit has no effect when no plan row is selected.
            PlanMonthEdit();
        }

        //清空按钮事件
        private void BtnEmpty_Click(object sender, EventArgs e)
        {
            SearchEmpty();
        }

        //查询按钮事件
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            PlanMonthSearch();
        }

        //自适应列宽按钮事件
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Only the plan grid is resized; the detail grid keeps its widths.
            this.dgvPlan.AutoResizeColumns();
        }

        //关闭按钮事件
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //查询主表事件
        private void TsbtnSearch_Click(object sender, EventArgs e)
        {
            PlanMonthSearch();
        }

        //清空搜索事件
        private void TsbtnClearCondition_Click(object sender, EventArgs e)
        {
            SearchEmpty();
        }

        //显示历史事件
        private void ShowVer_Click(object sender, EventArgs e)
        {
            // Toggling the history check box re-runs the query at once, switching between the
            // current and version searches chosen in PlanMonthSearch.
            PlanMonthSearch();
        }

        //自由比对事件
        private void TsbtnVer_Click(object sender, EventArgs e)
        {
            PlanMonthVer();
        }

        //同表比对事件
        private void TsbtnSame_Click(object sender, EventArgs e)
        {
            PlanMonthSame();
        }

        //计划主表cell点击事件
        private void DgvPlan_SelectionChanged(object sender, EventArgs e)
        {
            // All six plan actions share one rule: available only while a plan row is selected.
            // tsbtnCopy relies on this, because PlanMonthCopy reads SelectedRows[0] without
            // checking the count.
            tsbtnPlanGoodsAdd.Enabled = this.dgvPlan.SelectedRows.Count > 0;
            tsbtnCopy.Enabled = this.dgvPlan.SelectedRows.Count > 0;
            tsbtnEdit.Enabled = this.dgvPlan.SelectedRows.Count > 0;
            tsbtnDelete.Enabled = this.dgvPlan.SelectedRows.Count > 0;
            tsbtnPlanEdit.Enabled = this.dgvPlan.SelectedRows.Count > 0;
            tsbtnPlanDelete.Enabled = this.dgvPlan.SelectedRows.Count > 0;
            // Reloads the lower grid for the newly selected plan; with no selection
            // PlanMonthGoodsSearch leaves the detail grid as it was.
            PlanMonthGoodsSearch();
        }

        //产品产量数据表cell点击事件
        private void DgvDetail_SelectionChanged(object sender, EventArgs e)
        {
            // Product row edit and delete follow the detail grid's selection the same way.
            tsbtnPlanGoodsEdit.Enabled = this.dgvDetail.SelectedRows.Count > 0;
            tsbtnPlanGoodsDelete.Enabled = this.dgvDetail.SelectedRows.Count > 0;
        }

        //新增计划事件
        private void TsbtnPlanAdd_Click(object sender, EventArgs e)
        {
            PlanMonthAdd();
        }

        //保持副本事件
        private void TsbtnCopy_Click(object sender, EventArgs e)
        {
            PlanMonthCopy();
        }

        //产品产量数据表双击弹出窗口编辑
        private void DgvDetail_DoubleClick(object sender, EventArgs e)
        {
            PlanMonthGoodsEdit();
        }

        //新增产品产量表事件
        private void TsbtnPlanGoodsAdd_Click(object sender, EventArgs e)
        {
            PlanMonthGoodsAdd();
        }

        //计划编辑事件
        private void TsbtnPlanEdit_Click(object sender, EventArgs e)
        {
            PlanMonthEdit();
        }

        //产品产量编辑事件
        private void TsbtnPlanGoodsEdit_Click(object sender, EventArgs e)
        {
            PlanMonthGoodsEdit();
        }

        //计划删除事件
        private void TsbtnPlanDelete_Click(object sender, EventArgs e)
        {
            this.PlanMonthDelete();
        }

        //产品产量删除事件
        private void TsbtnPlanGoodsDelete_Click(object sender, EventArgs e)
        {
            this.PlanMonthGoodsDelete();
        }
        #endregion

        #region 计划类型方法
        //清空查询框
        private void SearchEmpty()
        {
            this.pName.Text = "";
            // Blank spinner text is what PlanMonthSearch reads as no year or month filter; this
            // does not set the spinners' Value.
            this.pYearNo.Text = "";
            this.pMonthNo.Text = "";
            // SelectedIndex -1 leaves SelectedValue null, which PlanMonthSearch treats as no type
            // filter.
            this.pType.SelectedIndex = -1;
            this.pRemarks.Text = "";
        }

        //实例化计划类型
        private void PlanMonthTypeLoad()
        {
            ClientRequestEntity clientRequestEntity = new ClientRequestEntity();
            // An empty request asks for the plan types; the first table of the result feeds the
            // combo.
            ServiceResultEntity serviceResultEntity = PPModuleProxy.Service.PlanTypeSearch(clientRequestEntity);
            this.pType.DisplayMember = "PLANTYPENAME";
            this.pType.ValueMember = "PLANTYPEID";
            this.pType.DataSource = serviceResultEntity.Data.Tables[0];
            // Binding a non-empty list selects its first item, so the selection is cleared
            // afterwards to start with no type chosen.
            this.pType.SelectedIndex = -1;
        }
        #endregion

        #region 计划月表方法
        //搜索计划月主表数据
        private void PlanMonthSearch(int id=0)
        {
            // Each non-blank query field adds one key to the request and blank fields add nothing,
            // so clearing every field searches without conditions. Year and month text is
            // converted with Convert.ToInt32.
            ClientRequestEntity clientRequestEntity = new ClientRequestEntity();
            if (this.pYearNo.Text.Trim() != "")
                clientRequestEntity.Properties["YEARNO"] = Convert.ToInt32(this.pYearNo.Text.Trim());
            if (this.pMonthNo.Text.Trim() != "")
                clientRequestEntity.Properties["MONTHNO"] = Convert.ToInt32(this.pMonthNo.Text.Trim());
            if (this.pName.Text.Trim() != "")
                clientRequestEntity.Properties["PLANNAME"] = this.pName.Text.Trim();
            if (this.pType.SelectedValue != null)
                clientRequestEntity.Properties["PLANTYPEID"] = this.pType.SelectedValue.ToString().Trim();
            if (this.pRemarks.Text.Trim() != "")
                clientRequestEntity.Properties["REMARKS"] = this.pRemarks.Text.Trim();
            ServiceResultEntity serviceResultEntity;
            // With the history box checked the version search is used instead of the current-plan
            // search, with the same filter keys.
            if (showVer.Checked)
                serviceResultEntity = PPModuleProxy.Service.PlanMonthVerSearch(clientRequestEntity);
            else
                serviceResultEntity = PPModuleProxy.Service.PlanMonthSearch(clientRequestEntity);
            // Replaces the rows shown; the row selected below then drives the detail grid through
            // DgvPlan_SelectionChanged.
            dgvPlan.DataSource = serviceResultEntity.Data.Tables[0];
            // With no plans the selection handler has no row to load details for, so the detail
            // grid is emptied here.
            if (dgvPlan.Rows.Count == 0) //判断是数据的数量是否为0
                dgvDetail.DataSource = null; //为0就清空刷新
            else
            {
                // id 0 means no particular plan, so the first row is selected.
                if (id == 0)
                    dgvPlan.Rows[0].Selected = true;
                else
                {
                    // Otherwise the row whose plan id matches is selected by comparing text forms:
                    // for id 57 and rows with plan ids 12 and 57, row 1 is selected. If no row
                    // matches, this loop selects nothing.
                    for (int i = 0; i < dgvPlan.Rows.Count; i++)
                    {
                        if (dgvPlan.Rows[i].Cells["PLANID"].Value.ToString() == id.ToString())
                            dgvPlan.Rows[i].Selected = true;
                    }
                }
            }
        }

        //新增计划选中某一行搜索计划产量数据
        private void PlanMonthAdd()
        {
            F_PP_0202 planMonthForm = new F_PP_0202();
            // A plan id of 0 is passed for a new plan, whereas PlanMonthEdit passes the selected
            // row's id.
            planMonthForm.planId = 0;
            //实例化计划类型
            ClientRequestEntity clientRequestEntity = new ClientRequestEntity();
            ServiceResultEntity serviceResultEntity = PPModuleProxy.Service.PlanTypeSearch(clientRequestEntity);
            planMonthForm.planType.DisplayMember = "PLANTYPENAME";
            planMonthForm.planType.ValueMember = "PLANTYPEID";
            planMonthForm.planType.DataSource = serviceResultEntity.Data.Tables[0];
            // Types are fetched again for the dialog's own combo; -1 clears its selection before
            // the query's type, if any, is copied in below.
            planMonthForm.planType.SelectedValue = -1;
            //窗体加载数据
            planMonthForm.planYearNo.Value = this.pYearNo.Value;
            planMonthForm.planMonthNo.Value = this.pMonthNo.Value;
            planMonthForm.planName.Text = this.pName.Text;
            if (this.pType.SelectedValue != null)
                planMonthForm.planType.SelectedValue = this.pType.SelectedValue;
            planMonthForm.planRemarks.Text = this.pRemarks.Text;
            // The dialog opens pre-filled from the query fields, copying the year and month
            // spinners' Value rather than their text.
            planMonthForm.ShowDialog();
            //窗体回到当前数据
            if (planMonthForm.DialogResult == DialogResult.OK)
            {
                // After a save the plan sequence's current value is fetched and the list searched
                // again to select the new row; the current query fields still apply, so a new plan
                // outside them is not found and nothing is selected by id.
                this.PlanMonthSearch(PPModuleProxy.Service.Seq("SEQ_PP_PLAN_MONTH_PLANID.CURRVAL"));
            }
            // A dialog shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // released here after its result has been read.
            planMonthForm.Dispose();
        }

        //编辑计划月表及选中某一行搜索计划产量数据
        private void PlanMonthEdit()
        {
            if (this.dgvPlan.SelectedRows.Count > 0)
            {
                F_PP_0202 planMonthForm = new F_PP_0202();
                // The selected row supplies every preset, including hidden columns such as PlanId
                // and PlanTypeId.
                planMonthForm.planId = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PlanId"].Value.ToString());
                //实例化计划类型
                ClientRequestEntity clientRequestEntity = new ClientRequestEntity();
                ServiceResultEntity serviceResultEntity = PPModuleProxy.Service.PlanTypeSearch(clientRequestEntity);
                planMonthForm.planType.DisplayMember = "PLANTYPENAME";
                planMonthForm.planType.ValueMember = "PLANTYPEID";
                planMonthForm.planType.DataSource = serviceResultEntity.Data.Tables[0];
                planMonthForm.planType.SelectedValue = -1;
                //窗体加载数据
                planMonthForm.planYearNo.Value = Convert.ToDecimal(this.dgvPlan.SelectedRows[0].Cells["YearNo"].Value.ToString());
                planMonthForm.planMonthNo.Value = Convert.ToDecimal(this.dgvPlan.SelectedRows[0].Cells["MonthNo"].Value.ToString());
                planMonthForm.planName.Text = this.dgvPlan.SelectedRows[0].Cells["PlanName"].Value.ToString();
                planMonthForm.planType.SelectedValue = this.dgvPlan.SelectedRows[0].Cells["PlanTypeId"].Value;
                planMonthForm.planRemarks.Text = this.dgvPlan.SelectedRows[0].Cells["Remarks"].Value.ToString();
                planMonthForm.ShowDialog();
                //窗体回到当前数据
                if (planMonthForm.DialogResult == DialogResult.OK)
                {
                    // The argument is read from the still-selected row before PlanMonthSearch
                    // rebinds the grid, so the edited plan is reselected.
                    this.PlanMonthSearch(Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PlanId"].Value));
                }
                planMonthForm.Dispose();
            }
        }

        //计划月表数据删除事件
        private void PlanMonthDelete()
        {
            if (this.dgvPlan.SelectedRows.Count > 0)
            {
                // The prompt states how many product rows go with the plan, using the detail
                // grid's row count for the selected plan.
                if (MessageBox.Show(string.Format("您确认要删除【计划名称：{0}】的记录吗？\n产品产量计划【{1}】条记录会一同被删除！", this.dgvPlan.SelectedRows[0].Cells["PLANNAME"].Value, dgvDetail.Rows.Count), "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ClientRequestEntity clientRequestEntity = new ClientRequestEntity();
                    clientRequestEntity.Properties["PLANID"] = Convert.ToInt32(dgvPlan.SelectedRows[0].Cells["PLANID"].Value);
                    // Product rows are deleted first, by plan id, then the plan itself, both from
                    // the same request.
                    PPModuleProxy.Service.PlanMonthGoodsDelete(clientRequestEntity);
                    PPModuleProxy.Service.PlanMonthDelete(clientRequestEntity);
                    // With id 0 the refreshed list selects its first row.
                    this.PlanMonthSearch();
                }
            }
        }

        //计划月表复制副本方法
        private void PlanMonthCopy()
        {
            if (MessageBox.Show(string.Format("您确认要保存【计划名称：{0}】的副本吗？", this.dgvPlan.SelectedRows[0].Cells["PLANNAME"].Value), "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                int id = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PlanId"].Value.ToString());
                // The service returns the copy's new plan id, which is selected after the refresh.
                int planId = PPModuleProxy.Service.PlanMonthCopy(id);
                PlanMonthSearch(planId);
            }
        }

        #endregion

        #region 产品产量计划表方法
        //实例化产品名称、规格、型号
        private void PlanGoodsLoad(F_PP_0203 goodsForm)
        {
            ClientRequestEntity clientRequestEntity = new ClientRequestEntity();
            // Only goods matching CEASEFLAG "1" are offered.
            clientRequestEntity.Properties["CEASEFLAG"] = "1";
            ServiceResultEntity serviceResultEntity = PPModuleProxy.Service.PlanGoodsSearch(clientRequestEntity);
            // The same goods table feeds four combos, each showing a different field but all
            // valued by GOODSID, so one goods id picks the same product in every one; each starts
            // with no selection.
            goodsForm.goodsCode.DisplayMember = "GOODSCODE";
            goodsForm.goodsCode.ValueMember = "GOODSID";
            goodsForm.goodsCode.DataSource = serviceResultEntity.Data.Tables[0];
            goodsForm.goodsCode.SelectedValue = -1;
            goodsForm.goodsName.DisplayMember = "GOODSNAME";
            goodsForm.goodsName.ValueMember = "GOODSID";
            goodsForm.goodsName.DataSource = serviceResultEntity.Data.Tables[0];
            goodsForm.goodsName.SelectedValue = -1;
            goodsForm.goodsSpecification.DisplayMember = "GOODSSPECIFICATION";
            goodsForm.goodsSpecification.ValueMember = "GOODSID";
            goodsForm.goodsSpecification.DataSource = serviceResultEntity.Data.Tables[0];
            goodsForm.goodsSpecification.SelectedValue = -1;
            goodsForm.goodsModel.DisplayMember = "GOODSMODEL";
            goodsForm.goodsModel.ValueMember = "GOODSID";
            goodsForm.goodsModel.DataSource = serviceResultEntity.Data.Tables[0];
            goodsForm.goodsModel.SelectedValue = -1;
        }

        //选中某一行计划月主表搜索计划产量计划表数据
        private void PlanMonthGoodsSearch(int id=0)
        {
            // Nothing happens when no plan is selected, so the detail grid keeps its previous
            // rows.
            if (this.dgvPlan.SelectedRows.Count > 0)
            {
                ClientRequestEntity clientRequestEntity = new ClientRequestEntity();
                clientRequestEntity.Properties["PLANID"] = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PLANID"].Value);
                ServiceResultEntity serviceResultEntity = PPModuleProxy.Service.PlanMonthGoodsSearch(clientRequestEntity);
                dgvDetail.DataSource = serviceResultEntity.Data.Tables[0];
                // When id is 0 and the plan has no product rows, control falls to the loop below,
                // which then runs zero times.
                if (id == 0 && dgvDetail.Rows.Count > 0)
                    dgvDetail.Rows[0].Selected = true;
                else
                {
                    // Otherwise a row is matched on PLANGOODSID as text, as in PlanMonthSearch.
                    for (int i = 0; i < dgvDetail.Rows.Count; i++)
                    {
                        if (dgvDetail.Rows[i].Cells["PLANGOODSID"].Value.ToString() == id.ToString())
                            dgvDetail.Rows[i].Selected = true;
                    }
                }
            }
        }

        //选中某一行计划月主表新增计划月产品产量表
        private void PlanMonthGoodsAdd()
        {
            if (this.dgvPlan.SelectedRows.Count > 0)
            {
                F_PP_0203 goodsForm = new F_PP_0203();
                goodsForm.planGoodsId = 0;
                // The plan's id, year, month and date range are handed to the dialog; STARTDATE
                // and ENDDATE come from hidden columns.
                goodsForm.planId = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["PLANID"].Value);
                //计划月主表改变、删除后、从表的单据无法保存
                goodsForm.planYearNo= Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["YEARNO"].Value);
                goodsForm.planMonthNo = Convert.ToInt32(this.dgvPlan.SelectedRows[0].Cells["MONTHNO"].Value);
                goodsForm.planStartDate = Convert.ToDateTime(this.dgvPlan.SelectedRows[0].Cells["STARTDATE"].Value);
                goodsForm.planEndDate = Convert.ToDateTime(this.dgvPlan.SelectedRows[0].Cells["ENDDATE"].Value);
                PlanGoodsLoad(goodsForm);
                goodsForm.ShowDialog();
                //窗体回到当前数据
                if (goodsForm.DialogResult == DialogResult.OK)
                {
                    // The product sequence's current value picks out the new row after the detail
                    // grid reloads.
                    this.PlanMonthGoodsSearch(PPModuleProxy.Service.Seq("SEQ_PP_PLAN_MONTH_PLANGOODSID.CURRVAL"));
                }
                goodsForm.Dispose();
            }
        }

        //编辑计划月产品产量数据事件
        private void PlanMonthGoodsEdit()
        {
            if (this.dgvDetail.SelectedRows.Count > 0)
            {
                F_PP_0203 goodsForm = new F_PP_0203();
                // Only the product row id is passed; the plan fields that PlanMonthGoodsAdd sets
                // are not set here.
                goodsForm.planGoodsId = Convert.ToInt32(this.dgvDetail.SelectedRows[0].Cells["PlanGoodsId"].Value.ToString());
                PlanGoodsLoad(goodsForm);
                // The same GOODSID is set in all four combos so code, name, specification and
                // model show one product.
                goodsForm.goodsCode.SelectedValue = this.dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                goodsForm.goodsName.SelectedValue = this.dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                goodsForm.goodsSpecification.SelectedValue = this.dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                goodsForm.goodsModel.SelectedValue = this.dgvDetail.SelectedRows[0].Cells["GOODSID"].Value;
                goodsForm.planQuantity.Value = Convert.ToDecimal(this.dgvDetail.SelectedRows[0].Cells["PlanQuantity"].Value);
                goodsForm.planRemarks.Text = this.dgvDetail.SelectedRows[0].Cells["PlanRemarks"].Value.ToString();
                goodsForm.ShowDialog();
                //窗体回到当前数据
                if (goodsForm.DialogResult == DialogResult.OK)
                {
                    // As in PlanMonthEdit, the id is read before the reload so the edited row is
                    // reselected.
                    this.PlanMonthGoodsSearch(Convert.ToInt32(this.dgvDetail.SelectedRows[0].Cells["PlanGoodsId"].Value));
                }
                goodsForm.Dispose();
            }
        }

        //计划月产品产量删除事件
        private void PlanMonthGoodsDelete()
        {
            if (this.dgvDetail.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(string.Format("您确认要删除【产品编码：{0} 产品名称：{1}】的记录吗？", this.dgvDetail.SelectedRows[0].Cells["GOODSCODE"].Value, this.dgvDetail.SelectedRows[0].Cells["GOODSNAME"].Value), "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ClientRequestEntity clientRequestEntity = new ClientRequestEntity();
                    // The same delete service used for a whole plan is called here with a
                    // PLANGOODSID key instead of PLANID.
                    clientRequestEntity.Properties["PLANGOODSID"] = Convert.ToInt32(this.dgvDetail.SelectedRows[0].Cells["PLANGOODSID"].Value);
                    PPModuleProxy.Service.PlanMonthGoodsDelete(clientRequestEntity);
                    // The detail grid reloads for the still-selected plan and selects its first
                    // remaining row.
                    this.PlanMonthGoodsSearch();
                }
            }
        }

        //计划自由比对事件
        private void PlanMonthVer()
        {
            // The comparison dialogs receive nothing from this form and are disposed once closed.
            F_PP_0110 pPlanMonthVer = new F_PP_0110();
            pPlanMonthVer.ShowDialog();
            pPlanMonthVer.Dispose();
        }

        //计划同表比对
        private void PlanMonthSame()
        {
            F_PP_0111 pPlanMonthSame = new F_PP_0111();
            pPlanMonthSame.ShowDialog();
            pPlanMonthSame.Dispose();
        }

        #endregion

    }
}
