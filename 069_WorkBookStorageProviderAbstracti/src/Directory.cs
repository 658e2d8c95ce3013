/*
 * Directory node of a storage tree that holds its subdirectories and files. GetAllDirectorys
 * returns this directory followed by its descendants in depth-first pre-order and treats null
 * SubDirectories as none. GetAllFiles gathers the files of each of those directories and skips
 * null Files. Both build a new list on each call.
 */
using System.Collections.Generic;

namespace WorkBook.StorageProvider.Abstractions
{
    public class Directory : StorageItem
    {
        public IEnumerable<Directory> SubDirectories { get; set; }

        public override bool IsDirectory { get { return true; }  }

        public IEnumerable<Directory> GetAllDirectorys()
        {
            var res = new List<Directory>();
            res.Add(this);
            if (SubDirectories != null)
            {
                foreach (var item in SubDirectories)
                {
                    res.AddRange(item.GetAllDirectorys());
                }
            }
            return res;
        }

        public IEnumerable<FileInfo> GetAllFiles()
        {
            var res = new List<FileInfo>();
            foreach (var item in GetAllDirectorys())
            {
                if (item.Files != null)
                {
                    res.AddRange(item.Files);
                }

            }
            return res;
        }

        public IEnumerable<FileInfo> Files { get; set; }

    }
}
