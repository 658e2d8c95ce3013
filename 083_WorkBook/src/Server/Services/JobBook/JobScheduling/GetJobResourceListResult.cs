/*
 * Client-side RIA Services entity for one row with an integer ResourceId key and a ResourceName;
 * its identity and its display text come from those two fields.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
public sealed class GetJobResourceListResult : Entity {

    private int _resourceId;

    private string _resourceName;

    public GetJobResourceListResult() {
    }

    /// <summary>
    /// As the key, ResourceId is marked not editable apart from its initial value, and its setter
    /// raises only PropertyChanged, skipping the DataMemberChanging/Changed pair that ResourceName
    /// uses.
    /// </summary>
    [DataMemberAttribute()]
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
    public string ResourceName {
        get {
            return this._resourceName;
        }
        set {
            if ((this._resourceName != value)) {
                this.RaiseDataMemberChanging("ResourceName");
                this.ValidateProperty("ResourceName", value);
                this._resourceName = value;
                this.RaiseDataMemberChanged("ResourceName");
            }
        }
    }

    /// <summary>
    /// Returns the key boxed as an object, so entities with equal ResourceId values report equal
    /// identities.
    /// </summary>
    public override object GetIdentity() {
        return this._resourceId;
    }

    /// <summary>
    /// Shows only the name, so a null ResourceName yields null text.
    /// </summary>
    public override string ToString() {
        return this.ResourceName;
    }
}
}
