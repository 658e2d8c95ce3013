// Written for the build: the LINQ to SQL entity of dbo.MailImportAttachment that
// MailImportDataClassesDataContext maps (the first commit lacks it in this namespace); the columns
// that the mail import agents set and read.
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailImportAttachment")]
    public class MailImportAttachment
    {
        [global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AttachmentId { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
        public int MailImportId { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
        public string ContentId { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
        public string ContentType { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(MAX)")]
        public string Filename { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
        public System.Nullable<int> Filesize { get; set; }
    }
}
