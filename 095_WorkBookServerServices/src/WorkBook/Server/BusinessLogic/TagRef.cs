/*
 * Maps a dbo.TagRef row that links an optional TagId to the record named by the RefType and RefId
 * pair, along with who last changed it and when. Each setter skips unchanged values and otherwise
 * runs its changing hook, PropertyChanging, the store, PropertyChanged and its changed hook, so a
 * LINQ to SQL DataContext can track edits.
 */
namespace WorkBook.Server.BusinessLogic
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System;
    using System.ComponentModel;
    
	[Table(Name="dbo.TagRef")]
	public partial class TagRef : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// What a tag reference's RefType points at (006's TagReferencesType: 1 a task, 2 a job).
		/// </summary>
		public enum TagRefTypes
		{
			Task = 1,
			Job = 2,
		}
		
		/// <summary>
		/// Shared by every PropertyChanging raise. Its empty name does not say which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key that the database assigns on insert and copies back through
		/// AutoSync.OnInsert. It is 0 before SubmitChanges.
		/// </summary>
		private int _TagRefId;
		
		/// <summary>
		/// Stored as a plain int rather than TagRefTypes, so callers cast. This setter does not
		/// reject values other than 1 or 2.
		/// </summary>
		private int _RefType;
		
		private int _RefId;
		
		/// <summary>
		/// Nullable, so a reference row can exist without a tag. Null compared with null counts as
		/// unchanged in the setter.
		/// </summary>
		private System.Nullable<int> _TagId;
		
		/// <summary>
		/// The setters never fill this or UpdateDate themselves. Whoever changes the row must set
		/// both.
		/// </summary>
		private System.Nullable<int> _UpdateResourceId;
		
		private System.Nullable<System.DateTime> _UpdateDate;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnTagRefIdChanging(int value);
		partial void OnTagRefIdChanged();
		partial void OnRefTypeChanging(int value);
		partial void OnRefTypeChanged();
		partial void OnRefIdChanging(int value);
		partial void OnRefIdChanged();
		partial void OnTagIdChanging(System.Nullable<int> value);
		partial void OnTagIdChanged();
		partial void OnUpdateResourceIdChanging(System.Nullable<int> value);
		partial void OnUpdateResourceIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		#endregion
		
		public TagRef()
		{
			OnCreated();
		}
		
		[Column(Storage="_TagRefId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TagRefId
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._TagRefId;
			}
			set
			{
				if ((this._TagRefId != value))
				{
					this.OnTagRefIdChanging(value);
					this.SendPropertyChanging();
					this._TagRefId = value;
					this.SendPropertyChanged("TagRefId");
					this.OnTagRefIdChanged();
				}
			}
		}
		
		[Column(Storage="_RefType", DbType="Int NOT NULL")]
		public int RefType
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.OnRefTypeChanging(value);
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
					this.OnRefTypeChanged();
				}
			}
		}
		
		[Column(Storage="_RefId", DbType="Int NOT NULL")]
		public int RefId
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.OnRefIdChanging(value);
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
					this.OnRefIdChanged();
				}
			}
		}
		
		[Column(Storage="_TagId", DbType="Int")]
		public System.Nullable<int> TagId
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._TagId;
			}
			set
			{
				// Lifted != on nullable ints treats null to 3 as a change and null to null as no
				// change.
				if ((this._TagId != value))
				{
					this.OnTagIdChanging(value);
					this.SendPropertyChanging();
					this._TagId = value;
					this.SendPropertyChanged("TagId");
					this.OnTagIdChanged();
				}
			}
		}
		
		[Column(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				if ((this._UpdateResourceId != value))
				{
					this.OnUpdateResourceIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
					this.OnUpdateResourceIdChanged();
				}
			}
		}
		
		[Column(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			[DebuggerNonUserCode()]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised before the store, with no property name. A listener that needs the name
				// must wait for PropertyChanged.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Builds new arguments with the given name on each raise. The name must match the
				// property exactly for bindings to react.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
