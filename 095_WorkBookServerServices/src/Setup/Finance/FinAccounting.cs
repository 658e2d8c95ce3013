/*
 * Maps rows of the dbo.FinAccount table to objects through LINQ to SQL attributes, so a
 * DataContext can load, track and save accounts. Each scalar setter raises PropertyChanging before
 * and PropertyChanged after writing its field, and only when the new value differs, which lets
 * change tracking capture the original state first. Three one-to-one associations link an account
 * to the ArpAccGrp whose DebtorAccId, CreditorAccId or RemFeeAccId equals AccId. Each association
 * setter keeps both ends consistent by clearing the old group's back-reference and pointing the
 * new group at this account.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    [Table(Name = "dbo.FinAccount")]
    public class FinAccounting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _AccId;

        private int _CompId;

        private string _AccNo;

        private string _AccDesc;

        private int _AccType;

        /// <summary>
        /// Each EntityRef holds the ArpAccGrp for one role, either loaded through its association
        /// or assigned in code; the three fields differ only in which key on the group side they
        /// match.
        /// </summary>
        private EntityRef<ArpAccGrp> _ArpAccGrps;

        private EntityRef<ArpAccGrp> _ArpAccGrps1;

        private EntityRef<ArpAccGrp> _ArpAccGrps2;

        public override string ToString()
        {
            // With AccNo "1000" and AccDesc "Cash" this gives "1000 - Cash"; a null part is
            // concatenated as an empty string.
            return AccNo + " - " + AccDesc;
        }
        public FinAccounting()
        {
            // A default EntityRef has no loaded or assigned value, so the first assignment to each
            // association property passes the HasLoadedOrAssignedValue check even when the new
            // value equals the current one.
            this._ArpAccGrps = default(EntityRef<ArpAccGrp>);
            this._ArpAccGrps1 = default(EntityRef<ArpAccGrp>);
            this._ArpAccGrps2 = default(EntityRef<ArpAccGrp>);
        }

        /// <summary>
        /// The database generates AccId as an identity, and AutoSync.OnInsert copies the new key
        /// back after the insert, so a new unsaved account reports 0 here.
        /// </summary>
        [Column(Storage = "_AccId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // Skipping equal values means assigning the current value raises no events and
                // marks nothing as changed.
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [Column(Storage = "_AccNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance also raises no events.
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        [Column(Storage = "_AccDesc", DbType = "nvarchar(200) NOT NULL", CanBeNull = false)]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                }
            }
        }

        [Column(Storage = "_AccType", DbType = "Int NOT NULL")]
        public int AccType
        {
            get
            {
                return this._AccType;
            }
            set
            {
                if ((this._AccType != value))
                {
                    this.SendPropertyChanging();
                    this._AccType = value;
                    this.SendPropertyChanged("AccType");
                }
            }
        }

        #region Entity Properties
        /// <summary>
        /// IsForeignKey is false because the key sits on ArpAccGrp.DebtorAccId and this account is
        /// the referenced side; IsUnique means at most one group per account in the debtor role.
        /// </summary>
        [Association(Name = "FinAccounting_ArpAccGrp", Storage = "_ArpAccGrps", ThisKey = "AccId", OtherKey = "DebtorAccId", IsUnique = true, IsForeignKey = false)]
        public ArpAccGrp ArpAccGrps
        {
            get
            {
                return this._ArpAccGrps.Entity;
            }
            set
            {
                ArpAccGrp previousValue = this._ArpAccGrps.Entity;
                if (((previousValue != value) 
                            || (this._ArpAccGrps.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The field is cleared first, so this account is already detached when the
                        // old group's Debtor is reset to null.
                        this._ArpAccGrps.Entity = null;
                        previousValue.Debtor = null;
                    }
                    this._ArpAccGrps.Entity = value;
                    if ((value != null))
                    {
                        // Pointing the group back at this account keeps both ends of the
                        // association consistent, so either side can be navigated after the
                        // assignment.
                        value.Debtor= this;
                    }
                    this.SendPropertyChanged("ArpAccGrps");
                }
            }
        }
        #endregion

        #region Entity Properties
        /// <summary>
        /// Same pattern as ArpAccGrps, but matched on CreditorAccId and kept in sync through the
        /// group's Creditor property.
        /// </summary>
        [Association(Name = "FinAccounting_ArpAccGrp1", Storage = "_ArpAccGrps1", ThisKey = "AccId", OtherKey = "CreditorAccId", IsUnique = true, IsForeignKey = false)]
        public ArpAccGrp ArpAccGrps1
        {
            get
            {
                return this._ArpAccGrps1.Entity;
            }
            set
            {
                ArpAccGrp previousValue = this._ArpAccGrps1.Entity;
                if (((previousValue != value) 
                            || (this._ArpAccGrps1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpAccGrps1.Entity = null;
                        previousValue.Creditor = null;
                    }
                    this._ArpAccGrps1.Entity = value;
                    if ((value != null))
                    {
                        value.Creditor= this;
                    }
                    this.SendPropertyChanged("ArpAccGrps1");
                }
            }
        }
        #endregion

        #region Entity Properties

        /// <summary>
        /// Same pattern again, matched on RemFeeAccId and kept in sync through the group's RemFee
        /// property.
        /// </summary>
        [Association(Name = "FinAccounting_ArpAccGrp2", Storage = "_ArpAccGrps2", ThisKey = "AccId", OtherKey = "RemFeeAccId", IsUnique = true, IsForeignKey = false)]
        public ArpAccGrp ArpAccGrps2
        {
            get
            {
                return this._ArpAccGrps2.Entity;
            }
            set
            {
                ArpAccGrp previousValue = this._ArpAccGrps2.Entity;
                if (((previousValue != value) 
                            || (this._ArpAccGrps2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpAccGrps2.Entity = null;
                        previousValue.RemFee = null;
                    }
                    this._ArpAccGrps2.Entity = value;
                    if ((value != null))
                    {
                        value.RemFee = this;
                    }
                    this.SendPropertyChanged("ArpAccGrps2");
                }
            }
        }
        #endregion

        #region INotifyPropertyChanging Members

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Every call passes the same shared arguments with an empty property name, so a handler
        /// learns only that this object is about to change, not which property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, each call builds new arguments that carry the name of the
        /// property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// A single static instance serves all PropertyChanging notifications, so no allocation
        /// happens before each change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    
    }
}
