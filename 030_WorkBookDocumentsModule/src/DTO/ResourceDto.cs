/*
 * Holds result rows that locate resource folders, resource pipeline files and task folders by UNC
 * path, each with an optional storage provider ID and a root folder path.
 */
using System.Collections.Concurrent;
using ServiceStack.DataAnnotations;

namespace WorkBook.Documents.Module.DTO {
    internal class GetResourceFolderUncListResultDTO {
        public int    FolderId                 { get; set; }
        public int?   StorageProviderId        { get; set; }
        public string UNC                      { get; set; }
        public string SubFolderStructurePath   { get; set; }
        public string RootFolderPath           { get; set; }
    }

    internal class GetResourcePipelineFileFolderUncListResultDTO {
        public int?   StorageProviderId        { get; set; }
        public string UNC                      { get; set; }
        /// <summary>
        /// Pipeline rows also carry a template UNC alongside the file's own UNC, and unlike the
        /// other two shapes have no folder ID.
        /// </summary>
        public string TemplateUNC              { get; set; }
        public string RootFolderPath           { get; set; }
    }

    internal class GetTaskFolderUncListResultDTO {
        public int    JobFolderId              { get; set; }
        public int?   StorageProviderId        { get; set; }
        public string UNC                      { get; set; }
        public string RootFolderPath           { get; set; }
    }

}
