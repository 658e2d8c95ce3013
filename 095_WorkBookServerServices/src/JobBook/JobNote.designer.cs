#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobNote")]
	public partial class JobNote : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _NoteSubject;
		
		private string _NoteContext;
		
		private System.Nullable<int> _NoteTypeId;
		
		private System.Nullable<int> _NoteRefId;
		
		private System.Nullable<System.DateTime> _NoteDate;
		
		private bool _NoteActive;
		
		private System.Nullable<int> _RespEmpId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateResId;
		
		private int _ID;
		
		#region Extensibility Method Definitions
		partial void OnJobIDChanging(int value);
		partial void OnJobIDChanged();
		partial void OnNoteSubjectChanging(string value);
		partial void OnNoteSubjectChanged();
		partial void OnNoteContextChanging(string value);
		partial void OnNoteContextChanged();
		partial void OnNoteTypeIdChanging(System.Nullable<int> value);
		partial void OnNoteTypeIdChanged();
		partial void OnNoteRefIdChanging(System.Nullable<int> value);
		partial void OnNoteRefIdChanged();
		partial void OnNoteDateChanging(System.Nullable<System.DateTime> value);
		partial void OnNoteDateChanged();
		partial void OnNoteActiveChanging(bool value);
		partial void OnNoteActiveChanged();
		partial void OnRespEmpIdChanging(System.Nullable<int> value);
		partial void OnRespEmpIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		#endregion
		
		public JobNote()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteSubject", DbType="nvarchar(252)")]
		public string NoteSubject
		{
			get
			{
				return this._NoteSubject;
			}
			set
			{
				if ((this._NoteSubject != value))
				{
					this.OnNoteSubjectChanging(value);
					this.SendPropertyChanging();
					this._NoteSubject = value;
					this.SendPropertyChanged("NoteSubject");
					this.OnNoteSubjectChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteContext", DbType="nvarchar(4000)")]
		public string NoteContext
		{
			get
			{
				return this._NoteContext;
			}
			set
			{
				if ((this._NoteContext != value))
				{
					this.OnNoteContextChanging(value);
					this.SendPropertyChanging();
					this._NoteContext = value;
					this.SendPropertyChanged("NoteContext");
					this.OnNoteContextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteTypeId", DbType="Int")]
		public System.Nullable<int> NoteTypeId
		{
			get
			{
				return this._NoteTypeId;
			}
			set
			{
				if ((this._NoteTypeId != value))
				{
					this.OnNoteTypeIdChanging(value);
					this.SendPropertyChanging();
					this._NoteTypeId = value;
					this.SendPropertyChanged("NoteTypeId");
					this.OnNoteTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteRefId", DbType="Int")]
		public System.Nullable<int> NoteRefId
		{
			get
			{
				return this._NoteRefId;
			}
			set
			{
				if ((this._NoteRefId != value))
				{
					this.OnNoteRefIdChanging(value);
					this.SendPropertyChanging();
					this._NoteRefId = value;
					this.SendPropertyChanged("NoteRefId");
					this.OnNoteRefIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> NoteDate
		{
			get
			{
				return this._NoteDate;
			}
			set
			{
				if ((this._NoteDate != value))
				{
					this.OnNoteDateChanging(value);
					this.SendPropertyChanging();
					this._NoteDate = value;
					this.SendPropertyChanged("NoteDate");
					this.OnNoteDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteActive", DbType="Bit NOT NULL")]
		public bool NoteActive
		{
			get
			{
				return this._NoteActive;
			}
			set
			{
				if ((this._NoteActive != value))
				{
					this.OnNoteActiveChanging(value);
					this.SendPropertyChanging();
					this._NoteActive = value;
					this.SendPropertyChanged("NoteActive");
					this.OnNoteActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				if ((this._RespEmpId != value))
				{
					this.OnRespEmpIdChanging(value);
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
					this.OnRespEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, JobNote.emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
