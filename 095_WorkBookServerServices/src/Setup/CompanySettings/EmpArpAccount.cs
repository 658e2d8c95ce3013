/*
 * Maps one row of dbo.EmpArpAccount for LINQ to SQL: a database-generated identity key, four
 * required bit flags, and a foreign-key link to an EmpArpAccountView that shares the same
 * EmpArpAccountId. Scalar setters compare, raise PropertyChanging, write, then raise
 * PropertyChanged. The key and the EmpArpAccountView reference share state. Once the reference is
 * loaded or assigned, the key can no longer be set directly and is instead copied from the linked
 * view. That view's EmpArpAccount property is pointed back at this object so both sides stay in
 * step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpArpAccount")]
	public class EmpArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpArpAccountId;
		
		private bool _UseExpenseEntry;
		
		private bool _UseMileage;
		
		private bool _UseSubsistenceAllowance;
		
		private bool _DisplayInPersonalOutlays;
		
		/// <summary>
		/// Holder for the associated view. Its HasLoadedOrAssignedValue decides whether the key may
		/// still be edited through the key setter.
		/// </summary>
		private EntityRef<EmpArpAccountView> _EmpArpAccountView;
		
		public EmpArpAccount()
		{
			// Starts from an empty EntityRef, which holds no entity and reports nothing loaded or
			// assigned.
			this._EmpArpAccountView = default(EntityRef<EmpArpAccountView>);
		}
		

		/// <summary>
		/// With IsDbGenerated and AutoSync.OnInsert, the database supplies the identity on insert
		/// and LINQ to SQL writes it back into this property afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpArpAccountId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int EmpArpAccountId
		{
			get
			{
				return this._EmpArpAccountId;
			}
			set
			{
				if ((this._EmpArpAccountId != value))
				{
					// Changing the key while the view reference is loaded or assigned throws
					// ForeignKeyReferenceAlreadyHasValueException, because the key would then
					// disagree with the linked entity. Assign EmpArpAccountView instead.
					if (this._EmpArpAccountView.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmpArpAccountId = value;
					this.SendPropertyChanged("EmpArpAccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseExpenseEntry", DbType="Bit NOT NULL")]
		public bool UseExpenseEntry
		{
			get
			{
				return this._UseExpenseEntry;
			}
			set
			{
				if ((this._UseExpenseEntry != value))
				{
					this.SendPropertyChanging();
					this._UseExpenseEntry = value;
					this.SendPropertyChanged("UseExpenseEntry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseMileage", DbType="Bit NOT NULL")]
		public bool UseMileage
		{
			get
			{
				return this._UseMileage;
			}
			set
			{
				if ((this._UseMileage != value))
				{
					this.SendPropertyChanging();
					this._UseMileage = value;
					this.SendPropertyChanged("UseMileage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseSubsistenceAllowance", DbType="Bit NOT NULL")]
		public bool UseSubsistenceAllowance
		{
			get
			{
				return this._UseSubsistenceAllowance;
			}
			set
			{
				if ((this._UseSubsistenceAllowance != value))
				{
					this.SendPropertyChanging();
					this._UseSubsistenceAllowance = value;
					this.SendPropertyChanged("UseSubsistenceAllowance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayInPersonalOutlays", DbType="Bit NOT NULL")]
		public bool DisplayInPersonalOutlays
		{
			get
			{
				return this._DisplayInPersonalOutlays;
			}
			set
			{
				if ((this._DisplayInPersonalOutlays != value))
				{
					this.SendPropertyChanging();
					this._DisplayInPersonalOutlays = value;
					this.SendPropertyChanged("DisplayInPersonalOutlays");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EmpArpAccountView_EmpArpAccount", Storage="_EmpArpAccountView", ThisKey="EmpArpAccountId", OtherKey="EmpArpAccountId", IsForeignKey=true)]
		public EmpArpAccountView EmpArpAccountView
		{
			get
			{
				return this._EmpArpAccountView.Entity;
			}
			set
			{
				EmpArpAccountView previousValue = this._EmpArpAccountView.Entity;
				// Proceeds when a different entity is given, or when nothing has been loaded or
				// assigned yet. In that second case even a first assignment of null goes through.
				if (((previousValue != value) 
							|| (this._EmpArpAccountView.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Unlinks the old view on both sides: our reference is cleared first, then the
					// old view's back-reference, so no stale pairing is left.
					if ((previousValue != null))
					{
						this._EmpArpAccountView.Entity = null;
						previousValue.EmpArpAccount = null;
					}
					this._EmpArpAccountView.Entity = value;
					// The key field is written directly, bypassing the key setter and its
					// exception, and raising no EmpArpAccountId events. For example, a view with
					// id 42 leaves EmpArpAccountId at 42, and assigning null resets it to 0.
					if ((value != null))
					{
						value.EmpArpAccount = this;
						this._EmpArpAccountId = value.EmpArpAccountId;
					}
					else
					{
						this._EmpArpAccountId = default(int);
					}
					this.SendPropertyChanged("EmpArpAccountView");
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
