/*
 * Maps dbo.Ress rows to a LINQ to SQL entity that can be linked to cheques and checks in printed
 * and void roles. ArpPayCheque and ArpPayCheque1 are the key-owning ends of
 * ArpPayCheque.PrintedRess and ArpPayCheque.VoidRess. Their setters copy the cheque's key into
 * RessID. ArpPayCheck and ArpPayCheck1 link to ArpPayCheck objects, and their setters leave RessID
 * unchanged. All setters raise change events only when the value actually differs.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
    using System;
    using System.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single shared argument with an empty name is used for every changing event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Nullable<int> _RessID;

        private string _RessNavn;

        private string _ResInitials;

        private EntityRef<ArpPayCheque> _ArpPayCheck;

        private EntityRef<ArpPayCheque> _ArpPayCheque1;

        private EntityRef<ArpPayCheck> _ArpPayCheckPrinted;

        private EntityRef<ArpPayCheck> _ArpPayCheckVoid;

     
		public Ress()
		{
			this._ArpPayCheck = default(EntityRef<ArpPayCheque>);
			this._ArpPayCheque1 = default(EntityRef<ArpPayCheque>);
			this._ArpPayCheckPrinted = default(EntityRef<ArpPayCheck>);
			this._ArpPayCheckVoid = default(EntityRef<ArpPayCheck>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					// The key cannot be reassigned once either cheque association has been loaded
					// or assigned, because RessID is then driven by the linked cheque. Only these
					// two references are checked, not the ArpPayCheck ones.
					if (this._ArpPayCheck.HasLoadedOrAssignedValue || this._ArpPayCheque1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the key owner, so setting this property also rewrites
		/// RessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheque_Ress", Storage="_ArpPayCheck", ThisKey="RessID", OtherKey="PrintedRessId", IsForeignKey=true)]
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
						previousValue.PrintedRess = null;
					}
					this._ArpPayCheck.Entity = value;
					if ((value != null))
					{
						value.PrintedRess = this;
                        // The field is written directly, which skips the RessID setter's exception
                        // check and its events. For example, a cheque with PrintedRessId 12 leaves
                        // _RessID at 12.
                        this._RessID = value.PrintedRessId;
					}
					else
					{
						// Unlinking the cheque resets the key to null, not to the previous id.
						this._RessID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ArpPayCheque");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheque_Ress1", Storage="_ArpPayCheque1", ThisKey="RessID", OtherKey="VoidRessId", IsForeignKey=true)]
		public ArpPayCheque ArpPayCheque1
		{
			get
			{
				return this._ArpPayCheque1.Entity;
			}
			set
			{
				ArpPayCheque previousValue = this._ArpPayCheque1.Entity;
				if (((previousValue != value) 
							|| (this._ArpPayCheque1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpPayCheque1.Entity = null;
						previousValue.VoidRess = null;
					}
					this._ArpPayCheque1.Entity = value;
					if ((value != null))
					{
						value.VoidRess = this;
                        // Same flow as the printed link, but the key comes from VoidRessId. A
                        // cheque voided by id 7 sets _RessID to 7.
                        this._RessID = value.VoidRessId;
					}
					else
					{
						this._RessID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ArpPayCheque1");
				}
			}
		}

		/// <summary>
		/// No IsForeignKey flag is set here, so this link and ArpPayCheck1 only move references and
		/// never touch RessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheck_Ress", Storage="_ArpPayCheckPrinted", ThisKey="RessID", OtherKey="PrintedRessId")]
		public ArpPayCheck ArpPayCheck
		{
			get
			{
				return this._ArpPayCheckPrinted.Entity;
			}
			set
			{
				ArpPayCheck previousValue = this._ArpPayCheckPrinted.Entity;
				if (((previousValue != value) 
							|| (this._ArpPayCheckPrinted.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpPayCheckPrinted.Entity = null;
						// Clearing the stored reference first lets the callback from the old check
						// see null against null and stop.
						previousValue.PrintedRess = null;
					}
					this._ArpPayCheckPrinted.Entity = value;
					if ((value != null))
					{
						value.PrintedRess = this;
					}
					this.SendPropertyChanged("ArpPayCheck");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheck_Ress1", Storage="_ArpPayCheckVoid", ThisKey="RessID", OtherKey="VoidRessId")]
		public ArpPayCheck ArpPayCheck1
		{
			get
			{
				return this._ArpPayCheckVoid.Entity;
			}
			set
			{
				ArpPayCheck previousValue = this._ArpPayCheckVoid.Entity;
				if (((previousValue != value) 
							|| (this._ArpPayCheckVoid.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpPayCheckVoid.Entity = null;
						previousValue.VoidRess = null;
					}
					this._ArpPayCheckVoid.Entity = value;
					if ((value != null))
					{
						value.VoidRess = this;
					}
					this.SendPropertyChanged("ArpPayCheck1");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The property setters call this before each write, so a change tracker can record
		/// original values. It does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the write with the public property name, such as "RessID" or
		/// "ArpPayCheque1".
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
