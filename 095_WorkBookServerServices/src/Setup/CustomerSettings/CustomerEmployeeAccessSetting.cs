/*
 * Maps one row that pairs a customer with an employee, keyed by both ids together. The row also
 * holds an integer access level, a separate bit column AccessLevelBool, a display flag, the
 * company, customer and employee names, and a nullable user account type with a description. Every
 * property is a plain mapped column with no logic beyond change notification. A setter returns
 * early on an equal value; otherwise it raises PropertyChanging, writes its field and raises
 * PropertyChanged, so the data context can copy the originals and mark the row modified.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// CustomerEmployeeAccessSetting (dbo.CustomerEmployeeAccessSetting) of the PriceListCusExceptionDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomerEmployeeAccessSetting")]
	public partial class CustomerEmployeeAccessSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Reused for every PropertyChanging event; its empty name tells listeners only that some
		/// property of this row is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AccessLevel;

		private bool _AccessLevelBool;

		private string _CompanyName;

		private int _CustId;

		private string _CustName;

		private bool _Display;

		private int _EmpId;

		private string _EmpName;

		private System.Nullable<int> _UserAccountType;

		private string _UserAccountTypeDescr;

		public CustomerEmployeeAccessSetting()
		{
		}

		/// <summary>
		/// AccessLevel and AccessLevelBool are independent columns; nothing in this class keeps one
		/// in step with the other, so setting one leaves the other unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevel", DbType="Int NOT NULL")]
		public int AccessLevel
		{
			get
			{
				return this._AccessLevel;
			}
			set
			{
				if ((this._AccessLevel != value))
				{
					this.SendPropertyChanging();
					this._AccessLevel = value;
					this.SendPropertyChanged("AccessLevel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevelBool", DbType="Bit NOT NULL")]
		public bool AccessLevelBool
		{
			get
			{
				return this._AccessLevelBool;
			}
			set
			{
				if ((this._AccessLevelBool != value))
				{
					this.SendPropertyChanging();
					this._AccessLevelBool = value;
					this.SendPropertyChanged("AccessLevelBool");
				}
			}
		}

		/// <summary>
		/// The three name columns are non-nullable in the mapping, but the setters accept null and
		/// do not check the NVarChar lengths of 250, 250 and 50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				if ((this._CompanyName != value))
				{
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
				}
			}
		}

		/// <summary>
		/// CustId is one half of a composite primary key with EmpId, and neither is
		/// database-generated, so both must be set before an insert. The context treats two objects
		/// with the same pair as the same entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="Bit NOT NULL")]
		public bool Display
		{
			get
			{
				return this._Display;
			}
			set
			{
				if ((this._Display != value))
				{
					this.SendPropertyChanging();
					this._Display = value;
					this.SendPropertyChanged("Display");
				}
			}
		}

		/// <summary>
		/// The second half of the key; together with CustId it identifies the tracked object, so it
		/// must not be changed on a loaded entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccountType", DbType="Int")]
		public System.Nullable<int> UserAccountType
		{
			get
			{
				return this._UserAccountType;
			}
			set
			{
				// The lifted comparison treats null and null as equal but null and 0 as different,
				// so moving between them raises both events.
				if ((this._UserAccountType != value))
				{
					this.SendPropertyChanging();
					this._UserAccountType = value;
					this.SendPropertyChanged("UserAccountType");
				}
			}
		}

		/// <summary>
		/// Non-nullable, unlike UserAccountType, so a row can carry a description while its type is
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccountTypeDescr", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string UserAccountTypeDescr
		{
			get
			{
				return this._UserAccountTypeDescr;
			}
			set
			{
				if ((this._UserAccountTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._UserAccountTypeDescr = value;
					this.SendPropertyChanged("UserAccountTypeDescr");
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

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
