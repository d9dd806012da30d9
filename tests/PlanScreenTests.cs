using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.WinForm.Controls;
using Xunit;

namespace Brisalin.IBOSS.PRD.Client.PPModule.Tests
{
    /// <summary>
    /// 年、月、日计划画面的各项操作，如用户从主窗口菜单打开画面那样
    /// </summary>
    public class PlanScreenTests : UiTest
    {
        private Form screen;

        private void OpenScreen(string level)
        {
            this.screen = this.Open("tsmiPlan" + level);
        }

        private C_DataGridView Grid(string name)
        {
            return Ui.Field<C_DataGridView>(this.screen, name);
        }

        private void Click(string name)
        {
            Ui.Click(Ui.Field<object>(this.screen, name));
        }

        private void Search()
        {
            this.Click("btnSearch");
        }

        private string[] PlanNames()
        {
            return Ui.Column(this.Grid("dgvPlan"), "PlanName");
        }

        private string[] Products()
        {
            return this.Grid("dgvDetail").Rows.Cast<DataGridViewRow>().Select(row => row.Cells["GOODSCODE"].Value + ":" + row.Cells["PLANQUANTITY"].Value).ToArray();
        }

        private DataGridViewRow SelectedPlan()
        {
            return this.Grid("dgvPlan").SelectedRows[0];
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void SearchByEachConditionAndClear(string level)
        {
            Ui.Seed(level, "钢筋计划", 1, "甲", false);
            Ui.Seed(level, "水泥计划", 2, "乙", false);
            Ui.Seed(level, "钢筋计划二", 1, "乙", true);
            this.OpenScreen(level);

            this.Search();
            Assert.Equal(new[] { "钢筋计划", "水泥计划" }, this.PlanNames());

            Ui.Field<TxtTextBox>(this.screen, "pName").Text = "钢筋";
            this.Search();
            Assert.Equal(new[] { "钢筋计划" }, this.PlanNames());

            this.Click("tsbtnClearCondition");
            Assert.Equal("", Ui.Field<TxtTextBox>(this.screen, "pName").Text);
            Ui.Field<C_ComboBox>(this.screen, "pType").SelectedValue = 2;
            this.Search();
            Assert.Equal(new[] { "水泥计划" }, this.PlanNames());

            this.Click("btnEmpty");
            Assert.Equal(-1, Ui.Field<C_ComboBox>(this.screen, "pType").SelectedIndex);
            Ui.Field<TxtTextBox>(this.screen, "pRemarks").Text = "乙";
            this.Search();
            Assert.Equal(new[] { "水泥计划" }, this.PlanNames());

            this.Click("btnEmpty");
            Ui.Field<NumericUpDown>(this.screen, level == "Year" ? "pYearNo" : level == "Month" ? "pMonthNo" : "pDayNo").Value++;
            this.Search();
            Assert.Equal(new[] { "钢筋计划二" }, this.PlanNames());
        }
    
        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void HistoryVersionsShowWithTheBox(string level)
        {
            Ui.Seed(level, "初版", 1, "", false);
            Ui.Seed(level, "二版", 1, "", false);
            Ui.Seed(level, "其他类型", 2, "", false);
            this.OpenScreen(level);

            this.Search();
            Assert.Equal(new[] { "二版", "其他类型" }, this.PlanNames());
            this.Click("showVer");
            Assert.Equal(new[] { "初版", "二版", "其他类型" }, this.PlanNames());
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void SearchMatchingNothingEmptiesBothGrids(string level)
        {
            Ui.Seed(level, "钢筋计划", 1, "", false, 1, 10);
            this.OpenScreen(level);
            this.Search();
            Assert.Equal(new[] { "G001:10" }, this.Products());

            Ui.Field<TxtTextBox>(this.screen, "pName").Text = "没有";
            this.Search();
            Assert.Empty(this.PlanNames());
            Assert.Empty(this.Products());
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void SelectingPlanListsItsProducts(string level)
        {
            Ui.Seed(level, "计划一", 1, "", false, 1, 10);
            Ui.Seed(level, "计划二", 2, "", false, 2, 20, 3, 30);
            this.OpenScreen(level);
            this.Search();
            Assert.Equal(new[] { "G001:10" }, this.Products());

            DataGridView grid = this.Grid("dgvPlan");
            grid.CurrentCell = grid.Rows[1].Cells["PlanName"];
            Assert.Equal(new[] { "G002:20", "G003:30" }, this.Products());
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void AddedPlanIsSelectedWithNextVersion(string level)
        {
            Ui.Seed(level, "其他期间", 1, "", true);
            this.OpenScreen(level);
            this.Search();
            Assert.Empty(this.PlanNames());

            Form opened = null;
            Ui.OnDialog(dialog =>
            {
                opened = dialog;
                Ui.Field<TxtTextBox>(dialog, "planName").Text = "新计划";
                Ui.Field<C_ComboBox>(dialog, "planType").SelectedValue = 1;
                Ui.Click(Ui.Field<object>(dialog, "btnSave"));
            });
            this.Click("tsbtnPlanAdd");
            Assert.Equal("新计划", this.SelectedPlan().Cells["PlanName"].Value);
            Assert.Equal(2, this.SelectedPlan().Cells["PlanVer"].Value);
            Assert.True(opened.IsDisposed);
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void EditedPlanShowsItsNewValues(string level)
        {
            Ui.Seed(level, "计划一", 1, "", false);
            int planId = Ui.Seed(level, "计划二", 2, "原备注", false);
            this.OpenScreen(level);
            this.Search();
            DataGridView grid = this.Grid("dgvPlan");
            grid.CurrentCell = grid.Rows[1].Cells["PlanName"];

            string shown = null;
            Form opened = null;
            Ui.OnDialog(dialog =>
            {
                opened = dialog;
                shown = Ui.Field<TxtTextBox>(dialog, "planName").Text + "/" + Ui.Field<C_ComboBox>(dialog, "planType").SelectedValue + "/" + Ui.Field<TxtTextBox>(dialog, "planRemarks").Text;
                Ui.Field<TxtTextBox>(dialog, "planName").Text = "计划二改";
                Ui.Click(Ui.Field<object>(dialog, "btnSave"));
            });
            Ui.DoubleClick(grid);
            Assert.Equal("计划二/2/原备注", shown);
            Assert.Equal(new[] { "计划一", "计划二改" }, this.PlanNames());
            Assert.Equal(planId, this.SelectedPlan().Cells["PlanId"].Value);
            Assert.True(opened.IsDisposed);
        }

        /// <summary>
        /// 对话框中单击保存，应答随后的消息框；返回（对话框标题，消息框标题，消息文字）
        /// </summary>
        private string[] SaveFails(Form dialog)
        {
            string[] seen = null;
            Ui.OnMessage(true, (title, text) => seen = new[] { dialog.Text, title, text });
            Ui.Click(Ui.Field<object>(dialog, "btnSave"));
            return seen;
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void FailedSaveIsReportedAndNotTakenAsSaved(string level)
        {
            Ui.Seed(level, "计划一", 1, "", false, 1, 10);
            this.OpenScreen(level);
            this.Search();
            string tooLong = new string('x', 201);

            string[] seen = null;
            Ui.OnDialog(dialog =>
            {
                Ui.Field<TxtTextBox>(dialog, "planRemarks").Text = tooLong;
                seen = this.SaveFails(dialog);
            });
            this.Click("tsbtnPlanAdd");
            Assert.Equal(seen[0], seen[1]);
            Assert.Contains("REMARKS", seen[2]);
            Assert.Equal(new[] { "计划一" }, this.PlanNames());

            seen = null;
            Ui.OnDialog(dialog =>
            {
                Ui.Field<NumericUpDown>(dialog, "planQuantity").Value = 15;
                Ui.Field<TxtTextBox>(dialog, "planRemarks").Text = tooLong;
                seen = this.SaveFails(dialog);
            });
            Ui.DoubleClick(this.Grid("dgvDetail"));
            Assert.Contains("REMARKS", seen[2]);
            Assert.Equal(new[] { "G001:10" }, this.Products());
        }

        [Fact]
        public void DayPlanOnADayItsMonthLacksIsReported()
        {
            this.OpenScreen("Day");
            string[] seen = null;
            Ui.OnDialog(dialog =>
            {
                Ui.Field<NumericUpDown>(dialog, "planMonthNo").Value = 2;
                Ui.Field<NumericUpDown>(dialog, "planDayNo").Value = 30;
                seen = this.SaveFails(dialog);
            });
            this.Click("tsbtnPlanAdd");
            Assert.Equal(seen[0], seen[1]);
            Assert.Empty(((ServiceResultEntity)Ui.Call("Day", "VerSearch", new ClientRequestEntity())).Data.Tables[0].Rows);
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void CopyIsNextVersionWithTheProducts(string level)
        {
            int planId = Ui.Seed(level, "计划一", 1, "", false, 1, 10, 2, 20);
            this.OpenScreen(level);
            this.Search();

            Ui.OnMessage(true);
            this.Click("tsbtnCopy");
            Assert.Equal(new[] { "计划一" }, this.PlanNames());
            Assert.NotEqual(planId, this.SelectedPlan().Cells["PlanId"].Value);
            Assert.Equal(2, this.SelectedPlan().Cells["PlanVer"].Value);
            Assert.Equal(new[] { "G001:10", "G002:20" }, this.Products());
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void DeletedPlanGoesWithItsProductsAfterConfirmation(string level)
        {
            int planId = Ui.Seed(level, "计划一", 1, "", false, 1, 10);
            Ui.Seed(level, "计划二", 2, "", false, 2, 20);
            this.OpenScreen(level);
            this.Search();

            string message = null;
            Ui.OnMessage(false, (title, text) => message = text);
            this.Click("tsbtnPlanDelete");
            Assert.Contains("计划一", message);
            Assert.Equal(new[] { "计划一", "计划二" }, this.PlanNames());

            Ui.OnMessage(true);
            this.Click("tsbtnPlanDelete");
            Assert.Equal(new[] { "计划二" }, this.PlanNames());
            ClientRequestEntity entity = new ClientRequestEntity();
            entity.Properties["PLANID"] = planId;
            Assert.Empty(((ServiceResultEntity)Ui.Call(level, "GoodsSearch", entity)).Data.Tables[0].Rows);
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void AddedProductShowsAndCeasedGoodsAreNotOffered(string level)
        {
            Ui.Seed(level, "计划一", 1, "", false, 1, 10);
            this.OpenScreen(level);
            this.Search();

            string[] offered = null;
            Form opened = null;
            Ui.OnDialog(dialog =>
            {
                opened = dialog;
                C_ComboBox code = Ui.Field<C_ComboBox>(dialog, "goodsCode");
                offered = code.Items.Cast<DataRowView>().Select(row => row["GOODSCODE"].ToString()).ToArray();
                code.SelectedValue = 3;
                Ui.Field<NumericUpDown>(dialog, "planQuantity").Value = 30;
                Ui.Click(Ui.Field<object>(dialog, "btnSave"));
            });
            this.Click("tsbtnPlanGoodsAdd");
            Assert.Equal(new[] { "G001", "G002", "G003" }, offered);
            Assert.Equal(new[] { "G001:10", "G003:30" }, this.Products());
            Assert.Equal("G003", this.Grid("dgvDetail").SelectedRows[0].Cells["GOODSCODE"].Value);
            Assert.True(opened.IsDisposed);
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void EditedProductShowsItsNewQuantity(string level)
        {
            Ui.Seed(level, "计划一", 1, "", false, 1, 10);
            this.OpenScreen(level);
            this.Search();

            string shown = null;
            Form opened = null;
            Ui.OnDialog(dialog =>
            {
                opened = dialog;
                shown = Ui.Field<C_ComboBox>(dialog, "goodsName").Text + "/" + Ui.Field<NumericUpDown>(dialog, "planQuantity").Value;
                Ui.Field<NumericUpDown>(dialog, "planQuantity").Value = 15;
                Ui.Click(Ui.Field<object>(dialog, "btnSave"));
            });
            Ui.DoubleClick(this.Grid("dgvDetail"));
            Assert.Equal("钢筋/10", shown);
            Assert.Equal(new[] { "G001:15" }, this.Products());
            Assert.True(opened.IsDisposed);
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void DeletedProductDisappears(string level)
        {
            Ui.Seed(level, "计划一", 1, "", false, 1, 10);
            Ui.Seed(level, "计划二", 2, "", false, 1, 10, 2, 20);
            this.OpenScreen(level);
            this.Search();
            DataGridView grid = this.Grid("dgvPlan");
            grid.CurrentCell = grid.Rows[1].Cells["PlanName"];

            Ui.OnMessage(true);
            this.Click("tsbtnPlanGoodsDelete");
            Assert.Equal("计划二", this.SelectedPlan().Cells["PlanName"].Value);
            Assert.Equal(new[] { "G002:20" }, this.Products());
        }

        [Theory, InlineData("Year"), InlineData("Month"), InlineData("Day")]
        public void FitColumnWidthsAndClose(string level)
        {
            Ui.Seed(level, "计划一", 1, "", false);
            this.OpenScreen(level);
            this.Search();
            DataGridViewColumn name = this.Grid("dgvPlan").Columns["PlanName"];

            this.Click("tsbtnAdaptive");
            Assert.NotEqual(125, name.Width);
            this.Click("tsbtnClose");
            Assert.True(this.screen.IsDisposed);
            Assert.Empty(this.main.MdiChildren);
        }
    }
}
