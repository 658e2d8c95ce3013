namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;
    

	// Summary:
    //     Entity class for a table or view in a database.	
	[Table(Name = "dbo.EmpListBasic")]
	public class EmpListBasic : INotifyPropertyChanging, INotifyPropertyChanged
	{
        private int _EmpId;

        /// <summary>
        /// Mapped as non-null up to 257 characters; the length is not checked here, only by the
        /// database on submit.
        /// </summary>
        private string _EmpName;

        /// <summary>
        /// Limited to seven characters by the column; not checked before submit.
        /// </summary>
        private string _ResIni;

        /// <summary>
        /// Not nullable, so a new instance saves false unless set.
        /// </summary>
        private bool _IsActive;

        /// <summary>
        /// Nullable: null means no value is stored, which is distinct from account type zero.
        /// </summary>
        private System.Nullable<int> _UserAcountType;

        /// <summary>
        /// Not nullable, so a new instance saves 0 unless set.
        /// </summary>
        private int _SortOrder;

        //Summary:
	    //    Initializes a new instance of the WorkBook.Server.Services.Topbar.JobProperty.EmpListBasic class.
		public EmpListBasic()
		{
		}
		
        //Summary:
        //    Gets or sets the EmpId value.
        [Column(Storage="_EmpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
        //Summary:
        //    Gets or sets the EmpName value.
        [Column(Storage="_EmpName", DbType="nvarchar(257) NOT NULL", CanBeNull=false)]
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
		
        //Summary:
        //    Gets or sets the ResIni value.	
        [Column(Storage="_ResIni", DbType="nvarchar(7)")]
		public string ResIni
		{
			get
			{
				return this._ResIni;
			}
			set
			{
				if ((this._ResIni != value))
				{
                    this.SendPropertyChanging();
					this._ResIni = value;
                    this.SendPropertyChanged("ResIni");
				}
			}
		}	
			
        //Summary:
        //    Gets or sets the IsActive value.
        [Column(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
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

        //Summary:
        //    Gets or sets the UserAcountType value.   
        [Column(Storage="_UserAcountType", DbType="Int")]
		public System.Nullable<int> UserAcountType
		{
			get
			{
				return this._UserAcountType;
			}
			set
			{
				if ((this._UserAcountType != value))
				{
                    this.SendPropertyChanging();
					this._UserAcountType = value;
                    this.SendPropertyChanged("UserAcountType");
				}
			}
		}
		
        //Summary:
        //    Gets or sets the SortOrder value.
        [Column(Storage="_SortOrder", DbType="Int NOT NULL")]
		public int SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
                    this.SendPropertyChanging();
					this._SortOrder = value;
                    this.SendPropertyChanged("SortOrder");
				}
			}
		}
		
        /// <summary>
        /// Shared changing args, created once per type and reused for every property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
		
        public event PropertyChangedEventHandler PropertyChanged;
		
        // Summary:
        //     Raises the PropertyChanging event.
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
		
        // Summary:
        //     Raises the PropertyChanged event.
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        //Summary:
        //    Returns a string that represents the current object.
        //Returns:
        //    A string that represents the current object.
        public override string ToString()
        {
            // Expects EmpName to be set; on an instance whose name is still null this throws
            // NullReferenceException rather than returning an empty string.
            return this.EmpName.ToString();
        }		
	}
}
