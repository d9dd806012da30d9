namespace Brisalin.IBOSS.PRD.Client.PPModule
{
    partial class F_PP_0111
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // cmbLevel1
            // 
            this.cmbLevel1.SelectedIndexChanged += new System.EventHandler(this.CmbLevel1_SelectedIndexChanged);
            // 
            // cmbLevel2
            // 
            this.cmbLevel2.Visible = false;
            // 
            // F_PP_0111
            // 
            this.Name = "F_PP_0111";
            this.Text = "同表比对";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
