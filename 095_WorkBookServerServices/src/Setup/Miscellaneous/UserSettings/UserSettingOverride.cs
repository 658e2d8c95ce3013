using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Miscellaneous.UserSettings
{
    /// <summary>A lock of a user setting for a company: a row of dbo.UserSettingOverride (008's UserSettingOverrideDTO).</summary>
    [Table(Name="dbo.UserSettingOverride")]
    public class UserSettingOverride
    {
        [Column(Name="Id", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id { get; set; }
        [Column(Name="SettingId", DbType="Int NOT NULL")]
        public int SettingId { get; set; }
        [Column(Name="CompanyId", DbType="Int NOT NULL")]
        public int CompanyId { get; set; }
    }
}
