using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 复选框
    /// </summary>
    public class ChkCheckBox : CheckBox
    {
    }
}
