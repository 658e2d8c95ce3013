/*
 * Maps one row of the dbo.JobNote table to an object that LINQ to SQL can load, track and save.
 * Each mapped property keeps its value in a private field. Its setter does nothing when the value
 * is unchanged. Otherwise it raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. The two protected Send methods are the only places the
 * events fire, so any change tracker or UI binding sees every real edit in that same order.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobNote")]
	public class JobNote : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// These fields are named in the Storage setting of each Column attribute, so LINQ to SQL
		/// reads and writes them directly and skips the setters and their events when it loads a
		/// row.
		/// </summary>
		private int _JobID;
		
		private string _NoteSubject;
		
		private string _NoteContext;
		
		/// <summary>
		/// Nullable fields match columns that allow NULL, while JobID, NoteActive and ID are plain
		/// value types because their columns are NOT NULL.
		/// </summary>
		private System.Nullable<int> _NoteTypeId;

		private System.Nullable<int> _NoteRefId;
		
        private System.Nullable<DateTime> _NoteDate;
		
		private System.Nullable<int> _NoteResId;
		
		private bool _NoteActive;
		
		private System.Nullable<int> _RespEmpId;
		
		private System.Nullable<DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateResId;

		private int _ID;

		/// <summary>
		/// A new note starts with JobID 0, NoteActive false, ID 0 and every nullable field null
		/// until values are assigned.
		/// </summary>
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
				// The guard keeps a repeated assignment silent, so setting JobID from 7 to 7
				// raises no events and does not mark the object changed.
				if ((this._JobID != value))
				{
					// PropertyChanging fires before the field is overwritten, so a listener can
					// still read the old value.
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteSubject", DbType="NVarChar(255)")]
		public string NoteSubject
		{
			get
			{
				return this._NoteSubject;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal but separate
				// string raises no events.
				if ((this._NoteSubject != value))
				{
					this.SendPropertyChanging();
					this._NoteSubject = value;
					this.SendPropertyChanged("NoteSubject");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteContext", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._NoteContext = value;
					this.SendPropertyChanged("NoteContext");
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
				// Lifted nullable comparison: null against null counts as equal, while null
				// against 5 counts as changed.
				if ((this._NoteTypeId != value))
				{
					this.SendPropertyChanging();
					this._NoteTypeId = value;
					this.SendPropertyChanged("NoteTypeId");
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
					this.SendPropertyChanging();
					this._NoteRefId = value;
					this.SendPropertyChanged("NoteRefId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteDate", DbType="DateTime")]
		public System.Nullable<DateTime> NoteDate
		{
			get
			{
				return this._NoteDate;
			}
			set
			{
				// Nullable DateTime values are compared by value, with null handled the same way
				// as the int fields.
				if ((this._NoteDate != value))
				{
					this.SendPropertyChanging();
					this._NoteDate = value;
					this.SendPropertyChanged("NoteDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteResId", DbType="Int")]
		public System.Nullable<int> NoteResId
		{
			get
			{
				return this._NoteResId;
			}
			set
			{
				if ((this._NoteResId != value))
				{
					this.SendPropertyChanging();
					this._NoteResId = value;
					this.SendPropertyChanged("NoteResId");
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
					this.SendPropertyChanging();
					this._NoteActive = value;
					this.SendPropertyChanged("NoteActive");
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
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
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
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}

		/// <summary>
		/// ID is the identity primary key. Because it is database generated with AutoSync.OnInsert,
		/// a new note keeps ID 0 until its insert runs, and then the generated value is written
		/// back into _ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning ID by hand still goes through the same change check and raises the
				// same events as the other properties.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		#region
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
        
		protected virtual void SendPropertyChanging()
		{
			// Copying the delegate to a local variable means a handler removed between the null
			// check and the call cannot cause a null dereference.
			PropertyChangingEventHandler handler = this.PropertyChanging;
			if ((handler != null))
			{
				handler(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				// A new args object is built for each call so it can carry the specific property
				// name, unlike the shared changing args.
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
