/*
 * Maps four tables in the dbo schema to LINQ to SQL entity classes holding finance report setup
 * rows: account group calculations, accounts, report detail lines and report headers. Each class
 * pairs private backing fields with public properties whose Column attributes name the field that
 * stores each column, its database type, and which column is the key. Every setter follows the
 * same order: skip if the value is unchanged, call the partial Changing hook, raise
 * PropertyChanging, store the value, raise PropertyChanged with the property name, then call the
 * partial Changed hook. The constructors only call OnCreated, so field values start at their type
 * defaults unless another part of the class sets them.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.FinanceReports
{
	//Create Entity Begin ...

	#region "FinAccGrpCalc"
	  	
	[Table(Name="dbo.FinAccGrpCalc")]
	public partial class FinAccGrpCalc : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by all instances and passed with every PropertyChanging event, so raising that
		/// event allocates nothing; the empty name tells listeners only that some property of this
		/// object is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _AccGrpId;
		
		private System.Nullable<int> _Child1AccGrpId;
		
		private System.Nullable<int> _Child2AccGrpId;
		
		private string _CalcType;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial methods with no implementing body elsewhere in the partial class are removed by
		/// the language together with every call to them, so the hook calls in each setter do
		/// nothing until another part of the class supplies a body.
		/// </summary>
		partial void OnCreated();
		partial void OnRowIdChanging(int value);
		partial void OnRowIdChanged();
		partial void OnAccGrpIdChanging(int value);
		partial void OnAccGrpIdChanged();
		partial void OnChild1AccGrpIdChanging(System.Nullable<int> value);
		partial void OnChild1AccGrpIdChanged();
		partial void OnChild2AccGrpIdChanging(System.Nullable<int> value);
		partial void OnChild2AccGrpIdChanged();
		partial void OnCalcTypeChanging(string value);
		partial void OnCalcTypeChanged();
		#endregion

		/// <summary>
		/// Only runs OnCreated; fields keep their defaults (0, null, false) unless that hook sets
		/// them.
		/// </summary>
		public FinAccGrpCalc()
		{
			OnCreated();
		}
		
				
		/// <summary>
		/// Identity key: the database assigns the value, and AutoSync.OnInsert makes LINQ to SQL
		/// read it back into _RowId after the row is inserted, so a new object holds 0, the int
		/// default, until its insert is submitted.
		/// </summary>
		[Column(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				// The equality guard means assigning the current value raises no events and calls
				// no hooks; setting RowId to 7 when it is already 7 does nothing.
				if ((this._RowId != value)) 
				{
					// Order matters here: the Changing hook and PropertyChanging both run while
					// the field still holds the old value, so a change tracker listening to
					// PropertyChanging can record the original before it is overwritten.
					this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Required int column without identity flags, so the value set on the object is the one
		/// written; a new object left unset writes 0.
		/// </summary>
		[Column(Storage="_AccGrpId", DbType="Int NOT NULL")]
		public int AccGrpId
		{
			get
			{
				return this._AccGrpId;
			}
			set
			{
				if ((this._AccGrpId != value)) 
				{
					this.OnAccGrpIdChanging(value);
					this.SendPropertyChanging();
					this._AccGrpId = value;
					this.SendPropertyChanged("AccGrpId");
					this.OnAccGrpIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Nullable column: the setter's != is the lifted comparison, so null over null counts as
		/// no change, while null to 5 or 5 to null counts as a change and raises both events.
		/// </summary>
		[Column(Storage="_Child1AccGrpId", DbType="Int")]
		public System.Nullable<int> Child1AccGrpId
		{
			get
			{
				return this._Child1AccGrpId;
			}
			set
			{
				if ((this._Child1AccGrpId != value)) 
				{
					this.OnChild1AccGrpIdChanging(value);
					this.SendPropertyChanging();
					this._Child1AccGrpId = value;
					this.SendPropertyChanged("Child1AccGrpId");
					this.OnChild1AccGrpIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Same lifted comparison as Child1AccGrpId; the two child ids are stored and
		/// change-notified independently of each other.
		/// </summary>
		[Column(Storage="_Child2AccGrpId", DbType="Int")]
		public System.Nullable<int> Child2AccGrpId
		{
			get
			{
				return this._Child2AccGrpId;
			}
			set
			{
				if ((this._Child2AccGrpId != value)) 
				{
					this.OnChild2AccGrpIdChanging(value);
					this.SendPropertyChanging();
					this._Child2AccGrpId = value;
					this.SendPropertyChanged("Child2AccGrpId");
					this.OnChild2AccGrpIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Mapped as nvarchar(1), one character; CanBeNull=false is declared in the mapping, but
		/// the setter itself stores whatever string it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcType", DbType="nvarchar(1) NOT NULL", CanBeNull=false)]
		public string CalcType
		{
			get
			{
				return this._CalcType;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere is treated as unchanged and raises nothing.
				if ((this._CalcType != value)) 
				{
					this.OnCalcTypeChanging(value);
					this.SendPropertyChanging();
					this._CalcType = value;
					this.SendPropertyChanged("CalcType");
					this.OnCalcTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Both events start with no handlers; the Send methods below do nothing until a change
		/// tracker or data binding subscribes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when at least one handler is attached; with no subscribers
		/// a property change just updates the field and calls the hooks.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each change because, unlike the changing event, this one carries
		/// the specific property name, for example "CalcType".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
	  	
	#region "FinAccount"
	  	
	[Table(Name="dbo.FinAccount")]
	public partial class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A separate static instance for this class, with the same role as in FinAccGrpCalc: one
		/// reusable, nameless args object for every changing event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private System.Nullable<int> _LineNum;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAccIdChanging(int value);
		partial void OnAccIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		partial void OnAccDescChanging(string value);
		partial void OnAccDescChanged();
		partial void OnLineNumChanging(System.Nullable<int> value);
		partial void OnLineNumChanged();
		#endregion

		public FinAccount()
		{
			OnCreated();
		}
		
				
		/// <summary>
		/// Same identity pattern as RowId above: AccId is filled from the database on insert and
		/// read back into the object.
		/// </summary>
		[Column(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value)) 
				{
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		
		[Column(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value)) 
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Unicode text up to 50 characters, declared non-null in the mapping; ToString uses it as
		/// the leading part.
		/// </summary>
		[Column(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value)) 
				{
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Up to 200 Unicode characters, declared non-null in the mapping; it forms the second half
		/// of the ToString text.
		/// </summary>
		[Column(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value)) 
				{
					this.OnAccDescChanging(value);
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
					this.OnAccDescChanged();
				}
			}
		}
		
		
		[Column(Storage="_LineNum", DbType="Int")]
		public System.Nullable<int> LineNum
		{
			get
			{
				return this._LineNum;
			}
			set
			{
				if ((this._LineNum != value)) 
				{
					this.OnLineNumChanging(value);
					this.SendPropertyChanging();
					this._LineNum = value;
					this.SendPropertyChanged("LineNum");
					this.OnLineNumChanged();
				}
			}
		}
		
		/// <summary>
		/// Formats as number then description: AccNo "1000" and AccDesc "Cash" give "1000 - Cash";
		/// string.Format writes a null argument as empty text, so a null AccDesc gives "1000 - ".
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} - {1}", this.AccNo, this.AccDesc);
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
	  	
	#region "FinAccRepDtl"
	  	
	[Table(Name="dbo.FinAccRepDtl")]
	public partial class FinAccRepDtl : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _CompId;
		
		private int _AccRepId;
		
		private int _AccGrpId;
		
		private string _DisplayTitel;
		
		private System.Nullable<int> _AccGrpType;
		
		private System.Nullable<int> _GrpIndex;
		
		private bool _IsHidden;
		
		private System.Nullable<int> _UsedOnRepGrp;
		
		private bool _FontBold;
		
		private bool _Underline;
		
		private System.Nullable<int> _LinesBefore;
		
		private System.Nullable<int> _LinesAfter;
		
		private string _ARGBForeColor;
		
		private string _ARGBBackColor;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRowIdChanging(int value);
		partial void OnRowIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnAccRepIdChanging(int value);
		partial void OnAccRepIdChanged();
		partial void OnAccGrpIdChanging(int value);
		partial void OnAccGrpIdChanged();
		partial void OnDisplayTitelChanging(string value);
		partial void OnDisplayTitelChanged();
		partial void OnAccGrpTypeChanging(System.Nullable<int> value);
		partial void OnAccGrpTypeChanged();
		partial void OnGrpIndexChanging(System.Nullable<int> value);
		partial void OnGrpIndexChanged();
		partial void OnIsHiddenChanging(bool value);
		partial void OnIsHiddenChanged();
		partial void OnUsedOnRepGrpChanging(System.Nullable<int> value);
		partial void OnUsedOnRepGrpChanged();
		partial void OnFontBoldChanging(bool value);
		partial void OnFontBoldChanged();
		partial void OnUnderlineChanging(bool value);
		partial void OnUnderlineChanged();
		partial void OnLinesBeforeChanging(System.Nullable<int> value);
		partial void OnLinesBeforeChanged();
		partial void OnLinesAfterChanging(System.Nullable<int> value);
		partial void OnLinesAfterChanged();
		partial void OnARGBForeColorChanging(string value);
		partial void OnARGBForeColorChanged();
		partial void OnARGBBackColorChanging(string value);
		partial void OnARGBBackColorChanged();
		#endregion

		public FinAccRepDtl()
		{
			OnCreated();
		}
		
				
		/// <summary>
		/// Database-generated identity key, read back into the object after insert just like the
		/// other RowId.
		/// </summary>
		[Column(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value)) 
				{
					this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}
		
		
		[Column(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value)) 
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Plain required int columns with no Association attribute, so the mapping treats these
		/// ids as numbers and loads no related entity from them.
		/// </summary>
		[Column(Storage="_AccRepId", DbType="Int NOT NULL")]
		public int AccRepId
		{
			get
			{
				return this._AccRepId;
			}
			set
			{
				if ((this._AccRepId != value)) 
				{
					this.OnAccRepIdChanging(value);
					this.SendPropertyChanging();
					this._AccRepId = value;
					this.SendPropertyChanged("AccRepId");
					this.OnAccRepIdChanged();
				}
			}
		}
		
		
		[Column(Storage="_AccGrpId", DbType="Int NOT NULL")]
		public int AccGrpId
		{
			get
			{
				return this._AccGrpId;
			}
			set
			{
				if ((this._AccGrpId != value)) 
				{
					this.OnAccGrpIdChanging(value);
					this.SendPropertyChanging();
					this._AccGrpId = value;
					this.SendPropertyChanged("AccGrpId");
					this.OnAccGrpIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Unlike the required string columns in this file, this DbType has no NOT NULL and
		/// CanBeNull is not set, so null is a valid stored value.
		/// </summary>
		[Column(Storage="_DisplayTitel", DbType="NVarChar(200)")]
		public string DisplayTitel
		{
			get
			{
				return this._DisplayTitel;
			}
			set
			{
				if ((this._DisplayTitel != value)) 
				{
					this.OnDisplayTitelChanging(value);
					this.SendPropertyChanging();
					this._DisplayTitel = value;
					this.SendPropertyChanged("DisplayTitel");
					this.OnDisplayTitelChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Nullable int, so a database NULL reads as null here; writing null back counts as a
		/// change only if the current value is not already null.
		/// </summary>
		[Column(Storage="_AccGrpType", DbType="Int")]
		public System.Nullable<int> AccGrpType
		{
			get
			{
				return this._AccGrpType;
			}
			set
			{
				if ((this._AccGrpType != value)) 
				{
					this.OnAccGrpTypeChanging(value);
					this.SendPropertyChanging();
					this._AccGrpType = value;
					this.SendPropertyChanged("AccGrpType");
					this.OnAccGrpTypeChanged();
				}
			}
		}
		
		
		[Column(Storage="_GrpIndex", DbType="Int")]
		public System.Nullable<int> GrpIndex
		{
			get
			{
				return this._GrpIndex;
			}
			set
			{
				if ((this._GrpIndex != value)) 
				{
					this.OnGrpIndexChanging(value);
					this.SendPropertyChanging();
					this._GrpIndex = value;
					this.SendPropertyChanged("GrpIndex");
					this.OnGrpIndexChanged();
				}
			}
		}
		
		
		/// <summary>
		/// bool maps to a NOT NULL bit column, so the stored value is always 0 or 1 rather than
		/// null; a new object starts false.
		/// </summary>
		[Column(Storage="_IsHidden", DbType="Bit NOT NULL")]
		public bool IsHidden
		{
			get
			{
				return this._IsHidden;
			}
			set
			{
				// For bools the guard means switching false to true raises events once; assigning
				// true again does nothing.
				if ((this._IsHidden != value)) 
				{
					this.OnIsHiddenChanging(value);
					this.SendPropertyChanging();
					this._IsHidden = value;
					this.SendPropertyChanged("IsHidden");
					this.OnIsHiddenChanged();
				}
			}
		}
		
		
		[Column(Storage="_UsedOnRepGrp", DbType="Int")]
		public System.Nullable<int> UsedOnRepGrp
		{
			get
			{
				return this._UsedOnRepGrp;
			}
			set
			{
				if ((this._UsedOnRepGrp != value)) 
				{
					this.OnUsedOnRepGrpChanging(value);
					this.SendPropertyChanging();
					this._UsedOnRepGrp = value;
					this.SendPropertyChanged("UsedOnRepGrp");
					this.OnUsedOnRepGrpChanged();
				}
			}
		}
		
		
		/// <summary>
		/// FontBold and Underline use the same non-null bit mapping as IsHidden, each false on a
		/// new object.
		/// </summary>
		[Column(Storage="_FontBold", DbType="Bit NOT NULL")]
		public bool FontBold
		{
			get
			{
				return this._FontBold;
			}
			set
			{
				if ((this._FontBold != value)) 
				{
					this.OnFontBoldChanging(value);
					this.SendPropertyChanging();
					this._FontBold = value;
					this.SendPropertyChanged("FontBold");
					this.OnFontBoldChanged();
				}
			}
		}
		
		
		[Column(Storage="_Underline", DbType="Bit NOT NULL")]
		public bool Underline
		{
			get
			{
				return this._Underline;
			}
			set
			{
				if ((this._Underline != value)) 
				{
					this.OnUnderlineChanging(value);
					this.SendPropertyChanging();
					this._Underline = value;
					this.SendPropertyChanged("Underline");
					this.OnUnderlineChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Nullable count: null stays distinct from 0, so an unset value and an explicit 0 are
		/// stored differently.
		/// </summary>
		[Column(Storage="_LinesBefore", DbType="Int")]
		public System.Nullable<int> LinesBefore
		{
			get
			{
				return this._LinesBefore;
			}
			set
			{
				if ((this._LinesBefore != value)) 
				{
					this.OnLinesBeforeChanging(value);
					this.SendPropertyChanging();
					this._LinesBefore = value;
					this.SendPropertyChanged("LinesBefore");
					this.OnLinesBeforeChanged();
				}
			}
		}
		
		
		[Column(Storage="_LinesAfter", DbType="Int")]
		public System.Nullable<int> LinesAfter
		{
			get
			{
				return this._LinesAfter;
			}
			set
			{
				if ((this._LinesAfter != value)) 
				{
					this.OnLinesAfterChanging(value);
					this.SendPropertyChanging();
					this._LinesAfter = value;
					this.SendPropertyChanged("LinesAfter");
					this.OnLinesAfterChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Colour kept as text of up to 12 characters; the property does no parsing or format
		/// check, it only stores the string.
		/// </summary>
		[Column(Storage="_ARGBForeColor", DbType="nvarchar(12)")]
		public string ARGBForeColor
		{
			get
			{
				return this._ARGBForeColor;
			}
			set
			{
				if ((this._ARGBForeColor != value)) 
				{
					this.OnARGBForeColorChanging(value);
					this.SendPropertyChanging();
					this._ARGBForeColor = value;
					this.SendPropertyChanged("ARGBForeColor");
					this.OnARGBForeColorChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Same storage rule as ARGBForeColor: nullable text up to 12 characters, stored as given.
		/// </summary>
		[Column(Storage="_ARGBBackColor", DbType="nvarchar(12)")]
		public string ARGBBackColor
		{
			get
			{
				return this._ARGBBackColor;
			}
			set
			{
				if ((this._ARGBBackColor != value)) 
				{
					this.OnARGBBackColorChanging(value);
					this.SendPropertyChanging();
					this._ARGBBackColor = value;
					this.SendPropertyChanged("ARGBBackColor");
					this.OnARGBBackColorChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds its own args carrying the name passed in by the setter, such as
		/// "LinesAfter".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
	  	
	#region "FinAccRep"
	  	
	[Table(Name="dbo.FinAccRep")]
	public partial class FinAccRep : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccRepId;
		
		private string _AccRepTitle;
		
		private bool _IsActive;
		
		private System.Nullable<int> _PrimaryAccGrpId;
		
		private bool _UseInTargit;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAccRepIdChanging(int value);
		partial void OnAccRepIdChanged();
		partial void OnAccRepTitleChanging(string value);
		partial void OnAccRepTitleChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnPrimaryAccGrpIdChanging(System.Nullable<int> value);
		partial void OnPrimaryAccGrpIdChanged();
		partial void OnUseInTargitChanging(bool value);
		partial void OnUseInTargitChanged();
		#endregion

		public FinAccRep()
		{
			OnCreated();
		}
		
				
		/// <summary>
		/// Unlike the other keys in this file, AccRepId is not marked IsDbGenerated or AutoSync, so
		/// the value set on the object is the key that gets inserted; a new object left unset
		/// carries 0.
		/// </summary>
		[Column(Storage="_AccRepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AccRepId
		{
			get
			{
				return this._AccRepId;
			}
			set
			{
				if ((this._AccRepId != value)) 
				{
					this.OnAccRepIdChanging(value);
					this.SendPropertyChanging();
					this._AccRepId = value;
					this.SendPropertyChanged("AccRepId");
					this.OnAccRepIdChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Up to 200 Unicode characters, declared non-null; it is the text after the dash in
		/// ToString.
		/// </summary>
		[Column(Storage="_AccRepTitle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string AccRepTitle
		{
			get
			{
				return this._AccRepTitle;
			}
			set
			{
				if ((this._AccRepTitle != value)) 
				{
					this.OnAccRepTitleChanging(value);
					this.SendPropertyChanging();
					this._AccRepTitle = value;
					this.SendPropertyChanged("AccRepTitle");
					this.OnAccRepTitleChanged();
				}
			}
		}
		
		
		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value)) 
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Nullable int with no Association attribute, so it is kept as a plain number and setting
		/// it links to nothing else in the mapping.
		/// </summary>
		[Column(Storage="_PrimaryAccGrpId", DbType="Int")]
		public System.Nullable<int> PrimaryAccGrpId
		{
			get
			{
				return this._PrimaryAccGrpId;
			}
			set
			{
				if ((this._PrimaryAccGrpId != value)) 
				{
					this.OnPrimaryAccGrpIdChanging(value);
					this.SendPropertyChanging();
					this._PrimaryAccGrpId = value;
					this.SendPropertyChanged("PrimaryAccGrpId");
					this.OnPrimaryAccGrpIdChanged();
				}
			}
		}
		
		
		[Column(Storage="_UseInTargit", DbType="Bit NOT NULL")]
		public bool UseInTargit
		{
			get
			{
				return this._UseInTargit;
			}
			set
			{
				if ((this._UseInTargit != value)) 
				{
					this.OnUseInTargitChanging(value);
					this.SendPropertyChanging();
					this._UseInTargit = value;
					this.SendPropertyChanged("UseInTargit");
					this.OnUseInTargitChanged();
				}
			}
		}
		
		/// <summary>
		/// Key then title: AccRepId 3 and AccRepTitle "Balance" give "3 - Balance"; a null title
		/// gives "3 - ".
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} - {1}", this.AccRepId, this.AccRepTitle);
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same null-guarded raise as the other classes; each class carries its own copy of these
		/// helpers instead of sharing a base class.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion


	//Create Entity End ...
}
