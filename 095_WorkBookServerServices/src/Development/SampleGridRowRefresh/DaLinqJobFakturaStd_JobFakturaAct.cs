/*
 * Maps two database tables to LINQ to SQL entity classes: JobFakturaAct for dbo.JobFakturaAct and
 * Task for dbo.Task. Each public property is tied to a private backing field by the Storage name
 * in its Column attribute, so LINQ to SQL writes those fields directly when it loads rows, without
 * going through the setters. When application code assigns a property a different value, the
 * setter raises PropertyChanging before it writes the field and PropertyChanged after, so change
 * tracking and bound grids see the edit. The two classes repeat the same notification pattern on
 * their own and share no state.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.Development.SampleGridRowRefresh
{	
	/// <summary>
	/// Binds the class to the dbo.JobFakturaAct table. Because it implements
	/// INotifyPropertyChanging, LINQ to SQL change tracking can wait for the first PropertyChanging
	/// event instead of watching the entity from the moment it is loaded.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFakturaAct")]
	public class JobFakturaAct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance with an empty property name is reused for every
		/// PropertyChanging event, so no arguments object is allocated per change. The cost is that
		/// PropertyChanging handlers cannot tell from the arguments which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields named in each Column attribute's Storage; LINQ to SQL fills these
		/// directly when it loads a row, so loading raises no change events.
		/// </summary>
		private int _ID;
		
		private int _FakturaID;
		
		private System.Nullable<int> _PhsNo;
		
		private System.Nullable<int> _Lno;
		
		private System.Nullable<int> _AID;
		
		private string _ActGrpCd;
		
		private string _ATxt;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _ExtProfit;
		
		private System.Nullable<decimal> _ExtCost;
		
		private System.Nullable<decimal> _ExtraSale;
		
		private System.Nullable<decimal> _TNum;
		
		private System.Nullable<decimal> _TCost;
		
		private System.Nullable<decimal> _TSale;
		
		private bool _VAT;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtVat;
		
		private System.Nullable<decimal> _AmtTot;
		
		private System.Nullable<decimal> _TCostCurr;
		
		private System.Nullable<decimal> _TSaleCurr;
		
		private System.Nullable<decimal> _MatSaleCurr;
		
		private System.Nullable<decimal> _ExtCostCurr;
		
		private System.Nullable<decimal> _ExtraSaleCurr;
		
		private System.Nullable<decimal> _AmtNetCurr;
		
		private System.Nullable<decimal> _AmtVatCurr;
		
		private System.Nullable<decimal> _AmtTotCurr;
		
		private System.Nullable<int> _ActVatId;
		
		private System.Nullable<decimal> _VatRate;
		
		private System.Nullable<int> _ActPageBreak;
		
		private System.Nullable<int> _TaxCodeId;
		
    /// <summary>
    /// LINQ to SQL needs a public parameterless constructor to create entities. A new instance has
    /// 0 in the int fields, null in the nullable and string fields, and false in _VAT until values
    /// are set.
    /// </summary>
    public JobFakturaAct()
    {
    }
		
		/// <summary>
		/// ID is the identity primary key. IsDbGenerated keeps the value out of the INSERT, and
		/// AutoSync.OnInsert copies the key the database generated back into _ID after the insert.
		/// Until then a new entity has ID 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Comparing first means assigning the current value raises neither event. When the
				// value differs, PropertyChanging fires while the old value is still stored, then
				// the field is written, then PropertyChanged fires; swapping that order would show
				// listeners the new value too early.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable because the column is NOT NULL; a new entity that never sets FakturaID is
		/// saved with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakturaID", DbType="Int NOT NULL")]
		public int FakturaID
		{
			get
			{
				return this._FakturaID;
			}
			set
			{
				if ((this._FakturaID != value))
				{
					this.SendPropertyChanging();
					this._FakturaID = value;
					this.SendPropertyChanged("FakturaID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int")]
		public System.Nullable<int> PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				// The != on int? is lifted: null compared with null is equal and raises nothing,
				// while going from null to 5, or from 5 to null, counts as a change and raises
				// both events.
				if ((this._PhsNo != value))
				{
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lno", DbType="Int")]
		public System.Nullable<int> Lno
		{
			get
			{
				return this._Lno;
			}
			set
			{
				if ((this._Lno != value))
				{
					this.SendPropertyChanging();
					this._Lno = value;
					this.SendPropertyChanged("Lno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
		public System.Nullable<int> AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		/// <summary>
		/// For strings, != compares text, so assigning equal text held in a different string
		/// instance raises no events. The setter does not enforce the column's 8-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActGrpCd", DbType="NVarChar(8)")]
		public string ActGrpCd
		{
			get
			{
				return this._ActGrpCd;
			}
			set
			{
				if ((this._ActGrpCd != value))
				{
					this.SendPropertyChanging();
					this._ActGrpCd = value;
					this.SendPropertyChanged("ActGrpCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATxt", DbType="nvarchar(2000)")]
		public string ATxt
		{
			get
			{
				return this._ATxt;
			}
			set
			{
				if ((this._ATxt != value))
				{
					this.SendPropertyChanging();
					this._ATxt = value;
					this.SendPropertyChanged("ATxt");
				}
			}
		}
		
		/// <summary>
		/// MatSale maps to a Money column. The C# decimal holds more digits than the column, and
		/// this setter doesn't round the value to the column's scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Money")]
		public System.Nullable<decimal> MatSale
		{
			get
			{
				return this._MatSale;
			}
			set
			{
				if ((this._MatSale != value))
				{
					this.SendPropertyChanging();
					this._MatSale = value;
					this.SendPropertyChanged("MatSale");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,4) leaves 6 digits before the point, so the largest value that fits is
		/// 999999.9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfit", DbType="Decimal(10,4)")]
		public System.Nullable<decimal> ExtProfit
		{
			get
			{
				return this._ExtProfit;
			}
			set
			{
				if ((this._ExtProfit != value))
				{
					this.SendPropertyChanging();
					this._ExtProfit = value;
					this.SendPropertyChanged("ExtProfit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtCost", DbType="Money")]
		public System.Nullable<decimal> ExtCost
		{
			get
			{
				return this._ExtCost;
			}
			set
			{
				if ((this._ExtCost != value))
				{
					this.SendPropertyChanging();
					this._ExtCost = value;
					this.SendPropertyChanged("ExtCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraSale", DbType="Money")]
		public System.Nullable<decimal> ExtraSale
		{
			get
			{
				return this._ExtraSale;
			}
			set
			{
				if ((this._ExtraSale != value))
				{
					this.SendPropertyChanging();
					this._ExtraSale = value;
					this.SendPropertyChanged("ExtraSale");
				}
			}
		}
		
		/// <summary>
		/// Decimal(28,16) leaves 12 digits before the point and 16 after, finer than the Money
		/// columns used for TCost and MatSale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNum", DbType="Decimal(28,16)")]
		public System.Nullable<decimal> TNum
		{
			get
			{
				return this._TNum;
			}
			set
			{
				if ((this._TNum != value))
				{
					this.SendPropertyChanging();
					this._TNum = value;
					this.SendPropertyChanged("TNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCost", DbType="Money")]
		public System.Nullable<decimal> TCost
		{
			get
			{
				return this._TCost;
			}
			set
			{
				if ((this._TCost != value))
				{
					this.SendPropertyChanging();
					this._TCost = value;
					this.SendPropertyChanged("TCost");
				}
			}
		}
		
		/// <summary>
		/// Unlike TCost, which maps to Money, TSale maps to Decimal(28,10), so the two can be
		/// stored at different precisions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSale", DbType="Decimal(28,10)")]
		public System.Nullable<decimal> TSale
		{
			get
			{
				return this._TSale;
			}
			set
			{
				if ((this._TSale != value))
				{
					this.SendPropertyChanging();
					this._TSale = value;
					this.SendPropertyChanged("TSale");
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column maps to a plain bool, so a new entity saves false unless VAT is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="Bit NOT NULL")]
		public bool VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if ((this._VAT != value))
				{
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
				}
			}
		}
		
		/// <summary>
		/// AmtNet, AmtVat and AmtTot are each Decimal(18,2), with two digits after the point. Each
		/// setter is independent, and nothing in this class recomputes one amount when another
		/// changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVat", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtVat
		{
			get
			{
				return this._AmtVat;
			}
			set
			{
				if ((this._AmtVat != value))
				{
					this.SendPropertyChanging();
					this._AmtVat = value;
					this.SendPropertyChanged("AmtVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTot", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtTot
		{
			get
			{
				return this._AmtTot;
			}
			set
			{
				if ((this._AmtTot != value))
				{
					this.SendPropertyChanging();
					this._AmtTot = value;
					this.SendPropertyChanged("AmtTot");
				}
			}
		}
		
		/// <summary>
		/// The properties from TCostCurr through AmtTotCurr all map to Decimal(18,2) columns. Each
		/// one is stored and notified on its own, like the columns it sits beside.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCostCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TCostCurr
		{
			get
			{
				return this._TCostCurr;
			}
			set
			{
				if ((this._TCostCurr != value))
				{
					this.SendPropertyChanging();
					this._TCostCurr = value;
					this.SendPropertyChanged("TCostCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSaleCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TSaleCurr
		{
			get
			{
				return this._TSaleCurr;
			}
			set
			{
				if ((this._TSaleCurr != value))
				{
					this.SendPropertyChanging();
					this._TSaleCurr = value;
					this.SendPropertyChanged("TSaleCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSaleCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MatSaleCurr
		{
			get
			{
				return this._MatSaleCurr;
			}
			set
			{
				if ((this._MatSaleCurr != value))
				{
					this.SendPropertyChanging();
					this._MatSaleCurr = value;
					this.SendPropertyChanged("MatSaleCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtCostCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtCostCurr
		{
			get
			{
				return this._ExtCostCurr;
			}
			set
			{
				if ((this._ExtCostCurr != value))
				{
					this.SendPropertyChanging();
					this._ExtCostCurr = value;
					this.SendPropertyChanged("ExtCostCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraSaleCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtraSaleCurr
		{
			get
			{
				return this._ExtraSaleCurr;
			}
			set
			{
				if ((this._ExtraSaleCurr != value))
				{
					this.SendPropertyChanging();
					this._ExtraSaleCurr = value;
					this.SendPropertyChanged("ExtraSaleCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetCurr
		{
			get
			{
				return this._AmtNetCurr;
			}
			set
			{
				if ((this._AmtNetCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					this.SendPropertyChanged("AmtNetCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVatCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtVatCurr
		{
			get
			{
				return this._AmtVatCurr;
			}
			set
			{
				if ((this._AmtVatCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtVatCurr = value;
					this.SendPropertyChanged("AmtVatCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtTotCurr
		{
			get
			{
				return this._AmtTotCurr;
			}
			set
			{
				if ((this._AmtTotCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtTotCurr = value;
					this.SendPropertyChanged("AmtTotCurr");
				}
			}
		}
		
		/// <summary>
		/// A plain nullable int column. Nothing in this class links it to VatRate or VAT.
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
		/// Decimal(18,10) keeps ten digits after the point, which gives the rate more precision
		/// than the Decimal(18,2) amount columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatRate", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> VatRate
		{
			get
			{
				return this._VatRate;
			}
			set
			{
				if ((this._VatRate != value))
				{
					this.SendPropertyChanging();
					this._VatRate = value;
					this.SendPropertyChanged("VatRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPageBreak", DbType="Int")]
		public System.Nullable<int> ActPageBreak
		{
			get
			{
				return this._ActPageBreak;
			}
			set
			{
				if ((this._ActPageBreak != value))
				{
					this.SendPropertyChanging();
					this._ActPageBreak = value;
					this.SendPropertyChanged("ActPageBreak");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", DbType="Int")]
		public System.Nullable<int> TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					this.SendPropertyChanging();
					this._TaxCodeId = value;
					this.SendPropertyChanged("TaxCodeId");
				}
			}
		}
		
		/// <summary>
		/// PropertyChanging and PropertyChanged are raised only by the setters through the two
		/// methods below, and only when a value actually changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
				
		/// <summary>
		/// Does nothing when no handler is attached. Because it is protected virtual, a derived
		/// class can change how the event is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new arguments on each call so handlers receive
		/// the property's name, for example "AmtNet".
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
namespace WorkBook.Server.Services.Development {
	/// <summary>
	/// Binds the class to the dbo.Task table and uses the same change-notification pattern as
	/// JobFakturaAct, with its own event arguments and events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Task")]
	public class Task : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A separate static instance from the one in JobFakturaAct; Task's PropertyChanging events
		/// also carry an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaskId;
		
		private int _PlanId;
		
		/// <summary>
		/// Here PhsNo is a non-nullable int because its column is NOT NULL, whereas
		/// JobFakturaAct.PhsNo is int?. A Task that never sets it is saved with 0.
		/// </summary>
		private int _PhsNo;
		
		private System.Nullable<int> _TNo;
		
		private string _TName;
		
		private string _TNote;
		
    /// <summary>
    /// The public parameterless constructor lets LINQ to SQL create a Task before it fills the
    /// backing fields from a row.
    /// </summary>
    public Task()
    {
    }
		
		/// <summary>
		/// TaskId is the identity primary key. The database assigns it on insert and AutoSync
		/// copies it back, so a Task that hasn't been saved yet reports 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL")]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int NOT NULL")]
		public int PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int")]
		public System.Nullable<int> TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				if ((this._TNo != value))
				{
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="NVarChar(500)")]
		public string TName
		{
			get
			{
				return this._TName;
			}
			set
			{
				if ((this._TName != value))
				{
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) gives TNote no fixed length limit, while TName is limited to 500
		/// characters by its column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNote", DbType="NVarChar(MAX)")]
		public string TNote
		{
			get
			{
				return this._TNote;
			}
			set
			{
				if ((this._TNote != value))
				{
					this.SendPropertyChanging();
					this._TNote = value;
					this.SendPropertyChanged("TNote");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
				
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, the same way the
		/// JobFakturaAct version does.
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
		
    /// <summary>
    /// Builds a display label from the key and the name. For example, TaskId 12 with TName "Setup"
    /// gives "12 - Setup". A null TName gives "12 - ", because string concatenation treats null as
    /// empty.
    /// </summary>
    public override string ToString()
    {
      return this.TaskId.ToString() + " - " + this.TName;
    }
	}
}
