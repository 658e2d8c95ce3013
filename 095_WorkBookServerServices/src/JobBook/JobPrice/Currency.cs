/*
 * Maps rows of dbo.Currency for LINQ to SQL and links each currency to a JobPrice through a
 * foreign-key association on CurrencyID. Scalar setters raise PropertyChanging, write the field
 * and raise PropertyChanged, but only when the value differs. The JobPrice setter keeps both sides
 * in step: it detaches the previous price and attaches the new one. It then sets that price's
 * Currency back to this object and copies its CurrencyID into the local key field. Because of
 * that, CurrencyID cannot be set directly once a JobPrice is loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
    public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Nullable<int> _CurrencyID;
        
        private string _CurrencyName;
        
        private string _IsoCode;
        
        private bool _IsBlocked;
        
        /// <summary>
        /// Holds the related JobPrice. Its HasLoadedOrAssignedValue flag tells whether a price was
        /// fetched or set, and both the key setter and the association setter check it.
        /// </summary>
        private EntityRef<JobPrice> _JobPrice;

        public override string ToString()
        {
            // IsoCode comes from an NChar(10) column, so a short code read from the database
            // arrives space-padded to ten characters before " - ". A null CurrencyName leaves the
            // label ending in " - ".
            return IsoCode + " - " + CurrencyName;
        }

        public Currency()
        {
            // Starts with an empty reference, so HasLoadedOrAssignedValue is false until a
            // JobPrice is loaded or assigned.
            this._JobPrice = default(EntityRef<JobPrice>);
        }

        /// <summary>
        /// The database generates the key on insert, and AutoSync copies it back afterwards, so a
        /// new, unsaved currency holds null here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    // Once a JobPrice is attached, the key belongs to the association. A direct
                    // change is refused with an exception, because it would leave the key and the
                    // attached entity disagreeing.
                    if ((this._JobPrice.HasLoadedOrAssignedValue))
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
        public string CurrencyName
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                if ((this._CurrencyName != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyName = value;
                    this.SendPropertyChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false marks IsoCode as required in the mapping, matching the NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NChar(10) NOT NULL", CanBeNull=false)]
        public string IsoCode
        {
            get
            {
                return this._IsoCode;
            }
            set
            {
                if ((this._IsoCode != value))
                {
                    this.SendPropertyChanging();
                    this._IsoCode = value;
                    this.SendPropertyChanged("IsoCode");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobPrice_Currency", Storage="_JobPrice", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
        public JobPrice JobPrice
        {
            get
            {
                return this._JobPrice.Entity;
            }
            set
            {
                JobPrice previousValue = this._JobPrice.Entity;
                // Reassigning the same instance is skipped once a value has been loaded or
                // assigned. Before that, even assigning null runs the body, so the reference then
                // counts as assigned.
                if (((previousValue != value) 
                            || (this._JobPrice.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The local reference is cleared before the old price drops its currency.
                        // If that price's setter calls back into this one, it then finds no
                        // previous value to detach.
                        this._JobPrice.Entity = null;
                        previousValue.Currency = null;
                    }
                    this._JobPrice.Entity = value;
                    if ((value != null))
                    {
                        value.Currency = this;
                        // Writes the field, not the property, so the guard in the CurrencyID
                        // setter is bypassed and no CurrencyID event fires. For example, attaching
                        // a price whose CurrencyID is 5 makes this currency's key 5.
                        this._CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        // Detaching, by assigning null, clears the key to null.
                        this._CurrencyID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("JobPrice");
                }
            }
        }

        #region INotifyPropertyChanging Members

        [field: SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Code generated.")]
        [field: SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification="Code generated.")]
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion


        #region INotifyPropertyChanged Members

        [field: SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Code generated.")]
        [field: SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification="Code generated.")]
        public event PropertyChangedEventHandler PropertyChanged;
        
        #endregion
        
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
    }
}
