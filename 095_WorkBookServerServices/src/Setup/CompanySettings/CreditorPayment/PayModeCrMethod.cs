/*
 * Maps a row that ties a payment method to a pay mode type, keyed by both ids, with a
 * database-generated record id. The entity is the primary side of a one-to-one link to PayMethod
 * and the foreign-key side of a link to PayModeCrComp. Its association setters update the opposite
 * ends so both objects agree. Every setter raises PropertyChanging before and PropertyChanged
 * after each write, and ToString shows the linked payment method's description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCrMethod")]
    [MetadataTypeAttribute(typeof(PayModeCrMethodMetadata))]    
    public class PayModeCrMethod : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _PayMethodId;
        private System.Nullable<int> _BuildNo;
        private int _RecId;
        private System.Nullable<int> _PayModeTypeId;
        private EntityRef<PayMethod> _PayMethods;
        private EntityRef<PayModeCrComp> _PayModeCrComp;

        /// <summary>
        /// One half of the composite key; unlike PayModeTypeId it stays writable while PayMethods
        /// is set, because PayMethod holds the key for that link.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayMethodId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PayMethodId
        {
            get
            {
                return this._PayMethodId;
            }
            set
            {
                if ((this._PayMethodId != value))
                {
                    this.SendPropertyChanging();
                    this._PayMethodId = value;
                    this.SendPropertyChanged("PayMethodId");
                }
            }
        }

        [System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuildNo", DbType = "Int")]
        public System.Nullable<int> BuildNo
        {
            get
            {
                return this._BuildNo;
            }
            set
            {
                if ((this._BuildNo != value))
                {
                    this.SendPropertyChanging();
                    this._BuildNo = value;
                    this.SendPropertyChanged("BuildNo");
                }
            }
        }

        /// <summary>
        /// The database assigns this identity, and AutoSync.Always reads it back after inserts and
        /// updates, so a value set here before an insert is replaced.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// The second key part doubles as the foreign key to PayModeCrComp, so it cannot be set
        /// directly once that association is loaded or assigned.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayModeTypeId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public System.Nullable<int> PayModeTypeId
        {
            get
            {
                return this._PayModeTypeId;
            }
            set
            {
                if ((this._PayModeTypeId != value))
                {
                    if (this._PayModeCrComp.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PayModeTypeId = value;
                    this.SendPropertyChanged("PayModeTypeId");
                }
            }
        }

        /// <summary>
        /// IsForeignKey is false because PayMethod holds the key, so this setter copies no key
        /// field. It only keeps both references in step, and it clears its own reference before
        /// unlinking the old PayMethod so the mutual calls stop.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PayModeCrMethod_PayMethod", Storage = "_PayMethods", ThisKey = "PayMethodId", OtherKey = "PayMethodId", IsUnique = true, IsForeignKey = false)]
	    
        public PayMethod PayMethods
	    {
	        get
	        {
	            return this._PayMethods.Entity;
	        }
            set
		    {
		        PayMethod previousValue = this._PayMethods.Entity;
		        if (((previousValue != value) 
					|| (this._PayMethods.HasLoadedOrAssignedValue == false)))
			    {
					this.SendPropertyChanging();
                    if ((previousValue != null))
					{
						this._PayMethods.Entity = null;
                        previousValue.PayModeCrMethod = null;
					}
                    this._PayMethods.Entity = value;
					if ((value != null))
					{
						value.PayModeCrMethod = this;
					}
                    this.SendPropertyChanged("PayMethods");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PayModeCrComp_PayModeCrMethod", Storage = "_PayModeCrComp", ThisKey = "PayModeTypeId", OtherKey = "PayModeTypeId", IsForeignKey = true)]
        public PayModeCrComp PayModeCrComp
        {
            get
            {
                return this._PayModeCrComp.Entity;
            }
            set
            {
                // The own reference changes first, then this entity leaves the old parent's
                // PayModeCrMethods collection and joins the new parent's. The key then follows the
                // new parent, or becomes null when unlinking.
                PayModeCrComp previousValue = this._PayModeCrComp.Entity;
                if (((previousValue != value) 
                            || (this._PayModeCrComp.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PayModeCrComp.Entity = null;
                        previousValue.PayModeCrMethods.Remove(this);
                    }
                    this._PayModeCrComp.Entity = value;
                    if ((value != null))
                    {
                        value.PayModeCrMethods.Add(this);
                        this._PayModeTypeId = value.PayModeTypeId;
                    }
                    else
                    {
                        this._PayModeTypeId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PayModeCrComp");
                }
            }
        }

	    #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private Methods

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

        #endregion

        public  PayModeCrMethod()
        {
            this._PayMethods = default(EntityRef<PayMethod>);
            this._PayModeCrComp = default(EntityRef<PayModeCrComp>);
        }

        public override string ToString()
        {
            // PayMethods must be non-null when this runs; a row with no linked PayMethod throws
            // here.
            return this.PayMethods.MethodDescr;
        }

        #region Entity Metadata Defintion

        internal sealed class PayModeCrMethodMetadata
        {
            private PayModeCrMethodMetadata()
            {

            }
            public Nullable<int> BuildNo { get; set; }

            public int PayMethodId { get; set; }

            /// <summary>
            /// Include makes the domain service send the linked PayMethod along with this entity
            /// when the query has loaded it.
            /// </summary>
            [Include]
            public PayMethod PayMethods { get; set; }

            public PayModeCrComp PayModeCrComp { get; set; }

            public int PayModeTypeId { get; set; }

            public int RecId { get; set; }
        }
        #endregion

    }
}
