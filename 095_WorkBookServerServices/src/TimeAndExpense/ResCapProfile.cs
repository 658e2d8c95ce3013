/*
 * Holds one row of the table: seven per-weekday values in each of the Add, Ideal and Norm groups,
 * a start and an end time per weekday, and the ResId and ValidFrom that identify the row. The pair
 * ResId and ValidFrom is marked both [Key], for the domain service layer, and IsPrimaryKey, for
 * LINQ to SQL. One ResId can therefore own several rows that differ by ValidFrom. Properties only
 * read and write their fields and raise no change events. Each weekday has its own member in every
 * group, so code working across days must name all seven.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A row of dbo.ResCapProfile as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.ResCapProfile).
	/// </summary>
	[Table(Name="dbo.ResCapProfile")]
	public class ResCapProfile
	{
		/// <summary>
		/// Add values map nullable columns, so a NULL day stays null rather than 0; code summing a
		/// week must choose how to treat null.
		/// </summary>
		private decimal? _AddFri;

		private decimal? _AddMon;

		private decimal? _AddSat;

		private decimal? _AddSun;

		private decimal? _AddThu;

		private decimal? _AddTue;

		private decimal? _AddWed;

		/// <summary>
		/// Ideal columns are NOT NULL, so these are plain decimals, and an unfilled profile holds 0
		/// for each day.
		/// </summary>
		private decimal _IdealFri;

		private decimal _IdealMon;

		private decimal _IdealSat;

		private decimal _IdealSun;

		private decimal _IdealThu;

		private decimal _IdealTue;

		private decimal _IdealWed;

		/// <summary>
		/// Norm values are nullable like the Add values, unlike the Ideal values between them.
		/// </summary>
		private decimal? _NormFri;

		private decimal? _NormMon;

		private decimal? _NormSat;

		private decimal? _NormSun;

		private decimal? _NormThu;

		private decimal? _NormTue;

		private decimal? _NormWed;

		/// <summary>
		/// Start and end times are separate nullable DateTime fields for each day. Nothing here
		/// requires both to be set or checks that start comes before end.
		/// </summary>
		private DateTime? _OfficeHrsFriEnd;

		private DateTime? _OfficeHrsFriStart;

		private DateTime? _OfficeHrsMonEnd;

		private DateTime? _OfficeHrsMonStart;

		private DateTime? _OfficeHrsSatEnd;

		private DateTime? _OfficeHrsSatStart;

		private DateTime? _OfficeHrsSunEnd;

		private DateTime? _OfficeHrsSunStart;

		private DateTime? _OfficeHrsThuEnd;

		private DateTime? _OfficeHrsThuStart;

		private DateTime? _OfficeHrsTueEnd;

		private DateTime? _OfficeHrsTueStart;

		private DateTime? _OfficeHrsWedEnd;

		private DateTime? _OfficeHrsWedStart;

		/// <summary>
		/// RecId takes no part in identity; rows are told apart only by ResId and ValidFrom.
		/// </summary>
		private int _RecId;

		private int _ResId;

		private DateTime _ValidFrom;

		/// <summary>
		/// Decimal(18,2) keeps two digits after the point, so a value like 7.5 round-trips as 7.50.
		/// </summary>
		[Column(Storage="_AddFri", DbType="Decimal(18,2)")]
		public decimal? AddFri
		{
			get { return this._AddFri; }
			set { this._AddFri = value; }
		}

		[Column(Storage="_AddMon", DbType="Decimal(18,2)")]
		public decimal? AddMon
		{
			get { return this._AddMon; }
			set { this._AddMon = value; }
		}

		[Column(Storage="_AddSat", DbType="Decimal(18,2)")]
		public decimal? AddSat
		{
			get { return this._AddSat; }
			set { this._AddSat = value; }
		}

		/// <summary>
		/// AddSat and AddSun follow the same nullable rule as the weekday Add values.
		/// </summary>
		[Column(Storage="_AddSun", DbType="Decimal(18,2)")]
		public decimal? AddSun
		{
			get { return this._AddSun; }
			set { this._AddSun = value; }
		}

		[Column(Storage="_AddThu", DbType="Decimal(18,2)")]
		public decimal? AddThu
		{
			get { return this._AddThu; }
			set { this._AddThu = value; }
		}

		[Column(Storage="_AddTue", DbType="Decimal(18,2)")]
		public decimal? AddTue
		{
			get { return this._AddTue; }
			set { this._AddTue = value; }
		}

		[Column(Storage="_AddWed", DbType="Decimal(18,2)")]
		public decimal? AddWed
		{
			get { return this._AddWed; }
			set { this._AddWed = value; }
		}

		[Column(Storage="_IdealFri", DbType="Decimal(18,2) NOT NULL")]
		public decimal IdealFri
		{
			get { return this._IdealFri; }
			set { this._IdealFri = value; }
		}

		[Column(Storage="_IdealMon", DbType="Decimal(18,2) NOT NULL")]
		public decimal IdealMon
		{
			get { return this._IdealMon; }
			set { this._IdealMon = value; }
		}

		[Column(Storage="_IdealSat", DbType="Decimal(18,2) NOT NULL")]
		public decimal IdealSat
		{
			get { return this._IdealSat; }
			set { this._IdealSat = value; }
		}

		/// <summary>
		/// IdealSat and IdealSun are NOT NULL like the weekdays, so they hold 0 unless set.
		/// </summary>
		[Column(Storage="_IdealSun", DbType="Decimal(18,2) NOT NULL")]
		public decimal IdealSun
		{
			get { return this._IdealSun; }
			set { this._IdealSun = value; }
		}

		[Column(Storage="_IdealThu", DbType="Decimal(18,2) NOT NULL")]
		public decimal IdealThu
		{
			get { return this._IdealThu; }
			set { this._IdealThu = value; }
		}

		[Column(Storage="_IdealTue", DbType="Decimal(18,2) NOT NULL")]
		public decimal IdealTue
		{
			get { return this._IdealTue; }
			set { this._IdealTue = value; }
		}

		[Column(Storage="_IdealWed", DbType="Decimal(18,2) NOT NULL")]
		public decimal IdealWed
		{
			get { return this._IdealWed; }
			set { this._IdealWed = value; }
		}

		/// <summary>
		/// A null Norm day and a Norm day of 0 are different values to any caller.
		/// </summary>
		[Column(Storage="_NormFri", DbType="Decimal(18,2)")]
		public decimal? NormFri
		{
			get { return this._NormFri; }
			set { this._NormFri = value; }
		}

		[Column(Storage="_NormMon", DbType="Decimal(18,2)")]
		public decimal? NormMon
		{
			get { return this._NormMon; }
			set { this._NormMon = value; }
		}

		[Column(Storage="_NormSat", DbType="Decimal(18,2)")]
		public decimal? NormSat
		{
			get { return this._NormSat; }
			set { this._NormSat = value; }
		}

		[Column(Storage="_NormSun", DbType="Decimal(18,2)")]
		public decimal? NormSun
		{
			get { return this._NormSun; }
			set { this._NormSun = value; }
		}

		[Column(Storage="_NormThu", DbType="Decimal(18,2)")]
		public decimal? NormThu
		{
			get { return this._NormThu; }
			set { this._NormThu = value; }
		}

		[Column(Storage="_NormTue", DbType="Decimal(18,2)")]
		public decimal? NormTue
		{
			get { return this._NormTue; }
			set { this._NormTue = value; }
		}

		[Column(Storage="_NormWed", DbType="Decimal(18,2)")]
		public decimal? NormWed
		{
			get { return this._NormWed; }
			set { this._NormWed = value; }
		}

		/// <summary>
		/// A SQL DateTime column accepts years from 1753 on, so null is stored as NULL, but
		/// DateTime.MinValue cannot be written.
		/// </summary>
		[Column(Storage="_OfficeHrsFriEnd", DbType="DateTime")]
		public DateTime? OfficeHrsFriEnd
		{
			get { return this._OfficeHrsFriEnd; }
			set { this._OfficeHrsFriEnd = value; }
		}

		[Column(Storage="_OfficeHrsFriStart", DbType="DateTime")]
		public DateTime? OfficeHrsFriStart
		{
			get { return this._OfficeHrsFriStart; }
			set { this._OfficeHrsFriStart = value; }
		}

		[Column(Storage="_OfficeHrsMonEnd", DbType="DateTime")]
		public DateTime? OfficeHrsMonEnd
		{
			get { return this._OfficeHrsMonEnd; }
			set { this._OfficeHrsMonEnd = value; }
		}

		[Column(Storage="_OfficeHrsMonStart", DbType="DateTime")]
		public DateTime? OfficeHrsMonStart
		{
			get { return this._OfficeHrsMonStart; }
			set { this._OfficeHrsMonStart = value; }
		}

		[Column(Storage="_OfficeHrsSatEnd", DbType="DateTime")]
		public DateTime? OfficeHrsSatEnd
		{
			get { return this._OfficeHrsSatEnd; }
			set { this._OfficeHrsSatEnd = value; }
		}

		[Column(Storage="_OfficeHrsSatStart", DbType="DateTime")]
		public DateTime? OfficeHrsSatStart
		{
			get { return this._OfficeHrsSatStart; }
			set { this._OfficeHrsSatStart = value; }
		}

		[Column(Storage="_OfficeHrsSunEnd", DbType="DateTime")]
		public DateTime? OfficeHrsSunEnd
		{
			get { return this._OfficeHrsSunEnd; }
			set { this._OfficeHrsSunEnd = value; }
		}

		[Column(Storage="_OfficeHrsSunStart", DbType="DateTime")]
		public DateTime? OfficeHrsSunStart
		{
			get { return this._OfficeHrsSunStart; }
			set { this._OfficeHrsSunStart = value; }
		}

		[Column(Storage="_OfficeHrsThuEnd", DbType="DateTime")]
		public DateTime? OfficeHrsThuEnd
		{
			get { return this._OfficeHrsThuEnd; }
			set { this._OfficeHrsThuEnd = value; }
		}

		[Column(Storage="_OfficeHrsThuStart", DbType="DateTime")]
		public DateTime? OfficeHrsThuStart
		{
			get { return this._OfficeHrsThuStart; }
			set { this._OfficeHrsThuStart = value; }
		}

		[Column(Storage="_OfficeHrsTueEnd", DbType="DateTime")]
		public DateTime? OfficeHrsTueEnd
		{
			get { return this._OfficeHrsTueEnd; }
			set { this._OfficeHrsTueEnd = value; }
		}

		[Column(Storage="_OfficeHrsTueStart", DbType="DateTime")]
		public DateTime? OfficeHrsTueStart
		{
			get { return this._OfficeHrsTueStart; }
			set { this._OfficeHrsTueStart = value; }
		}

		[Column(Storage="_OfficeHrsWedEnd", DbType="DateTime")]
		public DateTime? OfficeHrsWedEnd
		{
			get { return this._OfficeHrsWedEnd; }
			set { this._OfficeHrsWedEnd = value; }
		}

		[Column(Storage="_OfficeHrsWedStart", DbType="DateTime")]
		public DateTime? OfficeHrsWedStart
		{
			get { return this._OfficeHrsWedStart; }
			set { this._OfficeHrsWedStart = value; }
		}

		/// <summary>
		/// Int NOT NULL gives a plain int, so a new object starts with RecId 0.
		/// </summary>
		[Column(Storage="_RecId", DbType="Int NOT NULL")]
		public int RecId
		{
			get { return this._RecId; }
			set { this._RecId = value; }
		}

		/// <summary>
		/// ResId is one half of the key; rows for the same ResId, say 7, are told apart only by
		/// ValidFrom.
		/// </summary>
		[Key]
		[Column(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResId
		{
			get { return this._ResId; }
			set { this._ResId = value; }
		}

		/// <summary>
		/// As a NOT NULL key part, this field is a plain DateTime; left at its default of year 1,
		/// it is outside the SQL DateTime range and cannot be saved.
		/// </summary>
		[Key]
		[Column(Storage="_ValidFrom", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public DateTime ValidFrom
		{
			get { return this._ValidFrom; }
			set { this._ValidFrom = value; }
		}
	}
}
