using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.BaseControls
{
    /// <summary>
    /// 分组框
    /// </summary>
    public class DKGroupBox : GroupBox
    {
        /// <summary>
        /// 是否必须输入
        /// </summary>
        public bool IsMustInput { get; set; }
    }
}
