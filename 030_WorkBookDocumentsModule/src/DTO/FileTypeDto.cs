/*
 * Maps rows of the FileType table to objects through ServiceStack OrmLite, pairing each file
 * extension with its description and icon file.
 */
using System.Data.SqlClient;
// using WorkBook.Documents.ServiceModel.Dtos; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.StorageProvider;
using ServiceStack.OrmLite;
using ServiceStack.DataAnnotations;

namespace WorkBook.Documents.Module.DTO {
    [Alias("FileType")]
    internal class FileTypeDTO  {
        public string Extension { get; set; }
        public string Description { get; set; }
        public string IconFile { get; set; }
    
        /// <summary>
        /// The database sets this key on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int FileTypeID { get; set; }
    }
}
