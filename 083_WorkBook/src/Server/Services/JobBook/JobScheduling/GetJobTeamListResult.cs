/*
 * Client-side RIA Services entity for one row holding a resource's name, initials, active flag and
 * row number, keyed by the nullable ResourceID. The non-key setters share one sequence: compare,
 * raise the changing notice, validate, store, then raise the changed notice. The key setter
 * validates and raises only PropertyChanged. ToString builds the display text from ResourceName
 * and Initials and wraps the name in parentheses unless IsActive is true.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
public sealed class GetJobTeamListResult : Entity {

    private string _initials;

    private System.Nullable<bool> _isActive;

    private System.Nullable<int> _resourceID;

    private string _resourceName;

    /// <summary>
    /// RowId is an ordinary data member, not the key, so it has no part in identity.
    /// </summary>
    private int _rowId;

    public GetJobTeamListResult() {
    }

    [DataMember()]
    public string Initials {
        get {
            return this._initials;
        }
        set {
            if ((this._initials != value)) {
                this.RaiseDataMemberChanging("Initials");
                this.ValidateProperty("Initials", value);
                this._initials = value;
                this.RaiseDataMemberChanged("Initials");
            }
        }
    }

    [DataMember()]
    public System.Nullable<bool> IsActive {
        get {
            return this._isActive;
        }
        set {
            if ((this._isActive != value)) {
                this.RaiseDataMemberChanging("IsActive");
                this.ValidateProperty("IsActive", value);
                this._isActive = value;
                this.RaiseDataMemberChanged("IsActive");
            }
        }
    }

    /// <summary>
    /// The key is a nullable int, so an instance whose ResourceID was never set has no key value.
    /// </summary>
    [DataMember()]
    [Key()]
    [RoundtripOriginal()]
    [Editable(false, AllowInitialValue=true)]
    public System.Nullable<int> ResourceID {
        get {
            return this._resourceID;
        }
        set {
            if ((this._resourceID != value)) {
                this.ValidateProperty("ResourceID", value);
                this._resourceID = value;
                this.RaisePropertyChanged("ResourceID");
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

    [DataMember()]
    public int RowId {
        get {
            return this._rowId;
        }
        set {
            if ((this._rowId != value)) {
                this.RaiseDataMemberChanging("RowId");
                this.ValidateProperty("RowId", value);
                this._rowId = value;
                this.RaiseDataMemberChanged("RowId");
            }
        }
    }

    /// <summary>
    /// Boxing an empty int? gives a null reference, so an unset ResourceID makes the identity null
    /// rather than a boxed 0.
    /// </summary>
    public override object GetIdentity() {
        return this._resourceID;
    }

    public override string ToString() {
        // GetValueOrDefault turns a null IsActive into false, so both null and false take this
        // branch; with name Alpha and initials AL it returns (Alpha) (AL).
        if ((this.IsActive.GetValueOrDefault() == false)) {
            return (("(" 
                        + (this.ResourceName + (") (" 
                        + (this.Initials + ")")))));
        }
        // Only IsActive true reaches here, giving Alpha (AL); null parts concatenate as empty
        // text, so a null Initials gives Alpha ().
        return (this.ResourceName + (" (" 
                    + (this.Initials + ")")));
    }
}
}
