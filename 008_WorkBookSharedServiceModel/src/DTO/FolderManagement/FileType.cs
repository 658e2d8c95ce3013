/*
 * Holds two shapes of file type data. FileType maps the FileType table keyed by column FileTypeID,
 * with ApiMember metadata describing each field to the API, and FileTypeDTO is a lighter shape
 * carrying only extension, description and icon.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FolderManagement
{
    [DatabaseTable(false)]
    public class FileTypeDTO
    {
        public string Extension { get; set; }
        public string Description { get; set; }
        public string Icon { get; set; }
    }

    public class FileType
    {
        /// <summary>
        /// Property Id maps to column FileTypeID; the ApiMember attributes only describe fields to
        /// the API and do not change how they are stored.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("FileTypeID")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the file type.")]
        public int Id { get; set; }
        [ApiMember(Name = "Extension", DataType = "string", IsRequired = false, Description = "The extension of the file type.")]
        public string Extension { get; set; }
        [ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "The associated description.")]
        public string Description { get; set; }
        [ApiMember(Name = "IconFile", DataType = "string", IsRequired = false, Description = "The associated icon.")]
        public string IconFile { get; set; }
        [ApiMember(Name = "Icon", DataType = "string", IsRequired = false, Description = "The file for the associated icon.")]
        public string Icon { get; set; }
    }
}
