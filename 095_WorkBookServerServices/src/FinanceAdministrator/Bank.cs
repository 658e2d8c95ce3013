/*
 * Maps rows of the dbo.Bank table to objects through LINQ to SQL attributes, one property per
 * column. Each property reads and writes a private backing field named in its Storage setting.
 * Setters act only when the new value differs: they raise PropertyChanging, assign the field, then
 * raise PropertyChanged with the property name, so change tracking and any bound listener see each
 * edit. ToString joins the code and title for display.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Bank")]
	public class Bank : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// A single shared instance with an empty property name serves every PropertyChanging
		/// notification, so setters never allocate for it and listeners are not told which property
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public override string ToString()
        {
            // String concatenation treats null as empty, so BankCd "B01" with BankTitle "Central"
            // gives "B01 - Central", and a null title gives "B01 - ".
            return this.BankCd + " - " + this.BankTitle;
        }

        public Bank()
		{
		}
		
		/// <summary>
		/// The database assigns this identity value when the row is inserted, and AutoSync.OnInsert
		/// copies it back into the property afterwards, so a new Bank has 0 here until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				// Assigning the current value raises no events, so the entity is not marked as
				// changed and listeners are not notified.
				if ((this._BankId != value))
				{
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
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
		/// CanBeNull=false tells the mapping that the column rejects null, but the setter itself
		/// accepts null and leaves the check to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string BankCd
		{
			get
			{
				return this._BankCd;
			}
			set
			{
				if ((this._BankCd != value))
				{
					this.SendPropertyChanging();
					this._BankCd = value;
					this.SendPropertyChanged("BankCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankTitle", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string BankTitle
		{
			get
			{
				return this._BankTitle;
			}
			set
			{
				if ((this._BankTitle != value))
				{
					this.SendPropertyChanging();
					this._BankTitle = value;
					this.SendPropertyChanged("BankTitle");
				}
			}
		}
		
		/// <summary>
		/// The lifted != on nullable ints treats two nulls as equal and null against 5 as
		/// different, so clearing or setting a value raises events once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegNo", DbType="nvarchar(50)")]
		public string RegNo
		{
			get
			{
				return this._RegNo;
			}
			set
			{
				if ((this._RegNo != value))
				{
					this.SendPropertyChanging();
					this._RegNo = value;
					this.SendPropertyChanged("RegNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNo", DbType="nvarchar(50)")]
		public string AccountNo
		{
			get
			{
				return this._AccountNo;
			}
			set
			{
				if ((this._AccountNo != value))
				{
					this.SendPropertyChanging();
					this._AccountNo = value;
					this.SendPropertyChanged("AccountNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftBIC", DbType="nvarchar(11)")]
		public string SwiftBIC
		{
			get
			{
				return this._SwiftBIC;
			}
			set
			{
				if ((this._SwiftBIC != value))
				{
					this.SendPropertyChanging();
					this._SwiftBIC = value;
					this.SendPropertyChanged("SwiftBIC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBAN", DbType="nvarchar(50)")]
		public string IBAN
		{
			get
			{
				return this._IBAN;
			}
			set
			{
				if ((this._IBAN != value))
				{
					this.SendPropertyChanging();
					this._IBAN = value;
					this.SendPropertyChanged("IBAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankCode", DbType="nvarchar(10)")]
		public string BankCode
		{
			get
			{
				return this._BankCode;
			}
			set
			{
				if ((this._BankCode != value))
				{
					this.SendPropertyChanging();
					this._BankCode = value;
					this.SendPropertyChanged("BankCode");
				}
			}
		}
		
		/// <summary>
		/// A new Bank starts with false here because bool defaults to false, matching the NOT NULL
		/// bit column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseAsCreditor", DbType="Bit NOT NULL")]
		public bool UseAsCreditor
		{
			get
			{
				return this._UseAsCreditor;
			}
			set
			{
				if ((this._UseAsCreditor != value))
				{
					this.SendPropertyChanging();
					this._UseAsCreditor = value;
					this.SendPropertyChanged("UseAsCreditor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", DbType="Int")]
		public System.Nullable<int> ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournHdrId", DbType="Int")]
		public System.Nullable<int> JournHdrId
		{
			get
			{
				return this._JournHdrId;
			}
			set
			{
				if ((this._JournHdrId != value))
				{
					this.SendPropertyChanging();
					this._JournHdrId = value;
					this.SendPropertyChanged("JournHdrId");
				}
			}
		}
		
		/// <summary>
		/// Being nullable, this column has three states, and callers must handle null separately
		/// from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The notification is sent before the field changes, so a listener can still read the old
        /// value, and change tracking can keep a copy of the original.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscriber the event is null, and the call is skipped.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sent after the assignment with the real property name, so a listener reads the new value
        /// and knows which property changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The Storage names in the column attributes point at these fields, so LINQ to SQL loads
        /// rows straight into them without running the setters or raising events.
        /// </summary>
        int _BankId;

		int _CompId;

		string _BankCd;
		
		string _BankTitle;

		System.Nullable<int> _AccId;
		
		string _RegNo;
		
		string _AccountNo;
		
		string _SwiftBIC;
		
		string _IBAN;
		
		string _BankCode;
		
		bool _UseAsCreditor;
		
		System.Nullable<int> _ArpVatId;
		
		System.Nullable<int> _JournHdrId;
		
		System.Nullable<bool> _IsActive;

    }
}
