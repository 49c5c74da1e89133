using System;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// A menu item of the program's menus. It carries what its menu is about (a project, a
    /// template, a node) for the click handlers, and shows its short-cut keys unless
    /// isUnVisibleShortCut.
    /// </summary>
    public class CustomMenuStripMenuItem : ToolStripMenuItem
    {
        public Guid CompanyProjectGuid { get; set; }

        public string ProjectName { get; set; } = "";

        public bool isProjectNode { get; set; }

        public bool isUnAssignedNode { get; set; }

        public bool isAddFunctionToTemplate { get; set; }

        public bool isEditTemplate { get; set; }

        public bool isRemoveTemplate { get; set; }

        public bool isClearMenuItem { get; set; }

        public bool IsShowItemHint { get; set; }

        public bool isShowMouseEnter { get; set; }

        public bool isShowSelectMode { get; set; }

        public bool MargeeRegion { get; set; }

        /// <summary>
        /// The space left of the text.
        /// </summary>
        public int LeftTextAlign { get; set; }

        public bool isUnVisibleShortCut
        {
            get { return !ShowShortcutKeys; }
            set { ShowShortcutKeys = !value; }
        }
    }
}
