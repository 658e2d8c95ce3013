/*
 * Maps a cost account, an id plus a description, for LINQ to SQL and links it to the ArpEqCost
 * rows that share its AccId. Setters store a value only when it changes, raising PropertyChanging
 * before and PropertyChanged after. The ArpEqCosts set is created in the constructor with attach
 * and detach callbacks that set or clear each cost's CostAccount back-reference, so adding or
 * removing a cost keeps both sides in step. ToString shows only the description.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance.ResidualCostCodes
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class CostAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public override string ToString()
        {
            // AccDescription is still null on a new object before it is filled, so an empty string
            // is returned then.
            return AccDescription ?? String.Empty;
        }

        private int _AccId;

        private string _AccDescription;

        private EntitySet<ArpEqCost> _ArpEqCosts;

        public CostAccount()
        {
            // The callbacks tie the set to each ArpEqCost's CostAccount property when a cost is
            // added or removed.
            this._ArpEqCosts = new EntitySet<ArpEqCost>(new Action<ArpEqCost>(this.attach_ArpEqCosts), new Action<ArpEqCost>(this.detach_ArpEqCosts));
        }

        /// <summary>
        /// Primary key without IsDbGenerated, so the value set here is the one stored; it is 0 on a
        /// new object until assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccId", IsPrimaryKey = true)]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// No DbType is given; CanBeNull = false marks the column non-nullable, while the setter
        /// makes no null check itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccDescription", CanBeNull = false)]
        public string AccDescription
        {
            get
            {
                return this._AccDescription;
            }
            set
            {
                if ((this._AccDescription != value))
                {
                    this.SendPropertyChanging();
                    this._AccDescription = value;
                    this.SendPropertyChanged("AccDescription");
                }
            }
        }

        /// <summary>
        /// Both sides join on AccId: every cost whose AccId equals this account's AccId belongs to
        /// the set.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CostAccount_ArpEqCost", Storage = "_ArpEqCosts", ThisKey = "AccId", OtherKey = "AccId")]
        public EntitySet<ArpEqCost> ArpEqCosts
        {
            get
            {
                return this._ArpEqCosts;
            }
            set
            {
                // Replaces the contents while keeping the same EntitySet, so the constructor's
                // callbacks stay in use.
                this._ArpEqCosts.Assign(value);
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

        /// <summary>
        /// Runs when a cost is added: announces the change on this account, then points the cost's
        /// CostAccount here.
        /// </summary>
        private void attach_ArpEqCosts(ArpEqCost entity)
        {
            this.SendPropertyChanging();
            entity.CostAccount = this;
        }

        /// <summary>
        /// Runs on removal and clears the cost's CostAccount after the same change notice.
        /// </summary>
        private void detach_ArpEqCosts(ArpEqCost entity)
        {
            this.SendPropertyChanging();
            entity.CostAccount = null;
        }
    }
}
