/*
 * Models a directory tree node and flattens it depth-first, so file collection visits every node
 * in one pass.
 */
using System.Collections.Generic;

namespace WorkBook.StorageProvider.Base
{
    public class Directory : StorageItem
    {
        public IEnumerable<Directory> SubDirectoris { get; set; }

        public IEnumerable<FileInfo> Files { get; set; }

        public override bool IsDirectory { get { return true; } }

        /// <summary>
        /// 获取当前目录及子目录中的所有引用
        /// </summary>
        public IEnumerable<Directory> GetAllDirectorys()
        {
            List<Directory> result = new List<Directory>();
            // Adding this first gives pre-order: a root with children A and B yields root, then
            // A's subtree, then B's subtree.
            result.Add(this);
            // A null SubDirectoris ends the recursion at that node.
            if (SubDirectoris != null)
            {
                foreach (var item in SubDirectoris)
                {
                    result.AddRange(item.GetAllDirectorys());
                }
            }
            return result;
        }

        /// <summary>
        /// 获取所有目录中的文件
        /// </summary>
        public IEnumerable<FileInfo> GetAllFiles()
        {
            List<FileInfo> result = new List<FileInfo>();
            foreach (var item in GetAllDirectorys())
            {
                // Directories whose Files is null are skipped instead of throwing.
                if (item.Files != null)
                    result.AddRange(item.Files);
            }
            return result;
        }
    }
}
