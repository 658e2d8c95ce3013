/*
 * Client-side entity for one named group row, keyed by an integer that the database generates.
 * Each data setter ignores a value equal to the stored one. Otherwise it announces the coming
 * change, checks the new value against the member's attributes, stores it and then announces the
 * change. That order means validation sees the incoming value before the field moves. GetIdentity
 * gives back the key, and ToString shows the name.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'InterestGroup' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class InterestGroup : Entity
    {
        
        /// <summary>
        /// At most 250 characters and required, per the GroupName attributes. ToString returns it
        /// as it is, so a new entity shows null until a name is set.
        /// </summary>
        private string _groupName;
        
        private int _interestGroupID;
        
        private Nullable<System.DateTime> _updateDate;
        
        private Nullable<int> _updateResoruceID;
        
        [DataMember()]
        [StringLengthAttribute(250)]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                // The string comparison is ordinal and case-sensitive: changing "Sales" to "sales"
                // counts as an edit and raises both events, while assigning "Sales" again does
                // nothing.
                if ((this._groupName != value))
                {
                    this.RaiseDataMemberChanging("GroupName");
                    this.ValidateProperty("GroupName", value);
                    this._groupName = value;
                    this.RaiseDataMemberChanged("GroupName");
                }
            }
        }

        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int InterestGroupID
        {
            get
            {
                return this._interestGroupID;
            }
            set
            {
                // The key setter raises only PropertyChanged, not the data-member changing/changed
                // pair used by the other setters, and Editable(false, AllowInitialValue=true)
                // allows only an initial value.
                if ((this._interestGroupID != value))
                {
                    this.ValidateProperty("InterestGroupID", value);
                    this._interestGroupID = value;
                    this.RaisePropertyChanged("InterestGroupID");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // This uses lifted nullable comparison: going from null to a date counts as a
                // change, and going from null to null does not.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateResoruceID
        {
            get
            {
                return this._updateResoruceID;
            }
            set
            {
                if ((this._updateResoruceID != value))
                {
                    this.RaiseDataMemberChanging("UpdateResoruceID");
                    this.ValidateProperty("UpdateResoruceID", value);
                    this._updateResoruceID = value;
                    this.RaiseDataMemberChanged("UpdateResoruceID");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._interestGroupID;
        }

        public override string ToString()
        {
            return GroupName;
        }
    }
}
