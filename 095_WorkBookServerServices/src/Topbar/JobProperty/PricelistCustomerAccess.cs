/*
 * Maps the dbo.PricelistCustomerAccess table for LINQ to SQL. Each row pairs a nullable CustomerId
 * with a nullable PricelistId. Both are plain columns with no association, so setting them changes
 * only the stored number. Setters raise PropertyChanging, store the value, then raise
 * PropertyChanged, and only when the value differs.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;
    

	// Summary:
    //     Entity class for a table or view in a database.
    [Table(Name = "dbo.PricelistCustomerAccess")]
	public class PricelistCustomerAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{
        /// <summary>
        /// Identity key generated by the database and synced back into this field on insert.
        /// </summary>
        private int _RecordId;

        /// <summary>
        /// Nullable, so a row may lack a customer or a price list.
        /// </summary>
        private System.Nullable<int> _CustomerId;

        private System.Nullable<int> _PricelistId;

        //Summary:
	    //    Initializes a new instance of the WorkBook.Server.Services.Topbar.JobProperty.PricelistCustomerAccess class.
		public PricelistCustomerAccess()
		{
		}
		
        //Summary:
        //    Gets or sets the RecordId value.
        [Column(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public int RecordId
		{			
			get
			{
				return this._RecordId;
			}
			set
			{
				// Equal values raise no events; with the nullable ids, null to null is also
				// treated as unchanged.
				if ((this._RecordId != value))
				{
                    this.SendPropertyChanging();
					this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
				}
			}
		}
		
        //Summary:
        //    Gets or sets the CustomerId value.
        [Column(Storage="_CustomerId", DbType="Int")]
		public System.Nullable<int> CustomerId
		{			
			get
			{
				return this._CustomerId;
			}
			set
			{
				if ((this._CustomerId != value))
				{
                    this.SendPropertyChanging();
					this._CustomerId = value;
                    this.SendPropertyChanged("CustomerId");
				}
			}
		}
		
        //Summary:
        //    Gets or sets the PricelistId value.
        [Column(Storage="_PricelistId", DbType="Int")]
		public System.Nullable<int> PricelistId
		{			
			get
			{
				return this._PricelistId;
			}
			set
			{
				if ((this._PricelistId != value))
				{
                    this.SendPropertyChanging();
					this._PricelistId = value;
                    this.SendPropertyChanged("PricelistId");
				}
			}
		}

        /// <summary>
        /// Shared empty-named args; changing listeners are not told which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        public event PropertyChangingEventHandler PropertyChanging;
		
        public event PropertyChangedEventHandler PropertyChanged;
		
        // Summary:
        //     Raises the PropertyChanging event.
		protected virtual void SendPropertyChanging()
		{
			// Skips raising the event when no handler is attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
        // Summary:
        //     Raises the PropertyChanged event.
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Carries the property name passed by the setter.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}		
	}
}
