/*
 * Extends DataGridView so each grid starts in full-row selection and carries auto-implemented
 * settings for merging, totals, filtering, column trees and the context menu. The settings are
 * plain stored values, so until set they hold false, 0, null or Color.Empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数据表格：整行选择
    /// </summary>
    public class C_DataGridView : DataGridView
    {
        /// <summary>
        /// 右键菜单显示项
        /// </summary>
        [Flags]
        public enum ContextMenuVisibleFlags
        {
            /// <summary>
            /// Each value is a distinct bit so the flags combine with |; All equals 3, meaning both
            /// menu items.
            /// </summary>
            ShowFilterRows = 1,
            ShowCustomFunction = 2,
            All = ShowFilterRows | ShowCustomFunction
        }

        public C_DataGridView()
        {
            // Set in the constructor, so designer code or callers that assign SelectionMode later
            // still override it.
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        #region 属性
        public bool AllowUserToModifyRows { get; set; }
        public Color CellBackColorNochanged { get; set; }
        public Color CellBackColorReadOnly { get; set; }
        public int CellHeight { get; set; }
        public string ChildNodeColumnName { get; set; }
        public string ChildNodeColumnText { get; set; }
        public int ColumnDeep { get; set; }
        public TreeView[] ColumnTreeView { get; set; }
        /// <summary>
        /// The default is 0, meaning neither menu flag is set.
        /// </summary>
        public ContextMenuVisibleFlags ContextMenuVisible { get; set; }
        public string DynamicColumnName { get; set; }
        public List<string> FormatQuantityColumns { get; set; }
        public Dictionary<int, List<string>> HorizontalMergeColumn { get; set; }
        public bool IsAutoCountSum { get; set; }
        public bool IsAutoResizeColumns { get; set; }
        public bool IsClickF12 { get; set; }
        public bool IsOpenMergeCellFlag { get; set; }
        public bool IsSubTotalFlag { get; set; }
        public bool IsTopDeep { get; set; }
        public List<string> MergeColumnNames { get; set; }
        public List<string> MergeDetailColumnNames { get; set; }
        public string MergeDetailOnlyColumn { get; set; }
        public string MergeOnlyColumn { get; set; }
        public bool RefreshAtHscroll { get; set; }
        public string SortOrderColumnName { get; set; }
        public List<string> TotalSumColumns { get; set; }
        public string ViewRowFilter { get; set; }
        #endregion
    }
}
