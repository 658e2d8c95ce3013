/*
 * Client-side RIA Services entity for one row with an integer ResourceId key, a ResourceText and a
 * short ResourceTypeId, whose identity is the ResourceId.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
public sealed class GetResourceListNotInJobTeamResult : Entity {

    private int _resourceId;

    private string _resourceText;

    /// <summary>
    /// A short field, so assigned values must fit in -32768 to 32767.
    /// </summary>
    private short _resourceTypeId;

    public GetResourceListNotInJobTeamResult() {
    }

    /// <summary>
    /// The key setter validates and raises only PropertyChanged, while ResourceText and
    /// ResourceTypeId raise the DataMemberChanging/Changed pair around their writes.
    /// </summary>
    [DataMember()]
    [Key()]
    [RoundtripOriginal()]
    [Editable(false, AllowInitialValue=true)]
    public int ResourceId {
        get {
            return this._resourceId;
        }
        set {
            if ((this._resourceId != value)) {
                this.ValidateProperty("ResourceId", value);
                this._resourceId = value;
                this.RaisePropertyChanged("ResourceId");
            }
        }
    }

    [DataMember()]
    public string ResourceText {
        get {
            return this._resourceText;
        }
        set {
            if ((this._resourceText != value)) {
                this.RaiseDataMemberChanging("ResourceText");
                this.ValidateProperty("ResourceText", value);
                this._resourceText = value;
                this.RaiseDataMemberChanged("ResourceText");
            }
        }
    }

    [DataMember()]
    public short ResourceTypeId {
        get {
            return this._resourceTypeId;
        }
        set {
            if ((this._resourceTypeId != value)) {
                this.RaiseDataMemberChanging("ResourceTypeId");
                this.ValidateProperty("ResourceTypeId", value);
                this._resourceTypeId = value;
                this.RaiseDataMemberChanged("ResourceTypeId");
            }
        }
    }

    /// <summary>
    /// Returns ResourceId boxed, so two instances with the same ResourceId report equal identities,
    /// and an unset one reports 0.
    /// </summary>
    public override object GetIdentity() {
        return this._resourceId;
    }
}
}
