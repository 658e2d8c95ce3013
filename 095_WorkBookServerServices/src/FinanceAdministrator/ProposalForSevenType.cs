/*
 * Maps one LINQ to SQL row onto an object: posting dates, a voucher number, account and
 * offset-account text, an amount and error fields. Every setter returns early on an equal value.
 * Otherwise it calls its partial Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged with the property name and calls its Changed hook. The key is not generated by
 * the database, so the Id the object holds is what identifies it when it is inserted or updated.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class ProposalForSevenType : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// Shared args with an empty property name, so PropertyChanging handlers see which object
		/// is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private string _VouchNo;
		
		private System.Nullable<System.DateTime> _VouchDate;
		
		private System.Nullable<System.DateTime> _RegDate;
		
		private string _AccNo;
		
		private string _PostText;
		
		private string _AccDescr;
		
		/// <summary>
		/// Like the date, error number and amount fields, _JobId is nullable, so a new object
		/// reports null here rather than 0.
		/// </summary>
		private System.Nullable<int> _JobId;
		
		private string _ErrorMsg;
		
		private System.Nullable<int> _ErrorNo;
		
		private System.Nullable<decimal> _Amount;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private string _JobNavn;
		
		private string _OffAccNo;
		
		private string _OffAccDescr;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks without a body; if no other part of this partial class implements one, the
		/// language drops every call to it.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Called with the new Id while _Id still holds the old one; an implementation that throws
		/// stops the change before any event is raised.
		/// </summary>
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnVouchNoChanging(string value);
		partial void OnVouchNoChanged();
		partial void OnVouchDateChanging(System.Nullable<System.DateTime> value);
		partial void OnVouchDateChanged();
		partial void OnRegDateChanging(System.Nullable<System.DateTime> value);
		partial void OnRegDateChanged();
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		partial void OnPostTextChanging(string value);
		partial void OnPostTextChanged();
		partial void OnAccDescrChanging(string value);
		partial void OnAccDescrChanged();
		partial void OnJobIdChanging(System.Nullable<int> value);
		partial void OnJobIdChanged();
		partial void OnErrorMsgChanging(string value);
		partial void OnErrorMsgChanged();
		partial void OnErrorNoChanging(System.Nullable<int> value);
		partial void OnErrorNoChanged();
		partial void OnAmountChanging(System.Nullable<decimal> value);
		partial void OnAmountChanged();
		partial void OnArpAccNoChanging(string value);
		partial void OnArpAccNoChanged();
		partial void OnArpAccNameChanging(string value);
		partial void OnArpAccNameChanged();
		partial void OnJobNavnChanging(string value);
		partial void OnJobNavnChanged();
		partial void OnOffAccNoChanging(string value);
		partial void OnOffAccNoChanged();
		partial void OnOffAccDescrChanging(string value);
		partial void OnOffAccDescrChanged();
		#endregion
		
		/// <summary>
		/// OnCreated sees every instance field at its default: 0 for Id and null for all the
		/// others.
		/// </summary>
		public ProposalForSevenType()
		{
			OnCreated();
		}
		
		/// <summary>
		/// A primary key without IsDbGenerated, so LINQ to SQL inserts whatever Id holds. Two new
		/// objects both left at 0 carry the same key value. Because Storage names _Id, rows read
		/// from the database fill the field directly and raise no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_Id", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the current value, such as 3 over 3, raises nothing and calls no
				// hooks.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging has to come before the assignment so a change tracker can
					// still read the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable text of up to 255 characters; the setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="NVarChar(255)")]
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
					this.OnVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
					this.OnVouchNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VouchDate
		{
			get
			{
				return this._VouchDate;
			}
			set
			{
				if ((this._VouchDate != value))
				{
					this.OnVouchDateChanging(value);
					this.SendPropertyChanging();
					this._VouchDate = value;
					this.SendPropertyChanged("VouchDate");
					this.OnVouchDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.OnRegDateChanging(value);
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
					this.OnRegDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostText", DbType="NVarChar(255)")]
		public string PostText
		{
			get
			{
				return this._PostText;
			}
			set
			{
				if ((this._PostText != value))
				{
					this.OnPostTextChanging(value);
					this.SendPropertyChanging();
					this._PostText = value;
					this.SendPropertyChanged("PostText");
					this.OnPostTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDescr", DbType="NVarChar(255)")]
		public string AccDescr
		{
			get
			{
				return this._AccDescr;
			}
			set
			{
				if ((this._AccDescr != value))
				{
					this.OnAccDescrChanging(value);
					this.SendPropertyChanging();
					this._AccDescr = value;
					this.SendPropertyChanged("AccDescr");
					this.OnAccDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				// Lifted comparison: null to 7 is a change, 7 to 7 is not, and null to null is
				// not.
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.OnErrorMsgChanging(value);
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
					this.OnErrorMsgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.OnErrorNoChanging(value);
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
					this.OnErrorNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(28,16) keeps 16 decimal places and leaves 12 digits before the point, so its
		/// largest whole part is 999999999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(28,16)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and up to 50 characters. The field starts as null, so it has to be set before a
		/// new object is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this.OnArpAccNoChanging(value);
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
					this.OnArpAccNoChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and up to 255 characters; it too starts as null on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.OnArpAccNameChanging(value);
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
					this.OnArpAccNameChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves JobNavn out of the optimistic concurrency check, while the
		/// other columns keep the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffAccNo", DbType="NVarChar(255)")]
		public string OffAccNo
		{
			get
			{
				return this._OffAccNo;
			}
			set
			{
				if ((this._OffAccNo != value))
				{
					this.OnOffAccNoChanging(value);
					this.SendPropertyChanging();
					this._OffAccNo = value;
					this.SendPropertyChanged("OffAccNo");
					this.OnOffAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffAccDescr", DbType="NVarChar(255)")]
		public string OffAccDescr
		{
			get
			{
				return this._OffAccDescr;
			}
			set
			{
				if ((this._OffAccDescr != value))
				{
					this.OnOffAccDescrChanging(value);
					this.SendPropertyChanging();
					this._OffAccDescr = value;
					this.SendPropertyChanged("OffAccDescr");
					this.OnOffAccDescrChanged();
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; it is virtual so a derived class can change
		/// how the notice is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args per call carrying the property name, so handlers can tell which property
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
