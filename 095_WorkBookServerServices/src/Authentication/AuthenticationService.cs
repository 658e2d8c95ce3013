/*
 * Maps rows of a follow-up list overview with LINQ to SQL: an item count, a nullable follow-up
 * flag and a key. FollowUpListOverview has change notification. Each setter first checks that the
 * value really differs, then raises PropertyChanging, stores the field and raises PropertyChanged
 * with the property's name. FollowUpListOverviewResult has the same data shape with a nullable
 * count. It has no key and raises no events.
 */
using System;
using System.ServiceModel;
using System.Web.Security;
using System.Web.Management;
using System.ComponentModel;
using System.Web.Profile;
using System.Security.Principal;
using System.Data.Linq;
using System.Security.Permissions;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Authentication
{
	#region - FollowUpListOverview -
	
	[Table(Name="")]
	public class FollowUpListOverview : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging raise, so setters allocate
		/// nothing for that event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SumItems;
		
		private System.Nullable<bool> _FollowUpRequired;
		
		private int _Id;
		
		public FollowUpListOverview()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumItems", DbType="Int")]
		public int SumItems
		{
			get
			{
				return this._SumItems;
			}
			set
			{
				// Assigning the current value raises nothing: SumItems at 5 set to 5 is a no-op,
				// while 5 set to 6 raises PropertyChanging, stores 6, then raises PropertyChanged
				// for "SumItems".
				if ((this._SumItems != value))
				{
					this.SendPropertyChanging();
					this._SumItems = value;
					this.SendPropertyChanged("SumItems");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowUpRequired", DbType="BIT")]
		public System.Nullable<bool> FollowUpRequired
		{
			get
			{
				return this._FollowUpRequired;
			}
			set
			{
				// Lifted nullable comparison treats null as a distinct value, so null to false
				// raises both events while null to null raises none.
				if ((this._FollowUpRequired != value))
				{
					this.SendPropertyChanging();
					this._FollowUpRequired = value;
					this.SendPropertyChanged("FollowUpRequired");
				}
			}
		}
		
		/// <summary>
		/// Marked as the primary key, which LINQ to SQL uses to identify the entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

        #region events
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before the field is overwritten, so listeners still see the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
	}

    public class FollowUpListOverviewResult
    {
        /// <summary>
        /// Nullable here, unlike the int in FollowUpListOverview, so a NULL sum from the query can
        /// be held instead of failing to fit.
        /// </summary>
        private System.Nullable<int> _SumItems;

        private System.Nullable<bool> _FollowUpRequired;

        public FollowUpListOverviewResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SumItems", DbType = "Int")]
        public System.Nullable<int> SumItems
        {
            get
            {
                return this._SumItems;
            }
            set
            {
                // The guard only skips a redundant store, because this class raises no
                // notifications.
                if ((this._SumItems != value))
                {
                    this._SumItems = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FollowUpRequired", DbType = "Bit")]
        public System.Nullable<bool> FollowUpRequired
        {
            get
            {
                return this._FollowUpRequired;
            }
            set
            {
                if ((this._FollowUpRequired != value))
                {
                    this._FollowUpRequired = value;
                }
            }
        }
    }

	#endregion //- FollowUpListOverview -
}
