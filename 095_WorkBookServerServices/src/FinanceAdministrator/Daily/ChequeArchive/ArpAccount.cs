/*
 * LINQ to SQL entity for dbo.ArpAccount rows. Each row has a database-generated id and a required
 * name, and links one-to-one to an ArpPayPayment through the shared ArpAccId. Setters raise
 * PropertyChanging before and PropertyChanged after each real change, so a DataContext can track
 * edits. Assigning the ArpPayPayment reference sets the payment's ArpAccounts back-reference and
 * copies the payment's ArpAccId into this row, so the key follows the attached payment.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
	using  System.Data.Linq;
	using  System.Data.Linq.Mapping;
	using  System.Data;
	using  System.Linq.Expressions;
	using  System.ComponentModel;
	using  System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ArpAccount.ArpAccountMetadata))]
	public class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed for every changing event, so
		/// no arguments object is allocated per edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpAccId;
		
		private string _ArpAccName;

		/// <summary>
		/// Starts unloaded. HasLoadedOrAssignedValue becomes true once a payment is loaded or
		/// assigned, and from then on the key setter refuses changes.
		/// </summary>
		private EntityRef<ArpPayPayment> _ArpPayPayment;

		public ArpAccount()
		{
			this._ArpPayPayment = default(EntityRef<ArpPayPayment>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// While a payment is attached, the key mirrors that payment's ArpAccId, so a
					// direct change throws. Set the id before attaching a payment.
					if (this._ArpPayPayment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayPayment_ArpAccount", Storage="_ArpPayPayment", ThisKey="ArpAccId", OtherKey="ArpAccId", IsForeignKey=true)]
		public ArpPayPayment ArpPayPayment
		{
			get
			{
				return this._ArpPayPayment.Entity;
			}
			set
			{
				ArpPayPayment previousValue = this._ArpPayPayment.Entity;
				if (((previousValue != value) 
							|| (this._ArpPayPayment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old payment is unhooked by clearing this side first. When its
					// ArpAccounts setter calls back here with null, it finds nothing left to undo
					// and stops.
					if ((previousValue != null))
					{
						this._ArpPayPayment.Entity = null;
						previousValue.ArpAccounts = null;
					}
					// The new entity is stored before its back-reference is set, so the nested
					// call back into this setter sees the same value and does nothing. Example:
					// attaching payment P with ArpAccId 7 sets P.ArpAccounts to this, re-enters
					// here as a no-op, and then _ArpAccId becomes 7. Assigning null sets it to 0
					// without calling the guarded key setter.
					this._ArpPayPayment.Entity = value;
					if ((value != null))
					{
						value.ArpAccounts = this;
						this._ArpAccId = value.ArpAccId;
					}
					else
					{
						this._ArpAccId = default(int);
					}
					this.SendPropertyChanged("ArpPayPayment");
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

		/// <summary>
		/// Named by the MetadataTypeAttribute on the entity. Its properties only mirror the
		/// entity's properties to carry attribute metadata, and the private constructor keeps it
		/// from being created elsewhere.
		/// </summary>
		internal sealed class ArpAccountMetadata
		{
			private ArpAccountMetadata()
			{}

			public int ArpAccId { get;set; }

			public string ArpAccName { get;set; }

			public ArpPayPayment ArpPayPayment { get;set; }
		}

		#endregion
	}
}
