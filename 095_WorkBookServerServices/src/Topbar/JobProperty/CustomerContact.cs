namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;
    

	// Summary:
    //     Entity class for a table or view in a database.	
	[Table(Name = "")]
    public class CustomerContact : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// No DbType is given on any column, so LINQ to SQL derives the column types from the CLR
        /// types.
        /// </summary>
        private int _RessId;

        /// <summary>
        /// CanBeNull=false marks these strings as non-null columns; a new instance still starts
        /// with null until each is assigned.
        /// </summary>
        private string _RessNavn;

        private string _Tel1;

        private string _TelMobil;

        //Summary:
	    //    Initializes a new instance of the WorkBook.Server.Services.Topbar.JobProperty.CustomerContact class.
		public CustomerContact()
		{
		}
		
        // Summary:
        //     Gets or sets the RessId value.
        [Column(Storage="_RessId", IsPrimaryKey=true)]
		public int RessId
		{
			get
			{
				return this._RessId;
			}
			set
			{
				// Equal values raise no events, so reassigning a loaded value leaves the entity
				// unchanged for tracking.
				if ((this._RessId != value))
				{
                    this.SendPropertyChanging();
					this._RessId = value;
                    this.SendPropertyChanged("RessId");
				}
			}
		}
		
        // Summary:
        //     Gets or sets the RessNavn value.
        [Column(Storage="_RessNavn", CanBeNull=false)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
                    this.SendPropertyChanging();
					this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
        // Summary:
        //     Gets or sets the Tel1 value.
        [Column(Storage="_Tel1", CanBeNull=false)]
		public string Tel1
		{
			get
			{
				return this._Tel1;
			}
			set
			{
				if ((this._Tel1 != value))
				{
                    this.SendPropertyChanging();
					this._Tel1 = value;
                    this.SendPropertyChanged("Tel1");
				}
			}
		}
		
        // Summary:
        //     Gets or sets the TelMobil value.
        [Column(Storage="_TelMobil", CanBeNull=false)]
		public string TelMobil
		{
			get
			{
				return this._TelMobil;
			}
			set
			{
				if ((this._TelMobil != value))
				{
                    this.SendPropertyChanging();
					this._TelMobil = value;
                    this.SendPropertyChanged("TelMobil");
				}
			}
		}

        /// <summary>
        /// One reused args object; changing notifications carry no property name.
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
            // A new instance has no RessNavn until it is set; it then gives an empty string.
            return this.RessNavn ?? String.Empty;
        }      
	}
}
