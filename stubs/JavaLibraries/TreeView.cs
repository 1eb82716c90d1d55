// Stand-in for the Java side of the tree view library tellh.com.recyclertreeview_lib (TreeNode,
// LayoutItemType), written from the 007 binding's callers: a node holds its content and parent.
using AndroidDevice;

namespace tellh.com.recyclertreeview_lib
{
    [JavaClass("tellh/com/recyclertreeview_lib/LayoutItemType")]
    public interface LayoutItemType
    {
        int getLayoutId();
    }

    [JavaClass("tellh/com/recyclertreeview_lib/TreeNode")]
    public class TreeNode
    {
        readonly LayoutItemType content;

        public TreeNode(LayoutItemType content, TreeNode parent)
        {
            this.content = content;
            this.parent = parent;
        }

        public TreeNode parent;

        public LayoutItemType getContent() => content;

        public TreeNode getParent() => parent;
    }
}
