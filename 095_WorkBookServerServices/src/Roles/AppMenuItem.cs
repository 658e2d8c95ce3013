/*
 * Maps dbo.AppMenuItem for LINQ to SQL: each row is keyed by the database-generated ItemId and
 * holds a MenuId, an optional ParentId, an ItemIndex, a name, display and reference fields, and
 * the BasicUserAccess flag. Value-type columns declared without NOT NULL are Nullable<int>, and
 * the string columns may be null because none is marked CanBeNull=false. Each setter compares
 * first, then raises PropertyChanging, stores the value and raises PropertyChanged with the
 * property name. A DataContext subscribed to these events therefore records only real edits and
 * can keep the pre-edit values for its update check.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Roles
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppMenuItem")]
	public class AppMenuItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging call on every instance; the empty name tells listeners
		/// only that some property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ItemId;
		
		private int _MenuId;
		
		private System.Nullable<int> _ParentId;
		
		private int _ItemIndex;
		
		private string _ItemName;
		
		private System.Nullable<int> _IconId;
		
		private int _ReleaseState;
		
		private string _CodeReference;
		
		private System.Nullable<int> _RefNum1;
		
		private string _DummyImage;
		
		private string _AppUrl;
		
		private System.Nullable<int> _GroupId;
		
		private System.Nullable<int> _BuildNo;
		
		private string _DevComment;
		
		private System.Nullable<int> _ObjectType;
		
		private bool _BasicUserAccess;
		
		public AppMenuItem()
		{
		}
		
		/// <summary>
		/// Not sent on insert: because of AutoSync.OnInsert, the identity the database generated is
		/// copied back here after SubmitChanges, so a new item reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuId", DbType="Int NOT NULL")]
		public int MenuId
		{
			get
			{
				return this._MenuId;
			}
			set
			{
				if ((this._MenuId != value))
				{
					this.SendPropertyChanging();
					this._MenuId = value;
					this.SendPropertyChanged("MenuId");
				}
			}
		}
		
		/// <summary>
		/// ParentId may be null, and no association is mapped for it, so it stays a plain id with
		/// no linked entity loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				// The comparison is lifted: null against null counts as equal and fires nothing,
				// while null against 5 or 5 against null counts as a change and raises both
				// events.
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		/// <summary>
		/// ItemIndex is NOT NULL, so a new item carries 0 unless it is set; nothing here keeps the
		/// indexes unique or contiguous.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemIndex", DbType="Int NOT NULL")]
		public int ItemIndex
		{
			get
			{
				return this._ItemIndex;
			}
			set
			{
				if ((this._ItemIndex != value))
				{
					this.SendPropertyChanging();
					this._ItemIndex = value;
					this.SendPropertyChanged("ItemIndex");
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
				// String != compares contents, so assigning an equal string from another source
				// raises no events; only a different text, or a switch to or from null, does.
				if ((this._ItemName != value))
				{
					this.SendPropertyChanging();
					this._ItemName = value;
					this.SendPropertyChanged("ItemName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconId", DbType="Int")]
		public System.Nullable<int> IconId
		{
			get
			{
				return this._IconId;
			}
			set
			{
				if ((this._IconId != value))
				{
					this.SendPropertyChanging();
					this._IconId = value;
					this.SendPropertyChanged("IconId");
				}
			}
		}
		
		/// <summary>
		/// ReleaseState is a required int whose values are given no meaning here, and the setter
		/// accepts any of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReleaseState", DbType="Int NOT NULL")]
		public int ReleaseState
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
		
		/// <summary>
		/// The declared sizes (128 here, 250 for AppUrl and 200 for DevComment) describe the
		/// database columns; the setter does not enforce them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeReference", DbType="nvarchar(128)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyImage", DbType="nvarchar(128)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", DbType="Int")]
		public System.Nullable<int> GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					this.SendPropertyChanging();
					this._GroupId = value;
					this.SendPropertyChanged("GroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DevComment", DbType="NVarChar(200)")]
		public string DevComment
		{
			get
			{
				return this._DevComment;
			}
			set
			{
				if ((this._DevComment != value))
				{
					this.SendPropertyChanging();
					this._DevComment = value;
					this.SendPropertyChanged("DevComment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectType", DbType="Int")]
		public System.Nullable<int> ObjectType
		{
			get
			{
				return this._ObjectType;
			}
			set
			{
				if ((this._ObjectType != value))
				{
					this.SendPropertyChanging();
					this._ObjectType = value;
					this.SendPropertyChanged("ObjectType");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so a new item defaults to false until it is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasicUserAccess", DbType="Bit NOT NULL")]
		public bool BasicUserAccess
		{
			get
			{
				return this._BasicUserAccess;
			}
			set
			{
				if ((this._BasicUserAccess != value))
				{
					this.SendPropertyChanging();
					this._BasicUserAccess = value;
					this.SendPropertyChanged("BasicUserAccess");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived type can hook or replace notification; with no subscribers attached
		/// nothing is raised, and the setter still stores the value.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
