/*
 * Label that sizes itself to its text by turning AutoSize on.
 */
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 标签：大小随文字
    /// </summary>
    public class LblLabel : Label
    {
        public LblLabel()
        {
            this.AutoSize = true;
        }
    }
}
