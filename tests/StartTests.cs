using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Basics.BaseControls;
using Brisalin.IBOSS.PRD.Client.DataModels;
using Xunit;

namespace Brisalin.IBOSS.PRD.Client.PPModule.Tests
{
    /// <summary>
    /// 启动：主窗口菜单、权限、异常提示
    /// </summary>
    public class StartTests : UiTest
    {
        [Fact]
        public void MenuOpensEachScreenWithPlanTypes()
        {
            foreach (string menu in new[] { "tsmiPlanYear", "tsmiPlanMonth", "tsmiPlanDay" })
            {
                Form screen = this.Open(menu);
                Assert.Same(this.main, screen.MdiParent);
                Assert.True(screen.Visible);
                C_ComboBox type = Ui.Field<C_ComboBox>(screen, "pType");
                Assert.Equal(3, type.Items.Count);
                Assert.Equal(-1, type.SelectedIndex);
            }
            Assert.Equal(new[] { "年计划", "月计划", "日计划" }, Array.ConvertAll(this.main.MdiChildren, f => f.Text));
        }

        [Fact]
        public void MissingRightHidesItsFunction()
        {
            DataTable rights = LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData;
            foreach (DataRow right in rights.Select("FORMNAME = 'F_PP_0201' AND FUNCTIONNAME = 'tsbtnDelete'"))
                rights.Rows.Remove(right);
            Form screen = this.Open("tsmiPlanMonth");
            Assert.False(Ui.Field<ToolStripItem>(screen, "tsbtnDelete").Available);
            Assert.True(Ui.Field<ToolStripItem>(screen, "tsbtnEdit").Available);
            Assert.True(Ui.Field<ToolStripItem>(this.Open("tsmiPlanYear"), "tsbtnDelete").Available);
        }

        [Fact]
        public void ExceptionInLoadReachesTheUser()
        {
            LogInUserInfo.CurrentUser = null;
            string[] seen = null;
            Ui.OnMessage(true, (title, text) => seen = new[] { title, text });
            this.Open("tsmiPlanDay");
            Assert.Equal("日计划", seen[0]);
            Assert.StartsWith("Object reference not set", seen[1]);
        }
    }
}
