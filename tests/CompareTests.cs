using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Xunit;

namespace Brisalin.IBOSS.PRD.Client.PPModule.Tests
{
    /// <summary>
    /// 自由比对、同表比对
    /// </summary>
    public class CompareTests : UiTest
    {
        /// <summary>
        /// 从画面的按钮打开比对对话框，选择两个计划（级别和计划的序号）后比对，返回结果行
        /// </summary>
        private string[] Compare(string menu, string button, int level1, int plan1, int level2, int plan2, out string[] plans2)
        {
            string[] rows = null, listed = null;
            Form opened = null;
            Ui.OnDialog(dialog =>
            {
                opened = dialog;
                Ui.Field<C_ComboBox>(dialog, "cmbLevel1").SelectedIndex = level1;
                if (Ui.Field<C_ComboBox>(dialog, "cmbLevel2").Visible)
                    Ui.Field<C_ComboBox>(dialog, "cmbLevel2").SelectedIndex = level2;
                Ui.Field<C_ComboBox>(dialog, "cmbPlan1").SelectedIndex = plan1;
                C_ComboBox cmbPlan2 = Ui.Field<C_ComboBox>(dialog, "cmbPlan2");
                cmbPlan2.SelectedIndex = plan2;
                listed = cmbPlan2.Items.Cast<object>().Select(cmbPlan2.GetItemText).ToArray();
                Ui.Click(Ui.Field<object>(dialog, "btnCompare"));
                rows = Ui.Field<C_DataGridView>(dialog, "dgvCompare").Rows.Cast<DataGridViewRow>()
                    .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();
                dialog.Close();
            });
            Ui.Click(Ui.Field<object>(this.Open(menu), button));
            plans2 = listed;
            Assert.True(opened.IsDisposed);
            return rows;
        }

        [Fact]
        public void FreeComparisonSetsAYearPlanAgainstAMonthPlan()
        {
            Ui.Seed("Year", "年计划", 1, "", false, 1, 100, 2, 50);
            Ui.Seed("Month", "一月计划", 1, "", false, 2, 20, 3, 5);
            string[] plans2;
            string[] rows = this.Compare("tsmiPlanYear", "tsbtnVer", 0, 0, 1, 0, out plans2);
            Assert.Equal(new[] { "一月计划（版本1）" }, plans2);
            Assert.Equal(new[]
            {
                "G001 钢筋 HRB400 Φ12 100 0 -100",
                "G002 水泥 P.O 42.5 袋装 50 20 -30",
                "G003 砂石 中砂 散装 0 5 5"
            }, rows);
        }

        [Fact]
        public void SameTableComparisonListsEveryVersionOfOneLevel()
        {
            Ui.Seed("Year", "年计划", 1, "", false, 1, 100);
            Ui.Seed("Day", "一日计划", 1, "", false, 1, 10);
            Ui.Seed("Day", "一日计划", 1, "", false, 1, 15, 2, 5);
            string[] plans2;
            string[] rows = this.Compare("tsmiPlanMonth", "tsbtnSame", 2, 0, 0, 1, out plans2);
            Assert.Equal(new[] { "一日计划（版本1）", "一日计划（版本2）" }, plans2);
            Assert.Equal(new[]
            {
                "G001 钢筋 HRB400 Φ12 10 15 5",
                "G002 水泥 P.O 42.5 袋装 0 5 5"
            }, rows);
        }

        [Fact]
        public void RowsMatchByProductAndAddUpItsQuantities()
        {
            DataTable goods1 = Goods(1, 10, 2, 20, 1, 5);
            DataTable goods2 = Goods(3, 7, 1, 4);
            DataTable result = F_PP_0110.PlanGoodsCompare(goods1, goods2);
            Assert.Equal(new[] { "1 15 4 -11", "2 20 0 -20", "3 0 7 7" },
                result.Rows.Cast<DataRow>().Select(row => string.Join(" ", row["GOODSID"], row["QUANTITY1"], row["QUANTITY2"], row["DIFFERENCE"])).ToArray());
        }

        /// <summary>
        /// 产品产量表：（产品编号，计划产量）成对的值
        /// </summary>
        private static DataTable Goods(params int[] goods)
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "GOODSID", "GOODSCODE", "GOODSNAME", "GOODSSPECIFICATION", "GOODSMODEL", "PLANQUANTITY" })
                table.Columns.Add(column);
            for (int i = 0; i < goods.Length; i += 2)
                table.Rows.Add(goods[i], "", "", "", "", goods[i + 1]);
            return table;
        }
    }
}
