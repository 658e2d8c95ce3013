/*
 * Maps one hour price row of an employee, valid from a date, with a deferred reference to its
 * currency. The EntityRef field backs the Currency association: LINQ to SQL fills it on first read
 * of Currency, or together with the row when the query asks for it.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    /// <summary>
    /// An employee's hour cost and sale price from a date (the client's EmpHrsPrice: key RecId), dbo.EmpHrsPrice, with
    /// its Currency (CurrencyId), which EmployeeSettingsDomainService.GetEmpHrsPriceByEmpId loads with it.
    /// </summary>
    [Table(Name = "dbo.EmpHrsPrice")]
    public class EmpHrsPrice
    {
        /// <summary>
        /// Unless Currency was read while the data context was still alive, reading it afterwards
        /// fails.
        /// </summary>
        private EntityRef<Currency> _Currency;

        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int RecId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int EmpId { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public System.DateTime ValidFrom { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public decimal? HrsCost { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public decimal? HrsSale { get; set; }

        [Column(DbType = "Decimal(18,2) NOT NULL")]
        public decimal ProfitTarget { get; set; }

        [Column(DbType = "Int")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// ThisKey CurrencyId joins to Currency.CurrencyID; a null CurrencyId yields a null
        /// Currency.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "Currency_EmpHrsPrice", Storage = "_Currency", ThisKey = "CurrencyId", OtherKey = "CurrencyID", IsForeignKey = true)]
        public Currency Currency
        {
            get { return this._Currency.Entity; }
            set { this._Currency.Entity = value; }
        }
    }
}
