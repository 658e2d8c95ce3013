// A system variable's change log (dbo.SysVariablerLog, the table 008's SystemVariableLog names: RowId, VariableNavn,
// VaerdiOLD, VaerdiNew, ChangeResId, ChangeDate) with the name of the resource that made the change, as the client's
// BasicSettingDomainContext shows it under a basic setting; and the resources' names it is read with (dbo.Ress).
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.BasicSettings
{
    [Table(Name = "dbo.SysVariablerLog")]
    public class SysVariablerLog
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RowId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string VariableNavn { get; set; }

        [Column(DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string VaerdiOLD { get; set; }

        [Column(DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string VaerdiNew { get; set; }

        [Column(DbType = "Int")]
        public int? ChangeResId { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? ChangeDate { get; set; }

        public string ChangedByResource { get; set; }
    }

    [Table(Name = "dbo.Ress")]
    public class SysVariablerLogRess
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string RessNavn { get; set; }
    }
}
