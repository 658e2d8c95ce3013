/*
 * Maps rows of dbo.DashboardWidget for LINQ to SQL, with columns for the widget's text, class
 * name, two preview images, access and layout flags, and an optional default width and height.
 * Each setter compares the new value with the stored one and, only on a change, raises
 * PropertyChanging, writes the field and raises PropertyChanged with the property name. Three
 * EntitySet collections hold category, parameter and detail rows keyed by DashboardWidgetId. Their
 * attach and detach callbacks set or clear each child's DashboardWidget property, so both sides of
 * a link stay in step. The nested metadata class flags details and parameters for inclusion by
 * domain services.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DashboardWidget")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(DashboardWidget.DashboardWidgetMetadata))]
	public class DashboardWidget : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name event argument is shared by every changing notification of this
		/// class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DashboardWidgetId;
		
		private string _Title;
		
		private string _Comment;
		
		private string _ClassName;
		
		private System.Data.Linq.Binary _ImagePreviewSmall;
		
		private System.Data.Linq.Binary _ImagePreviewLarge;
		
		private bool _NonEmployeeUserAccess;
		
		private System.Nullable<int> _DefaultCoordinateWidth;
		
		private System.Nullable<int> _DefaultCoordinateHeight;
		
		private bool _AllowMove;
		
		private bool _AllowResize;
		
		private EntitySet<DashboardWidgetCategory> _DashboardWidgetCategories;
		
		private EntitySet<DashboardWidgetParameter> _DashboardWidgetParameters;
		
		private EntitySet<DashboardDetail> _DashboardDetails;
		
		public DashboardWidget()
		{
			// All three child sets are built in the constructor, so the collection properties are
			// never null, and each set gets this instance's attach and detach callbacks.
			_DashboardWidgetCategories = new EntitySet<DashboardWidgetCategory>(new Action<DashboardWidgetCategory>(this.attach_DashboardWidgetCategories), new Action<DashboardWidgetCategory>(this.detach_DashboardWidgetCategories));
			_DashboardWidgetParameters = new EntitySet<DashboardWidgetParameter>(new Action<DashboardWidgetParameter>(this.attach_DashboardWidgetParameters), new Action<DashboardWidgetParameter>(this.detach_DashboardWidgetParameters));
			_DashboardDetails = new EntitySet<DashboardDetail>(new Action<DashboardDetail>(this.attach_DashboardDetails), new Action<DashboardDetail>(this.detach_DashboardDetails));
		}
		
		/// <summary>
		/// Identity primary key generated by the database; AutoSync.OnInsert reads the new value
		/// back after an insert, and all three child associations use it as their key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DashboardWidgetId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DashboardWidgetId
		{
			get
			{
				return this._DashboardWidgetId;
			}
			set
			{
				// Only a real change raises events, so writing back the current key does nothing.
				if ((this._DashboardWidgetId != value))
				{
                        
					this.SendPropertyChanging();
					this._DashboardWidgetId = value;
					this.SendPropertyChanged("DashboardWidgetId");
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
				// The string != operator compares contents, so assigning an equal string held in a
				// different object raises no events.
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
		
		/// <summary>
		/// The column holds at most 128 characters and may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="NVarChar(128)")]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				if ((this._ClassName != value))
				{
                        
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this image column out of the optimistic concurrency comparison
		/// when an update is submitted, so the stored bytes are not compared against the original
		/// ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagePreviewSmall", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ImagePreviewSmall
		{
			get
			{
				return this._ImagePreviewSmall;
			}
			set
			{
				// Binary's != operator compares byte contents, so replacing the image with an
				// identical copy raises no events, and null to null is also no change.
				if ((this._ImagePreviewSmall != value))
				{
                        
					this.SendPropertyChanging();
					this._ImagePreviewSmall = value;
					this.SendPropertyChanged("ImagePreviewSmall");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagePreviewLarge", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ImagePreviewLarge
		{
			get
			{
				return this._ImagePreviewLarge;
			}
			set
			{
				if ((this._ImagePreviewLarge != value))
				{
                        
					this.SendPropertyChanging();
					this._ImagePreviewLarge = value;
					this.SendPropertyChanged("ImagePreviewLarge");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so a new widget starts as false until this is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonEmployeeUserAccess", DbType="Bit NOT NULL")]
		public bool NonEmployeeUserAccess
		{
			get
			{
				return this._NonEmployeeUserAccess;
			}
			set
			{
				if ((this._NonEmployeeUserAccess != value))
				{
                        
					this.SendPropertyChanging();
					this._NonEmployeeUserAccess = value;
					this.SendPropertyChanged("NonEmployeeUserAccess");
				}
			}
		}
		
		/// <summary>
		/// A null width leaves the column empty in the row instead of storing 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCoordinateWidth", DbType="Int")]
		public System.Nullable<int> DefaultCoordinateWidth
		{
			get
			{
				return this._DefaultCoordinateWidth;
			}
			set
			{
				if ((this._DefaultCoordinateWidth != value))
				{
                        
					this.SendPropertyChanging();
					this._DefaultCoordinateWidth = value;
					this.SendPropertyChanged("DefaultCoordinateWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCoordinateHeight", DbType="Int")]
		public System.Nullable<int> DefaultCoordinateHeight
		{
			get
			{
				return this._DefaultCoordinateHeight;
			}
			set
			{
				if ((this._DefaultCoordinateHeight != value))
				{
                        
					this.SendPropertyChanging();
					this._DefaultCoordinateHeight = value;
					this.SendPropertyChanged("DefaultCoordinateHeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMove", DbType="Bit NOT NULL")]
		public bool AllowMove
		{
			get
			{
				return this._AllowMove;
			}
			set
			{
				if ((this._AllowMove != value))
				{
                        
					this.SendPropertyChanging();
					this._AllowMove = value;
					this.SendPropertyChanged("AllowMove");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowResize", DbType="Bit NOT NULL")]
		public bool AllowResize
		{
			get
			{
				return this._AllowResize;
			}
			set
			{
				if ((this._AllowResize != value))
				{
                        
					this.SendPropertyChanging();
					this._AllowResize = value;
					this.SendPropertyChanged("AllowResize");
				}
			}
		}
		
		#region Children
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DashboardWidget_DashboardWidgetCategory", Storage="_DashboardWidgetCategories", ThisKey="DashboardWidgetId", OtherKey="DashboardWidgetId")]
		public EntitySet<DashboardWidgetCategory> DashboardWidgetCategories
		{
			get
			{
				return this._DashboardWidgetCategories;
			}
			set
			{
				// Assign refills the existing set instead of replacing it, so the attach and
				// detach callbacks still run for each category that enters or leaves.
				this._DashboardWidgetCategories.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DashboardWidget_DashboardWidgetParameter", Storage="_DashboardWidgetParameters", ThisKey="DashboardWidgetId", OtherKey="DashboardWidgetId")]
		public EntitySet<DashboardWidgetParameter> DashboardWidgetParameters
		{
			get
			{
				return this._DashboardWidgetParameters;
			}
			set
			{
				this._DashboardWidgetParameters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DashboardWidget_DashboardDetail", Storage="_DashboardDetails", ThisKey="DashboardWidgetId", OtherKey="DashboardWidgetId")]
		public EntitySet<DashboardDetail> DashboardDetails
		{
			get
			{
				return this._DashboardDetails;
			}
			set
			{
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
				// Raised before any field is written, so a listener can capture the entity's state
				// before it changes.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument is built on each call because it carries the specific property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a category is added to DashboardWidgetCategories: the widget first signals a
		/// pending change, then the category's DashboardWidget is set to this widget, and the
		/// category copies this widget's DashboardWidgetId into its own foreign key.
		/// </summary>
		private void attach_DashboardWidgetCategories(DashboardWidgetCategory entity)
		{
			this.SendPropertyChanging();
			entity.DashboardWidget = this;
		}
		
		/// <summary>
		/// Called when a category leaves the set; setting its DashboardWidget to null makes the
		/// category's setter reset its DashboardWidgetId to 0.
		/// </summary>
		private void detach_DashboardWidgetCategories(DashboardWidgetCategory entity)
		{
			this.SendPropertyChanging();
			entity.DashboardWidget = null;
		}
		
		/// <summary>
		/// Same pattern for parameters: signal the pending change, then point the added parameter's
		/// DashboardWidget at this widget.
		/// </summary>
		private void attach_DashboardWidgetParameters(DashboardWidgetParameter entity)
		{
			this.SendPropertyChanging();
			entity.DashboardWidget = this;
		}
		
		private void detach_DashboardWidgetParameters(DashboardWidgetParameter entity)
		{
			this.SendPropertyChanging();
			entity.DashboardWidget = null;
		}
		
		/// <summary>
		/// Same pattern for detail rows added through this widget's DashboardDetails set.
		/// </summary>
		private void attach_DashboardDetails(DashboardDetail entity)
		{
			this.SendPropertyChanging();
			entity.DashboardWidget = this;
		}
		
		private void detach_DashboardDetails(DashboardDetail entity)
		{
			this.SendPropertyChanging();
			entity.DashboardWidget = null;
		}

        /// <summary>
        /// Metadata source referenced by MetadataTypeAttribute; its IncludeAttribute properties ask
        /// domain services to serialize details and parameters with the widget, while categories
        /// carry no such marker here.
        /// </summary>
        internal sealed class DashboardWidgetMetadata
        {
            private DashboardWidgetMetadata()
            {
            }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public DashboardDetail DashboardDetails
            {
                get;
                set;
            }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public DashboardWidgetParameter DashboardWidgetParameters
            {
                get;
                set;
            }
        }
	}
}
#pragma warning restore 1591
