/*
 * Maps each row of dbo.VendInvViewPostings for one voucher to an entity that
 * GetVendInvViewPostings returns. Every property is bound to a private field through
 * ColumnAttribute, whose DbType and nullability follow the column. Every setter does the same
 * steps: it compares the new value with the field and, only if they differ, raises
 * PropertyChanging, stores the value and raises PropertyChanged with the property name.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
	/// <summary>
	/// LINQ to SQL reads rows of this view into this type by the column names in the attributes
	/// below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInvViewPostings")]
	public class VendInvViewPosting : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A single shared instance is used for every PropertyChanging event, so no new args object
		/// is made on each set. It names no property, unlike PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PrimaryKeyId;

		private int _CompId;

		private string _VouchNo;

		private int _LineType;

		private string _LineTypeDescr;

		private int? _JobId;

		private string _JobText;

		private int? _AId;

		private string _ActivityText;

		private decimal? _PriceFct;

		private int? _AccId;

		private string _AccountText;

		private int? _ReqId;

		private string _RequsitionText;

		private string _VendInvDtlComment;

		private decimal? _AmtNetCurrOrg;

		private decimal? _AmtNetCurr;

		private string _ActVatCd;

		private decimal? _AmtVatCurr;

		private string _ArpVatCd;

		private decimal? _VatRate;

		private string _Employee;

		private int? _JobStatusID;

		private string _JobStatusText;
		
		/// <summary>
		/// Leaves every field at its default. LINQ to SQL fills fields directly through the Storage
		/// names, not through the setters.
		/// </summary>
		public VendInvViewPosting()
		{
		}

	
		/// <summary>
		/// IsPrimaryKey makes this the column LINQ to SQL uses to identify a row. Two rows with the
		/// same value count as the same entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryKeyId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PrimaryKeyId
		{
			get
			{
				return this._PrimaryKeyId;
			}
			set
			{
				// When the value is the same, neither event is raised, so reading a row without
				// changes raises nothing.
				if ((this._PrimaryKeyId != value))
				{
					// PropertyChanging is raised before the field changes, so a change tracker
					// that listens can save the old value first.
					this.SendPropertyChanging();
					this._PrimaryKeyId = value;
					this.SendPropertyChanged("PrimaryKeyId");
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
		/// CanBeNull=false marks the column as not null for LINQ to SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				// String != compares by value and is case-sensitive, so changing only the letter
				// case still raises both events.
				if ((this._VouchNo != value))
				{
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineType", DbType="Int NOT NULL")]
		public int LineType
		{
			get
			{
				return this._LineType;
			}
			set
			{
				if ((this._LineType != value))
				{
					this.SendPropertyChanging();
					this._LineType = value;
					this.SendPropertyChanged("LineType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineTypeDescr", DbType="NVarChar(1000)")]
		public string LineTypeDescr
		{
			get
			{
				return this._LineTypeDescr;
			}
			set
			{
				if ((this._LineTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._LineTypeDescr = value;
					this.SendPropertyChanged("LineTypeDescr");
				}
			}
		}
		
		/// <summary>
		/// A nullable int matches the column without NOT NULL. A NULL JobId is read as null, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public int? JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				// Lifted != treats two nulls as equal and null as different from any value, so
				// null to 5 raises events but null to null does not.
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(269)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public int? AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				if ((this._AId != value))
				{
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(MAX)")]
		public string ActivityText
		{
			get
			{
				return this._ActivityText;
			}
			set
			{
				if ((this._ActivityText != value))
				{
					this.SendPropertyChanging();
					this._ActivityText = value;
					this.SendPropertyChanged("ActivityText");
				}
			}
		}
		
		/// <summary>
		/// Decimal(19,9) keeps nine decimal places, more than the Decimal(18,2) amount columns
		/// below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceFct", DbType="Decimal(19,9)")]
		public decimal? PriceFct
		{
			get
			{
				return this._PriceFct;
			}
			set
			{
				if ((this._PriceFct != value))
				{
					this.SendPropertyChanging();
					this._PriceFct = value;
					this.SendPropertyChanged("PriceFct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public int? AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountText", DbType="nvarchar(214)")]
		public string AccountText
		{
			get
			{
				return this._AccountText;
			}
			set
			{
				if ((this._AccountText != value))
				{
					this.SendPropertyChanging();
					this._AccountText = value;
					this.SendPropertyChanged("AccountText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int")]
		public int? ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				if ((this._ReqId != value))
				{
					this.SendPropertyChanging();
					this._ReqId = value;
					this.SendPropertyChanged("ReqId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequsitionText", DbType="NVarChar(269)")]
		public string RequsitionText
		{
			get
			{
				return this._RequsitionText;
			}
			set
			{
				if ((this._RequsitionText != value))
				{
					this.SendPropertyChanging();
					this._RequsitionText = value;
					this.SendPropertyChanged("RequsitionText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendInvDtlComment", DbType="NVarChar(400)")]
		public string VendInvDtlComment
		{
			get
			{
				return this._VendInvDtlComment;
			}
			set
			{
				if ((this._VendInvDtlComment != value))
				{
					this.SendPropertyChanging();
					this._VendInvDtlComment = value;
					this.SendPropertyChanged("VendInvDtlComment");
				}
			}
		}
		
		/// <summary>
		/// AmtNetCurrOrg and AmtNetCurr are separate columns, and setting one never changes the
		/// other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurrOrg", DbType="Decimal(18,2)")]
		public decimal? AmtNetCurrOrg
		{
			get
			{
				return this._AmtNetCurrOrg;
			}
			set
			{
				if ((this._AmtNetCurrOrg != value))
				{
					this.SendPropertyChanging();
					this._AmtNetCurrOrg = value;
					this.SendPropertyChanged("AmtNetCurrOrg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
		public decimal? AmtNetCurr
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatCd", DbType="nvarchar(10)")]
		public string ActVatCd
		{
			get
			{
				return this._ActVatCd;
			}
			set
			{
				if ((this._ActVatCd != value))
				{
					this.SendPropertyChanging();
					this._ActVatCd = value;
					this.SendPropertyChanged("ActVatCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVatCurr", DbType="Decimal(18,2)")]
		public decimal? AmtVatCurr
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", DbType="nvarchar(10)")]
		public string ArpVatCd
		{
			get
			{
				return this._ArpVatCd;
			}
			set
			{
				if ((this._ArpVatCd != value))
				{
					this.SendPropertyChanging();
					this._ArpVatCd = value;
					this.SendPropertyChanged("ArpVatCd");
				}
			}
		}
		
		/// <summary>
		/// VatRate keeps ten decimal places in Decimal(18,10).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatRate", DbType="Decimal(18,10)")]
		public decimal? VatRate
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
		
		/// <summary>
		/// Employee is plain text of up to 255 characters, with no id column beside it in this
		/// type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee", DbType="NVarChar(255)")]
		public string Employee
		{
			get
			{
				return this._Employee;
			}
			set
			{
				if ((this._Employee != value))
				{
					this.SendPropertyChanging();
					this._Employee = value;
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int")]
		public int? JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusText", DbType="NVarChar(1000)")]
		public string JobStatusText
		{
			get
			{
				return this._JobStatusText;
			}
			set
			{
				if ((this._JobStatusText != value))
				{
					this.SendPropertyChanging();
					this._JobStatusText = value;
					this.SendPropertyChanged("JobStatusText");
				}
			}
		}
		
		/// <summary>
		/// Subscribing is optional; with no handler, SendPropertyChanging does nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how the notice is sent. The null check skips the call
		/// when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Makes new args for each change so that listeners get the name of the changed property.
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
#pragma warning restore 1591
