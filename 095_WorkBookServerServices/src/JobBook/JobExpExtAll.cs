/*
 * Maps rows of dbo.JobExpExtAll to objects through LINQ to SQL attributes, exposing identifiers,
 * voucher and vendor text, invoice and posting dates, and decimal amounts as properties. Every
 * setter follows one path: it compares the incoming value with its backing field and, only when
 * they differ, raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. The two Send methods at the end are the only places either event fires, and one
 * static args object serves every changing notification. Because each column names its Storage
 * field, LINQ to SQL fills the fields directly when loading rows, so materialization raises no
 * events.
 */
namespace WorkBook.Server.Services.JobBook {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobExpExtAll")]
	public class JobExpExtAll : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Nullable fields pair with columns declared without NOT NULL, so a database NULL loads as
		/// null rather than 0.
		/// </summary>
		private System.Nullable<int> _CompId;

		private int _RecId;

		private System.Nullable<int> _JobId;

		private System.Nullable<int> _AId;

		private string _Art;

		private string _VouchNo;

		private System.Nullable<int> _VendId;

		private string _ArpAccNo;

		private string _ArpAccName;

		private string _VendName;

		private System.Nullable<System.DateTime> _InvDate;

		private string _Descr;

		private System.Nullable<decimal> _AmtNet;

		private System.Nullable<decimal> _AmtSale;

		private System.Nullable<decimal> _AvanceSats;

		private System.Nullable<decimal> _AmtGP;

		private int _VouchStat;

		private string _CompIni;

		private int _JournNo;

		private System.Nullable<int> _JournNoDispaly;

		/// <summary>
		/// A new instance holds DateTime.MinValue here, which is earlier than the range SQL
		/// Server's datetime type accepts, so PostDate needs a real value before an insert.
		/// </summary>
		private System.DateTime _PostDate;

		private string _VouchNoOrigin;

		public JobExpExtAll()
		{
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at _CompId, so loading a row writes the field directly and
		/// skips this setter and its notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// Lifted comparison on int?: null against null is equal and raises nothing, while
				// null against 5 or 5 against 6 is a change; equal writes never reach the events.
				if ((this._CompId != value))
				{
					// Raised before the field is overwritten so a listener, such as a DataContext
					// tracking this entity, can still capture the old value.
					this.SendPropertyChanging();
					this._CompId = value;
					// The string must match the property name exactly; a mismatch still compiles,
					// but listeners filtering on CompId would never see this change.
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// RecId is the only key member: LINQ to SQL uses it to locate the row for updates and
		/// deletes and to keep one instance per key within a DataContext, and it refuses to submit
		/// a change to this value on a tracked entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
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
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Art", DbType="VarChar(2014)")]
		public string Art
		{
			get
			{
				return this._Art;
			}
			set
			{
				if ((this._Art != value))
				{
					this.SendPropertyChanging();
					this._Art = value;
					this.SendPropertyChanged("Art");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks VouchNo as required, yet the field starts null on a new instance,
		/// so it has to be set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendId", DbType="Int")]
		public System.Nullable<int> VendId
		{
			get
			{
				return this._VendId;
			}
			set
			{
				if ((this._VendId != value))
				{
					this.SendPropertyChanging();
					this._VendId = value;
					this.SendPropertyChanged("VendId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="VarChar(255)")]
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
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendName", DbType="VarChar(255)")]
		public string VendName
		{
			get
			{
				return this._VendName;
			}
			set
			{
				if ((this._VendName != value))
				{
					this.SendPropertyChanging();
					this._VendName = value;
					this.SendPropertyChanged("VendName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvDate
		{
			get
			{
				return this._InvDate;
			}
			set
			{
				if ((this._InvDate != value))
				{
					this.SendPropertyChanging();
					this._InvDate = value;
					this.SendPropertyChanged("InvDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="VarChar(250)")]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) holds two fractional digits and up to 16 before the point, so a value like
		/// 12.345 assigned here may read back differently after a round trip.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtSale
		{
			get
			{
				return this._AmtSale;
			}
			set
			{
				if ((this._AmtSale != value))
				{
					this.SendPropertyChanging();
					this._AmtSale = value;
					this.SendPropertyChanged("AmtSale");
				}
			}
		}
		
		/// <summary>
		/// The Money column maps to decimal? like its neighbours, though SQL Server keeps four
		/// fractional digits for money against two for the Decimal(18,2) columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvanceSats", DbType="Money")]
		public System.Nullable<decimal> AvanceSats
		{
			get
			{
				return this._AvanceSats;
			}
			set
			{
				if ((this._AvanceSats != value))
				{
					this.SendPropertyChanging();
					this._AvanceSats = value;
					this.SendPropertyChanged("AvanceSats");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGP", DbType="Decimal(19,2)")]
		public System.Nullable<decimal> AmtGP
		{
			get
			{
				return this._AmtGP;
			}
			set
			{
				if ((this._AmtGP != value))
				{
					this.SendPropertyChanging();
					this._AmtGP = value;
					this.SendPropertyChanged("AmtGP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchStat", DbType="Int NOT NULL")]
		public int VouchStat
		{
			get
			{
				return this._VouchStat;
			}
			set
			{
				// On a new instance the field is 0, so assigning 0 raises no events while
				// assigning 1 raises both.
				if ((this._VouchStat != value))
				{
					this.SendPropertyChanging();
					this._VouchStat = value;
					this.SendPropertyChanged("VouchStat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompIni", DbType="VarChar(6)")]
		public string CompIni
		{
			get
			{
				return this._CompIni;
			}
			set
			{
				if ((this._CompIni != value))
				{
					this.SendPropertyChanging();
					this._CompIni = value;
					this.SendPropertyChanged("CompIni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNoDispaly", DbType="Int")]
		public System.Nullable<int> JournNoDispaly
		{
			get
			{
				return this._JournNoDispaly;
			}
			set
			{
				if ((this._JournNoDispaly != value))
				{
					this.SendPropertyChanging();
					this._JournNoDispaly = value;
					this.SendPropertyChanged("JournNoDispaly");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
		public System.DateTime PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs solely in Kind
				// counts as unchanged and raises nothing.
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNoOrigin", DbType="VarChar(50)")]
		public string VouchNoOrigin
		{
			get
			{
				return this._VouchNoOrigin;
			}
			set
			{
				if ((this._VouchNoOrigin != value))
				{
					this.SendPropertyChanging();
					this._VouchNoOrigin = value;
					this.SendPropertyChanged("VouchNoOrigin");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can alter how the changing notice is raised; each setter calls it
		/// before touching its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the delegate is null, and the check avoids the
			// NullReferenceException that invoking it would throw.
			if (( this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Created once per type and reused for every changing event, since SendPropertyChanging
		/// has no property name to pass; this saves an allocation per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
