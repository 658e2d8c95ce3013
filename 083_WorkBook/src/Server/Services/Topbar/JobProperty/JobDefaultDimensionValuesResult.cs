/*
 * Carries one dimension row returned for a job's default dimension values, as a client-side RIA
 * Services entity keyed only on DimNum. Every other member is a nullable value or a string with no
 * validation attributes, so any of them may arrive null. Setters skip work when the value is
 * unchanged; otherwise they validate, store and raise notification, and DimNum, as the key, raises
 * plain PropertyChanged. Unlike the other entities in this namespace, no member carries
 * ConcurrencyCheck, and only DimNum is round-tripped with its original value.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class JobDefaultDimensionValuesResult : Entity
    {
        private System.Nullable<int> _columnOrder;

        [DataMember()]
        public System.Nullable<int> ColumnOrder
        {
            get
            {
                return this._columnOrder;
            }
            set
            {
                // The != on Nullable<int> is lifted: null against null counts as equal, so
                // assigning null to an already-null ColumnOrder raises nothing, while going from
                // null to 3 raises both change events.
                if ((this._columnOrder != value))
                {
                    this.RaiseDataMemberChanging("ColumnOrder");
                    this.ValidateProperty("ColumnOrder", value);
                    this._columnOrder = value;
                    this.RaiseDataMemberChanged("ColumnOrder");
                }
            }
        }

        private System.Nullable<int> _defaultValueId;

        [DataMember()]
        public System.Nullable<int> DefaultValueId
        {
            get
            {
                return this._defaultValueId;
            }
            set
            {
                if ((this._defaultValueId != value))
                {
                    this.RaiseDataMemberChanging("DefaultValueId");
                    this.ValidateProperty("DefaultValueId", value);
                    this._defaultValueId = value;
                    this.RaiseDataMemberChanged("DefaultValueId");
                }
            }
        }

        private string _dimName;

        [DataMember()]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }

        private System.Nullable<int> _dimNum;

        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public System.Nullable<int> DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                // DimNum is both the key and nullable; Editable(false, AllowInitialValue=true)
                // permits setting it from its initial null, and the setter then raises only
                // PropertyChanged rather than recording a data member change.
                if ((this._dimNum != value))
                {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }

        private System.Nullable<bool> _isEnabled;

        [DataMember()]
        public System.Nullable<bool> IsEnabled
        {
            get
            {
                return this._isEnabled;
            }
            set
            {
                // For Nullable<bool> the states null, false and true are all distinct, so moving
                // IsEnabled from null to false counts as a change and is tracked.
                if ((this._isEnabled != value))
                {
                    this.RaiseDataMemberChanging("IsEnabled");
                    this.ValidateProperty("IsEnabled", value);
                    this._isEnabled = value;
                    this.RaiseDataMemberChanged("IsEnabled");
                }
            }
        }

        private System.Nullable<bool> _isMandatory;

        [DataMember()]
        public System.Nullable<bool> IsMandatory
        {
            get
            {
                return this._isMandatory;
            }
            set
            {
                if ((this._isMandatory != value))
                {
                    this.RaiseDataMemberChanging("IsMandatory");
                    this.ValidateProperty("IsMandatory", value);
                    this._isMandatory = value;
                    this.RaiseDataMemberChanged("IsMandatory");
                }
            }
        }

        /// <summary>
        /// Returns the identity value for the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns DimNum boxed, so while DimNum is null the identity is a null reference, and
            // with DimNum 4 it is the boxed value 4.
            return this._dimNum;
        }
    }
}
