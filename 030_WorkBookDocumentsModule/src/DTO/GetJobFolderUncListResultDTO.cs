/*
 * Holds one result row for a job folder: its UNC path, storage provider, root folder path,
 * sub-folder structure path and an IsPrimary flag.
 */
using ServiceStack.DataAnnotations;
// using WorkBook.Documents.ServiceModel.Dtos; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.StorageProvider;
using ServiceStack.OrmLite;
using System.Data.SqlClient;


namespace WorkBook.Documents.Module.DTO {
    internal class GetJobFolderUncListResultDTO {
        public int    JobFolderId              { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no storage provider.
        /// </summary>
        public int?   StorageProviderId        { get; set; }
        public string UNC                      { get; set; }
        public bool   IsPrimary                { get; set; }
        public string JobSubFolderStructurePath { get; set; }
        public string RootFolderPath           { get; set; }
    }

}
