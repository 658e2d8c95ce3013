namespace WorkBook.StorageService.ServiceModel
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Directory model
    /// </summary>
    public class DirectoryModel
    {
        /// <summary>
        /// Name of the directory
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Path of the directory
        /// </summary>
        public string FullPath { get; set; }
        /// <summary>
        /// Last write time
        /// </summary>
        public DateTime LastWrite { get; set; }
        /// <summary>
        /// Last read time
        /// </summary>
        public DateTime LastRead { get; set; }
        /// <summary>
        /// List of directories - Only populated if the sub-directory option was used for this fetch
        /// </summary>
        public List<DirectoryModel> Directories { get; set; }
        /// <summary>
        /// List of files - Only populated if the files option was used for this fetch
        /// </summary>
        public List<FileModel> Files { get; set; }
    }
}
