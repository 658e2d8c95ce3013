/*
 * Maps rows of the dbo.FldMain table to objects through LINQ to SQL attributes, with six column
 * properties backed by private fields. Each setter does nothing when the new value equals the
 * stored one. Otherwise it calls a partial Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged with the property name, then calls a partial Changed hook. Through
 * these two events, listeners such as a DataContext's change tracking learn of edits.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace WorkBook.Server.Services.PipelineManagement
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FldMain")]
	public partial class FldMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so its handlers cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _mFldID;
		
		private int _RessTypeID;
		
		private string _mFldName;
		
		private string _mFldNameUNC;
		
		private string _SubFolderStructurePath;
		
		private System.Nullable<int> _JobFolderId;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// When no part of the class implements one of these partial hooks, calls to it do nothing;
		/// a Changing hook receives the incoming value before it is stored.
		/// </summary>
		partial void OnmFldIDChanging(int value);
		partial void OnmFldIDChanged();
		partial void OnRessTypeIDChanging(int value);
		partial void OnRessTypeIDChanged();
		partial void OnmFldNameChanging(string value);
		partial void OnmFldNameChanged();
		partial void OnmFldNameUNCChanging(string value);
		partial void OnmFldNameUNCChanged();
		partial void OnSubFolderStructurePathChanging(string value);
		partial void OnSubFolderStructurePathChanged();
		partial void OnJobFolderIdChanging(System.Nullable<int> value);
		partial void OnJobFolderIdChanged();
		#endregion
		
		public FldMain()
		{
		}
		
		/// <summary>
		/// This is the primary key column, so LINQ to SQL identifies the row by this value when it
		/// updates or deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mFldID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int mFldID
		{
			get
			{
				return this._mFldID;
			}
			set
			{
				// Assigning the stored value again, for example 5 over 5, skips both hooks and
				// both events.
				if ((this._mFldID != value))
				{
					this.OnmFldIDChanging(value);
					// PropertyChanging fires before the field is overwritten, so a listener can
					// still read the old value.
					this.SendPropertyChanging();
					this._mFldID = value;
					this.SendPropertyChanged("mFldID");
					this.OnmFldIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="Int NOT NULL")]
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
					this.OnRessTypeIDChanging(value);
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
					this.OnRessTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL DbType, whereas the two string columns below accept
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mFldName", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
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
					this.OnmFldNameChanging(value);
					this.SendPropertyChanging();
					this._mFldName = value;
					this.SendPropertyChanged("mFldName");
					this.OnmFldNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mFldNameUNC", DbType="nvarchar(250)")]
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
					this.OnmFldNameUNCChanging(value);
					this.SendPropertyChanging();
					this._mFldNameUNC = value;
					this.SendPropertyChanged("mFldNameUNC");
					this.OnmFldNameUNCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubFolderStructurePath", DbType="nvarchar(500)")]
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
					this.OnSubFolderStructurePathChanging(value);
					this.SendPropertyChanging();
					this._SubFolderStructurePath = value;
					this.SendPropertyChanged("SubFolderStructurePath");
					this.OnSubFolderStructurePathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", DbType="Int")]
		public System.Nullable<int> JobFolderId
		{
			get
			{
				return this._JobFolderId;
			}
			set
			{
				// Under nullable comparison, null versus 3 differs while null versus null is
				// equal, so clearing an already null value raises nothing.
				if ((this._JobFolderId != value))
				{
					this.OnJobFolderIdChanging(value);
					this.SendPropertyChanging();
					this._JobFolderId = value;
					this.SendPropertyChanged("JobFolderId");
					this.OnJobFolderIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The events are skipped when no handler is subscribed.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A fresh args object carries the changed property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
