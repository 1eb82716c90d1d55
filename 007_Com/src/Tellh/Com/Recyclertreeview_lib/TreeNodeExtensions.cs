/*
 * Adds TreeNode extension methods for a node's path, name, display text and containing folder.
 * Path, name and display are delegated to NodeUtils, and the folder lookup builds on GetPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Fenlenor; 

namespace Tellh.Com.Recyclertreeview_lib
{
    public static class TreeNodeExtensions
    {
        public static string GetContainingFolderPath(this TreeNode node)
        {
            if (node.Parent == null)
            {
                string path = node.GetPath();

                if (node.Content is FileViewHolder.File)
                {
                    // Backslashes become slashes and the last segment is dropped, so
                    // "root\docs\a.txt" gives "root/docs".
                    IEnumerable<string> pathList = path.Replace("\\", "/").Split("/").SkipLast(1); 
                    return string.Join("/", pathList); 
                }
                else
                {
                    // A parentless non-file node is its own folder, returned with its separators
                    // unchanged.
                    return path; 
                }
            }
            else
            {
                // Any child node takes its parent's path, whether or not it is a file.
                return node.Parent.GetPath();
            }
        }

        public static string GetPath(this TreeNode node)
        {
            return NodeUtils.GetPath(node);
        }

        public static string GetName(this TreeNode node)
        {
            return NodeUtils.GetNodeName(node);
        }

        public static string GetDisplay(this TreeNode node)
        {
            return NodeUtils.GetNodeDisplay(node);
        }
    }
}
