/*
 * Extends ComboBox with a BackgroundColor property that reads and writes BackColor, and a
 * SelectedIndex override that, on a clear to -1, assigns -1 twice so a data-bound list ends with
 * nothing selected.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.BaseControls
{
    /// <summary>
    /// 下拉框
    /// </summary>
    public class C_ComboBox : ComboBox
    {
        /// <summary>
        /// 背景色
        /// </summary>
        public Color BackgroundColor
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }

        /// <summary>
        /// 选中项：-1 为不选。绑定数据源时，Mono 上从非首项一次设 -1 只回到首项，故再设一次
        /// </summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                base.SelectedIndex = value;
                // Only a clear to -1 is repeated; any other index is assigned once.
                if (value == -1)
                    base.SelectedIndex = -1;
            }
        }
    }
}
