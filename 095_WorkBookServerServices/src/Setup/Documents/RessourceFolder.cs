/*
 * Maps rows of dbo.FldMain for LINQ to SQL. Each row holds a folder id as key, a resource type id,
 * a name and a mFldNameUNC value, a sub-folder path, and optional job folder and storage provider
 * ids. Every setter follows the same sequence: compare with the stored value, raise
 * PropertyChanging, write the field, then raise PropertyChanged with the property's name. Because
 * PropertyChanging fires while the old value is still in place, a tracking DataContext can
 * snapshot the original before the change. Assigning an unchanged value raises neither event.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Setup.Documents
{
	[System.Data.Linq.Mapping.TableAttribute(Name="dbo.FldMain")]
	public class RessourceFolder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance is reused for every PropertyChanging event raised by any
		/// instance of the class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _mFldID;
		
		private int _RessTypeID;
		
		private string _mFldName;
		
		private string _mFldNameUNC;
		
		private string _SubFolderStructurePath;
		
		private System.Nullable<int> _JobFolderId;
		
		private System.Nullable<int> _StorageProviderId;

		public RessourceFolder()
		{
		}
		
		/// <summary>
		/// mFldID is the primary key. The mapping does not mark it as database-generated, so the
		/// value set here is the one inserted.
		/// </summary>
		[Column(Storage="_mFldID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int mFldID
		{
			get
			{
				return this._mFldID;
			}
			set
			{
				// The comparison keeps repeated assignments of the same id from raising events.
				if ((this._mFldID != value))
				{
					this.SendPropertyChanging();
					this._mFldID = value;
					this.SendPropertyChanged("mFldID");
				}
			}
		}
		
		[Column(Storage="_RessTypeID", DbType="Int NOT NULL")]
		public int RessTypeID
		{
			get
			{
				return this._RessTypeID;
			}
			set
			{
				if ((this._RessTypeID != value))
				{
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
				}
			}
		}
		
		/// <summary>
		/// The database column is NOT NULL and holds up to 200 characters.
		/// </summary>
		[Column(Storage="_mFldName", DbType="nvarchar(200) NOT NULL")]
		public string mFldName
		{
			get
			{
				return this._mFldName;
			}
			set
			{
				if ((this._mFldName != value))
				{
					this.SendPropertyChanging();
					this._mFldName = value;
					this.SendPropertyChanged("mFldName");
				}
			}
		}
		
		/// <summary>
		/// mFldNameUNC is optional and holds up to 250 characters.
		/// </summary>
		[Column(Storage="_mFldNameUNC", DbType="nvarchar(250)")]
		public string mFldNameUNC
		{
			get
			{
				return this._mFldNameUNC;
			}
			set
			{
				if ((this._mFldNameUNC != value))
				{
					this.SendPropertyChanging();
					this._mFldNameUNC = value;
					this.SendPropertyChanged("mFldNameUNC");
				}
			}
		}
		
		/// <summary>
		/// SubFolderStructurePath is optional and holds up to 500 characters.
		/// </summary>
		[Column(Storage="_SubFolderStructurePath", DbType="nvarchar(500)")]
		public string SubFolderStructurePath
		{
			get
			{
				return this._SubFolderStructurePath;
			}
			set
			{
				if ((this._SubFolderStructurePath != value))
				{
					this.SendPropertyChanging();
					this._SubFolderStructurePath = value;
					this.SendPropertyChanged("SubFolderStructurePath");
				}
			}
		}
		
		[Column(Storage="_JobFolderId", DbType="Int")]
		public System.Nullable<int> JobFolderId
		{
			get
			{
				return this._JobFolderId;
			}
			set
			{
				// Comparing nullable ints treats two nulls as equal, so null to null raises no
				// events. Null to 5, or 5 to null, counts as a change and raises both events.
				if ((this._JobFolderId != value))
				{
					this.SendPropertyChanging();
					this._JobFolderId = value;
					this.SendPropertyChanged("JobFolderId");
				}
			}
		}
		
		[Column(Storage="_StorageProviderId", DbType="Int")]
		public System.Nullable<int> StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				if ((this._StorageProviderId != value))
				{
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
				}
			}
		}
		
		#region Events
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This runs before the field is written, so any listener still sees the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carrying the changed property's name is created for each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
