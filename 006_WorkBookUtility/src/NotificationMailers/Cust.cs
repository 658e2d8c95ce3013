/*
 * Maps rows of the dbo.Cust table as a LINQ to SQL entity with an optional link to one
 * RessProjekter entity, joined on CustId equal to RessID. Each column setter compares the old and
 * new value, raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property name, so a change tracker listening to PropertyChanging sees the object before any
 * write. CustId also serves as the foreign key: once the RessProjekter reference is loaded or
 * assigned, CustId changes only through that reference, which copies RessID into the field.
 */
namespace WorkBook.Utility.NotificationMailers
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name is reused for every
		/// PropertyChanging raise, so writes allocate nothing here, but listeners cannot tell from
		/// it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private short _CustTypeId;
		
		private bool _IsActive;
		
		private System.Nullable<int> _ProjectId;
		
		private System.Nullable<int> _RespEmpId;
		
		private EntityRef<RessProjekter> _RessProjekter;
		
		public Cust()
		{
			// An empty reference with nothing loaded or assigned, so HasLoadedOrAssignedValue
			// starts false and CustId can be set freely until the reference is touched.
			this._RessProjekter = default(EntityRef<RessProjekter>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					// Changing the key directly while the reference holds a value would put the
					// two out of step, so the setter throws instead; e.g. after RessProjekter is
					// set to an entity with RessID 42, assigning CustId = 7 throws.
					if (this._RessProjekter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column; the setter itself does not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				// String != compares text, so assigning an equal string raises no events.
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId
		{
			get
			{
				return this._CustTypeId;
			}
			set
			{
				if ((this._CustTypeId != value))
				{
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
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
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int")]
		public System.Nullable<int> ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null to null counts as unchanged, while null
				// to 0 counts as a change.
				if ((this._ProjectId != value))
				{
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Cust", Storage="_RessProjekter", ThisKey="CustId", OtherKey="RessID", IsForeignKey=true)]
		public RessProjekter RessProjekter
		{
			get
			{
				return this._RessProjekter.Entity;
			}
			set
			{
				RessProjekter previousValue = this._RessProjekter.Entity;
				// The block also runs when nothing was ever loaded or assigned, so even a first
				// assignment of null is recorded and resets CustId to 0.
				if (((previousValue != value) 
							|| (this._RessProjekter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before the old partner is told, so if that partner
					// calls back into this setter with null, the call finds nothing left to
					// change.
					if ((previousValue != null))
					{
						this._RessProjekter.Entity = null;
						previousValue.Cust = null;
					}
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						value.Cust = this;
						// Writes the field rather than the CustId property, because the reference
						// is now assigned and the property setter would throw; e.g. a partner with
						// RessID 42 makes CustId 42.
						this._CustId = value.RessID;
					}
					else
					{
						// With no partner the key falls back to 0.
						this._CustId = default(int);
					}
					this.SendPropertyChanged("RessProjekter");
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
