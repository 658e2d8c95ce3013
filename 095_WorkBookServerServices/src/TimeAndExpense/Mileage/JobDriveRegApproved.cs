/*
 * Maps rows of the dbo.JobDriveRegApproved table for LINQ to SQL. Each row is an approval record:
 * the resource, the approving manager and date, an optional description, and a payment flag with
 * an optional payment date. Every column states its SQL type and nullability through DbType. The
 * key is generated by the database, so a new object is inserted without choosing an id. Setters
 * notify listeners around each real change through the two helper methods at the end.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobDriveRegApproved")]
	public class JobDriveRegApproved : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _DriveRegApprovedID;
		
		private int _RessID;
		
		private int _ApprovedManagerRess;
		
		private System.DateTime _ApprovedManagerDate;
		
		private string _Description;
		
		private bool _PaymentDone;
		
		private System.Nullable<System.DateTime> _PaymentDoneDate;

        public JobDriveRegApproved()
        {
        }

		/// <summary>
		/// IsDbGenerated means the database assigns this value on insert, so a value set beforehand
		/// is not used as the new row's id. AutoSync.OnInsert makes the DataContext write the
		/// generated identity back into this member once the insert completes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveRegApprovedID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DriveRegApprovedID
		{
			get
			{
				return this._DriveRegApprovedID;
			}
			set
			{
				if ((this._DriveRegApprovedID != value))
				{
                    this.SendPropertyChanging();
					this._DriveRegApprovedID = value;
                    this.SendPropertyChanged("DriveRegApprovedID");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL matches the non-nullable int, so an object whose RessID was never set is
		/// inserted with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
                    this.SendPropertyChanging();
					this._RessID = value;
                    this.SendPropertyChanged("RessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedManagerRess", DbType="Int NOT NULL")]
		public int ApprovedManagerRess
		{
			get
			{
				return this._ApprovedManagerRess;
			}
			set
			{
				if ((this._ApprovedManagerRess != value))
				{
                    this.SendPropertyChanging();
					this._ApprovedManagerRess = value;
                    this.SendPropertyChanged("ApprovedManagerRess");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable DateTime left unset holds DateTime.MinValue, which is what an insert
		/// would send for this NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedManagerDate", DbType="DateTime NOT NULL")]
		public System.DateTime ApprovedManagerDate
		{
			get
			{
				return this._ApprovedManagerDate;
			}
			set
			{
				if ((this._ApprovedManagerDate != value))
				{
                    this.SendPropertyChanging();
					this._ApprovedManagerDate = value;
                    this.SendPropertyChanged("ApprovedManagerDate");
				}
			}
		}
		
		/// <summary>
		/// The column is VarChar(200), at most 200 non-Unicode characters, and may be null; this
		/// class does no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDone", DbType="Bit NOT NULL")]
		public bool PaymentDone
		{
			get
			{
				return this._PaymentDone;
			}
			set
			{
				// PaymentDone and PaymentDoneDate are set independently; nothing in this class
				// ties the flag to the date.
				if ((this._PaymentDone != value))
				{
                    this.SendPropertyChanging();
					this._PaymentDone = value;
                    this.SendPropertyChanged("PaymentDone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDoneDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PaymentDoneDate
		{
			get
			{
				return this._PaymentDoneDate;
			}
			set
			{
				// Lifted comparison: clearing a set date to null is a change, while two non-null
				// dates are compared by ticks only.
				if ((this._PaymentDoneDate != value))
				{
                    this.SendPropertyChanging();
					this._PaymentDoneDate = value;
                    this.SendPropertyChanged("PaymentDoneDate");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        #region Events raised when sending property changed/changing 

        // Main method called to notify listeners when a property is about to change
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The shared changing args are passed rather than a per-property instance, so this
                // call allocates nothing.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        // Main method called to notify listeners when a property has changed
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Each setter passes its own property name, letting listeners react to one
                // property at a time.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Static event change arguments

        /// <summary>
        /// Shared by all instances and initialized once when the type is first used.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion
	}
}
