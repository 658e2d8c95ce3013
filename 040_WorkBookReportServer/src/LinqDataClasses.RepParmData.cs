/*
 * Maps one row of the dbo.RepParmData table to an object for LINQ to SQL, holding a report's saved
 * parameter values: a database-generated key, a required RepId, optional ids, numbered slots of
 * text, integer, decimal, date, combo, list, checkbox and form-control values, and output options.
 * Each column is backed by a private field named in its Column attribute's Storage setting, so
 * LINQ to SQL fills those fields directly when it loads a row and no change events fire during a
 * load. Each public setter compares the incoming value with the stored one. Only when they differ
 * does it call SendPropertyChanging, assign the field, then call SendPropertyChanged with the
 * property's name. That order lets a tracking DataContext copy the original values before the
 * change, and later send an UPDATE for the columns that changed.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Report.Server
{

	/// <summary>
	/// The Table attribute binds the class to dbo.RepParmData, so a DataContext query over this
	/// type reads that table. The class implements both notification interfaces, so change tracking
	/// can rely on the events rather than on keeping a full copy of every loaded entity.
	/// </summary>
	[Table(Name = "dbo.RepParmData")]
	public class RepParmData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared args instance with an empty property name is reused for every
		/// PropertyChanging event, so announcing a change allocates nothing. Listeners learn that
		/// something on this object is about to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Backs the identity key; on a new instance it stays 0 until an insert is submitted and
		/// the generated value is read back into it.
		/// </summary>
		private int _RepParmDataId;

		/// <summary>
		/// Nullable fields like this one start as null, which LINQ to SQL writes as a database NULL
		/// in the nullable Int column.
		/// </summary>
		private int? _UID;

		/// <summary>
		/// Besides the key, this is the only Int column declared NOT NULL, so a new instance
		/// carries 0 here unless a caller sets it before the insert.
		/// </summary>
		private int _RepId;

		/// <summary>
		/// LCID, LayoutId, WatermarkID, OutputCurrencyID, ActiveCompId and DescrPageId are optional
		/// integers; this class checks no range or existence for any of them.
		/// </summary>
		private int? _LCID;

		private int? _LayoutId;

		private int? _WatermarkID;

		private int? _OutputCurrencyID;

		private int? _ActiveCompId;

		private int? _DescrPageId;

		/// <summary>
		/// Eight free-text slots; null and an empty string are different values both here and in
		/// the NVarChar(MAX) columns.
		/// </summary>
		private string _Txt1;

		private string _Txt2;

		private string _Txt3;

		private string _Txt4;

		private string _Txt5;

		private string _Txt6;

		private string _Txt7;

		private string _Txt8;

		/// <summary>
		/// Six optional integer slots; like all nullable ints here, null and 0 are kept apart.
		/// </summary>
		private int? _Num1;

		private int? _Num2;

		private int? _Num3;

		private int? _Num4;

		private int? _Num5;

		private int? _Num6;

		/// <summary>
		/// Six optional amounts whose columns are Decimal(18,2), a narrower range than
		/// System.Decimal allows.
		/// </summary>
		private decimal? _Money1;

		private decimal? _Money2;

		private decimal? _Money3;

		private decimal? _Money4;

		private decimal? _Money5;

		private decimal? _Money6;

		/// <summary>
		/// Six optional dates stored in SQL DateTime columns, whose range begins in 1753;
		/// DateTime.MinValue (year 1) fits the field but not the column.
		/// </summary>
		private DateTime? _Date1;

		private DateTime? _Date2;

		private DateTime? _Date3;

		private DateTime? _Date4;

		private DateTime? _Date5;

		private DateTime? _Date6;

		/// <summary>
		/// Ten combo slots held as text of up to 50 characters in the database.
		/// </summary>
		private string _Combo1;

		private string _Combo2;

		private string _Combo3;

		private string _Combo4;

		private string _Combo5;

		private string _Combo6;

		private string _Combo7;

		private string _Combo8;

		private string _Combo9;

		private string _Combo10;

		/// <summary>
		/// Four list slots, also NVarChar(50), unlike ListMulti1 to ListMulti3, which hold a single
		/// nullable integer each.
		/// </summary>
		private string _List1;

		private string _List2;

		private string _List3;

		private string _List4;

		private int? _ListMulti1;

		private int? _ListMulti2;

		private int? _ListMulti3;

		/// <summary>
		/// Fifteen checkbox flags mapped to Bit NOT NULL; they default to false, so an insert
		/// writes false for any flag never set.
		/// </summary>
		private bool _Chk1;

		private bool _Chk2;

		private bool _Chk3;

		private bool _Chk4;

		private bool _Chk5;

		private bool _Chk6;

		private bool _Chk7;

		private bool _Chk8;

		private bool _Chk9;

		private bool _Chk10;

		private bool _Chk11;

		private bool _Chk12;

		private bool _Chk13;

		private bool _Chk14;

		private bool _Chk15;

		/// <summary>
		/// FormCtlValueId, FormCtlValueCd and FormRecordSet each come in five numbered slots; this
		/// class does not link or check slots with the same number against each other.
		/// </summary>
		private int? _FormCtlValueId1;

		private int? _FormCtlValueId2;

		private int? _FormCtlValueId3;

		private int? _FormCtlValueId4;

		private int? _FormCtlValueId5;

		private string _FormCtlValueCd1;

		private string _FormCtlValueCd2;

		private string _FormCtlValueCd3;

		private string _FormCtlValueCd4;

		private string _FormCtlValueCd5;

		private int? _FormRecordSet1;

		private int? _FormRecordSet2;

		private int? _FormRecordSet3;

		private int? _FormRecordSet4;

		private int? _FormRecordSet5;

		/// <summary>
		/// An ordinary nullable column; no setter in this class updates it when another property
		/// changes.
		/// </summary>
		private DateTime? _UpdateDate;

		/// <summary>
		/// A nullable integer rather than a bit, so it can hold null and values other than 0 and 1.
		/// </summary>
		private int? _IncludePDFFile;

		/// <summary>
		/// Not tied to AltFileLocation in this class: the path may hold a value while this flag is
		/// false, and the flag may be true with a null path.
		/// </summary>
		private bool _UseAltFileLocation;

		private string _AltFileLocation;

		/// <summary>
		/// Optional integer with no validation of which values are allowed.
		/// </summary>
		private int? _OutputType;

		private string _DisplayFilename;

		/// <summary>
		/// Bit NOT NULL, so a new instance inserts false here unless it is set.
		/// </summary>
		private bool _IncludeFrontpage;

		private string _FontName;

		/// <summary>
		/// Five text slots limited to 32 characters, the narrowest text columns in the table.
		/// </summary>
		private string _ComboText1;

		private string _ComboText2;

		private string _ComboText3;

		private string _ComboText4;

		private string _ComboText5;

		/// <summary>
		/// Raised by every setter just before it overwrites a field, always with the shared
		/// empty-name args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised by every setter right after an assignment, carrying the name of the property that
		/// changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Leaves every field at its default: 0 for the two non-nullable ints, null for nullable
		/// values and strings, and false for the flags. No event fires, because nothing goes
		/// through the setters.
		/// </summary>
		public RepParmData()
		{
		}

		/// <summary>
		/// IsDbGenerated makes LINQ to SQL leave this column out of the INSERT. AutoSync.OnInsert
		/// makes it read the generated identity back into _RepParmDataId afterwards. IsPrimaryKey
		/// makes this the key that the DataContext uses to match loaded objects and to build the
		/// WHERE clause of updates and deletes.
		/// </summary>
		[Column(Storage = "_RepParmDataId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int RepParmDataId
		{
			get
			{
				return _RepParmDataId;
			}
			set
			{
				// A plain int comparison is enough because the key cannot be null; assigning the
				// value it already holds changes nothing and raises no events.
				if (_RepParmDataId != value)
				{
					// Runs before the assignment so a tracking DataContext can copy the original
					// values first. With the order swapped, it would record the new value as the
					// original and find nothing to save.
					this.SendPropertyChanging();
					this._RepParmDataId = value;
					// Listeners receive exactly this string, so it must match the property name as
					// declared.
					this.SendPropertyChanged("RepParmDataId");
				}
			}
		}

		[Column(Storage = "_UID", DbType = "Int")]
		public int? UID
		{
			get
			{
				return _UID;
			}
			set
			{
				// Copies both sides into locals so that each can be asked for HasValue and
				// GetValueOrDefault.
				int? num = _UID;
				int? num2 = value;
				// Two nullables count as equal only when their HasValue flags agree and their
				// underlying values agree. For example, old null and new 0 give 0 == 0 but false
				// == true, so the change is reported; null to null gives 0 == 0 and true, so
				// nothing fires. The single & evaluates both sides, which has no effect on the
				// result.
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_UID = value;
					SendPropertyChanged("UID");
				}
			}
		}

		/// <summary>
		/// Int NOT NULL gives no null state, so the value in the field, including an unset 0, is
		/// what an insert writes.
		/// </summary>
		[Column(Storage = "_RepId", DbType = "Int NOT NULL")]
		public int RepId
		{
			get
			{
				return _RepId;
			}
			set
			{
				// An int comparison is enough because this column cannot be null.
				if (_RepId != value)
				{
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}

		[Column(Storage = "_LCID", DbType = "Int")]
		public int? LCID
		{
			get
			{
				return _LCID;
			}
			set
			{
				int? num = _LCID;
				int? num2 = value;
				// Same null-aware test as UID: for example, 1033 to 1033 fires nothing, and 1033
				// to null fires both events.
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_LCID = value;
					SendPropertyChanged("LCID");
				}
			}
		}

		[Column(Storage = "_LayoutId", DbType = "Int")]
		public int? LayoutId
		{
			get
			{
				return _LayoutId;
			}
			set
			{
				int? num = _LayoutId;
				int? num2 = value;
				// Replacing an existing id with null counts as a change, because the HasValue
				// flags differ even when GetValueOrDefault gives 0 on both sides.
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_LayoutId = value;
					SendPropertyChanged("LayoutId");
				}
			}
		}

		[Column(Storage = "_WatermarkID", DbType = "Int")]
		public int? WatermarkID
		{
			get
			{
				return _WatermarkID;
			}
			set
			{
				int? num = _WatermarkID;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_WatermarkID = value;
					SendPropertyChanged("WatermarkID");
				}
			}
		}

		[Column(Storage = "_OutputCurrencyID", DbType = "Int")]
		public int? OutputCurrencyID
		{
			get
			{
				return _OutputCurrencyID;
			}
			set
			{
				int? num = _OutputCurrencyID;
				int? num2 = value;
				// Setting 0 on a new instance still fires events, because the field starts as null
				// rather than 0.
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_OutputCurrencyID = value;
					SendPropertyChanged("OutputCurrencyID");
				}
			}
		}

		[Column(Storage = "_ActiveCompId", DbType = "Int")]
		public int? ActiveCompId
		{
			get
			{
				return _ActiveCompId;
			}
			set
			{
				int? num = _ActiveCompId;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_ActiveCompId = value;
					SendPropertyChanged("ActiveCompId");
				}
			}
		}

		[Column(Storage = "_DescrPageId", DbType = "Int")]
		public int? DescrPageId
		{
			get
			{
				return _DescrPageId;
			}
			set
			{
				int? num = _DescrPageId;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_DescrPageId = value;
					SendPropertyChanged("DescrPageId");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) sets no length limit on these eight columns.
		/// </summary>
		[Column(Storage = "_Txt1", DbType = "NVarChar(MAX)")]
		public string Txt1
		{
			get
			{
				return _Txt1;
			}
			set
			{
				// String != compares by value, ordinal and case-sensitive. "abc" to "ABC" counts
				// as a change, and so does null to an empty string, while an equal string from a
				// different instance does not.
				if (_Txt1 != value)
				{
					// The shared changing args hold no name, so the call takes no argument, unlike
					// SendPropertyChanged below.
					SendPropertyChanging();
					_Txt1 = value;
					SendPropertyChanged("Txt1");
				}
			}
		}

		[Column(Storage = "_Txt2", DbType = "NVarChar(MAX)")]
		public string Txt2
		{
			get
			{
				return _Txt2;
			}
			set
			{
				if (_Txt2 != value)
				{
					SendPropertyChanging();
					_Txt2 = value;
					SendPropertyChanged("Txt2");
				}
			}
		}

		[Column(Storage = "_Txt3", DbType = "NVarChar(MAX)")]
		public string Txt3
		{
			get
			{
				return _Txt3;
			}
			set
			{
				if (_Txt3 != value)
				{
					SendPropertyChanging();
					_Txt3 = value;
					SendPropertyChanged("Txt3");
				}
			}
		}

		[Column(Storage = "_Txt4", DbType = "NVarChar(MAX)")]
		public string Txt4
		{
			get
			{
				return _Txt4;
			}
			set
			{
				if (_Txt4 != value)
				{
					SendPropertyChanging();
					_Txt4 = value;
					SendPropertyChanged("Txt4");
				}
			}
		}

		[Column(Storage = "_Txt5", DbType = "NVarChar(MAX)")]
		public string Txt5
		{
			get
			{
				return _Txt5;
			}
			set
			{
				if (_Txt5 != value)
				{
					SendPropertyChanging();
					_Txt5 = value;
					SendPropertyChanged("Txt5");
				}
			}
		}

		[Column(Storage = "_Txt6", DbType = "NVarChar(MAX)")]
		public string Txt6
		{
			get
			{
				return _Txt6;
			}
			set
			{
				if (_Txt6 != value)
				{
					SendPropertyChanging();
					_Txt6 = value;
					SendPropertyChanged("Txt6");
				}
			}
		}

		[Column(Storage = "_Txt7", DbType = "NVarChar(MAX)")]
		public string Txt7
		{
			get
			{
				return _Txt7;
			}
			set
			{
				if (_Txt7 != value)
				{
					SendPropertyChanging();
					_Txt7 = value;
					SendPropertyChanged("Txt7");
				}
			}
		}

		[Column(Storage = "_Txt8", DbType = "NVarChar(MAX)")]
		public string Txt8
		{
			get
			{
				return _Txt8;
			}
			set
			{
				if (_Txt8 != value)
				{
					SendPropertyChanging();
					_Txt8 = value;
					SendPropertyChanged("Txt8");
				}
			}
		}

		/// <summary>
		/// Plain optional integer; the class places no bounds on it.
		/// </summary>
		[Column(Storage = "_Num1", DbType = "Int")]
		public int? Num1
		{
			get
			{
				return _Num1;
			}
			set
			{
				int? num = _Num1;
				int? num2 = value;
				// Uses the same HasValue-and-value test as the other nullable int setters.
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Num1 = value;
					SendPropertyChanged("Num1");
				}
			}
		}

		[Column(Storage = "_Num2", DbType = "Int")]
		public int? Num2
		{
			get
			{
				return _Num2;
			}
			set
			{
				int? num = _Num2;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Num2 = value;
					SendPropertyChanged("Num2");
				}
			}
		}

		[Column(Storage = "_Num3", DbType = "Int")]
		public int? Num3
		{
			get
			{
				return _Num3;
			}
			set
			{
				int? num = _Num3;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Num3 = value;
					SendPropertyChanged("Num3");
				}
			}
		}

		[Column(Storage = "_Num4", DbType = "Int")]
		public int? Num4
		{
			get
			{
				return _Num4;
			}
			set
			{
				int? num = _Num4;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Num4 = value;
					SendPropertyChanged("Num4");
				}
			}
		}

		[Column(Storage = "_Num5", DbType = "Int")]
		public int? Num5
		{
			get
			{
				return _Num5;
			}
			set
			{
				int? num = _Num5;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Num5 = value;
					SendPropertyChanged("Num5");
				}
			}
		}

		[Column(Storage = "_Num6", DbType = "Int")]
		public int? Num6
		{
			get
			{
				return _Num6;
			}
			set
			{
				int? num = _Num6;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Num6 = value;
					SendPropertyChanged("Num6");
				}
			}
		}

		/// <summary>
		/// Decimal(18,2) allows at most 16 digits before the point and two after, so a value such
		/// as 1234.567 set here does not come back with three decimal places after a round trip to
		/// the database.
		/// </summary>
		[Column(Storage = "_Money1", DbType = "Decimal(18,2)")]
		public decimal? Money1
		{
			get
			{
				return _Money1;
			}
			set
			{
				decimal? num = _Money1;
				decimal? num2 = value;
				// Decimal equality ignores trailing zeros, so replacing 1.5m with 1.50m reports no
				// change, and the field keeps the old value and its scale.
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Money1 = value;
					SendPropertyChanged("Money1");
				}
			}
		}

		[Column(Storage = "_Money2", DbType = "Decimal(18,2)")]
		public decimal? Money2
		{
			get
			{
				return _Money2;
			}
			set
			{
				decimal? num = _Money2;
				decimal? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Money2 = value;
					SendPropertyChanged("Money2");
				}
			}
		}

		[Column(Storage = "_Money3", DbType = "Decimal(18,2)")]
		public decimal? Money3
		{
			get
			{
				return _Money3;
			}
			set
			{
				decimal? num = _Money3;
				decimal? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Money3 = value;
					SendPropertyChanged("Money3");
				}
			}
		}

		[Column(Storage = "_Money4", DbType = "Decimal(18,2)")]
		public decimal? Money4
		{
			get
			{
				return _Money4;
			}
			set
			{
				decimal? num = _Money4;
				decimal? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Money4 = value;
					SendPropertyChanged("Money4");
				}
			}
		}

		[Column(Storage = "_Money5", DbType = "Decimal(18,2)")]
		public decimal? Money5
		{
			get
			{
				return _Money5;
			}
			set
			{
				decimal? num = _Money5;
				decimal? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Money5 = value;
					SendPropertyChanged("Money5");
				}
			}
		}

		[Column(Storage = "_Money6", DbType = "Decimal(18,2)")]
		public decimal? Money6
		{
			get
			{
				return _Money6;
			}
			set
			{
				decimal? num = _Money6;
				decimal? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_Money6 = value;
					SendPropertyChanged("Money6");
				}
			}
		}

		/// <summary>
		/// Maps to the SQL DateTime type rather than datetime2, so precision and range are those of
		/// DateTime.
		/// </summary>
		[Column(Storage = "_Date1", DbType = "DateTime")]
		public DateTime? Date1
		{
			get
			{
				return _Date1;
			}
			set
			{
				DateTime? val = _Date1;
				DateTime? val2 = value;
				// This is the same null-aware test written with ||, with HasValue checked first,
				// so null to any date differs at once. DateTime equality compares ticks only. A
				// value with the same ticks but a different Kind therefore raises no event, and
				// the field keeps its old Kind.
				if ((val.HasValue != val2.HasValue) || (val.GetValueOrDefault() != val2.GetValueOrDefault()))
				{
					SendPropertyChanging();
					_Date1 = value;
					SendPropertyChanged("Date1");
				}
			}
		}

		[Column(Storage = "_Date2", DbType = "DateTime")]
		public DateTime? Date2
		{
			get
			{
				return _Date2;
			}
			set
			{
				DateTime? val = _Date2;
				DateTime? val2 = value;
				if ((val.HasValue != val2.HasValue) || (val.GetValueOrDefault() != val2.GetValueOrDefault()))
				{
					SendPropertyChanging();
					_Date2 = value;
					SendPropertyChanged("Date2");
				}
			}
		}

		[Column(Storage = "_Date3", DbType = "DateTime")]
		public DateTime? Date3
		{
			get
			{
				return _Date3;
			}
			set
			{
				DateTime? val = _Date3;
				DateTime? val2 = value;
				// As in Date1, setting the same instant with a different Kind leaves the field
				// untouched.
				if ((val.HasValue != val2.HasValue) || (val.GetValueOrDefault() != val2.GetValueOrDefault()))
				{
					SendPropertyChanging();
					_Date3 = value;
					SendPropertyChanged("Date3");
				}
			}
		}

		[Column(Storage = "_Date4", DbType = "DateTime")]
		public DateTime? Date4
		{
			get
			{
				return _Date4;
			}
			set
			{
				DateTime? val = _Date4;
				DateTime? val2 = value;
				if ((val.HasValue != val2.HasValue) || (val.GetValueOrDefault() != val2.GetValueOrDefault()))
				{
					SendPropertyChanging();
					_Date4 = value;
					SendPropertyChanged("Date4");
				}
			}
		}

		[Column(Storage = "_Date5", DbType = "DateTime")]
		public DateTime? Date5
		{
			get
			{
				return _Date5;
			}
			set
			{
				DateTime? val = _Date5;
				DateTime? val2 = value;
				if ((val.HasValue != val2.HasValue) || (val.GetValueOrDefault() != val2.GetValueOrDefault()))
				{
					SendPropertyChanging();
					_Date5 = value;
					SendPropertyChanged("Date5");
				}
			}
		}

		[Column(Storage = "_Date6", DbType = "DateTime")]
		public DateTime? Date6
		{
			get
			{
				return _Date6;
			}
			set
			{
				DateTime? val = _Date6;
				DateTime? val2 = value;
				if ((val.HasValue != val2.HasValue) || (val.GetValueOrDefault() != val2.GetValueOrDefault()))
				{
					SendPropertyChanging();
					_Date6 = value;
					SendPropertyChanged("Date6");
				}
			}
		}

		/// <summary>
		/// The field accepts any length, but the column holds only 50 characters.
		/// </summary>
		[Column(Storage = "_Combo1", DbType = "NVarChar(50)")]
		public string Combo1
		{
			get
			{
				return _Combo1;
			}
			set
			{
				// This is the same ordinal, case-sensitive string test as Txt1, so changing only
				// the case of the text still fires both events.
				if (_Combo1 != value)
				{
					SendPropertyChanging();
					_Combo1 = value;
					SendPropertyChanged("Combo1");
				}
			}
		}

		[Column(Storage = "_Combo2", DbType = "NVarChar(50)")]
		public string Combo2
		{
			get
			{
				return _Combo2;
			}
			set
			{
				if (_Combo2 != value)
				{
					SendPropertyChanging();
					_Combo2 = value;
					SendPropertyChanged("Combo2");
				}
			}
		}

		[Column(Storage = "_Combo3", DbType = "NVarChar(50)")]
		public string Combo3
		{
			get
			{
				return _Combo3;
			}
			set
			{
				if (_Combo3 != value)
				{
					SendPropertyChanging();
					_Combo3 = value;
					SendPropertyChanged("Combo3");
				}
			}
		}

		[Column(Storage = "_Combo4", DbType = "NVarChar(50)")]
		public string Combo4
		{
			get
			{
				return _Combo4;
			}
			set
			{
				if (_Combo4 != value)
				{
					SendPropertyChanging();
					_Combo4 = value;
					SendPropertyChanged("Combo4");
				}
			}
		}

		[Column(Storage = "_Combo5", DbType = "NVarChar(50)")]
		public string Combo5
		{
			get
			{
				return _Combo5;
			}
			set
			{
				if (_Combo5 != value)
				{
					SendPropertyChanging();
					_Combo5 = value;
					SendPropertyChanged("Combo5");
				}
			}
		}

		[Column(Storage = "_Combo6", DbType = "NVarChar(50)")]
		public string Combo6
		{
			get
			{
				return _Combo6;
			}
			set
			{
				if (_Combo6 != value)
				{
					SendPropertyChanging();
					_Combo6 = value;
					SendPropertyChanged("Combo6");
				}
			}
		}

		[Column(Storage = "_Combo7", DbType = "NVarChar(50)")]
		public string Combo7
		{
			get
			{
				return _Combo7;
			}
			set
			{
				if (_Combo7 != value)
				{
					SendPropertyChanging();
					_Combo7 = value;
					SendPropertyChanged("Combo7");
				}
			}
		}

		[Column(Storage = "_Combo8", DbType = "NVarChar(50)")]
		public string Combo8
		{
			get
			{
				return _Combo8;
			}
			set
			{
				if (_Combo8 != value)
				{
					SendPropertyChanging();
					_Combo8 = value;
					SendPropertyChanged("Combo8");
				}
			}
		}

		[Column(Storage = "_Combo9", DbType = "NVarChar(50)")]
		public string Combo9
		{
			get
			{
				return _Combo9;
			}
			set
			{
				if (_Combo9 != value)
				{
					SendPropertyChanging();
					_Combo9 = value;
					SendPropertyChanged("Combo9");
				}
			}
		}

		/// <summary>
		/// This is the tenth and last combo slot; each slot has its own field and its own property
		/// name in the events.
		/// </summary>
		[Column(Storage = "_Combo10", DbType = "NVarChar(50)")]
		public string Combo10
		{
			get
			{
				return _Combo10;
			}
			set
			{
				if (_Combo10 != value)
				{
					SendPropertyChanging();
					_Combo10 = value;
					SendPropertyChanged("Combo10");
				}
			}
		}

		/// <summary>
		/// Four list slots of NVarChar(50) text.
		/// </summary>
		[Column(Storage = "_List1", DbType = "NVarChar(50)")]
		public string List1
		{
			get
			{
				return _List1;
			}
			set
			{
				if (_List1 != value)
				{
					SendPropertyChanging();
					_List1 = value;
					SendPropertyChanged("List1");
				}
			}
		}

		[Column(Storage = "_List2", DbType = "NVarChar(50)")]
		public string List2
		{
			get
			{
				return _List2;
			}
			set
			{
				if (_List2 != value)
				{
					SendPropertyChanging();
					_List2 = value;
					SendPropertyChanged("List2");
				}
			}
		}

		[Column(Storage = "_List3", DbType = "NVarChar(50)")]
		public string List3
		{
			get
			{
				return _List3;
			}
			set
			{
				if (_List3 != value)
				{
					SendPropertyChanging();
					_List3 = value;
					SendPropertyChanged("List3");
				}
			}
		}

		[Column(Storage = "_List4", DbType = "NVarChar(50)")]
		public string List4
		{
			get
			{
				return _List4;
			}
			set
			{
				if (_List4 != value)
				{
					SendPropertyChanging();
					_List4 = value;
					SendPropertyChanged("List4");
				}
			}
		}

		/// <summary>
		/// Stored as a nullable integer, unlike List1 to List4, which are text.
		/// </summary>
		[Column(Storage = "_ListMulti1", DbType = "Int")]
		public int? ListMulti1
		{
			get
			{
				return _ListMulti1;
			}
			set
			{
				int? num = _ListMulti1;
				int? num2 = value;
				// Null and 0 stay distinct here too, so clearing a selection to null is reported
				// even when the old value was 0.
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_ListMulti1 = value;
					SendPropertyChanged("ListMulti1");
				}
			}
		}

		[Column(Storage = "_ListMulti2", DbType = "Int")]
		public int? ListMulti2
		{
			get
			{
				return _ListMulti2;
			}
			set
			{
				int? num = _ListMulti2;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_ListMulti2 = value;
					SendPropertyChanged("ListMulti2");
				}
			}
		}

		[Column(Storage = "_ListMulti3", DbType = "Int")]
		public int? ListMulti3
		{
			get
			{
				return _ListMulti3;
			}
			set
			{
				int? num = _ListMulti3;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_ListMulti3 = value;
					SendPropertyChanged("ListMulti3");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps to a plain bool that defaults to false.
		/// </summary>
		[Column(Storage = "_Chk1", DbType = "Bit NOT NULL")]
		public bool Chk1
		{
			get
			{
				return _Chk1;
			}
			set
			{
				// A bool comparison is enough; only a real toggle, such as false to true, fires
				// events.
				if (_Chk1 != value)
				{
					SendPropertyChanging();
					_Chk1 = value;
					SendPropertyChanged("Chk1");
				}
			}
		}

		[Column(Storage = "_Chk2", DbType = "Bit NOT NULL")]
		public bool Chk2
		{
			get
			{
				return _Chk2;
			}
			set
			{
				if (_Chk2 != value)
				{
					SendPropertyChanging();
					_Chk2 = value;
					SendPropertyChanged("Chk2");
				}
			}
		}

		[Column(Storage = "_Chk3", DbType = "Bit NOT NULL")]
		public bool Chk3
		{
			get
			{
				return _Chk3;
			}
			set
			{
				if (_Chk3 != value)
				{
					SendPropertyChanging();
					_Chk3 = value;
					SendPropertyChanged("Chk3");
				}
			}
		}

		[Column(Storage = "_Chk4", DbType = "Bit NOT NULL")]
		public bool Chk4
		{
			get
			{
				return _Chk4;
			}
			set
			{
				if (_Chk4 != value)
				{
					SendPropertyChanging();
					_Chk4 = value;
					SendPropertyChanged("Chk4");
				}
			}
		}

		[Column(Storage = "_Chk5", DbType = "Bit NOT NULL")]
		public bool Chk5
		{
			get
			{
				return _Chk5;
			}
			set
			{
				if (_Chk5 != value)
				{
					SendPropertyChanging();
					_Chk5 = value;
					SendPropertyChanged("Chk5");
				}
			}
		}

		[Column(Storage = "_Chk6", DbType = "Bit NOT NULL")]
		public bool Chk6
		{
			get
			{
				return _Chk6;
			}
			set
			{
				if (_Chk6 != value)
				{
					SendPropertyChanging();
					_Chk6 = value;
					SendPropertyChanged("Chk6");
				}
			}
		}

		[Column(Storage = "_Chk7", DbType = "Bit NOT NULL")]
		public bool Chk7
		{
			get
			{
				return _Chk7;
			}
			set
			{
				if (_Chk7 != value)
				{
					SendPropertyChanging();
					_Chk7 = value;
					SendPropertyChanged("Chk7");
				}
			}
		}

		[Column(Storage = "_Chk8", DbType = "Bit NOT NULL")]
		public bool Chk8
		{
			get
			{
				return _Chk8;
			}
			set
			{
				if (_Chk8 != value)
				{
					SendPropertyChanging();
					_Chk8 = value;
					SendPropertyChanged("Chk8");
				}
			}
		}

		[Column(Storage = "_Chk9", DbType = "Bit NOT NULL")]
		public bool Chk9
		{
			get
			{
				return _Chk9;
			}
			set
			{
				if (_Chk9 != value)
				{
					SendPropertyChanging();
					_Chk9 = value;
					SendPropertyChanged("Chk9");
				}
			}
		}

		[Column(Storage = "_Chk10", DbType = "Bit NOT NULL")]
		public bool Chk10
		{
			get
			{
				return _Chk10;
			}
			set
			{
				if (_Chk10 != value)
				{
					SendPropertyChanging();
					_Chk10 = value;
					SendPropertyChanged("Chk10");
				}
			}
		}

		[Column(Storage = "_Chk11", DbType = "Bit NOT NULL")]
		public bool Chk11
		{
			get
			{
				return _Chk11;
			}
			set
			{
				if (_Chk11 != value)
				{
					SendPropertyChanging();
					_Chk11 = value;
					SendPropertyChanged("Chk11");
				}
			}
		}

		[Column(Storage = "_Chk12", DbType = "Bit NOT NULL")]
		public bool Chk12
		{
			get
			{
				return _Chk12;
			}
			set
			{
				if (_Chk12 != value)
				{
					SendPropertyChanging();
					_Chk12 = value;
					SendPropertyChanged("Chk12");
				}
			}
		}

		[Column(Storage = "_Chk13", DbType = "Bit NOT NULL")]
		public bool Chk13
		{
			get
			{
				return _Chk13;
			}
			set
			{
				if (_Chk13 != value)
				{
					SendPropertyChanging();
					_Chk13 = value;
					SendPropertyChanged("Chk13");
				}
			}
		}

		[Column(Storage = "_Chk14", DbType = "Bit NOT NULL")]
		public bool Chk14
		{
			get
			{
				return _Chk14;
			}
			set
			{
				if (_Chk14 != value)
				{
					SendPropertyChanging();
					_Chk14 = value;
					SendPropertyChanged("Chk14");
				}
			}
		}

		/// <summary>
		/// This is the last of the fifteen flags; each is compared and reported independently of
		/// the others.
		/// </summary>
		[Column(Storage = "_Chk15", DbType = "Bit NOT NULL")]
		public bool Chk15
		{
			get
			{
				return _Chk15;
			}
			set
			{
				if (_Chk15 != value)
				{
					SendPropertyChanging();
					_Chk15 = value;
					SendPropertyChanged("Chk15");
				}
			}
		}

		/// <summary>
		/// Optional integer slot with no link to the other FormCtlValueId slots.
		/// </summary>
		[Column(Storage = "_FormCtlValueId1", DbType = "Int")]
		public int? FormCtlValueId1
		{
			get
			{
				return _FormCtlValueId1;
			}
			set
			{
				int? num = _FormCtlValueId1;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_FormCtlValueId1 = value;
					SendPropertyChanged("FormCtlValueId1");
				}
			}
		}

		[Column(Storage = "_FormCtlValueId2", DbType = "Int")]
		public int? FormCtlValueId2
		{
			get
			{
				return _FormCtlValueId2;
			}
			set
			{
				int? num = _FormCtlValueId2;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_FormCtlValueId2 = value;
					SendPropertyChanged("FormCtlValueId2");
				}
			}
		}

		[Column(Storage = "_FormCtlValueId3", DbType = "Int")]
		public int? FormCtlValueId3
		{
			get
			{
				return _FormCtlValueId3;
			}
			set
			{
				int? num = _FormCtlValueId3;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_FormCtlValueId3 = value;
					SendPropertyChanged("FormCtlValueId3");
				}
			}
		}

		[Column(Storage = "_FormCtlValueId4", DbType = "Int")]
		public int? FormCtlValueId4
		{
			get
			{
				return _FormCtlValueId4;
			}
			set
			{
				int? num = _FormCtlValueId4;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_FormCtlValueId4 = value;
					SendPropertyChanged("FormCtlValueId4");
				}
			}
		}

		[Column(Storage = "_FormCtlValueId5", DbType = "Int")]
		public int? FormCtlValueId5
		{
			get
			{
				return _FormCtlValueId5;
			}
			set
			{
				int? num = _FormCtlValueId5;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_FormCtlValueId5 = value;
					SendPropertyChanged("FormCtlValueId5");
				}
			}
		}

		/// <summary>
		/// Text slot of up to 50 characters in the column.
		/// </summary>
		[Column(Storage = "_FormCtlValueCd1", DbType = "NVarChar(50)")]
		public string FormCtlValueCd1
		{
			get
			{
				return _FormCtlValueCd1;
			}
			set
			{
				// Case-sensitive comparison: a code that differs only in letter case counts as a
				// change.
				if (_FormCtlValueCd1 != value)
				{
					SendPropertyChanging();
					_FormCtlValueCd1 = value;
					SendPropertyChanged("FormCtlValueCd1");
				}
			}
		}

		[Column(Storage = "_FormCtlValueCd2", DbType = "NVarChar(50)")]
		public string FormCtlValueCd2
		{
			get
			{
				return _FormCtlValueCd2;
			}
			set
			{
				if (_FormCtlValueCd2 != value)
				{
					SendPropertyChanging();
					_FormCtlValueCd2 = value;
					SendPropertyChanged("FormCtlValueCd2");
				}
			}
		}

		[Column(Storage = "_FormCtlValueCd3", DbType = "NVarChar(50)")]
		public string FormCtlValueCd3
		{
			get
			{
				return _FormCtlValueCd3;
			}
			set
			{
				if (_FormCtlValueCd3 != value)
				{
					SendPropertyChanging();
					_FormCtlValueCd3 = value;
					SendPropertyChanged("FormCtlValueCd3");
				}
			}
		}

		[Column(Storage = "_FormCtlValueCd4", DbType = "NVarChar(50)")]
		public string FormCtlValueCd4
		{
			get
			{
				return _FormCtlValueCd4;
			}
			set
			{
				if (_FormCtlValueCd4 != value)
				{
					SendPropertyChanging();
					_FormCtlValueCd4 = value;
					SendPropertyChanged("FormCtlValueCd4");
				}
			}
		}

		[Column(Storage = "_FormCtlValueCd5", DbType = "NVarChar(50)")]
		public string FormCtlValueCd5
		{
			get
			{
				return _FormCtlValueCd5;
			}
			set
			{
				if (_FormCtlValueCd5 != value)
				{
					SendPropertyChanging();
					_FormCtlValueCd5 = value;
					SendPropertyChanged("FormCtlValueCd5");
				}
			}
		}

		/// <summary>
		/// Optional integer; nothing here checks it against the matching FormCtlValueId slot.
		/// </summary>
		[Column(Storage = "_FormRecordSet1", DbType = "Int")]
		public int? FormRecordSet1
		{
			get
			{
				return _FormRecordSet1;
			}
			set
			{
				int? num = _FormRecordSet1;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_FormRecordSet1 = value;
					SendPropertyChanged("FormRecordSet1");
				}
			}
		}

		[Column(Storage = "_FormRecordSet2", DbType = "Int")]
		public int? FormRecordSet2
		{
			get
			{
				return _FormRecordSet2;
			}
			set
			{
				int? num = _FormRecordSet2;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_FormRecordSet2 = value;
					SendPropertyChanged("FormRecordSet2");
				}
			}
		}

		[Column(Storage = "_FormRecordSet3", DbType = "Int")]
		public int? FormRecordSet3
		{
			get
			{
				return _FormRecordSet3;
			}
			set
			{
				int? num = _FormRecordSet3;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_FormRecordSet3 = value;
					SendPropertyChanged("FormRecordSet3");
				}
			}
		}

		[Column(Storage = "_FormRecordSet4", DbType = "Int")]
		public int? FormRecordSet4
		{
			get
			{
				return _FormRecordSet4;
			}
			set
			{
				int? num = _FormRecordSet4;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_FormRecordSet4 = value;
					SendPropertyChanged("FormRecordSet4");
				}
			}
		}

		[Column(Storage = "_FormRecordSet5", DbType = "Int")]
		public int? FormRecordSet5
		{
			get
			{
				return _FormRecordSet5;
			}
			set
			{
				int? num = _FormRecordSet5;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_FormRecordSet5 = value;
					SendPropertyChanged("FormRecordSet5");
				}
			}
		}

		/// <summary>
		/// Mapped to SQL DateTime, so the 1753 lower bound applies here as well.
		/// </summary>
		[Column(Storage = "_UpdateDate", DbType = "DateTime")]
		public DateTime? UpdateDate
		{
			get
			{
				return _UpdateDate;
			}
			set
			{
				DateTime? val = _UpdateDate;
				DateTime? val2 = value;
				// Uses the same ticks-only comparison as Date1; a caller must set this field
				// explicitly for it to change.
				if ((val.HasValue != val2.HasValue) || (val.GetValueOrDefault() != val2.GetValueOrDefault()))
				{
					SendPropertyChanging();
					_UpdateDate = value;
					SendPropertyChanged("UpdateDate");
				}
			}
		}

		/// <summary>
		/// Integer column with no restriction to 0 or 1.
		/// </summary>
		[Column(Storage = "_IncludePDFFile", DbType = "Int")]
		public int? IncludePDFFile
		{
			get
			{
				return _IncludePDFFile;
			}
			set
			{
				int? num = _IncludePDFFile;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_IncludePDFFile = value;
					SendPropertyChanged("IncludePDFFile");
				}
			}
		}

		[Column(Storage = "_UseAltFileLocation", DbType = "Bit NOT NULL")]
		public bool UseAltFileLocation
		{
			get
			{
				return _UseAltFileLocation;
			}
			set
			{
				// A bool comparison is enough because the column is NOT NULL.
				if (_UseAltFileLocation != value)
				{
					SendPropertyChanging();
					_UseAltFileLocation = value;
					SendPropertyChanged("UseAltFileLocation");
				}
			}
		}

		/// <summary>
		/// Up to 200 characters in the column; this class performs no path validation.
		/// </summary>
		[Column(Storage = "_AltFileLocation", DbType = "NVarChar(200)")]
		public string AltFileLocation
		{
			get
			{
				return _AltFileLocation;
			}
			set
			{
				if (_AltFileLocation != value)
				{
					SendPropertyChanging();
					_AltFileLocation = value;
					SendPropertyChanged("AltFileLocation");
				}
			}
		}

		/// <summary>
		/// Optional integer; null and 0 are reported as different values.
		/// </summary>
		[Column(Storage = "_OutputType", DbType = "Int")]
		public int? OutputType
		{
			get
			{
				return _OutputType;
			}
			set
			{
				int? num = _OutputType;
				int? num2 = value;
				if (!(num.GetValueOrDefault() == num2.GetValueOrDefault() & num.HasValue == num2.HasValue))
				{
					SendPropertyChanging();
					_OutputType = value;
					SendPropertyChanged("OutputType");
				}
			}
		}

		/// <summary>
		/// Up to 255 characters in the column; this class applies no file-name checks.
		/// </summary>
		[Column(Storage = "_DisplayFilename", DbType = "NVarChar(255)")]
		public string DisplayFilename
		{
			get
			{
				return _DisplayFilename;
			}
			set
			{
				if (_DisplayFilename != value)
				{
					SendPropertyChanging();
					_DisplayFilename = value;
					SendPropertyChanged("DisplayFilename");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL, so the property is a plain bool.
		/// </summary>
		[Column(Storage = "_IncludeFrontpage", DbType = "Bit NOT NULL")]
		public bool IncludeFrontpage
		{
			get
			{
				return _IncludeFrontpage;
			}
			set
			{
				if (_IncludeFrontpage != value)
				{
					SendPropertyChanging();
					_IncludeFrontpage = value;
					SendPropertyChanged("IncludeFrontpage");
				}
			}
		}

		/// <summary>
		/// Up to 255 characters in the column; this class does not check that the font exists.
		/// </summary>
		[Column(Storage = "_FontName", DbType = "NVarChar(255)")]
		public string FontName
		{
			get
			{
				return _FontName;
			}
			set
			{
				if (_FontName != value)
				{
					SendPropertyChanging();
					_FontName = value;
					SendPropertyChanged("FontName");
				}
			}
		}

		/// <summary>
		/// The DbType is written in lower case, which SQL Server treats as the same nvarchar type,
		/// limited here to 32 characters.
		/// </summary>
		[Column(Storage = "_ComboText1", DbType = "nvarchar(32)")]
		public string ComboText1
		{
			get
			{
				return _ComboText1;
			}
			set
			{
				// Same ordinal string test as the other text properties.
				if (_ComboText1 != value)
				{
					SendPropertyChanging();
					_ComboText1 = value;
					SendPropertyChanged("ComboText1");
				}
			}
		}

		[Column(Storage = "_ComboText2", DbType = "nvarchar(32)")]
		public string ComboText2
		{
			get
			{
				return _ComboText2;
			}
			set
			{
				if (_ComboText2 != value)
				{
					SendPropertyChanging();
					_ComboText2 = value;
					SendPropertyChanged("ComboText2");
				}
			}
		}

		[Column(Storage = "_ComboText3", DbType = "nvarchar(32)")]
		public string ComboText3
		{
			get
			{
				return _ComboText3;
			}
			set
			{
				if (_ComboText3 != value)
				{
					SendPropertyChanging();
					_ComboText3 = value;
					SendPropertyChanged("ComboText3");
				}
			}
		}

		[Column(Storage = "_ComboText4", DbType = "nvarchar(32)")]
		public string ComboText4
		{
			get
			{
				return _ComboText4;
			}
			set
			{
				if (_ComboText4 != value)
				{
					SendPropertyChanging();
					_ComboText4 = value;
					SendPropertyChanged("ComboText4");
				}
			}
		}

		/// <summary>
		/// This is the last mapped column; the two notification helpers below serve all the setters
		/// above.
		/// </summary>
		[Column(Storage = "_ComboText5", DbType = "nvarchar(32)")]
		public string ComboText5
		{
			get
			{
				return _ComboText5;
			}
			set
			{
				if (_ComboText5 != value)
				{
					SendPropertyChanging();
					_ComboText5 = value;
					SendPropertyChanged("ComboText5");
				}
			}
		}

		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args, or does nothing when no handler
		/// is attached. Because it is protected virtual, a derived class that overrides it changes
		/// what every setter does before assigning.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// The null test skips the raise when nobody has subscribed, so a detached entity
			// changes quietly.
			if (PropertyChanging != null)
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates new args on each call that carry the setter's property name, so unlike the
		/// changing event, listeners can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			// With no subscribers, nothing is allocated and the setter just completes its
			// assignment.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
