using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 可折叠分组框
    /// </summary>
    public class GrpCollapsible : GroupBox
    {
    }
}
