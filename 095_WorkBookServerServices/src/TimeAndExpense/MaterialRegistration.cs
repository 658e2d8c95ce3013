/*
 * Maps one row of dbo.MaterialRegistration for LINQ to SQL, with RegId as the primary key. A
 * setter acts only when the value actually changes. It first raises PropertyChanging, then stores
 * the value, then raises PropertyChanged with the property's name. That order lets a
 * change-tracking DataContext copy the original values before a field is overwritten. Assigning a
 * property its current value raises nothing.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// MaterialRegistration (dbo.MaterialRegistration) of the RecordAbsenceDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MaterialRegistration")]
	public partial class MaterialRegistration : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging
		/// event, so listeners learn only that the entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private bool _Approved;

		private int _CustId;

		private string _Customer;

		/// <summary>
		/// DateTime NOT NULL maps to a non-nullable DateTime; a registration whose Date was never
		/// set holds DateTime.MinValue, which lies below the range of SQL Server's datetime type.
		/// </summary>
		private System.DateTime _Date;

		private string _Description;

		private bool _Focus;

		private int _JobId;

		private string _JobName;

		private System.Nullable<int> _MaterialId;

		private System.Nullable<int> _MatGrpId;

		/// <summary>
		/// The column keeps four decimal places; the setter stores whatever precision it is given.
		/// </summary>
		private System.Nullable<decimal> _Quantity;

		private int _RegId;

		public MaterialRegistration()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Approved", DbType="Bit NOT NULL")]
		public bool Approved
		{
			get
			{
				return this._Approved;
			}
			set
			{
				// The equality check skips notifications and change tracking when the same value
				// is assigned again, e.g. setting Approved to false when it already is false.
				if ((this._Approved != value))
				{
					this.SendPropertyChanging();
					this._Approved = value;
					this.SendPropertyChanged("Approved");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Customer", DbType="NVarChar(250)")]
		public string Customer
		{
			get
			{
				return this._Customer;
			}
			set
			{
				if ((this._Customer != value))
				{
					this.SendPropertyChanging();
					this._Customer = value;
					this.SendPropertyChanged("Customer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(400)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Focus", DbType="Bit NOT NULL")]
		public bool Focus
		{
			get
			{
				return this._Focus;
			}
			set
			{
				if ((this._Focus != value))
				{
					this.SendPropertyChanging();
					this._Focus = value;
					this.SendPropertyChanged("Focus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255)")]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialId", DbType="Int")]
		public System.Nullable<int> MaterialId
		{
			get
			{
				return this._MaterialId;
			}
			set
			{
				if ((this._MaterialId != value))
				{
					this.SendPropertyChanging();
					this._MaterialId = value;
					this.SendPropertyChanged("MaterialId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpId", DbType="Int")]
		public System.Nullable<int> MatGrpId
		{
			get
			{
				return this._MatGrpId;
			}
			set
			{
				if ((this._MatGrpId != value))
				{
					this.SendPropertyChanging();
					this._MatGrpId = value;
					this.SendPropertyChanged("MatGrpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}

		/// <summary>
		/// RegId identifies the row for updates and deletes; LINQ to SQL does not allow the
		/// identity member of a tracked entity to change, so treat it as fixed once the entity is
		/// attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RegId
		{
			get
			{
				return this._RegId;
			}
			set
			{
				if ((this._RegId != value))
				{
					this.SendPropertyChanging();
					this._RegId = value;
					this.SendPropertyChanged("RegId");
				}
			}
		}

		/// <summary>
		/// The change tracker subscribes to PropertyChanging; PropertyChanged serves any other
		/// listener.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected virtual so a subclass can intercept notifications; the null check skips
		/// raising the event when no one has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds new args on each change so listeners receive the exact property name, unlike the
		/// shared changing args.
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
