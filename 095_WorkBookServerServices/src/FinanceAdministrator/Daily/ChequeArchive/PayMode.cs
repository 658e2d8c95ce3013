/*
 * LINQ to SQL entity for dbo.PayMode rows. Each row has a caller-supplied integer key, an optional
 * CheckType, and a one-to-one link to an ArpPayPayment through PayModeId. Setters raise change
 * events only on real changes. Assigning the payment reference sets the payment's PayModes
 * back-reference and copies the payment's PayModeId into this row's primary key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
	using  System.Data.Linq;
	using  System.Data.Linq.Mapping;
	using  System.Data;
	using  System.Linq.Expressions;
	using  System.ComponentModel;
	using  System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayMode")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PayMode.PayModeMetadata))]
	public class PayMode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayModeId;
		
		private System.Nullable<int> _CheckType;

		private EntityRef<ArpPayPayment> _ArpPayPayment;

		public PayMode()
		{
			this._ArpPayPayment = default(EntityRef<ArpPayPayment>);
		}
		
		/// <summary>
		/// Unlike the other ids in this model, this primary key is not database-generated. A new
		/// row needs PayModeId set before insert, or a payment attached to supply it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// After a payment is loaded or assigned, the key mirrors that payment's
					// PayModeId, so a direct change throws.
					if (this._ArpPayPayment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckType", DbType="Int")]
		public System.Nullable<int> CheckType
		{
			get
			{
				return this._CheckType;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against null counts as equal and raises
				// nothing, while null against 2, or 2 against null, counts as a change.
				if ((this._CheckType != value))
				{
					this.SendPropertyChanging();
					this._CheckType = value;
					this.SendPropertyChanged("CheckType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayPayment_PayMode", Storage="_ArpPayPayment", ThisKey="PayModeId", OtherKey="PayModeId", IsForeignKey=true)]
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
					if ((previousValue != null))
					{
						// The old payment is unhooked by clearing this side first. Its PayModes
						// setter then calls back here with null, finds nothing to undo and stops.
						this._ArpPayPayment.Entity = null;
						previousValue.PayModes = null;
					}
					// Storing the new payment before setting its PayModes makes the payment's call
					// back into this setter a no-op.
					this._ArpPayPayment.Entity = value;
					if ((value != null))
					{
						value.PayModes = this;
						// Example: attaching a payment whose PayModeId is 4 makes this row's key
						// 4, and assigning null sets it to 0. Both bypass the guarded key setter
						// and its PayModeId notification.
						this._PayModeId = value.PayModeId;
					}
					else
					{
						this._PayModeId = default(int);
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

		internal sealed class PayModeMetadata
		{
			private PayModeMetadata()
			{}

			public ArpPayPayment ArpPayPayment { get;set; }

			public System.Nullable<int> CheckType { get;set; }

			public int PayModeId { get;set; }
		}

		#endregion
	}
}
