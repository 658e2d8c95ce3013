/*
 * Maps company capacity profile rows for LINQ to SQL. For each weekday a row holds normal,
 * additional and ideal hours plus an office start and end time, all nullable. ResTypeName and the
 * seven Total properties have no column mapping. The totals are recomputed on every read from the
 * mapped hours, and ResTypeName is filled by whatever code builds the row.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource
{
    using System;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// A company's own capacity profile: a row of dbo.ResCapProfileStandard with a company (CompId), keyed by the row's
    /// RecId, as the client's company profile list reads it. ResTypeName is the company's name; a day's total is its
    /// additional plus normal hours, as the standard profiles' view counts it.
    /// </summary>
    [Table(Name = "dbo.ResCapProfileStandard")]
    public class ResourceCapProfileStandardViewComp
    {
        /// <summary>
        /// Maps the table's RecId column, which the database generates on insert.
        /// </summary>
        [Column(Name = "RecId", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get; set; }

        /// <summary>
        /// The column allows null, so a row without a company maps with a null CompId.
        /// </summary>
        [Column(DbType = "Int")]
        public int? CompId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResTypeId { get; set; }

        /// <summary>
        /// Has no Column attribute, so LINQ to SQL neither reads nor writes it; it stays null
        /// unless it is set after the query.
        /// </summary>
        public string ResTypeName { get; set; }

        /// <summary>
        /// Decimal(4,2) holds values from -99.99 to 99.99 with two decimal places.
        /// </summary>
        [Column(DbType = "Decimal(4,2)")]
        public decimal? NormMon { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? NormTue { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? NormWed { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? NormThu { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? NormFri { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? NormSat { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? NormSun { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? AddMon { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? AddTue { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? AddWed { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? AddThu { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? AddFri { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? AddSat { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? AddSun { get; set; }

        /// <summary>
        /// Ideal hours are kept separately and are not part of the totals.
        /// </summary>
        [Column(DbType = "Decimal(4,2)")]
        public decimal? IdealMon { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? IdealTue { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? IdealWed { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? IdealThu { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? IdealFri { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? IdealSat { get; set; }

        [Column(DbType = "Decimal(4,2)")]
        public decimal? IdealSun { get; set; }

        /// <summary>
        /// Each day has a start and end pair, stored as DateTime values.
        /// </summary>
        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsMonStart { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsMonEnd { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsTueStart { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsTueEnd { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsWedStart { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsWedEnd { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsThuStart { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsThuEnd { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsFriStart { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsFriEnd { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsSatStart { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsSatEnd { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsSunStart { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? OfficeHrsSunEnd { get; set; }

        /// <summary>
        /// Lifted nullable addition: the result is null if either part is null. For example, AddMon
        /// 1.50 and NormMon 7.50 give 9.00, but a null AddMon gives null rather than 7.50. The sum
        /// is never stored, so it can go beyond the column range.
        /// </summary>
        public decimal? TotalMon { get { return this.AddMon + this.NormMon; } }
        public decimal? TotalTue { get { return this.AddTue + this.NormTue; } }
        public decimal? TotalWed { get { return this.AddWed + this.NormWed; } }
        public decimal? TotalThu { get { return this.AddThu + this.NormThu; } }
        public decimal? TotalFri { get { return this.AddFri + this.NormFri; } }
        public decimal? TotalSat { get { return this.AddSat + this.NormSat; } }
        public decimal? TotalSun { get { return this.AddSun + this.NormSun; } }
    }
}
