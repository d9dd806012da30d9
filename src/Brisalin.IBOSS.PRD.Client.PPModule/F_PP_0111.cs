/*
 * Same comparison screen as its base, but changing level one also sets level two to that index, so
 * both plans share one level.
 */
using System;

namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    /// <summary>
    /// 同表比对：两个计划为同一级别（年、月、日）的任意两个计划或版本
    /// </summary>
    public partial class F_PP_0111 : F_PP_0110
    {
        public F_PP_0111()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 计划二随计划一的级别
        /// </summary>
        private void CmbLevel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbLevel2.SelectedIndex = this.cmbLevel1.SelectedIndex;
        }
    }
}
