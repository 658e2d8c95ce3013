/*
 * Maps one row of dbo.ArpPaySettle for LINQ to SQL and exposes it through a WCF RIA Services
 * domain service. It links the row one-to-one to a VendorInvoice through the key pair CompId and
 * VouchNo, and to an ArpPayCheque through ArpPayPaymentId. Each setter raises PropertyChanging
 * before a real change and PropertyChanged after it, which is how a DataContext tracks edits. The
 * key setters refuse writes once the invoice reference holds a value. The VendorInvoice setter
 * copies the keys from the assigned invoice, so the reference and the keys stay in step.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// The 'ArpPaySettle' entity.
    /// </summary>
    [MetadataTypeAttribute(typeof(ArpPaySettle.ArpPaySettleMetaData))]
    [Table(Name = "dbo.ArpPaySettle")]
    public class ArpPaySettle : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _ArpPaySettleId;

        private Nullable<int> _ArpPayPaymentId;

        private string _VouchNo;

        private Nullable<int> _CompId;

        private EntityRef<ArpPayCheque> _ArpPayCheque;

        private EntityRef<VendorInvoice> _VendorInvoice;

        public ArpPaySettle()
        {
            _ArpPayCheque = default(EntityRef<ArpPayCheque>);
            _VendorInvoice = default(EntityRef<VendorInvoice>);
        }

        /// <summary>
        /// Identity primary key. The database generates the value, and AutoSync.OnInsert reads it
        /// back after an insert, so a new entity holds 0 until it is submitted.
        /// </summary>
        [Column(Storage = "_ArpPaySettleId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ArpPaySettleId
        {
            get
            {
                return this._ArpPaySettleId;
            }

            set
            {
                // Assigning the value already held does nothing and raises no events. Every setter
                // in this class uses the same guard.
                if ((this._ArpPaySettleId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpPaySettleId = value;
                    this.SendPropertyChanged("ArpPaySettleId");
                }
            }
        }

        [Column(Storage = "_ArpPayPaymentId", DbType = "Int")]
        public Nullable<int> ArpPayPaymentId
        {
            get
            {
                return this._ArpPayPaymentId;
            }

            set
            {
                if ((this._ArpPayPaymentId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpPayPaymentId = value;
                    this.SendPropertyChanged("ArpPayPaymentId");
                }
            }
        }

        [Column(Storage = "_VouchNo", DbType = "nvarchar(50)")]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }

            set
            {
                if ((this._VouchNo != value))
                {
                    // Once VendorInvoice has been loaded or assigned, the key can change only
                    // through that reference, which copies it from the invoice. A direct write
                    // throws instead, so the key and the reference cannot name different invoices.
                    if (this._VendorInvoice.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int")]
        public Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }

            set
            {
                if ((this._CompId != value))
                {
                    // Same lock as VouchNo, because CompId is the other half of the key to
                    // VendorInvoice.
                    if (this._VendorInvoice.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// One-to-one link to the cheque with the same ArpPayPaymentId. Because IsForeignKey is
        /// false, this setter copies no keys and only keeps both objects pointing at each other.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "ArpPaySettle_ArpPayCheque", Storage = "_ArpPayCheque", ThisKey = "ArpPayPaymentId", OtherKey = "ArpPayPaymentId", IsUnique = true, IsForeignKey = false)]
        public ArpPayCheque ArpPayCheque
        {
            get
            {
                return this._ArpPayCheque.Entity;
            }

            set
            {
                ArpPayCheque previousValue = this._ArpPayCheque.Entity;
                // The setter also runs when the reference was never loaded or assigned, so
                // assigning null to a fresh entity still marks the reference as assigned.
                if (((previousValue != value)
                            || (this._ArpPayCheque.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The storage is cleared before the old cheque is told to drop its
                    // back-reference. A call that comes back into this setter then finds null and
                    // stops.
                    if ((previousValue != null))
                    {
                        this._ArpPayCheque.Entity = null;
                        previousValue.ArpPaySettle = null;
                    }
                    this._ArpPayCheque.Entity = value;
                    if ((value != null))
                    {
                        value.ArpPaySettle = this;
                    }
                    this.SendPropertyChanged("ArpPayCheque");
                }
            }
        }

        /// <summary>
        /// Foreign-key side of the one-to-one link with VendorInvoice on CompId and VouchNo. The
        /// invoice's ArpPaySettle setter calls back into this one.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "VendorInvoice_ArpPaySettle", Storage = "_VendorInvoice", ThisKey = "CompId,VouchNo", OtherKey = "CompId,VouchNo", IsForeignKey = true)]
        public VendorInvoice VendorInvoice
        {
            get
            {
                return this._VendorInvoice.Entity;
            }
            set
            {
                VendorInvoice previousValue = this._VendorInvoice.Entity;
                if (((previousValue != value)
                            || (this._VendorInvoice.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._VendorInvoice.Entity = null;
                        previousValue.ArpPaySettle = null;
                    }
                    // The invoice is stored before value.ArpPaySettle is set. When the invoice's
                    // setter assigns this.VendorInvoice back, it finds the same invoice already
                    // here and returns.
                    this._VendorInvoice.Entity = value;
                    if ((value != null))
                    {
                        value.ArpPaySettle = this;
                        // The keys go straight to the backing fields because the CompId and
                        // VouchNo setters would throw now that the reference holds a value. Only a
                        // VendorInvoice event is raised, none for the keys. For example, an
                        // invoice with CompId 3 and VouchNo "A1" leaves this row with CompId 3 and
                        // VouchNo "A1".
                        this._CompId = value.CompId;
                        this._VouchNo = value.VouchNo;
                    }
                    else
                    {
                        // Detaching the invoice resets both keys to null.
                        this._CompId = default(Nullable<int>);
                        this._VouchNo = default(string);
                    }
                    this.SendPropertyChanged("VendorInvoice");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before each field write so a change tracker can record the old state. It sends
        /// one shared argument with an empty property name.
        /// </summary>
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

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        internal sealed class ArpPaySettleMetaData
        {

            private ArpPaySettleMetaData()
            {
            }

            /// <summary>
            /// Include makes RIA Services serialize the linked ArpPayCheque with this entity when
            /// it is present. VendorInvoice has no Include here.
            /// </summary>
            [Include()]
            public object ArpPayCheque { get; set; }
        }
    }
}
