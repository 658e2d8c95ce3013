/*
 * Maps rows of dbo.ArpEqCost to a LINQ to SQL entity for a cost code: its code, title, monetary
 * and percentage limits, admin-only flag, scope and optional ids. The nullable AccId foreign key
 * links a row to a CostAccount, and AccId and the CostAccount property are kept in step. The
 * CostAccount setter detaches the row from the old account's ArpEqCosts collection, attaches it to
 * the new one and copies the key. The AccId setter refuses to change the key once the association
 * has been loaded or assigned, so after that point the link must be changed through CostAccount.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook;
using WorkBook.Server;
using System.Dynamic;

namespace WorkBook.Server.Services.Setup.Finance.ResidualCostCodes
{
    [Table(Name="dbo.ArpEqCost")]
    public class ArpEqCost : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        public ArpEqCost()
        {
            // An empty EntityRef has neither loaded nor been assigned an entity, so
            // HasLoadedOrAssignedValue starts false and AccId can be set freely until the
            // association is used.
            this._CostAccount = default(EntityRef<CostAccount>);
        }

        private int _ArpEqCostId;

        private int _CompId;

        private string _ArpEqCostCd;

        private string _Title;

        /// <summary>
        /// This nullable foreign key matches CostAccount.AccId, and null means the row has no cost
        /// account.
        /// </summary>
        private System.Nullable<int> _AccId;

        private decimal _MaxAmount;

        private bool _AdminOnly;

        private int _ArpScope;

        private System.Nullable<int> _TmpId;

        private decimal _MaxPct;

        /// <summary>
        /// This holds the related CostAccount and records whether it has been loaded or assigned,
        /// which the AccId guard depends on.
        /// </summary>
        private EntityRef<CostAccount> _CostAccount;

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        [Column(Storage="_ArpEqCostId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ArpEqCostId
        {
            get
            {
                return this._ArpEqCostId;
            }
            set
            {
                if ((this._ArpEqCostId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpEqCostId = value;
                    this.SendPropertyChanged("ArpEqCostId");
                }
            }
        }

        [Column(Storage="_CompId", DbType="Int NOT NULL")]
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

        /// <summary>
        /// The code column is limited to 10 characters and cannot be null, while Title below allows
        /// 255.
        /// </summary>
        [Column(Storage="_ArpEqCostCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
        public string ArpEqCostCd
        {
            get
            {
                return this._ArpEqCostCd;
            }
            set
            {
                if ((this._ArpEqCostCd != value))
                {
                    this.SendPropertyChanging();
                    this._ArpEqCostCd = value;
                    this.SendPropertyChanged("ArpEqCostCd");
                }
            }
        }

        [Column(Storage="_Title", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        [Column(Storage="_AccId", DbType="Int")]
        public System.Nullable<int> AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    // Once CostAccount has been read or set, writing a different key would leave
                    // the key and the reference out of step, so the setter throws. For example,
                    // after row.CostAccount is set to an account with AccId 7, setting row.AccId =
                    // 8 throws, but setting row.AccId = 7 does not, because of the equality check
                    // above.
                    if (this._CostAccount.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) stores two decimal places, and MaxPct below uses the same column type.
        /// </summary>
        [Column(Storage="_MaxAmount", DbType="Decimal(18,2) NOT NULL")]
        public decimal MaxAmount
        {
            get
            {
                return this._MaxAmount;
            }
            set
            {
                if ((this._MaxAmount != value))
                {
                    this.SendPropertyChanging();
                    this._MaxAmount = value;
                    this.SendPropertyChanged("MaxAmount");
                }
            }
        }

        [Column(Storage="_AdminOnly", DbType="Bit NOT NULL")]
        public bool AdminOnly
        {
            get
            {
                return this._AdminOnly;
            }
            set
            {
                if ((this._AdminOnly != value))
                {
                    this.SendPropertyChanging();
                    this._AdminOnly = value;
                    this.SendPropertyChanged("AdminOnly");
                }
            }
        }

        [Column(Storage="_ArpScope", DbType="Int NOT NULL")]
        public int ArpScope
        {
            get
            {
                return this._ArpScope;
            }
            set
            {
                if ((this._ArpScope != value))
                {
                    this.SendPropertyChanging();
                    this._ArpScope = value;
                    this.SendPropertyChanged("ArpScope");
                }
            }
        }

        [Column(Storage="_TmpId", DbType="Int")]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._TmpId;
            }
            set
            {
                if ((this._TmpId != value))
                {
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                }
            }
        }

        [Column(Storage="_MaxPct", DbType="Decimal(18,2) NOT NULL")]
        public decimal MaxPct
        {
            get
            {
                return this._MaxPct;
            }
            set
            {
                if ((this._MaxPct != value))
                {
                    this.SendPropertyChanging();
                    this._MaxPct = value;
                    this.SendPropertyChanged("MaxPct");
                }
            }
        }

        /// <summary>
        /// ThisKey and OtherKey pair this row's AccId with CostAccount.AccId. IsForeignKey marks
        /// this side as the one that holds the key.
        /// </summary>
        [Association(Name="CostAccount_ArpEqCost", Storage="_CostAccount", ThisKey="AccId", OtherKey="AccId", IsForeignKey=true)]
        public CostAccount CostAccount
        {
            get
            {
                // With deferred loading enabled, the first read can query the related account, and
                // after that HasLoadedOrAssignedValue becomes true.
                return this._CostAccount.Entity;
            }
            set
            {
                CostAccount previousValue = this._CostAccount.Entity;
                // The second condition lets the first assignment run even when the value matches,
                // such as assigning null on a new object, so the reference is marked as assigned.
                if (((previousValue != value) 
                            || (this._CostAccount.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the row is removed from the old
                        // account's collection, so both sides are detached before the new account
                        // is attached.
                        this._CostAccount.Entity = null;
                        previousValue.ArpEqCosts.Remove(this);
                    }
                    this._CostAccount.Entity = value;
                    if ((value != null))
                    {
                        // _AccId is written directly rather than through AccId, because that
                        // setter's guard would throw now that an entity is assigned. For example,
                        // moving a row from account 3 to account 5 removes it from account 3's
                        // ArpEqCosts, adds it to account 5's and sets _AccId to 5.
                        value.ArpEqCosts.Add(this);
                        this._AccId = value.AccId;
                    }
                    else
                    {
                        // Detaching sets the key back to null, so the row is saved with no
                        // account.
                        this._AccId = default(Nullable<int>);
                    }
                    // Only "CostAccount" is announced, although AccId may also have changed in
                    // this call.
                    this.SendPropertyChanged("CostAccount");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Callers invoke this before every field write so that listeners see the change before it
        /// happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// This reports the changed property by name once its new value has been stored.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
