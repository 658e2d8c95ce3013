/*
 * Maps one payment term row of dbo.PayTerm so a DataContext can track changes to it. Each column
 * lives in the private field named by its Storage attribute. Every setter compares the new value
 * with the stored one and, only when they differ, raises PropertyChanging, writes the field, and
 * then raises PropertyChanged with the property's name. LINQ to SQL fills the fields directly
 * through Storage when it loads rows, so loading raises no events; only edits made through the
 * properties do.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// PayTerm (dbo.PayTerm) of the PaymentTermDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayTerm")]
	public partial class PayTerm : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A single shared args instance with an empty name serves every PropertyChanging event.
		/// That event only signals that some change is about to happen, so the property name is not
		/// needed and no allocation is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private bool _CurrentMonth;

		private int _Days;

		private string _Descr;

		private string _DescrDK;

		private string _DescrNO;

		private string _DescrSE;

		private string _DescrUK;

		private System.Nullable<decimal> _DiscPct;

		private System.Nullable<int> _DiscTermId;

		private string _InvoiceText;

		private int _Months;

		private string _PayTermCd;

		private int _PayTermId;

		private string _UDFprocedure;

		public PayTerm()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentMonth", DbType="Bit NOT NULL")]
		public bool CurrentMonth
		{
			get
			{
				return this._CurrentMonth;
			}
			set
			{
				// The equality check stops reassigning the same value from raising events, so such
				// an assignment does not mark the entity as changed.
				if ((this._CurrentMonth != value))
				{
					this.SendPropertyChanging();
					this._CurrentMonth = value;
					this.SendPropertyChanged("CurrentMonth");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Days", DbType="Int NOT NULL")]
		public int Days
		{
			get
			{
				return this._Days;
			}
			set
			{
				if ((this._Days != value))
				{
					this.SendPropertyChanging();
					this._Days = value;
					this.SendPropertyChanged("Days");
				}
			}
		}

		/// <summary>
		/// Descr and PayTermCd map to NOT NULL columns (CanBeNull=false), so a term saved with
		/// either one null is rejected by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrDK", DbType="NVarChar(255)")]
		public string DescrDK
		{
			get
			{
				return this._DescrDK;
			}
			set
			{
				if ((this._DescrDK != value))
				{
					this.SendPropertyChanging();
					this._DescrDK = value;
					this.SendPropertyChanged("DescrDK");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrNO", DbType="NVarChar(255)")]
		public string DescrNO
		{
			get
			{
				return this._DescrNO;
			}
			set
			{
				if ((this._DescrNO != value))
				{
					this.SendPropertyChanging();
					this._DescrNO = value;
					this.SendPropertyChanged("DescrNO");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrSE", DbType="NVarChar(255)")]
		public string DescrSE
		{
			get
			{
				return this._DescrSE;
			}
			set
			{
				if ((this._DescrSE != value))
				{
					this.SendPropertyChanging();
					this._DescrSE = value;
					this.SendPropertyChanged("DescrSE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrUK", DbType="NVarChar(255)")]
		public string DescrUK
		{
			get
			{
				return this._DescrUK;
			}
			set
			{
				if ((this._DescrUK != value))
				{
					this.SendPropertyChanging();
					this._DescrUK = value;
					this.SendPropertyChanged("DescrUK");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscPct", DbType="Money")]
		public System.Nullable<decimal> DiscPct
		{
			get
			{
				return this._DiscPct;
			}
			set
			{
				// Nullable comparison treats null and a value as different. Changing DiscPct from
				// null to 0 therefore raises both events, while null to null raises none.
				if ((this._DiscPct != value))
				{
					this.SendPropertyChanging();
					this._DiscPct = value;
					this.SendPropertyChanged("DiscPct");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscTermId", DbType="Int")]
		public System.Nullable<int> DiscTermId
		{
			get
			{
				return this._DiscTermId;
			}
			set
			{
				if ((this._DiscTermId != value))
				{
					this.SendPropertyChanging();
					this._DiscTermId = value;
					this.SendPropertyChanged("DiscTermId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceText", DbType="NVarChar(1000)")]
		public string InvoiceText
		{
			get
			{
				return this._InvoiceText;
			}
			set
			{
				if ((this._InvoiceText != value))
				{
					this.SendPropertyChanging();
					this._InvoiceText = value;
					this.SendPropertyChanged("InvoiceText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Months", DbType="Int NOT NULL")]
		public int Months
		{
			get
			{
				return this._Months;
			}
			set
			{
				if ((this._Months != value))
				{
					this.SendPropertyChanging();
					this._Months = value;
					this.SendPropertyChanged("Months");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermCd", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
		public string PayTermCd
		{
			get
			{
				return this._PayTermCd;
			}
			set
			{
				if ((this._PayTermCd != value))
				{
					this.SendPropertyChanging();
					this._PayTermCd = value;
					this.SendPropertyChanged("PayTermCd");
				}
			}
		}

		/// <summary>
		/// PayTermId is the identity key. AutoSync.OnInsert makes LINQ to SQL write the
		/// database-generated id into _PayTermId after an insert, so a new term has its real key
		/// once changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDFprocedure", DbType="NVarChar(200)")]
		public string UDFprocedure
		{
			get
			{
				return this._UDFprocedure;
			}
			set
			{
				if ((this._UDFprocedure != value))
				{
					this.SendPropertyChanging();
					this._UDFprocedure = value;
					this.SendPropertyChanged("UDFprocedure");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when someone has subscribed. A tracking DataContext subscribes so
		/// it can copy the entity's original values before the first change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this one carries a new args object with the property name, so
		/// listeners learn which member changed.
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
