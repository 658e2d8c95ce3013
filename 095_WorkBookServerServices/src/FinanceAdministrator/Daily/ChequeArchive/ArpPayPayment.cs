/*
 * LINQ to SQL entity for dbo.ArpPayPayment rows. Each row ties a database-generated payment id to
 * an account (ArpAccId) and a pay mode (PayModeId), and holds references to ArpAccount, PayMode,
 * ArpPayCheque and ArpPayCheck. Each reference setter unhooks the old partner and hooks the new
 * one on both sides, keeping the paired property on the other entity in step. Only the
 * ArpPayCheque reference writes a key into this row: attaching a cheque copies its ArpPayPaymentId
 * here. The account and pay-mode links instead push this row's ArpAccId and PayModeId onto the
 * attached entity through that entity's own setter. Change events fire only on real changes.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
	using  System.Data.Linq;
	using  System.Data.Linq.Mapping;
	using  System.Data;
	using  System.Linq.Expressions;
	using  System.ComponentModel;
	using  System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpPayPayment")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ArpPayPayment.ArpPayPaymentMetadata))]
	public class ArpPayPayment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name arguments reused by every PropertyChanging raise, avoiding an
		/// allocation per edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpPayPaymentId;
		
		private int _ArpAccId;
		
		private int _PayModeId;

		/// <summary>
		/// All four references start unloaded. Each setter treats an unloaded reference as changed
		/// even when the new value equals the current one, so a first assignment always goes
		/// through.
		/// </summary>
		private EntityRef<PayMode> _PayModes;
		
		private EntityRef<ArpAccount> _ArpAccounts;
		
		private EntityRef<ArpPayCheque> _ArpPayCheck;
		
		private EntityRef<ArpPayCheck> _ArpPayCheckLink;
		
		public ArpPayPayment()
		{
			this._PayModes = default(EntityRef<PayMode>);
			this._ArpAccounts = default(EntityRef<ArpAccount>);
			this._ArpPayCheck = default(EntityRef<ArpPayCheque>);
			this._ArpPayCheckLink = default(EntityRef<ArpPayCheck>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayPaymentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpPayPaymentId
		{
			get
			{
				return this._ArpPayPaymentId;
			}
			set
			{
				if ((this._ArpPayPaymentId != value))
				{
					// Once a cheque is loaded or assigned, this id mirrors the cheque's
					// ArpPayPaymentId, so a direct change throws. Set the id before attaching a
					// cheque.
					if (this._ArpPayCheck.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ArpPayPaymentId = value;
					this.SendPropertyChanged("ArpPayPaymentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL")]
		public int PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
				}
			}
		}
		
		/// <summary>
		/// This side does not hold the key, so assigning a pay mode leaves PayModeId untouched
		/// here. The PayMode setter reached through the back-reference copies this row's PayModeId
		/// onto the mode. Example: a payment with PayModeId 3 given mode M makes M.PayModeId 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayPayment_PayMode", Storage="_PayModes", ThisKey="PayModeId", OtherKey="PayModeId", IsUnique=true, IsForeignKey=false)]
		public PayMode PayModes
		{
			get
			{
				return this._PayModes.Entity;
			}
			set
			{
				PayMode previousValue = this._PayModes.Entity;
				if (((previousValue != value) 
							|| (this._PayModes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PayModes.Entity = null;
						// This reference is cleared before the old mode's back-reference. The
						// mode's setter then finds no link to undo and the round trip ends.
						previousValue.ArpPayPayment = null;
					}
					// The new mode is stored before value.ArpPayPayment is set, so the mode's call
					// back into this setter sees the same value and returns.
					this._PayModes.Entity = value;
					if ((value != null))
					{
						value.ArpPayPayment = this;
					}
					this.SendPropertyChanged("PayModes");
				}
			}
		}
		
		/// <summary>
		/// As with PayModes, this row keeps its ArpAccId. The ArpAccount setter reached below
		/// copies it onto the account. Example: ArpAccId 7 here makes the attached account's
		/// ArpAccId 7.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayPayment_ArpAccount", Storage="_ArpAccounts", ThisKey="ArpAccId", OtherKey="ArpAccId", IsUnique=true, IsForeignKey=false)]
		public ArpAccount ArpAccounts
		{
			get
			{
				return this._ArpAccounts.Entity;
			}
			set
			{
				ArpAccount previousValue = this._ArpAccounts.Entity;
				if (((previousValue != value) 
							|| (this._ArpAccounts.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpAccounts.Entity = null;
						previousValue.ArpPayPayment = null;
					}
					this._ArpAccounts.Entity = value;
					if ((value != null))
					{
						value.ArpPayPayment = this;
					}
					this.SendPropertyChanged("ArpAccounts");
				}
			}
		}
		
		/// <summary>
		/// This is the foreign-key side: the cheque supplies ArpPayPaymentId, which is also this
		/// row's primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheque_ArpPayPayment", Storage="_ArpPayCheck", ThisKey="ArpPayPaymentId", OtherKey="ArpPayPaymentId", IsForeignKey=true)]
		public ArpPayCheque ArpPayCheque
		{
			get
			{
				return this._ArpPayCheck.Entity;
			}
			set
			{
				ArpPayCheque previousValue = this._ArpPayCheck.Entity;
				if (((previousValue != value) 
							|| (this._ArpPayCheck.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpPayCheck.Entity = null;
						previousValue.ArpPayPayments = null;
					}
					this._ArpPayCheck.Entity = value;
					if ((value != null))
					{
						value.ArpPayPayments = this;
						// Example: attaching a cheque whose ArpPayPaymentId is 12 sets this row's
						// id to 12. This bypasses the guarded id setter and its ArpPayPaymentId
						// notification. Assigning null resets the id to 0.
						this._ArpPayPaymentId = value.ArpPayPaymentId;
					}
					else
					{
						this._ArpPayPaymentId = default(int);
					}
					this.SendPropertyChanged("ArpPayCheque");
				}
			}
		}
		
		/// <summary>
		/// Shares the ArpPayPaymentId key with ArpPayCheque but is not marked as the foreign key.
		/// Setting it only swaps references and never alters the id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheck_ArpPayPayment", Storage="_ArpPayCheckLink", ThisKey="ArpPayPaymentId", OtherKey="ArpPayPaymentId")]
		public ArpPayCheck ArpPayCheck
		{
			get
			{
				return this._ArpPayCheckLink.Entity;
			}
			set
			{
				ArpPayCheck previousValue = this._ArpPayCheckLink.Entity;
				if (((previousValue != value) 
							|| (this._ArpPayCheckLink.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpPayCheckLink.Entity = null;
						previousValue.ArpPayPayments = null;
					}
					this._ArpPayCheckLink.Entity = value;
					if ((value != null))
					{
						value.ArpPayPayments = this;
					}
					this.SendPropertyChanged("ArpPayCheck");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		#region  Nested class

		internal sealed class ArpPayPaymentMetadata
		{
			private ArpPayPaymentMetadata()
			{}

			public int ArpAccId { get;set; }

			/// <summary>
			/// IncludeAttribute makes WCF RIA Services send the related ArpAccount, and below the
			/// PayMode, to the client together with the payment.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public ArpAccount ArpAccounts { get;set; }

			public ArpPayCheque ArpPayCheque { get;set; }

			public int ArpPayPaymentId { get;set; }

			public int PayModeId { get;set; }

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public PayMode PayModes { get;set; }
		}

		#endregion
	}
}
