/*
 * Main window hosting planning screens as MDI children: each menu click passes a screen's Instance
 * to ShowChild, which attaches it here, maximizes, shows and activates it.
 */
using System;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Client.Controls;
using Brisalin.IBOSS.PRD.Client.PPModule;

namespace Brisalin.IBOSS.PRD.Client
{
    /// <summary>
    /// 主窗口：计划管理的各画面作为子窗体打开
    /// </summary>
    public partial class F_Main : Form
    {
        public F_Main()
        {
            InitializeComponent();
        }

        #region 菜单
        private void TsmiPlanYear_Click(object sender, EventArgs e)
        {
            this.ShowChild(F_PP_0101.Instance);
        }

        private void TsmiPlanMonth_Click(object sender, EventArgs e)
        {
            this.ShowChild(F_PP_0201.Instance);
        }

        private void TsmiPlanDay_Click(object sender, EventArgs e)
        {
            this.ShowChild(F_PP_0301.Instance);
        }
        #endregion

        /// <summary>
        /// 打开子窗体
        /// </summary>
        private void ShowChild(DKDockPanelBase form)
        {
            // MdiParent is set before Show so the screen opens inside this window, not as a
            // separate top-level form.
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
            // Activate brings the screen to the front even when it was already open behind others.
            form.Activate();
        }
    }
}
