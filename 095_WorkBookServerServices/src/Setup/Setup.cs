/*
 * Maps six database tables to entity classes that System.Data.Linq can query and update, with one
 * class per table and one property per column. Every property setter follows the same path:
 * compare with the stored field, raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property's name. A LINQ to SQL change tracker listens to
 * PropertyChanging to learn that an entity is about to become dirty. Three tables take their key
 * from a database identity column. The other three expect the caller to assign the key.
 */
namespace WorkBook.Server.Services.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps to dbo.ResActType. The key is produced by the database, so a new instance holds 0 in
	/// ResActId until it has been inserted and synchronised.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResActType")]
	public class ResActType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every ResActType object. Its property name is empty, so a
		/// PropertyChanging listener cannot tell which column is about to change, only that the
		/// object is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResActId;
		
		private string _ResActName;

		public ResActType()
		{
		}

		/// <summary>
		/// IsDbGenerated keeps this column out of the INSERT. AutoSync.OnInsert copies the identity
		/// value back into _ResActId after the insert, which in turn raises both change events
		/// through the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResActId", AutoSync= AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ResActId
		{
			get
			{
				return this._ResActId;
			}
			set
			{
				// Assigning a value equal to the current one raises no events, so the tracker does
				// not mark the entity as changed. For strings, != compares content, so assigning
				// "Loss" over "Loss" does nothing.
				if ((this._ResActId != value))
				{
					// Changing is raised before the field is written, which gives a tracker the
					// chance to capture the original value first. Reordering these lines would let
					// listeners see the new value as the old one.
					this.SendPropertyChanging();
					this._ResActId = value;
					// The literal must match the property name exactly. Renaming the property
					// without changing this string would report the wrong name to PropertyChanged
					// listeners.
					this.SendPropertyChanged("ResActId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column. The class does not enforce the
		/// 200-character limit, so a longer name is only rejected by the database when the change
		/// is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResActName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string ResActName
		{
			get
			{
				return this._ResActName;
			}
			set
			{
				if ((this._ResActName != value))
				{
					this.SendPropertyChanging();
					this._ResActName = value;
					this.SendPropertyChanged("ResActName");
				}
			}
		}

		/// <summary>
		/// Fired with the shared empty-name arguments just before any mapped field changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips raising the event when nothing is subscribed. Because the method is
		/// virtual, a derived class can add its own behaviour around each notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, ResActType.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new arguments object is created for each change, carrying the name passed by the
		/// setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps to dbo.ProspectRating. RatingId is an identity key, while RatingNum is an ordinary
	/// required integer that can repeat between rows as far as this mapping shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProspectRating")]
	public class ProspectRating : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RatingId;
		
		private int _RatingNum;
		
		private string _RatingName;

		public ProspectRating()
		{
		}

		/// <summary>
		/// Behaves like the other identity keys: it is 0 before insert and is filled in from the
		/// database afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingId", AutoSync= AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RatingId
		{
			get
			{
				return this._RatingId;
			}
			set
			{
				if ((this._RatingId != value))
				{
					this.SendPropertyChanging();
					this._RatingId = value;
					this.SendPropertyChanged("RatingId");
				}
			}
		}
		
		/// <summary>
		/// Defaults to 0 on a new instance. Because the column is NOT NULL, a value is always
		/// written even if the caller never sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingNum", DbType="Int NOT NULL")]
		public int RatingNum
		{
			get
			{
				return this._RatingNum;
			}
			set
			{
				if ((this._RatingNum != value))
				{
					this.SendPropertyChanging();
					this._RatingNum = value;
					this.SendPropertyChanged("RatingNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string RatingName
		{
			get
			{
				return this._RatingName;
			}
			set
			{
				if ((this._RatingName != value))
				{
					this.SendPropertyChanging();
					this._RatingName = value;
					this.SendPropertyChanged("RatingName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared arguments again carry an empty property name, not "RatingNum" or
				// "RatingName".
				this.PropertyChanging(this, ProspectRating.emptyChangingEventArgs);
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

	/// <summary>
	/// Maps to dbo.SysJobProStatus. The key is not generated by the database, so the caller must
	/// set ProstatusID before inserting.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysJobProStatus")]
	public class SysJobProStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProstatusID;
		
		private string _Prostatus;
		
		private int _JobStatusId;

		public SysJobProStatus()
		{
		}

		/// <summary>
		/// With IsPrimaryKey and no IsDbGenerated, the value set here is written as the row's key.
		/// Two objects given the same ID collide on that key when the changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProstatusID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProstatusID
		{
			get
			{
				return this._ProstatusID;
			}
			set
			{
				if ((this._ProstatusID != value))
				{
					this.SendPropertyChanging();
					this._ProstatusID = value;
					this.SendPropertyChanged("ProstatusID");
				}
			}
		}
		
		/// <summary>
		/// The DbType is written in lower case here, but it describes the same NOT NULL
		/// nvarchar(200) column type as the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prostatus", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string Prostatus
		{
			get
			{
				return this._Prostatus;
			}
			set
			{
				if ((this._Prostatus != value))
				{
					this.SendPropertyChanging();
					this._Prostatus = value;
					this.SendPropertyChanged("Prostatus");
				}
			}
		}
		
		/// <summary>
		/// Holds a required integer. Nothing in this class links it to another table, so any int is
		/// accepted until the database checks it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusId", DbType="Int NOT NULL")]
		public int JobStatusId
		{
			get
			{
				return this._JobStatusId;
			}
			set
			{
				if ((this._JobStatusId != value))
				{
					this.SendPropertyChanging();
					this._JobStatusId = value;
					this.SendPropertyChanged("JobStatusId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, SysJobProStatus.emptyChangingEventArgs);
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

	/// <summary>
	/// Maps to dbo.Business, which has an identity key, a required name, two optional codes and a
	/// required active flag.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Business")]
	public class Business : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BusinessId;
		
		private string _BusinessName;
		
		private string _BusinessCode;
		
		private string _NaceCode;

		private bool _IsActive;

		public Business()
		{
		}

		/// <summary>
		/// The database assigns this key; see the identity notes on ResActType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessId", AutoSync= AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BusinessId
		{
			get
			{
				return this._BusinessId;
			}
			set
			{
				if ((this._BusinessId != value))
				{
					this.SendPropertyChanging();
					this._BusinessId = value;
					this.SendPropertyChanged("BusinessId");
				}
			}
		}
		
		/// <summary>
		/// Required, with a length of 254 instead of the 200 used for names in the other tables.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessName", DbType="NVarChar(254) NOT NULL", CanBeNull=false)]
		public string BusinessName
		{
			get
			{
				return this._BusinessName;
			}
			set
			{
				if ((this._BusinessName != value))
				{
					this.SendPropertyChanging();
					this._BusinessName = value;
					this.SendPropertyChanged("BusinessName");
				}
			}
		}
		
		/// <summary>
		/// Unlike the names, this column allows NULL, so null is a valid stored value. Moving from
		/// null to null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessCode", DbType="NVarChar(128)")]
		public string BusinessCode
		{
			get
			{
				return this._BusinessCode;
			}
			set
			{
				if ((this._BusinessCode != value))
				{
					this.SendPropertyChanging();
					this._BusinessCode = value;
					this.SendPropertyChanged("BusinessCode");
				}
			}
		}
		
		/// <summary>
		/// Also nullable, with the same 128-character limit as BusinessCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaceCode", DbType="NVarChar(128)")]
		public string NaceCode
		{
			get
			{
				return this._NaceCode;
			}
			set
			{
				if ((this._NaceCode != value))
				{
					this.SendPropertyChanging();
					this._NaceCode = value;
					this.SendPropertyChanged("NaceCode");
				}
			}
		}
		
		/// <summary>
		/// Maps to a NOT NULL bit. A new Business therefore has IsActive false and is stored as
		/// inactive unless the caller sets it to true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Business.emptyChangingEventArgs);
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

	/// <summary>
	/// Maps to dbo.SysRessGrp, whose key is supplied by the caller in the same way as
	/// SysJobProStatus.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysRessGrp")]
	public class SysRessGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GrpID;
		
		private string _GrpName;

		public SysRessGrp()
		{
		}

		/// <summary>
		/// The caller chooses the key. A new instance left unset would be inserted with GrpID 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int GrpID
		{
			get
			{
				return this._GrpID;
			}
			set
			{
				if ((this._GrpID != value))
				{
					this.SendPropertyChanging();
					this._GrpID = value;
					this.SendPropertyChanged("GrpID");
				}
			}
		}
		
		/// <summary>
		/// Allows up to 800 characters, the widest text column in these mappings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpName", DbType="NVarChar(800) NOT NULL", CanBeNull=false)]
		public string GrpName
		{
			get
			{
				return this._GrpName;
			}
			set
			{
				if ((this._GrpName != value))
				{
					this.SendPropertyChanging();
					this._GrpName = value;
					this.SendPropertyChanged("GrpName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, SysRessGrp.emptyChangingEventArgs);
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

	/// <summary>
	/// Maps to dbo.SysProcSaleType, a table with a caller-supplied key and one required text
	/// column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysProcSaleType")]
	public class SysProcSaleType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TypeID;
		
		private string _Type;

		public SysProcSaleType()
		{
		}

		/// <summary>
		/// Not database-generated, so it must be unique among existing rows before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
				}
			}
		}
		
		/// <summary>
		/// Named Type, which hides System.Type inside this class. Code in the class that means
		/// System.Type has to qualify it in full.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					// Notifications use the string "Type", which matches this property's name.
					this.SendPropertyChanged("Type");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, SysProcSaleType.emptyChangingEventArgs);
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
