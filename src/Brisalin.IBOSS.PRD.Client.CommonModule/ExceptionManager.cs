using System;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Client.CommonModule
{
    /// <summary>
    /// 异常处理
    /// </summary>
    public static class ExceptionManager
    {
        /// <summary>
        /// 处理事件中未捕获的异常：提示用户
        /// </summary>
        /// <param name="source">来源</param>
        /// <param name="method">方法</param>
        /// <param name="title">窗体标题</param>
        /// <param name="ex">异常</param>
        public static void HandleEventException(string source, string method, string title, Exception ex)
        {
            MessageBox.Show(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
