using System.Data.Linq;
using System.Data.Linq.Mapping;
using Lang = WorkBook.Server.Services.Setup.EmployeeSettings.Lang;
using LanguageActivated = WorkBook.Server.Services.Setup.EmployeeSettings.LanguageActivated;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>
    /// The texts of a payment method in one language (dbo.PayModeDbLang, as 008's PayModeLanguage maps it), with the
    /// members and keys the client's entity shows; Lang and LangActivated are the language of the row and its
    /// activation (both on LCID).
    /// </summary>
    [Table(Name = "dbo.PayModeDbLang")]
    public class PayModeDbLang
    {
        private EntityRef<Lang> _Lang;

        private EntityRef<LanguageActivated> _LangActivated;

        [Column(DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RecId { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int DbPayModeId { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int LCID { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string PayTextInvoice { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string PayTextCreditnote { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string PayLabel { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string PayDbAnnotationLayout { get; set; }

        [Association(Name = "Lang_PayModeDbLang", Storage = "_Lang", ThisKey = "LCID", OtherKey = "LCID", IsForeignKey = true)]
        public Lang Lang
        {
            get { return this._Lang.Entity; }
            set { this._Lang.Entity = value; }
        }

        [Association(Name = "LanguageActivated_PayModeDbLang", Storage = "_LangActivated", ThisKey = "LCID", OtherKey = "LCID", IsForeignKey = true)]
        public LanguageActivated LangActivated
        {
            get { return this._LangActivated.Entity; }
            set { this._LangActivated.Entity = value; }
        }
    }
}
