// Stand-in for the outside shell tree control LogicNP.FolderViewControl: a tree of this machine's
// folders with a check box by each, children loaded when a node expands.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LogicNP.FolderViewControl
{
    public enum ShellIconTypes { Small, Large }

    public delegate void AfterSelectHandler(object sender, FolderViewEventArgs e);

    public delegate void AfterCheckHandler(object sender, FolderViewEventArgs e);

    public class FolderViewEventArgs : EventArgs
    {
        public FolderViewEventArgs(FOVTreeNode p_Node)
        {
            Node = p_Node;
        }

        public FOVTreeNode Node { get; set; }
    }

    public class FOVTreeNode : TreeNode
    {
        private bool m_ChildrenLoaded;

        public FOVTreeNode(string p_Path, string p_DisplayName) : base(p_DisplayName)
        {
            Path = p_Path;
            DisplayName = p_DisplayName;
            // A placeholder shows the expand sign until the real children are loaded.
            if (HasSubFolders(p_Path))
            {
                Nodes.Add(new TreeNode());
            }
        }

        public string Path { get; private set; }

        public string DisplayName { get; private set; }

        public bool HasChildren
        {
            get { return Nodes.Count > 0; }
        }

        /// <summary>
        /// The child folders loaded so far, that is those of a node that has been expanded.
        /// </summary>
        public FOVTreeNode[] GetChildNodes()
        {
            return Nodes.OfType<FOVTreeNode>().ToArray();
        }

        /// <summary>
        /// In this stub every node gets the generic application icon at 16 or 32 pixels, not the
        /// icon the shell shows for that folder as in the real control.
        /// </summary>
        public Icon GetShellIcon(ShellIconTypes p_Type)
        {
            int l_Size = p_Type == ShellIconTypes.Small ? 16 : 32;
            return new Icon(SystemIcons.Application, l_Size, l_Size);
        }

        internal void LoadChildren()
        {
            if (m_ChildrenLoaded)
            {
                return;
            }
            m_ChildrenLoaded = true;
            Nodes.Clear();
            string[] l_Folders;
            try
            {
                l_Folders = Directory.GetDirectories(Path);
            }
            catch (Exception)
            {
                return;
            }
            Array.Sort(l_Folders, StringComparer.OrdinalIgnoreCase);
            foreach (string l_Folder in l_Folders)
            {
                // A new child takes its parent's check state, as a checked folder covers its subtree.
                FOVTreeNode l_Child = new FOVTreeNode(l_Folder, System.IO.Path.GetFileName(l_Folder));
                l_Child.Checked = Checked;
                Nodes.Add(l_Child);
            }
        }

        internal void CheckLoadedSubtree(bool p_Checked)
        {
            foreach (FOVTreeNode l_Child in GetChildNodes())
            {
                l_Child.Checked = p_Checked;
                l_Child.CheckLoadedSubtree(p_Checked);
            }
        }

        private static bool HasSubFolders(string p_Path)
        {
            try
            {
                return Directory.EnumerateDirectories(p_Path).Any();
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public class FolderView : TreeView
    {
        private bool m_CascadingCheck;

        /// <summary>
        /// Cheap: the folders are read only once the control is shown.
        /// </summary>
        public FolderView()
        {
            CheckBoxes = true;
            HideSelection = false;
        }

        public bool AllowDragDrop { get; set; }
        public bool AllowNodeRenaming { get; set; }
        public bool DefaultKeyHandling { get; set; }
        public bool ShowContextMenus { get; set; }

        public new FOVTreeNode SelectedNode
        {
            get { return base.SelectedNode as FOVTreeNode; }
            set { base.SelectedNode = value; }
        }

        public new event AfterSelectHandler AfterSelect;

        public new event AfterCheckHandler AfterCheck;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Nodes.Count > 0)
            {
                return;
            }
            // In this stub the roots are only the Desktop folder, when it exists, and the drive
            // holding the program, not the full shell namespace the real control shows.
            string l_Desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (!string.IsNullOrEmpty(l_Desktop) && Directory.Exists(l_Desktop))
            {
                Nodes.Add(new FOVTreeNode(l_Desktop, Path.GetFileName(l_Desktop)));
            }
            string l_Root = Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory);
            Nodes.Add(new FOVTreeNode(l_Root, l_Root));
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            FOVTreeNode l_Node = e.Node as FOVTreeNode;
            if (l_Node != null)
            {
                l_Node.LoadChildren();
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            FOVTreeNode l_Node = e.Node as FOVTreeNode;
            if (AfterSelect != null && l_Node != null)
            {
                AfterSelect(this, new FolderViewEventArgs(l_Node));
            }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            FOVTreeNode l_Node = e.Node as FOVTreeNode;
            if (m_CascadingCheck || l_Node == null)
            {
                return;
            }
            // The loaded subtree follows the checked node; one event is raised, for that node.
            m_CascadingCheck = true;
            try
            {
                l_Node.CheckLoadedSubtree(l_Node.Checked);
            }
            finally
            {
                m_CascadingCheck = false;
            }
            if (AfterCheck != null)
            {
                AfterCheck(this, new FolderViewEventArgs(l_Node));
            }
        }
    }
}
