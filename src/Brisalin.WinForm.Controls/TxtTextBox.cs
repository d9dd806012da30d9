using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 文本框
    /// </summary>
    public class TxtTextBox : TextBox
    {
    }
}
