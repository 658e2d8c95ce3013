/*
 * Holds one row of a menu-tree query result as a LINQ to SQL mapped object. Each property mirrors
 * a database column and reports real changes to listeners. Each setter compares the new value with
 * its backing field. Only when they differ does it raise PropertyChanging, store the value, then
 * raise PropertyChanged with the property name. Every column names its backing field through
 * Storage, so LINQ to SQL fills an instance by writing the fields directly and loading raises no
 * events.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class AppMenuTreeListResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object and every setter; the changing notification
		/// carries an empty property name, so handlers learn that the object is about to change but
		/// not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _ParentId;
		
		private int _ItemId;
		
		private string _ItemName;
		
		private string _IconFile;
		
		private string _IconFileSelected;
		
		private System.Nullable<int> _RefNum1;
		
		private string _CodeReference;
		
		private System.Nullable<int> _ReleaseState;
		
		private string _DummyImage;
		
		private string _AppUrl;
		
		private string _HelpURL;

		public AppMenuTreeListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				// Lifted comparison on int?: null against null counts as equal and raises nothing,
				// while null to 5 or 5 to null counts as a change and raises both events.
				if ((this._ParentId != value))
				{
					// Raised before the field is overwritten so a handler can still read the old
					// value, which LINQ to SQL change tracking uses to keep original values.
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		/// <summary>
		/// Marked as the primary key, so LINQ to SQL identifies tracked objects by ItemId; as a
		/// plain int it is 0 on a new instance rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				if ((this._ItemId != value))
				{
					this.SendPropertyChanging();
					this._ItemId = value;
					this.SendPropertyChanged("ItemId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="NVarChar(255)")]
		public string ItemName
		{
			get
			{
				return this._ItemName;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._ItemName != value))
				{
					this.SendPropertyChanging();
					this._ItemName = value;
					this.SendPropertyChanged("ItemName");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells the mapper the column holds no nulls; the property itself still
		/// accepts and stores null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconFile", DbType="nvarchar(128) NOT NULL", CanBeNull=false)]
		public string IconFile
		{
			get
			{
				return this._IconFile;
			}
			set
			{
				if ((this._IconFile != value))
				{
					this.SendPropertyChanging();
					this._IconFile = value;
					this.SendPropertyChanged("IconFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconFileSelected", DbType="nvarchar(128)")]
		public string IconFileSelected
		{
			get
			{
				return this._IconFileSelected;
			}
			set
			{
				if ((this._IconFileSelected != value))
				{
					this.SendPropertyChanging();
					this._IconFileSelected = value;
					this.SendPropertyChanged("IconFileSelected");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNum1", DbType="Int")]
		public System.Nullable<int> RefNum1
		{
			get
			{
				return this._RefNum1;
			}
			set
			{
				if ((this._RefNum1 != value))
				{
					this.SendPropertyChanging();
					this._RefNum1 = value;
					this.SendPropertyChanged("RefNum1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeReference", DbType="nvarchar(128)", CanBeNull=false)]
		public string CodeReference
		{
			get
			{
				return this._CodeReference;
			}
			set
			{
				if ((this._CodeReference != value))
				{
					this.SendPropertyChanging();
					this._CodeReference = value;
					this.SendPropertyChanged("CodeReference");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReleaseState", DbType="Int NOT NULL")]
		public System.Nullable<int> ReleaseState
		{
			get
			{
				return this._ReleaseState;
			}
			set
			{
				if ((this._ReleaseState != value))
				{
					this.SendPropertyChanging();
					this._ReleaseState = value;
					this.SendPropertyChanged("ReleaseState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyImage", DbType="nvarchar(128) NOT NULL", CanBeNull=false)]
		public string DummyImage
		{
			get
			{
				return this._DummyImage;
			}
			set
			{
				if ((this._DummyImage != value))
				{
					this.SendPropertyChanging();
					this._DummyImage = value;
					this.SendPropertyChanged("DummyImage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppUrl", DbType="nvarchar(250)")]
		public string AppUrl
		{
			get
			{
				return this._AppUrl;
			}
			set
			{
				if ((this._AppUrl != value))
				{
					this.SendPropertyChanging();
					this._AppUrl = value;
					this.SendPropertyChanged("AppUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HelpURL", DbType="NVarChar(100)", CanBeNull=false)]
		public string HelpURL
		{
			get
			{
				return this._HelpURL;
			}
			set
			{
				if ((this._HelpURL != value))
				{
					this.SendPropertyChanging();
					this._HelpURL = value;
					this.SendPropertyChanged("HelpURL");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected and virtual so a derived class can change how the notice is raised; every
		/// setter calls this before storing and SendPropertyChanged after.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				// New event args are built per call because each carries the specific property
				// name, unlike the shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
