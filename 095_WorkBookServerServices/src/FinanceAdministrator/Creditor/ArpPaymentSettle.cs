/*
 * Maps rows of the dbo.ArpPaySettle table to a LINQ to SQL entity whose public properties wrap
 * private fields named by each ColumnAttribute's Storage value. Every setter works the same way.
 * If the new value differs from the stored one, it raises PropertyChanging, stores the value, then
 * raises PropertyChanged with the property's name, so assigning an equal value raises nothing.
 * Because Storage is given, LINQ to SQL fills the fields directly when it loads rows, so loading
 * raises no events. The only state shared between instances is the static event-args object passed
 * to PropertyChanging.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	/// <summary>
	/// Each public property below carries a ColumnAttribute, so each one is read from and written
	/// to this table by a DataContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpPaySettle")]
	public class ArpPaymentSettle: INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance serves every entity and every property, so PropertyChanging handlers
		/// receive no property name and cannot tell from the arguments which value is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpPaySettleId;
		
		private int _ArpPayId;
		
		private int _ArpAccId;
		
		private System.Nullable<int> _ArpPayPaymentId;
		
		private decimal _SettleAmt;
		
		private bool _ApprovedSettle;
		
		private bool _IsLocked;
		
		private System.Nullable<System.DateTime> _PayDate;
		
		private System.Nullable<int> _WarningId;
		
		private string _WarningMsg;
		
		private int _ArpTransId;
		
		private System.Nullable<System.DateTime> _TransDate;
		
		private string _VouchNo;
		
		private string _ExtDocNo;
		
		private System.Nullable<int> _ArpTransType;
		
		private System.Nullable<System.DateTime> _DueDate;
		
		private System.Nullable<decimal> _OrgAmtCurr;
		
		private System.Nullable<int> _TmpId;
		
		private string _TmpCd;
		
		private System.Nullable<System.DateTime> _TmpDate;
		
		private bool _DisablePayLine;
		
		private System.Nullable<int> _CompId;
		
		private string _EnumDescr;
		
		private System.Nullable<decimal> _OrgSettleAmt;
		
		private System.Nullable<decimal> _Difference;
		
		/// <summary>
		/// The constructor does no work, so a new entity starts with ints at 0, bools false, and
		/// every nullable and string field null until a caller or LINQ to SQL sets them.
		/// </summary>
		public ArpPaymentSettle()
		{
		}
		
		/// <summary>
		/// The database generates this identity key, so any value set before insert is not sent.
		/// AutoSync.OnInsert copies the new key back into the field after SubmitChanges inserts the
		/// row, so a new entity reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPaySettleId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpPaySettleId
		{
			get
			{
				return this._ArpPaySettleId;
			}
			set
			{
				// The inequality guard stops redundant notifications: setting 5 over 5 raises
				// neither event, while setting 6 over 5 raises both.
				if ((this._ArpPaySettleId != value))
				{
					// PropertyChanging fires before the assignment so handlers still see the old
					// value; PropertyChanged fires after it so they see the new one.
					this.SendPropertyChanging();
					this._ArpPaySettleId = value;
					this.SendPropertyChanged("ArpPaySettleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayId", DbType="Int NOT NULL")]
		public int ArpPayId
		{
			get
			{
				return this._ArpPayId;
			}
			set
			{
				if ((this._ArpPayId != value))
				{
					this.SendPropertyChanging();
					this._ArpPayId = value;
					this.SendPropertyChanged("ArpPayId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		/// <summary>
		/// Lifted != on Nullable&lt;int&gt; treats null against null as equal and raises no events,
		/// while null against 5, or 5 against null, counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayPaymentId", DbType="Int")]
		public System.Nullable<int> ArpPayPaymentId
		{
			get
			{
				return this._ArpPayPaymentId;
			}
			set
			{
				if ((this._ArpPayPaymentId != value))
				{
					this.SendPropertyChanging();
					this._ArpPayPaymentId = value;
					this.SendPropertyChanged("ArpPayPaymentId");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) allows 16 digits before the point and 2 after, so 1234.5 is stored as
		/// 1234.50; as a non-nullable decimal the property starts at 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettleAmt", DbType="Decimal(18,2) NOT NULL")]
		public decimal SettleAmt
		{
			get
			{
				return this._SettleAmt;
			}
			set
			{
				if ((this._SettleAmt != value))
				{
					this.SendPropertyChanging();
					this._SettleAmt = value;
					this.SendPropertyChanged("SettleAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedSettle", DbType="Bit NOT NULL")]
		public bool ApprovedSettle
		{
			get
			{
				return this._ApprovedSettle;
			}
			set
			{
				if ((this._ApprovedSettle != value))
				{
					this.SendPropertyChanging();
					this._ApprovedSettle = value;
					this.SendPropertyChanged("ApprovedSettle");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable bool mapped to a Bit NOT NULL column, so it is always written as 0 or 1
		/// and starts false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", DbType="Bit NOT NULL")]
		public bool IsLocked
		{
			get
			{
				return this._IsLocked;
			}
			set
			{
				if ((this._IsLocked != value))
				{
					this.SendPropertyChanging();
					this._IsLocked = value;
					this.SendPropertyChanged("IsLocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PayDate
		{
			get
			{
				return this._PayDate;
			}
			set
			{
				if ((this._PayDate != value))
				{
					this.SendPropertyChanging();
					this._PayDate = value;
					this.SendPropertyChanged("PayDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarningId", DbType="Int")]
		public System.Nullable<int> WarningId
		{
			get
			{
				return this._WarningId;
			}
			set
			{
				if ((this._WarningId != value))
				{
					this.SendPropertyChanging();
					this._WarningId = value;
					this.SendPropertyChanged("WarningId");
				}
			}
		}
		
		/// <summary>
		/// String != compares contents, not references, so assigning an equal string held in a
		/// different instance raises no events. The column holds at most 200 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarningMsg", DbType="nvarchar(200)")]
		public string WarningMsg
		{
			get
			{
				return this._WarningMsg;
			}
			set
			{
				if ((this._WarningMsg != value))
				{
					this.SendPropertyChanging();
					this._WarningMsg = value;
					this.SendPropertyChanged("WarningMsg");
				}
			}
		}
		
		/// <summary>
		/// Unlike the nullable dates and ids around it, this id is a NOT NULL int and defaults to 0
		/// on a new entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransId", DbType="Int NOT NULL")]
		public int ArpTransId
		{
			get
			{
				return this._ArpTransId;
			}
			set
			{
				if ((this._ArpTransId != value))
				{
					this.SendPropertyChanging();
					this._ArpTransId = value;
					this.SendPropertyChanged("ArpTransId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TransDate
		{
			get
			{
				return this._TransDate;
			}
			set
			{
				if ((this._TransDate != value))
				{
					this.SendPropertyChanging();
					this._TransDate = value;
					this.SendPropertyChanged("TransDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50)")]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtDocNo", DbType="nvarchar(50)")]
		public string ExtDocNo
		{
			get
			{
				return this._ExtDocNo;
			}
			set
			{
				if ((this._ExtDocNo != value))
				{
					this.SendPropertyChanging();
					this._ExtDocNo = value;
					this.SendPropertyChanged("ExtDocNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransType", DbType="Int")]
		public System.Nullable<int> ArpTransType
		{
			get
			{
				return this._ArpTransType;
			}
			set
			{
				if ((this._ArpTransType != value))
				{
					this.SendPropertyChanging();
					this._ArpTransType = value;
					this.SendPropertyChanged("ArpTransType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				if ((this._DueDate != value))
				{
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAmtCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> OrgAmtCurr
		{
			get
			{
				return this._OrgAmtCurr;
			}
			set
			{
				if ((this._OrgAmtCurr != value))
				{
					this.SendPropertyChanging();
					this._OrgAmtCurr = value;
					this.SendPropertyChanged("OrgAmtCurr");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="nvarchar(50)")]
		public string TmpCd
		{
			get
			{
				return this._TmpCd;
			}
			set
			{
				if ((this._TmpCd != value))
				{
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TmpDate
		{
			get
			{
				return this._TmpDate;
			}
			set
			{
				if ((this._TmpDate != value))
				{
					this.SendPropertyChanging();
					this._TmpDate = value;
					this.SendPropertyChanged("TmpDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisablePayLine", DbType="Bit NOT NULL")]
		public bool DisablePayLine
		{
			get
			{
				return this._DisablePayLine;
			}
			set
			{
				if ((this._DisablePayLine != value))
				{
					this.SendPropertyChanging();
					this._DisablePayLine = value;
					this.SendPropertyChanged("DisablePayLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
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
		/// No DbType is given and CanBeNull is false, yet a new entity holds null here until the
		/// property is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", CanBeNull=false)]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
				}
			}
		}
		
		/// <summary>
		/// A nullable decimal with the same (18,2) precision as SettleAmt; null and 0 are different
		/// values here, and a change between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgSettleAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> OrgSettleAmt
		{
			get
			{
				return this._OrgSettleAmt;
			}
			set
			{
				if ((this._OrgSettleAmt != value))
				{
					this.SendPropertyChanging();
					this._OrgSettleAmt = value;
					this.SendPropertyChanged("OrgSettleAmt");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class derives Difference from the other amounts. It is stored and
		/// notified like any other column, so whatever value is assigned or loaded is what it
		/// holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Difference", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Difference
		{
			get
			{
				return this._Difference;
			}
			set
			{
				if ((this._Difference != value))
				{
					this.SendPropertyChanging();
					this._Difference = value;
					this.SendPropertyChanged("Difference");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers, the event field is null and nothing is raised. Being protected
		/// virtual, a derived class can replace how notifications are sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built per call from the literal name each setter
		/// passes, so renaming a property also needs its string literal updated, or listeners will
		/// see the old name.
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
