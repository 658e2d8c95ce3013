namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;
    

	// Summary:
    //     Entity class for a table or view in a database.
    [Table(Name = "dbo.Pricelist")]
	public class Pricelist : INotifyPropertyChanging, INotifyPropertyChanged
	{
        /// <summary>
        /// Filled in by the database on insert and copied back after submit (AutoSync.OnInsert), so
        /// a value set on a new instance is not written.
        /// </summary>
        private int _PriceListId;

        private string _PriceListName;

        /// <summary>
        /// Nullable to match the Int column without NOT NULL; null is stored as SQL NULL.
        /// </summary>
        private System.Nullable<int> _CurrencyId;

        private bool _IsBlocked;

	    //Summary:
	    //    Initializes a new instance of the WorkBook.Server.Services.Topbar.JobProperty.Pricelist class.
		public Pricelist()
		{
		}
		
        //Summary:
        //    Gets or sets the PriceListId value.
        [Column(Storage="_PriceListId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public int PriceListId
		{			
			get
			{
				return this._PriceListId;
			}
			set
			{
				// Assigning the current value raises no events, so change tracking records nothing
				// for it.
				if ((this._PriceListId != value))
				{
                    // Changing is raised before the field is written so a tracker can still read
                    // the old value.
                    this.SendPropertyChanging();
					this._PriceListId = value;
                    this.SendPropertyChanged("PriceListId");
				}
			}
		}
		
        //Summary:
        //    Gets or sets the PriceListName value.
        [Column(Storage="_PriceListName", DbType="NVarChar(255)")]
		public string PriceListName
		{			
			get
			{
				return this._PriceListName;
			}
			set
			{
				if ((this._PriceListName != value))
				{
                    this.SendPropertyChanging();
					this._PriceListName = value;
                    this.SendPropertyChanged("PriceListName");
				}
			}
		}
		
        //Summary:
        //    Gets or sets the CurrencyId value.
        [Column(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{			
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
                    this.SendPropertyChanging();
					this._CurrencyId = value;
                    this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
        //Summary:
        //    Gets or sets the IsBlocked value.
        [Column(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{			
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
                    this.SendPropertyChanging();
					this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
				}
			}
		}

        /// <summary>
        /// One shared args object serves every property, so PropertyChanging handlers cannot tell
        /// which member is about to change.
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
            // Never returns null: an unnamed price list shows as an empty string.
            return this.PriceListName ?? String.Empty;
        }       
	}
}
