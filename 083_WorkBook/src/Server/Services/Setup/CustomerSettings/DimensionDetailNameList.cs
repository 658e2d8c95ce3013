/*
 * Client-side RIA Services entity for a named detail value, identified by the pair DimDtlId and
 * DimNum. Both key setters only validate and raise PropertyChanged. The other setters also raise
 * data-member changing and changed events around the write. GetIdentity combines the two keys in a
 * fixed order. ToString returns the detail name, so a bound list can show entries by name.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'DimensionDetailNameList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class DimensionDetailNameList : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Runs the partial OnCreated hook. IsActive starts at 0 and the nullable ids start null.
        /// </summary>
        public DimensionDetailNameList()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Nullable id. Null and a number compare unequal, so clearing the value raises change
        /// events.
        /// </summary>
        private Nullable<int> _compId;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// First half of the composite key. On its own it need not be unique, since identity also
        /// includes DimNum.
        /// </summary>
        private int _dimDtlId;

        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimDtlId
        {
            get
            {
                return this._dimDtlId;
            }
            set
            {
                if ((this._dimDtlId != value))
                {
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaisePropertyChanged("DimDtlId");
                }
            }
        }

        /// <summary>
        /// StringLength(269) bounds the name. It is not Required, so null passes validation and
        /// ToString may then return null.
        /// </summary>
        private string _dimDtlName;

        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(269)]
        [ConcurrencyCheck()]
        public string DimDtlName
        {
            get
            {
                return this._dimDtlName;
            }
            set
            {
                if ((this._dimDtlName != value))
                {
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, with the same notify-only setter as DimDtlId.
        /// </summary>
        private int _dimNum;

        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }

        /// <summary>
        /// Active flag stored as an int rather than a bool. No range attribute applies, so
        /// validation accepts any int value.
        /// </summary>
        private int _isActive;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        private Nullable<int> _responsibleResourceId;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._responsibleResourceId;
            }
            set
            {
                if ((this._responsibleResourceId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // Argument order is part of the key. With DimDtlId 7 and DimNum 2 the key is (7, 2),
            // and it matches another instance only when both values match in that order.
            return EntityKey.Create(_dimDtlId, _dimNum);
        }

        public override string ToString()
        {
            // Returns DimDtlName directly, so list controls that call ToString show the name. It
            // returns null when no name has been set.
            return DimDtlName;
        }
    }
}
