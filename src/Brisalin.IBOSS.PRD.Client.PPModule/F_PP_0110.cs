/*
 * Compares product quantities of two plans. Each side has a level combo, where index 0 means year,
 * 1 month and anything else day, and changing it loads every plan and version of that level into
 * the matching plan combo. The compare button fetches the goods rows of both selected plans and
 * merges them into one table keyed by GOODSID, with one quantity column per plan and a computed
 * difference, which the grid shows.
 */
using System;
using System.Data;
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
    /// 自由比对：两个计划各自选择级别（年、月、日）和计划，比对产品产量
    /// </summary>
    public partial class F_PP_0110 : DKDockPanelBase
    {
        public F_PP_0110()
        {
            InitializeComponent();
            // With AutoGenerateColumns off, only columns already defined on the grid appear, each
            // showing data only if its DataPropertyName matches a compare table column such as
            // GOODSCODE, QUANTITY1 or DIFFERENCE.
            this.dgvCompare.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 窗口加载时事件
        /// </summary>
        private void F_PP_0110_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before the level selection so features without rights are hidden first; any
                // exception in this handler is shown as an error message box and the form stays
                // open.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                //默认年计划
                this.cmbLevel1.SelectedIndex = 0;
                this.cmbLevel2.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #region 控件事件
        /// <summary>
        /// 计划一的级别改变：加载计划
        /// </summary>
        private void CmbLevel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.PlanLoad(this.cmbPlan1, this.cmbLevel1.SelectedIndex);
        }

        /// <summary>
        /// 计划二的级别改变：加载计划
        /// </summary>
        private void CmbLevel2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.PlanLoad(this.cmbPlan2, this.cmbLevel2.SelectedIndex);
        }

        /// <summary>
        /// 比对
        /// </summary>
        private void BtnCompare_Click(object sender, EventArgs e)
        {
            // SelectedValue is the chosen PLANID, because PlanLoad sets ValueMember to PLANID.
            DataTable goods1 = PlanGoodsSearch(this.cmbLevel1.SelectedIndex, this.cmbPlan1.SelectedValue);
            DataTable goods2 = PlanGoodsSearch(this.cmbLevel2.SelectedIndex, this.cmbPlan2.SelectedValue);
            this.dgvCompare.DataSource = PlanGoodsCompare(goods1, goods2);
        }
        #endregion

        #region 方法
        /// <summary>
        /// 加载某一级别的所有计划（含历史版本），显示计划名称和版本
        /// </summary>
        private void PlanLoad(C_ComboBox plan, int level)
        {
            ClientRequestEntity entity = new ClientRequestEntity();
            ServiceResultEntity result;
            // Any level other than 0 or 1, including -1, falls through to the day plans.
            if (level == 0)
                result = PPModuleProxy.Service.PlanYearVerSearch(entity);
            else if (level == 1)
                result = PPModuleProxy.Service.PlanMonthVerSearch(entity);
            else
                result = PPModuleProxy.Service.PlanDayVerSearch(entity);
            DataTable table = result.Data.Tables[0];
            // Expression column computed per row; PLANVER is converted to text so + concatenates,
            // e.g. PLANNAME A with PLANVER 2 shows as A（版本2）.
            table.Columns.Add("PLANTEXT", typeof(string), "PLANNAME + '（版本' + Convert(PLANVER, 'System.String') + '）'");
            // Display and value members are set before DataSource so the combo binds to these
            // fields from the start.
            plan.DisplayMember = "PLANTEXT";
            plan.ValueMember = "PLANID";
            plan.DataSource = table;
        }

        /// <summary>
        /// 查询某一级别计划的产品产量
        /// </summary>
        private static DataTable PlanGoodsSearch(int level, object planId)
        {
            ClientRequestEntity entity = new ClientRequestEntity();
            // Only PLANID is set, so the goods search filters by plan with an equality test.
            entity.Properties["PLANID"] = planId;
            ServiceResultEntity result;
            if (level == 0)
                result = PPModuleProxy.Service.PlanYearGoodsSearch(entity);
            else if (level == 1)
                result = PPModuleProxy.Service.PlanMonthGoodsSearch(entity);
            else
                result = PPModuleProxy.Service.PlanDayGoodsSearch(entity);
            // Rows carry GOODSID, GOODSCODE, GOODSNAME, GOODSSPECIFICATION, GOODSMODEL and
            // PLANQUANTITY, which PlanGoodsAdd reads.
            return result.Data.Tables[0];
        }

        /// <summary>
        /// 比对两个计划的产品产量：两个计划中出现的每个产品一行，另一计划中没有的产量为 0，差异 = 计划二 - 计划一
        /// </summary>
        public static DataTable PlanGoodsCompare(DataTable goods1, DataTable goods2)
        {
            DataTable result = new DataTable();
            result.Columns.Add("GOODSID", typeof(int));
            result.Columns.Add("GOODSCODE", typeof(string));
            result.Columns.Add("GOODSNAME", typeof(string));
            result.Columns.Add("GOODSSPECIFICATION", typeof(string));
            result.Columns.Add("GOODSMODEL", typeof(string));
            result.Columns.Add("QUANTITY1", typeof(int));
            result.Columns.Add("QUANTITY2", typeof(int));
            // DIFFERENCE is an expression column, recomputed whenever either quantity changes, so
            // it is never written.
            result.Columns.Add("DIFFERENCE", typeof(int), "QUANTITY2 - QUANTITY1");
            // The primary key is what lets Rows.Find in PlanGoodsAdd locate a product's row.
            result.PrimaryKey = new DataColumn[] { result.Columns["GOODSID"] };
            // Plan one is merged first, so rows follow plan one's product order, then products
            // found only in plan two.
            PlanGoodsAdd(result, goods1, "QUANTITY1");
            PlanGoodsAdd(result, goods2, "QUANTITY2");
            return result;
        }

        /// <summary>
        /// 把一个计划的产品产量累加到比对结果的某一列
        /// </summary>
        private static void PlanGoodsAdd(DataTable result, DataTable goods, string column)
        {
            foreach (DataRow row in goods.Rows)
            {
                DataRow compare = result.Rows.Find(row["GOODSID"]);
                // A new row starts both quantities at 0, so a product missing from the other plan
                // shows 0 there.
                if (compare == null)
                    compare = result.Rows.Add(row["GOODSID"], row["GOODSCODE"], row["GOODSNAME"], row["GOODSSPECIFICATION"], row["GOODSMODEL"], 0, 0);
                // Quantities add rather than replace: plan one rows for product 7 with 100 and 20
                // and a plan two row with 90 give QUANTITY1 120, QUANTITY2 90, DIFFERENCE -30.
                compare[column] = (int)compare[column] + Convert.ToInt32(row["PLANQUANTITY"]);
            }
        }
        #endregion
    }
}
