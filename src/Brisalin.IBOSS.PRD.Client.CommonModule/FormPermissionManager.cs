/*
 * Hides form features the user has no right to. For each function row listed for the form, it
 * looks for a right row with the same form and function name; if none exists, every control and
 * every tool strip item whose Name equals the function name is hidden. Both searches reach nested
 * children, so features inside panels or submenus are covered.
 */
using System.Data;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Client.CommonModule
{
    /// <summary>
    /// 窗体权限管理
    /// </summary>
    public static class FormPermissionManager
    {
        /// <summary>
        /// 隐藏窗体中用户没有权限的功能（按钮或工具栏项）
        /// </summary>
        /// <param name="formName">窗体名称</param>
        /// <param name="form">窗体</param>
        /// <param name="userRightData">用户权限（FORMNAME, FUNCTIONNAME）</param>
        /// <param name="functionData">窗体功能（FORMNAME, FUNCTIONNAME）</param>
        public static void FormPermissionControl(string formName, Form form, DataTable userRightData, DataTable functionData)
        {
            // DataTable.Select with a filter expression returns the matching rows; a form with no
            // function rows hides nothing.
            foreach (DataRow function in functionData.Select(string.Format("FORMNAME = '{0}'", formName)))
            {
                string functionName = function["FUNCTIONNAME"].ToString();
                // One matching right row is enough to keep the feature visible; duplicate rights
                // change nothing.
                if (userRightData.Select(string.Format("FORMNAME = '{0}' AND FUNCTIONNAME = '{1}'", formName, functionName)).Length > 0)
                    continue;
                //没有权限：隐藏
                foreach (Control control in form.Controls.Find(functionName, true))
                    control.Visible = false;
                // ToolStripItems are not Controls, so Controls.Find cannot see them and tool
                // strips are searched separately.
                HideToolStripItem(form, functionName);
            }
        }

        /// <summary>
        /// 隐藏工具栏中的功能项
        /// </summary>
        private static void HideToolStripItem(Control parent, string functionName)
        {
            // Recurses into every child control, so tool strips inside containers are reached;
            // Items.Find with true also searches drop-down items.
            foreach (Control control in parent.Controls)
            {
                ToolStrip toolStrip = control as ToolStrip;
                if (toolStrip != null)
                    foreach (ToolStripItem item in toolStrip.Items.Find(functionName, true))
                        item.Visible = false;
                HideToolStripItem(control, functionName);
            }
        }
    }
}
