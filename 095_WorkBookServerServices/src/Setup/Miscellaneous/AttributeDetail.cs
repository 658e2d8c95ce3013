/*
 * Maps dbo.AttributeDetail rows, the list entries tied to an attribute through AttributeId, for
 * LINQ to SQL reads and change tracking. Each setter skips an unchanged value; otherwise it raises
 * PropertyChanging before storing and PropertyChanged after, which lets a tracking data context
 * copy the original values before the first edit.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// AttributeDetail (dbo.AttributeDetail) of the ReminderDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AttributeDetail")]
	public partial class AttributeDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// raise, so setters allocate nothing for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AttributeDetailId;

		private int _AttributeId;

		private string _DetailName;

		private int _DetailNum;

		private bool _IsActive;

		public AttributeDetail()
		{
		}

		/// <summary>
		/// Unlike the identity key of Attribute, this key is not marked database-generated, so an
		/// inserted detail is written with whatever AttributeDetailId it carries (0 if never set),
		/// and no value is read back after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttributeDetailId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AttributeDetailId
		{
			get
			{
				return this._AttributeDetailId;
			}
			set
			{
				if ((this._AttributeDetailId != value))
				{
					this.SendPropertyChanging();
					this._AttributeDetailId = value;
					this.SendPropertyChanged("AttributeDetailId");
				}
			}
		}

		/// <summary>
		/// No association is mapped: the link to the parent attribute is only this value, which
		/// AttributeSetupDomainService.GetAttributeDetail filters on.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttributeId", DbType="Int NOT NULL")]
		public int AttributeId
		{
			get
			{
				return this._AttributeId;
			}
			set
			{
				if ((this._AttributeId != value))
				{
					this.SendPropertyChanging();
					this._AttributeId = value;
					this.SendPropertyChanged("AttributeId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false and the NOT NULL type declare the column non-nullable, so a detail left
		/// with a null DetailName cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DetailName
		{
			get
			{
				return this._DetailName;
			}
			set
			{
				if ((this._DetailName != value))
				{
					this.SendPropertyChanging();
					this._DetailName = value;
					this.SendPropertyChanged("DetailName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailNum", DbType="Int NOT NULL")]
		public int DetailNum
		{
			get
			{
				return this._DetailNum;
			}
			set
			{
				if ((this._DetailNum != value))
				{
					this.SendPropertyChanging();
					this._DetailNum = value;
					this.SendPropertyChanged("DetailNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				// A bool set to its current value returns here, so setting true twice raises the
				// events only once.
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

		/// <summary>
		/// Raised before each field change so a tracking context can record the original values;
		/// with no listener, nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds a new argument object per call, naming the property just changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
