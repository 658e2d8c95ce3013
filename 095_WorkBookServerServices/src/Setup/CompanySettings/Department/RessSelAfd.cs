/*
 * A LINQ to SQL entity for rows of dbo.RessSelAfd, keyed by the database-generated AfdID. The
 * department service lists these rows by SelID and updates them by attaching the client's copy
 * against its original. Every mapped property follows one pattern. The setter compares the new
 * value with the backing field and does nothing when they are equal. Otherwise it raises
 * PropertyChanging, stores the value and raises PropertyChanged with the property's name. The
 * Storage settings let LINQ to SQL write the fields directly when it loads rows, so loading raises
 * no events.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.Department
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A department of a company (dbo.RessSelAfd, the company in SelID) (DepartmentDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelAfd")]
	public partial class RessSelAfd : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared empty-name instance serves every PropertyChanging event of every row.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _AfdAnsvarRessID;

		private string _AfdBeskrivelse;

		private int _AfdID;

		private string _AfdNavn;

		private bool _DefaultCreateNewJob;

		private string _DepCompAddress;

		private System.Nullable<int> _DepCompImageId;

		private string _DepCompName;

		private System.Nullable<int> _DimRecId;

		private string _ExternalCd;

		private System.Nullable<int> _ExternalNum;

		private string _ReportBackgroundImageId;

		private int _SelID;

		public RessSelAfd()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdAnsvarRessID")]
		public System.Nullable<int> AfdAnsvarRessID
		{
			get
			{
				return this._AfdAnsvarRessID;
			}
			set
			{
				// != on Nullable<int> is lifted: null against null counts as equal and raises
				// nothing, while null against 5 counts as different and raises both events.
				if ((this._AfdAnsvarRessID != value))
				{
					this.SendPropertyChanging();
					this._AfdAnsvarRessID = value;
					this.SendPropertyChanged("AfdAnsvarRessID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdBeskrivelse")]
		public string AfdBeskrivelse
		{
			get
			{
				return this._AfdBeskrivelse;
			}
			set
			{
				// String != compares contents, so assigning an equal string from another instance
				// raises no events.
				if ((this._AfdBeskrivelse != value))
				{
					this.SendPropertyChanging();
					this._AfdBeskrivelse = value;
					this.SendPropertyChanged("AfdBeskrivelse");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated means LINQ to SQL leaves this column out of an insert and reads the
		/// database's value back into the field afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdID", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AfdID
		{
			get
			{
				return this._AfdID;
			}
			set
			{
				if ((this._AfdID != value))
				{
					this.SendPropertyChanging();
					this._AfdID = value;
					this.SendPropertyChanged("AfdID");
				}
			}
		}

		/// <summary>
		/// Mapped as a column that cannot be null. The service orders departments by this name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdNavn", CanBeNull=false)]
		public string AfdNavn
		{
			get
			{
				return this._AfdNavn;
			}
			set
			{
				if ((this._AfdNavn != value))
				{
					this.SendPropertyChanging();
					this._AfdNavn = value;
					this.SendPropertyChanged("AfdNavn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCreateNewJob")]
		public bool DefaultCreateNewJob
		{
			get
			{
				return this._DefaultCreateNewJob;
			}
			set
			{
				if ((this._DefaultCreateNewJob != value))
				{
					this.SendPropertyChanging();
					this._DefaultCreateNewJob = value;
					this.SendPropertyChanged("DefaultCreateNewJob");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepCompAddress")]
		public string DepCompAddress
		{
			get
			{
				return this._DepCompAddress;
			}
			set
			{
				if ((this._DepCompAddress != value))
				{
					this.SendPropertyChanging();
					this._DepCompAddress = value;
					this.SendPropertyChanged("DepCompAddress");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepCompImageId")]
		public System.Nullable<int> DepCompImageId
		{
			get
			{
				return this._DepCompImageId;
			}
			set
			{
				if ((this._DepCompImageId != value))
				{
					this.SendPropertyChanging();
					this._DepCompImageId = value;
					this.SendPropertyChanged("DepCompImageId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepCompName")]
		public string DepCompName
		{
			get
			{
				return this._DepCompName;
			}
			set
			{
				if ((this._DepCompName != value))
				{
					this.SendPropertyChanging();
					this._DepCompName = value;
					this.SendPropertyChanged("DepCompName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId")]
		public System.Nullable<int> DimRecId
		{
			get
			{
				return this._DimRecId;
			}
			set
			{
				if ((this._DimRecId != value))
				{
					this.SendPropertyChanging();
					this._DimRecId = value;
					this.SendPropertyChanged("DimRecId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportBackgroundImageId")]
		public string ReportBackgroundImageId
		{
			get
			{
				return this._ReportBackgroundImageId;
			}
			set
			{
				if ((this._ReportBackgroundImageId != value))
				{
					this.SendPropertyChanging();
					this._ReportBackgroundImageId = value;
					this.SendPropertyChanged("ReportBackgroundImageId");
				}
			}
		}

		/// <summary>
		/// Holds the company id; GetDepartment filters on it, so a row with another value never
		/// appears under that company.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID")]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field changes, so the change tracker can keep the old values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the field has been stored, with the property's name.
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
