using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Client.Controls
{
    /// <summary>
    /// 窗体基类：作为主窗口的子窗体显示，或以对话框显示
    /// </summary>
    public class DKDockPanelBase : Form
    {
    }
}
