/*
 * Maps one row of the dbo.PayModeList table for LINQ to SQL and links it one-to-one with a
 * PayModeCrMethod through PayMethodId, which is both this row's primary key and its foreign key.
 * Every setter first checks that the value really changes, then raises PropertyChanging before the
 * write and PropertyChanged after it, so a data context can track edits. Assigning PayModeCrMethod
 * sets the back-reference on the other entity and copies its PayMethodId here. Once that reference
 * is loaded or assigned, PayMethodId can no longer be set directly.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    [Table(Name="dbo.PayModeList")]
    public class PayModeList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance is passed on every PropertyChanging raise, so listeners receive an
        /// empty property name and cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Nullable<int> _PayModeId;
        
        private System.Nullable<int> _PayMethodId;
        
        private string _MethodDescr;
        
        /// <summary>
        /// Starts unloaded; HasLoadedOrAssignedValue turns true once the related row is loaded or
        /// any value, null included, is assigned through PayModeCrMethod.
        /// </summary>
        private EntityRef<PayModeCrMethod> _PayModeCrMethod;

        public PayModeList()
        {
            this._PayModeCrMethod = default(EntityRef<PayModeCrMethod>);
        }
        
        [Column(Storage="_PayModeId", DbType="Int NOT NULL")]
        public System.Nullable<int> PayModeId
        {
            get
            {
                return this._PayModeId;
            }
            set
            {
                if ((this._PayModeId != value))
                {
                    this.SendPropertyChanging();
                    this._PayModeId = value;
                    this.SendPropertyChanged("PayModeId");
                }
            }
        }
        
        [Column(Storage="_PayMethodId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public System.Nullable<int> PayMethodId
        {
            get
            {
                return this._PayMethodId;
            }
            set
            {
                if ((this._PayMethodId != value))
                {
                    // The key has to stay consistent with the associated entity, so once that
                    // reference is in use the key is changed by assigning PayModeCrMethod instead.
                    if (this._PayModeCrMethod.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PayMethodId = value;
                    this.SendPropertyChanged("PayMethodId");
                }
            }
        }
        
        [Column(Storage="_MethodDescr", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
        public string MethodDescr
        {
            get
            {
                return this._MethodDescr;
            }
            set
            {
                if ((this._MethodDescr != value))
                {
                    this.SendPropertyChanging();
                    this._MethodDescr = value;
                    this.SendPropertyChanged("MethodDescr");
                }
            }
        }
        
        [Association(Name="PayModeCrMethod_PayModeList", Storage="_PayModeCrMethod", ThisKey="PayMethodId", OtherKey="PayMethodId", IsForeignKey=true)]
        public PayModeCrMethod PayModeCrMethod
        {
            get
            {
                return this._PayModeCrMethod.Entity;
            }
            set
            {
                PayModeCrMethod previousValue = this._PayModeCrMethod.Entity;
                // The branch also runs when the reference was never loaded or assigned, so
                // assigning null to a fresh object still marks the reference assigned and resets
                // the key.
                if (((previousValue != value) 
                            || (this._PayModeCrMethod.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The own reference is cleared before the old partner's PayModeList is
                        // reset, so this object no longer points at that partner while its side is
                        // updated.
                        this._PayModeCrMethod.Entity = null;
                        previousValue.PayModeList = null;
                    }
                    this._PayModeCrMethod.Entity = value;
                    if ((value != null))
                    {
                        value.PayModeList = this;
                        // The key goes straight into the field, bypassing the PayMethodId setter
                        // and its exception; a partner with PayMethodId 7 leaves PayMethodId 7
                        // here, and assigning null leaves it null.
                        this._PayMethodId = value.PayMethodId;
                    }
                    else
                    {
                        this._PayMethodId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PayModeCrMethod");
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

        public override string ToString()
        {
            // Returns an empty string when MethodDescr has not been set.
            return MethodDescr ?? String.Empty;
        }
    }
}
