#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class RepPorfileListData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _RepBookId;
		private string _BKey;
		private string _Book;
		private int _RepGrpId;
		private string _GKey;
		private string _Group;
		private int _RepId;
		private string _RKey;
		private string _RepCap;
		private bool _HasAccess;
		private string _RepCaptionSourceName;
		private int _RepProfileId;
		public RepPorfileListData()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepBookId", IsPrimaryKey=true)]
		public int RepBookId
		{
			get
			{
				return this._RepBookId;
			}
			set
			{
				if ((this._RepBookId != value))
				{
					this.SendPropertyChanging();
					this._RepBookId = value;
					this.SendPropertyChanged("RepBookId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BKey", CanBeNull=false)]
		public string BKey
		{
			get
			{
				return this._BKey;
			}
			set
			{
				if ((this._BKey != value))
				{
					this.SendPropertyChanging();
					this._BKey = value;
					this.SendPropertyChanged("BKey");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Book", CanBeNull=false)]
		public string Book
		{
			get
			{
				return this._Book;
			}
			set
			{
				if ((this._Book != value))
				{
					this.SendPropertyChanging();
					this._Book = value;
					this.SendPropertyChanged("Book");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId", IsPrimaryKey=true)]
		public int RepGrpId
		{
			get
			{
				return this._RepGrpId;
			}
			set
			{
				if ((this._RepGrpId != value))
				{
					this.SendPropertyChanging();
					this._RepGrpId = value;
					this.SendPropertyChanged("RepGrpId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GKey", CanBeNull=false)]
		public string GKey
		{
			get
			{
				return this._GKey;
			}
			set
			{
				if ((this._GKey != value))
				{
					this.SendPropertyChanging();
					this._GKey = value;
					this.SendPropertyChanged("GKey");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Group", CanBeNull=false)]
		public string Group
		{
			get
			{
				return this._Group;
			}
			set
			{
				if ((this._Group != value))
				{
					this.SendPropertyChanging();
					this._Group = value;
					this.SendPropertyChanged("Group");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", IsPrimaryKey=true)]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RKey", CanBeNull=false)]
		public string RKey
		{
			get
			{
				return this._RKey;
			}
			set
			{
				if ((this._RKey != value))
				{
					this.SendPropertyChanging();
					this._RKey = value;
					this.SendPropertyChanged("RKey");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepCap", CanBeNull=false)]
		public string RepCap
		{
			get
			{
				return this._RepCap;
			}
			set
			{
				if ((this._RepCap != value))
				{
					this.SendPropertyChanging();
					this._RepCap = value;
					this.SendPropertyChanged("RepCap");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasAccess")]
		public bool HasAccess
		{
			get
			{
				return this._HasAccess;
			}
			set
			{
				if ((this._HasAccess != value))
				{
					this.SendPropertyChanging();
					this._HasAccess = value;
					this.SendPropertyChanged("HasAccess");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepCaptionSourceName")]
		public string RepCaptionSourceName
		{
			get
			{
				return this._RepCaptionSourceName;
			}
			set
			{
				if ((this._RepCaptionSourceName != value))
				{
					this.SendPropertyChanging();
					this._RepCaptionSourceName = value;
					this.SendPropertyChanged("RepCaptionSourceName");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepProfileId")]
		public int RepProfileId
		{
			get
			{
				return this._RepProfileId;
			}
			set
			{
				if ((this._RepProfileId != value))
				{
					this.SendPropertyChanging();
					this._RepProfileId = value;
					this.SendPropertyChanged("RepProfileId");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepProfileDtl")]
	public class RepProfileDtl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _RepProfileId;
		private int _RepId;
		private bool _HasAccess;
		public RepProfileDtl()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepProfileId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RepProfileId
		{
			get
			{
				return this._RepProfileId;
			}
			set
			{
				if ((this._RepProfileId != value))
				{
					this.SendPropertyChanging();
					this._RepProfileId = value;
					this.SendPropertyChanged("RepProfileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasAccess", DbType="Bit NOT NULL")]
		public bool HasAccess
		{
			get
			{
				return this._HasAccess;
			}
			set
			{
				if ((this._HasAccess != value))
				{
					this.SendPropertyChanging();
					this._HasAccess = value;
					this.SendPropertyChanged("HasAccess");
				}
			}
		}
		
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _EmpId;
		private System.Nullable<int> _RepProfileId;
		public Emp()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepProfileId", DbType="Int")]
		public System.Nullable<int> RepProfileId
		{
			get
			{
				return this._RepProfileId;
			}
			set
			{
				if ((this._RepProfileId != value))
				{
					this.SendPropertyChanging();
					this._RepProfileId = value;
					this.SendPropertyChanged("RepProfileId");
				}
			}
		}
		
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
	}
}
#pragma warning restore 1591
