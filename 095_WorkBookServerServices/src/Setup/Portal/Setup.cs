/*
 * Maps two database tables, dbo.Comp and dbo.PortalContact, to LINQ to SQL entity classes, and
 * adds a plain row shape for results made of an integer value and a text description. Both entity
 * classes report edits through PropertyChanging before a field is written and PropertyChanged
 * after, so a DataContext can track which rows to update. CompPortalSetup also keeps a foreign-key
 * link to a ResourceCompanyAccessPortalSetup, and its setter keeps that link and CompID in step.
 * Warning 1591 (missing XML comments) is turned off for the file and restored at the end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Portal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[Table(Name="dbo.Comp")]
	public class CompPortalSetup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name, so every changing notification says only that
		/// some property will change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompID;
		
		private string _CompName;
		
		/// <summary>
		/// Starts with no value loaded or assigned; once it has one, CompID is taken from the
		/// related entity.
		/// </summary>
		private EntityRef<ResourceCompanyAccessPortalSetup> _ResourceCompanyAccessPortalSetup;

		public CompPortalSetup()
		{
			this._ResourceCompanyAccessPortalSetup = default(EntityRef<ResourceCompanyAccessPortalSetup>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				// Equal values return early, so no notifications fire and the association check is
				// skipped.
				if ((this._CompID != value))
				{
					// While the association holds an entity, CompID must follow that entity's
					// CompId, so writing it directly throws; change the association instead.
					if (this._ResourceCompanyAccessPortalSetup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Raised before the write so listeners still see the old value.
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ResourceCompanyAccessPortalSetup_CompPortalSetup", Storage="_ResourceCompanyAccessPortalSetup", ThisKey="CompID", OtherKey="CompId", IsForeignKey=true)]
		public ResourceCompanyAccessPortalSetup ResourceCompanyAccessPortalSetup
		{
			get
			{
				return this._ResourceCompanyAccessPortalSetup.Entity;
			}
			set
			{
				ResourceCompanyAccessPortalSetup previousValue = this._ResourceCompanyAccessPortalSetup.Entity;
				// Also runs when the value is unchanged but nothing was loaded or assigned yet, so
				// a first assignment, even of null, still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ResourceCompanyAccessPortalSetup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old partner's back-reference, so this
						// entity already reads null when that property is set.
						this._ResourceCompanyAccessPortalSetup.Entity = null;
						previousValue.CompPortalSetup = null;
					}
					this._ResourceCompanyAccessPortalSetup.Entity = value;
					if ((value != null))
					{
						value.CompPortalSetup = this;
						// Writes the field rather than the CompID property, whose setter would
						// throw now that the association has a value.
						this._CompID = value.CompId;
					}
					else
					{
						// Removing the partner resets the key to 0.
						this._CompID = default(int);
					}
					this.SendPropertyChanged("ResourceCompanyAccessPortalSetup");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PortalContact")]
	public class PortalContact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _PortalId;
		
		private int _ResourceId;

		public PortalContact()
		{
		}
		
		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert reads it back into the
		/// field after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalId", DbType="Int NOT NULL")]
		public int PortalId
		{
			get
			{
				return this._PortalId;
			}
			set
			{
				if ((this._PortalId != value))
				{
					this.SendPropertyChanging();
					this._PortalId = value;
					this.SendPropertyChanged("PortalId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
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

	/// <summary>
	/// Has no Table attribute and raises no change events, so these rows are only read, not tracked
	/// or written back.
	/// </summary>
	public class EnumTableResult
	{
		
		/// <summary>
		/// Nullable because the Int column may return NULL.
		/// </summary>
		private System.Nullable<int> _EnumVal;
		
		private string _EnumDescr;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
		public System.Nullable<int> EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				// The comparison only skips a redundant write; nothing is notified either way.
				if ((this._EnumVal != value))
				{
					this._EnumVal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this._EnumDescr = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
