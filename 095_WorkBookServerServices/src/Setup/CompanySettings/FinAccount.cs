/*
 * Maps a row of dbo.FinAccount to an object through LINQ to SQL attributes, one property per
 * column, covering account number and text, blocking and posting flags, report layout values,
 * several optional ids and codes, and update stamps. Every setter follows one pattern: compare
 * with the stored field, and only on a difference raise PropertyChanging, store, then raise
 * PropertyChanged with the property's name. Values are not validated here; nullability and lengths
 * are stated only in the column mappings, so the class itself accepts any value.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
	public class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every PropertyChanging event; its empty name tells listeners that the object
		/// changes, not which property, so a handler needing the name must wait for
		/// PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields hold the values; the Storage names in the mappings point at them, and
		/// LINQ to SQL writes these fields directly when loading a row, so loading raises no
		/// events.
		/// </summary>
		private int _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		/// <summary>
		/// Nullable fields map to columns without NOT NULL; null stands for a missing database
		/// value, and HasValue must be checked before reading Value.
		/// </summary>
		private System.Nullable<int> _RespEmpId;
		
		private bool _AllowVendInv;
		
		private string _ExtAccNo;
		
		private int _AccType;
		
		private System.Nullable<int> _SumFrom;
		
		private string _SumSpec;
		
		private bool _IsBlocked;
		
		private System.Nullable<int> _ActVatId;
		
		private bool _Automatic;
		
		private System.Nullable<int> _DimConfId;
		
		private System.Nullable<int> _TmpId;
		
		private bool _ReportPageBreak;
		
		private System.Nullable<int> _ReportIndentation;
		
		private System.Nullable<int> _ReportLineFeed;
		
		private System.Nullable<int> _LineStyle;
		
		private System.Nullable<int> _LineNum;
		
		private System.Nullable<int> _DefaultPostingType;
		
		private bool _BudgetAcc;
		
		private System.Nullable<long> _DimRequered;
		
		private System.Nullable<long> _DimNotAllowed;
		
		private string _Cd1;
		
		private string _Cd2;
		
		private string _Cd3;
		
		private string _Cd4;
		
		private string _Cd5;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private string _Comment;
		
		private System.Nullable<int> _RepGrpId1;
		
		private System.Nullable<int> _RepGrpId2;
		
		private System.Nullable<int> _RepGrpId3;
		
		private System.Nullable<int> _RepGrpId4;
		
		private System.Nullable<int> _RepGrpId5;
		
		private bool _IsReportingGroup;

		/// <summary>
		/// Builds the display text from number and description, e.g. AccNo "3000" and AccDesc
		/// "Sales" give "3000 - Sales"; both columns are NOT NULL, but a new, unsaved object still
		/// has null fields and then yields " - ".
		/// </summary>
		public override string ToString() { return AccNo + " - " + AccDesc; }
		
		public FinAccount()
		{
		}
		
		/// <summary>
		/// AccId is an identity column: the database assigns it on insert and AutoSync.OnInsert
		/// copies it back into this property, so it holds 0 on a new object until the insert is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				// The guard keeps events from firing for an unchanged value; setting AccId to 5
				// twice raises the two events once.
				if ((this._AccId != value))
				{
					// Changing is raised before the store so a tracker can still capture the old
					// state; swapping these lines would hand it the new value.
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable to the mapping; the setter still
		/// accepts null, since no check is made here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				// Strings compare by value with !=, so assigning an equal but separate string
				// raises no events.
				if ((this._AccNo != value))
				{
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
				}
			}
		}
		
		/// <summary>
		/// Lifted comparison on Nullable&lt;int&gt;: null to null counts as equal, while null to 0
		/// differs and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				if ((this._RespEmpId != value))
				{
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVendInv", DbType="Bit NOT NULL")]
		public bool AllowVendInv
		{
			get
			{
				return this._AllowVendInv;
			}
			set
			{
				if ((this._AllowVendInv != value))
				{
					this.SendPropertyChanging();
					this._AllowVendInv = value;
					this.SendPropertyChanged("AllowVendInv");
				}
			}
		}
		
		/// <summary>
		/// The 20-character limit comes from the DbType only; nothing here shortens or rejects a
		/// longer value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtAccNo", DbType="nvarchar(20)")]
		public string ExtAccNo
		{
			get
			{
				return this._ExtAccNo;
			}
			set
			{
				if ((this._ExtAccNo != value))
				{
					this.SendPropertyChanging();
					this._ExtAccNo = value;
					this.SendPropertyChanged("ExtAccNo");
				}
			}
		}
		
		/// <summary>
		/// Plain int, so a new object starts at 0 and that value is written unless the caller sets
		/// another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int NOT NULL")]
		public int AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
				if ((this._AccType != value))
				{
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumFrom", DbType="Int")]
		public System.Nullable<int> SumFrom
		{
			get
			{
				return this._SumFrom;
			}
			set
			{
				if ((this._SumFrom != value))
				{
					this.SendPropertyChanging();
					this._SumFrom = value;
					this.SendPropertyChanged("SumFrom");
				}
			}
		}
		
		/// <summary>
		/// No parsing happens here; the class keeps the text exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumSpec", DbType="nvarchar(1024)")]
		public string SumSpec
		{
			get
			{
				return this._SumSpec;
			}
			set
			{
				if ((this._SumSpec != value))
				{
					this.SendPropertyChanging();
					this._SumSpec = value;
					this.SendPropertyChanged("SumSpec");
				}
			}
		}
		
		/// <summary>
		/// Like the other bool columns, it is false on a new object because the field starts
		/// uninitialized, so the NOT NULL column always receives a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}
		
		/// <summary>
		/// ActVatId, DimConfId and TmpId are optional links stored as plain ids; no navigation to
		/// another entity is mapped here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
		public System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
				}
			}
		}
		
		/// <summary>
		/// Automatic, like IsBlocked, only holds the flag; no behaviour in this class depends on
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatic", DbType="Bit NOT NULL")]
		public bool Automatic
		{
			get
			{
				return this._Automatic;
			}
			set
			{
				if ((this._Automatic != value))
				{
					this.SendPropertyChanging();
					this._Automatic = value;
					this.SendPropertyChanged("Automatic");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimConfId", DbType="Int")]
		public System.Nullable<int> DimConfId
		{
			get
			{
				return this._DimConfId;
			}
			set
			{
				if ((this._DimConfId != value))
				{
					this.SendPropertyChanging();
					this._DimConfId = value;
					this.SendPropertyChanged("DimConfId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportPageBreak", DbType="Bit NOT NULL")]
		public bool ReportPageBreak
		{
			get
			{
				return this._ReportPageBreak;
			}
			set
			{
				if ((this._ReportPageBreak != value))
				{
					this.SendPropertyChanging();
					this._ReportPageBreak = value;
					this.SendPropertyChanged("ReportPageBreak");
				}
			}
		}
		
	/// <summary>
	/// Nullable report settings: null means no stored value, which differs from 0 for the equality
	/// guard.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportIndentation", DbType="Int")]
		public System.Nullable<int> ReportIndentation
		{
			get
			{
				return this._ReportIndentation;
			}
			set
			{
				if ((this._ReportIndentation != value))
				{
					this.SendPropertyChanging();
					this._ReportIndentation = value;
					this.SendPropertyChanged("ReportIndentation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLineFeed", DbType="Int")]
		public System.Nullable<int> ReportLineFeed
		{
			get
			{
				return this._ReportLineFeed;
			}
			set
			{
				if ((this._ReportLineFeed != value))
				{
					this.SendPropertyChanging();
					this._ReportLineFeed = value;
					this.SendPropertyChanged("ReportLineFeed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineStyle", DbType="Int")]
		public System.Nullable<int> LineStyle
		{
			get
			{
				return this._LineStyle;
			}
			set
			{
				if ((this._LineStyle != value))
				{
					this.SendPropertyChanging();
					this._LineStyle = value;
					this.SendPropertyChanged("LineStyle");
				}
			}
		}
		
		/// <summary>
		/// LineNum is nullable and not unique in the mapping, so nothing here orders or numbers
		/// accounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNum", DbType="Int")]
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
					this.SendPropertyChanging();
					this._LineNum = value;
					this.SendPropertyChanged("LineNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPostingType", DbType="Int")]
		public System.Nullable<int> DefaultPostingType
		{
			get
			{
				return this._DefaultPostingType;
			}
			set
			{
				if ((this._DefaultPostingType != value))
				{
					this.SendPropertyChanging();
					this._DefaultPostingType = value;
					this.SendPropertyChanged("DefaultPostingType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetAcc", DbType="Bit NOT NULL")]
		public bool BudgetAcc
		{
			get
			{
				return this._BudgetAcc;
			}
			set
			{
				if ((this._BudgetAcc != value))
				{
					this.SendPropertyChanging();
					this._BudgetAcc = value;
					this.SendPropertyChanged("BudgetAcc");
				}
			}
		}
		
		/// <summary>
		/// Maps a BigInt column, hence long rather than int; a value beyond the int range is kept
		/// intact.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRequered", DbType="BigInt")]
		public System.Nullable<long> DimRequered
		{
			get
			{
				return this._DimRequered;
			}
			set
			{
				if ((this._DimRequered != value))
				{
					this.SendPropertyChanging();
					this._DimRequered = value;
					this.SendPropertyChanged("DimRequered");
				}
			}
		}
		
		/// <summary>
		/// Same BigInt mapping as DimRequered; the two are stored independently with no rule
		/// linking them in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNotAllowed", DbType="BigInt")]
		public System.Nullable<long> DimNotAllowed
		{
			get
			{
				return this._DimNotAllowed;
			}
			set
			{
				if ((this._DimNotAllowed != value))
				{
					this.SendPropertyChanging();
					this._DimNotAllowed = value;
					this.SendPropertyChanged("DimNotAllowed");
				}
			}
		}
		
		/// <summary>
		/// The five Cd columns share one mapping and setter shape and differ only in their field
		/// and event name; a new one must pass its own name to SendPropertyChanged to match the
		/// property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd1", DbType="NVarChar(50)")]
		public string Cd1
		{
			get
			{
				return this._Cd1;
			}
			set
			{
				if ((this._Cd1 != value))
				{
					this.SendPropertyChanging();
					this._Cd1 = value;
					this.SendPropertyChanged("Cd1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd2", DbType="NVarChar(50)")]
		public string Cd2
		{
			get
			{
				return this._Cd2;
			}
			set
			{
				if ((this._Cd2 != value))
				{
					this.SendPropertyChanging();
					this._Cd2 = value;
					this.SendPropertyChanged("Cd2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd3", DbType="NVarChar(50)")]
		public string Cd3
		{
			get
			{
				return this._Cd3;
			}
			set
			{
				if ((this._Cd3 != value))
				{
					this.SendPropertyChanging();
					this._Cd3 = value;
					this.SendPropertyChanged("Cd3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd4", DbType="NVarChar(50)")]
		public string Cd4
		{
			get
			{
				return this._Cd4;
			}
			set
			{
				if ((this._Cd4 != value))
				{
					this.SendPropertyChanging();
					this._Cd4 = value;
					this.SendPropertyChanged("Cd4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd5", DbType="NVarChar(50)")]
		public string Cd5
		{
			get
			{
				return this._Cd5;
			}
			set
			{
				if ((this._Cd5 != value))
				{
					this.SendPropertyChanging();
					this._Cd5 = value;
					this.SendPropertyChanged("Cd5");
				}
			}
		}
		
		/// <summary>
		/// UpdateResId and UpdateDate are not filled in by this class; whoever saves the row must
		/// set them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;DateTime&gt; compares by ticks and null; a value equal to the stored one
		/// raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check, so a
		/// concurrent edit of only Comment does not cause an update conflict; the other columns
		/// keep the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// The five RepGrpId properties are independent nullable ints; nothing here links them or
		/// keeps them in order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId1", DbType="Int")]
		public System.Nullable<int> RepGrpId1
		{
			get
			{
				return this._RepGrpId1;
			}
			set
			{
				if ((this._RepGrpId1 != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId1 = value;
					this.SendPropertyChanged("RepGrpId1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId2", DbType="Int")]
		public System.Nullable<int> RepGrpId2
		{
			get
			{
				return this._RepGrpId2;
			}
			set
			{
				if ((this._RepGrpId2 != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId2 = value;
					this.SendPropertyChanged("RepGrpId2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId3", DbType="Int")]
		public System.Nullable<int> RepGrpId3
		{
			get
			{
				return this._RepGrpId3;
			}
			set
			{
				if ((this._RepGrpId3 != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId3 = value;
					this.SendPropertyChanged("RepGrpId3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId4", DbType="Int")]
		public System.Nullable<int> RepGrpId4
		{
			get
			{
				return this._RepGrpId4;
			}
			set
			{
				if ((this._RepGrpId4 != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId4 = value;
					this.SendPropertyChanged("RepGrpId4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId5", DbType="Int")]
		public System.Nullable<int> RepGrpId5
		{
			get
			{
				return this._RepGrpId5;
			}
			set
			{
				if ((this._RepGrpId5 != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId5 = value;
					this.SendPropertyChanged("RepGrpId5");
				}
			}
		}
		
		/// <summary>
		/// Last mapped column; it is NOT NULL, so a new object writes false unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingGroup", DbType="Bit NOT NULL")]
		public bool IsReportingGroup
		{
			get
			{
				return this._IsReportingGroup;
			}
			set
			{
				if ((this._IsReportingGroup != value))
				{
					this.SendPropertyChanging();
					this._IsReportingGroup = value;
					this.SendPropertyChanged("IsReportingGroup");
				}
			}
		}
		
		/// <summary>
		/// Subscribed to by change tracking and bindings; with no handler attached the Send methods
		/// do nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can add work when any property is about to change; an override
		/// that skips the base call stops the event.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args per call carrying the exact property name, unlike the shared empty
		/// args used for Changing.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
