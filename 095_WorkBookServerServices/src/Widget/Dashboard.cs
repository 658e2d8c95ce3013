/*
 * Maps rows of the dbo.Dashboard table to objects for LINQ to SQL, with each mapped column backed
 * by a private field. Every setter that changes a value raises PropertyChanging before the write
 * and PropertyChanged after it, so listeners see the state both before and after the change.
 * Detail rows sit in an EntitySet whose attach and detach callbacks set or clear each detail's
 * Dashboard property as it is added or removed. A nested metadata class, named through
 * MetadataTypeAttribute, marks DashboardDetails with IncludeAttribute so domain services send
 * details along with a dashboard.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Widget
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dashboard")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Dashboard.DashboardMetadata))]
	public class Dashboard : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument with an empty property name is reused for every changing
		/// notification, because that event only signals that some change is about to happen.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _DashBoardId;
		
		private string _Title;
		
		private string _Comment;
		
		private System.Nullable<int> _ResourceId;
		
		private System.Nullable<int> _ParentDashboardId;

		private EntitySet<DashboardDetail> _DashboardDetails;
		
		public Dashboard()
		{
			// The set is built here rather than on first use, so DashboardDetails is never null;
			// the two callbacks run whenever a detail enters or leaves it.
			_DashboardDetails = new EntitySet<DashboardDetail>(new Action<DashboardDetail>(this.attach_DashboardDetails), new Action<DashboardDetail>(this.detach_DashboardDetails));
		}
		
		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert copies it back
		/// into the object afterwards, so a new dashboard reads 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DashBoardId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DashBoardId
		{
			get
			{
				return this._DashBoardId;
			}
			set
			{
				// Equal values skip the block, so assigning the current value raises no events and
				// is not seen as a change.
				if ((this._DashBoardId != value))
				{
                        
					this.SendPropertyChanging();
					this._DashBoardId = value;
					this.SendPropertyChanged("DashBoardId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
                        
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
                        
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceId", DbType = "Int")]
        public System.Nullable<int> ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                // Nullable comparison treats null and null as equal and raises nothing, while
                // going from null to 5 or from 5 to null counts as a change.
                if ((this._ResourceId != value))
                {

                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }
			
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentDashboardId", DbType = "int")]
        public System.Nullable<int> ParentDashboardId
        {
            get
            {
                return this._ParentDashboardId;
            }
            set
            {
                if ((this._ParentDashboardId != value))
                {

                    this.SendPropertyChanging();
                    this._ParentDashboardId = value;
                    this.SendPropertyChanged("ParentDashboardId");
                }
            }
        }

		#region Children
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dashboard_DashboardDetail", Storage="_DashboardDetails", ThisKey="DashBoardId", OtherKey="DashboadId")]
        public EntitySet<DashboardDetail> DashboardDetails
        {
			get
			{
				return this._DashboardDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the object,
				// so details that leave or enter pass through the detach and attach callbacks.
				this._DashboardDetails.Assign(value);
			}
		}
		#endregion
        
        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs for each detail added to DashboardDetails: the dashboard first signals a pending
		/// change, then the detail's Dashboard property is pointed at this instance.
		/// </summary>
		private void attach_DashboardDetails(DashboardDetail entity)
		{
			this.SendPropertyChanging();
			entity.Dashboard = this;
		}
		
		/// <summary>
		/// Mirror of the attach callback: a detail removed from the set has its Dashboard property
		/// cleared.
		/// </summary>
		private void detach_DashboardDetails(DashboardDetail entity)
		{
			this.SendPropertyChanging();
			entity.Dashboard = null;
		}

        /// <summary>
        /// Serves as the metadata source named by MetadataTypeAttribute; the private constructor
        /// keeps it from being instantiated.
        /// </summary>
        internal sealed class DashboardMetadata
        {
            private DashboardMetadata()
            {
            }

            public string Comment
            {
                get;
                set;
            }

            public int DashBoardId
            {
                get;
                set;
            }

            public string Title
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the DashboardDetails to be included when requested and 
            /// saved over the wire. 
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public DashboardDetail DashboardDetails
            {
                get;
                set;
            }
        }
	}
}
#pragma warning restore 1591
