/*
 * A LINQ to SQL entity for the dbo.Cust table that reports each real property change through
 * INotifyPropertyChanging and INotifyPropertyChanged. Every setter compares the new value with the
 * stored one, and only on a difference raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property name. The ResAccess association is one-to-one on CustId, and
 * its setter updates the Cust side of the partner entity as well. The nested metadata class marks
 * ResAccess with Include so that it travels with Cust in domain service results.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.JobBook.JobList
{

    // The MetadataTypeAttribute identifies CustMetadata as the class
    // that carries additional metadata for the Cust class.
    [MetadataType(typeof(Cust.CustMetadata))]
    [Table(Name = "dbo.Cust")]
    public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _CustId;

        private string _CustName;

        private bool _IsActive;

        private EntityRef<ResAccess> _ResAccess;

        /// <summary>
        /// Shared by every SendPropertyChanging call, so changing notifications never name which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Inactive customers are wrapped in parentheses, e.g. CustName "North" gives "North" when
        /// active and "(North)" when inactive; a null name gives null when active and "()" when
        /// inactive.
        /// </summary>
        public override String ToString()
        {
            if (this.IsActive)
            {
                return this.CustName;
            }
            else
            {
                return "(" + this.CustName + ")";
            }
        }

        public Cust()
        {
            // The reference starts with nothing loaded or assigned, which lets the first ResAccess
            // assignment go through even when it is null.
            this._ResAccess = default(EntityRef<ResAccess>);
        }

        [Column(Storage = "_CustId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                // An equal value returns without raising either event.
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }

        [Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // events.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "Cust_ResAccess", Storage = "_ResAccess", ThisKey = "CustId", OtherKey = "CustId", IsUnique = true, IsForeignKey = false)]
        public ResAccess ResAccess
        {
            get
            {
                return this._ResAccess.Entity;
            }
            set
            {
                ResAccess previousValue = this._ResAccess.Entity;
                // The comparison is by reference, and the second test makes the first assignment
                // notify even when the same instance or null is stored again.
                if ((((object)previousValue != (object)value)
                            || (this._ResAccess.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The old partner is detached first so that it and this entity stop
                        // pointing at each other before the new link is made.
                        this._ResAccess.Entity = null;
                        previousValue.Cust = null;
                    }
                    this._ResAccess.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back reference so that both ends of the association name each
                        // other.
                        value.Cust = this;
                    }
                    this.SendPropertyChanged("ResAccess");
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

        /// <summary>
        /// Attributes placed on properties here are applied to the Cust properties with the same
        /// names.
        /// </summary>
        internal sealed class CustMetadata
        {

            public CustMetadata()
            {

            }


            // Include it here as well as down further in its normal place
            // so that it can be included in subsequent queries
            [Include]
            public ResAccess ResAccess { get; set; }

        }

    }

}
