using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Portal
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class ResSettingCustomResult : Entity
    {
        /// <summary>
        /// Required fields start null, so a new record fails validation until EnumDescr and
        /// SettingValue are set.
        /// </summary>
        private string _enumDescr;
        
        private Nullable<int> _enumValType;
        
        private int _resId;
        
        /// <summary>
        /// RowId is the key but has no DatabaseGenerated marker. The value must arrive already set,
        /// and Editable(false, AllowInitialValue=true) allows only that first assignment.
        /// </summary>
        private int _rowId;
        
        private string _settingValue;
        /// <summary>
        /// Initializes a new instance of the ResSettingCustomResult class.
        /// </summary>
        public ResSettingCustomResult()
        {
            // The partial OnCreated hook runs with both strings null, EnumValType null and both
            // ids 0.
            this.OnCreated();
        }
        
        /// <summary>
        /// All members carry ConcurrencyCheck and RoundtripOriginal. Each loaded value is sent back
        /// so the server can detect a concurrent change.
        /// </summary>
        [DataMember()]
        [Required()]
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
                    // The partial changing hook runs before validation, so it sees values that may
                    // still be rejected. The changed hook runs only after a successful store.
                    this.OnEnumDescrChanging(value);
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                    this.OnEnumDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// A null EnumValType is accepted, since only the two strings are Required.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> EnumValType
        {
            get
            {
                return this._enumValType;
            }
            set
            {
                if ((this._enumValType != value))
                {
                    this.OnEnumValTypeChanging(value);
                    this.RaiseDataMemberChanging("EnumValType");
                    this.ValidateProperty("EnumValType", value);
                    this._enumValType = value;
                    this.RaiseDataMemberChanged("EnumValType");
                    this.OnEnumValTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// ResId is a plain int with no association declared here. Nothing on this side links it to
        /// a Ress.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.OnResIdChanging(value);
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                    this.OnResIdChanged();
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    // The key skips the data-member changing notice, so assigning it is not
                    // tracked as an edit.
                    this.OnRowIdChanging(value);
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects both null and empty strings here. An empty setting value therefore
        /// throws from ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SettingValue
        {
            get
            {
                return this._settingValue;
            }
            set
            {
                if ((this._settingValue != value))
                {
                    this.OnSettingValueChanging(value);
                    this.RaiseDataMemberChanging("SettingValue");
                    this.ValidateProperty("SettingValue", value);
                    this._settingValue = value;
                    this.RaiseDataMemberChanged("SettingValue");
                    this.OnSettingValueChanged();
                }
            }
        }
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the EnumDescr property changes.
        /// </summary>
        partial void OnEnumDescrChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the EnumDescr property has changed.
        /// </summary>
        partial void OnEnumDescrChanged();
        /// <summary>
        /// This method is invoked before the value of the EnumValType property changes.
        /// </summary>
        partial void OnEnumValTypeChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the EnumValType property has changed.
        /// </summary>
        partial void OnEnumValTypeChanged();
        /// <summary>
        /// This method is invoked before the value of the ResId property changes.
        /// </summary>
        partial void OnResIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the ResId property has changed.
        /// </summary>
        partial void OnResIdChanged();
        /// <summary>
        /// This method is invoked before the value of the RowId property changes.
        /// </summary>
        partial void OnRowIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the RowId property has changed.
        /// </summary>
        partial void OnRowIdChanged();
        /// <summary>
        /// This method is invoked before the value of the SettingValue property changes.
        /// </summary>
        partial void OnSettingValueChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the SettingValue property has changed.
        /// </summary>
        partial void OnSettingValueChanged();
        #endregion

        #region Identity
        /// <summary>
        /// Gets the unique identifier of this entity instance.
        /// </summary>
        public override object GetIdentity()
        {
            // This returns RowId and must stay in step with the Key property.
            return _rowId;
        }
        #endregion
    }
}
