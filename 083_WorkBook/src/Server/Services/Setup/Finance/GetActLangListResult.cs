/*
 * Client-side RIA Services entity that carries one result row: a text value, an integer AID and an
 * integer RowId that serves as the key. Each setter does nothing when the new value equals the
 * current one; otherwise it validates the value, stores it and raises change notifications. RowId
 * also supplies the identity that the entity set uses for this instance.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class GetActLangListResult : Entity
    {
        private string _actText;
        
        private int _aid;
        
        private int _rowId;
        
        public GetActLangListResult()
        {
        }
        
        [DataMember()]
        public string ActText
        {
            get
            {
                return this._actText;
            }
            set
            {
                if ((this._actText != value))
                {
                    // The changing notification comes before validation and assignment, and the
                    // changed notification comes after, so the whole edit is bracketed for the
                    // entity's change tracking.
                    this.RaiseDataMemberChanging("ActText");
                    this.ValidateProperty("ActText", value);
                    this._actText = value;
                    this.RaiseDataMemberChanged("ActText");
                }
            }
        }
        
        [DataMember()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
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
                    // Only PropertyChanged is raised here, not the data member changing and
                    // changed pair, because Editable(false, AllowInitialValue=true) allows this
                    // key to be set only initially.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        public override object GetIdentity()
        {
            // The RowId field is the identity, so two instances with equal RowId values share one
            // identity.
            return this._rowId;
        }

        public override string ToString()
        {
            // Returns null while ActText is unset.
            return this.ActText;
        }
    }
}
