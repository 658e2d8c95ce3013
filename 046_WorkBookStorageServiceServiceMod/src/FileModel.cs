namespace WorkBook.StorageService.ServiceModel
{
    using System;

    /// <summary>
    /// File model
    /// </summary>
    public class FileModel
    {
        /// <summary>
        /// Name of the file
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Full path of the file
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
        /// File length in bytes
        /// </summary>
        public long Length { get; set; }
    }
}
