namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed partial class EnumTable : Entity
    {
        #region Factory Method
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumTable"/> class.
        /// </summary>
        public EnumTable()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'EnumDescr' value.
        /// </summary>
        [DataMember(), Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                if ((this._enumDescr != value))
                {
                    this.OnEnumDescrChanging(value);
                    this.RaiseDataMemberChanging("EnumDescr");
                    // EnumDescr carries Required, so ValidateProperty throws on null or an empty
                    // string before the field changes.
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                    this.OnEnumDescrChanged();
                }
            }
        }
        private string _enumDescr;
        
        /// <summary>
        /// Gets or sets the 'EnumVal' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                // Nullable compare: going from null to 0 counts as a change and is recorded, while
                // null to null is skipped.
                if ((this._enumVal != value))
                {
                    this.OnEnumValChanging(value);
                    this.RaiseDataMemberChanging("EnumVal");
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaiseDataMemberChanged("EnumVal");
                    this.OnEnumValChanged();
                }
            }
        }
        private Nullable<int> _enumVal;
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private System.Guid _id;
        
        /// <summary>
        /// This method is invoked from the <see cref="EnumDescr"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnEnumDescrChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="EnumDescr"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnEnumDescrChanging(string value);
        
        /// <summary>
        /// This method is invoked from the <see cref="EnumVal"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnEnumValChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="EnumVal"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnEnumValChanging(Nullable<int> value);
        
        /// <summary>
        /// This method is invoked from the <see cref="Id"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnIdChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="Id"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnIdChanging(System.Guid value);
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="EnumTable"/> instance
        /// that uniquely identifies the entity.
        /// </summary>
        /// <returns>An object whose value uniquely identifies the <see cref="EnumTable"/> instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the Guid key. Entities left with the default Guid.Empty all share one
            // identity and would clash if attached to the same set.
            return this._id;
        }
    }
}
