using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.BaseControls
{
    /// <summary>
    /// 按钮
    /// </summary>
    public class C_Button : Button
    {
    }
}
