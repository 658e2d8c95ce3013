/*
 * Maps one row of employee account data to an object that a LINQ to SQL DataContext can read and
 * track: an employee and company pair, two optional account ids and a name. Every property setter
 * compares the new value with the stored field. Only when they differ does it raise
 * PropertyChanging, write the field, then raise PropertyChanged with the property's name, so
 * listeners are told before and after the write.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class EmpCreditorAccountTemp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _EmpId;
		
		private System.Nullable<int> _ReimbursementArpAccId;
		
		private System.Nullable<int> _DriveRegArpAccId;
		
		private string _EmpName;
		
		private int _CompId;

        public EmpCreditorAccountTemp()
        {
        }

		/// <summary>
		/// EmpId and CompId both carry IsPrimaryKey, so the pair together identifies a row; two
		/// objects with the same EmpId but different CompId are distinct rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", IsPrimaryKey=true)]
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
                    // PropertyChanging has to fire before the field is overwritten, because a
                    // tracking DataContext uses it to keep the original value for later change
                    // detection.
                    this.SendPropertyChanging();
					this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbursementArpAccId")]
		public System.Nullable<int> ReimbursementArpAccId
		{
			get
			{
				return this._ReimbursementArpAccId;
			}
			set
			{
				// Lifted nullable comparison: going from null to 5 counts as a change and raises
				// both events, while assigning null over null raises nothing.
				if ((this._ReimbursementArpAccId != value))
				{
                    this.SendPropertyChanging();
					this._ReimbursementArpAccId = value;
                    this.SendPropertyChanged("ReimbursementArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveRegArpAccId")]
		public System.Nullable<int> DriveRegArpAccId
		{
			get
			{
				return this._DriveRegArpAccId;
			}
			set
			{
				if ((this._DriveRegArpAccId != value))
				{
                    this.SendPropertyChanging();
					this._DriveRegArpAccId = value;
                    this.SendPropertyChanged("DriveRegArpAccId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable in the mapping; this setter does no
		/// null check of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", IsPrimaryKey=true)]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
                    this.SendPropertyChanging();
					this._CompId = value;
                    this.SendPropertyChanged("CompId");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        #region Events raised when sending property changed/changing 

        // Main method called to notify listeners when a property is about to change
        protected virtual void SendPropertyChanging()
        {
            // With no subscriber attached, the setter still updates the field and simply notifies
            // nobody.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        // Main method called to notify listeners when a property has changed
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Static event change arguments

        /// <summary>
        /// Created once and shared by every SendPropertyChanging call on every instance, so a
        /// changing notification allocates nothing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion
	}
}
