#pragma warning disable 1591

namespace WorkBook.Server.Services.ResourceImage
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourcePicture")]
	public class ResourcePicture : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ResourceId;

		private Link<Binary> _Image16;

		private Link<Binary> _Image24;

		private Link<Binary> _Image36;

		private Link<Binary> _Image48;

		private Link<Binary> _Image64;

		private Link<Binary> _Image128;

		private Link<Binary> _Image256;

		private Link<Binary> _ImageOriginal;

		private System.DateTime _LastUpdated;

		public ResourcePicture()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image16", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Image16
		{
			get
			{
				return this._Image16.Value;
			}
			set
			{
				if ((this._Image16.Value != value))
				{
					this.SendPropertyChanging();
					this._Image16.Value = value;
					this.SendPropertyChanged("Image16");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image24", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Image24
		{
			get
			{
				return this._Image24.Value;
			}
			set
			{
				if ((this._Image24.Value != value))
				{
					this.SendPropertyChanging();
					this._Image24.Value = value;
					this.SendPropertyChanged("Image24");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image36", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Image36
		{
			get
			{
				return this._Image36.Value;
			}
			set
			{
				if ((this._Image36.Value != value))
				{
					this.SendPropertyChanging();
					this._Image36.Value = value;
					this.SendPropertyChanged("Image36");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image48", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Image48
		{
			get
			{
				return this._Image48.Value;
			}
			set
			{
				if ((this._Image48.Value != value))
				{
					this.SendPropertyChanging();
					this._Image48.Value = value;
					this.SendPropertyChanged("Image48");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image64", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Image64
		{
			get
			{
				return this._Image64.Value;
			}
			set
			{
				if ((this._Image64.Value != value))
				{
					this.SendPropertyChanging();
					this._Image64.Value = value;
					this.SendPropertyChanged("Image64");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image128", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Image128
		{
			get
			{
				return this._Image128.Value;
			}
			set
			{
				if ((this._Image128.Value != value))
				{
					this.SendPropertyChanging();
					this._Image128.Value = value;
					this.SendPropertyChanged("Image128");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image256", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Image256
		{
			get
			{
				return this._Image256.Value;
			}
			set
			{
				if ((this._Image256.Value != value))
				{
					this.SendPropertyChanging();
					this._Image256.Value = value;
					this.SendPropertyChanged("Image256");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageOriginal", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary ImageOriginal
		{
			get
			{
				return this._ImageOriginal.Value;
			}
			set
			{
				if ((this._ImageOriginal.Value != value))
				{
					this.SendPropertyChanging();
					this._ImageOriginal.Value = value;
					this.SendPropertyChanged("ImageOriginal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated", DbType="DateTime NOT NULL")]
		public System.DateTime LastUpdated
		{
			get
			{
				return this._LastUpdated;
			}
			set
			{
				if ((this._LastUpdated != value))
				{
					this.SendPropertyChanging();
					this._LastUpdated = value;
					this.SendPropertyChanged("LastUpdated");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RessID;

		private System.Data.Linq.Binary _Picture;

		private System.Nullable<int> _Sex;

		private short _RessTypeID;

		private EntityRef<Emp> _Emps;

		public Ress()
		{
			this._Emps = default(EntityRef<Emp>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Picture
		{
			get
			{
				return this._Picture;
			}
			set
			{
				if ((this._Picture != value))
				{
					this.SendPropertyChanging();
					this._Picture = value;
					this.SendPropertyChanged("Picture");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Emp", Storage="_Emps", ThisKey="RessID", OtherKey="EmpId", IsUnique=true, IsForeignKey=false)]
		public Emp Emps
		{
			get
			{
				return this._Emps.Entity;
			}
			set
			{
				Emp previousValue = this._Emps.Entity;
				if (((previousValue != value) 
							|| (this._Emps.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Emps.Entity = null;
						previousValue.Ress = null;
					}
					this._Emps.Entity = value;
					if ((value != null))
					{
						value.Ress = this;
					}
					this.SendPropertyChanged("Emps");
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

		private System.Nullable<int> _Sex;

		private EntityRef<Ress> _Ress;

		public Emp()
		{
			this._Ress = default(EntityRef<Ress>);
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
					if (this._Ress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Int")]
		public System.Nullable<int> Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_Emp", Storage="_Ress", ThisKey="EmpId", OtherKey="RessID", IsForeignKey=true)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						previousValue.Emps = null;
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						value.Emps = this;
						this._EmpId = value.RessID;
					}
					else
					{
						this._EmpId = default(int);
					}
					this.SendPropertyChanged("Ress");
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
