/*
 * Client-side RIA Services ComplexObject for one row of resource capacity data in a plan. It holds
 * booked, capacity and free hours, a booking level, an info text, and nullable plan and resource
 * ids. Being a ComplexObject, it has no key and no GetIdentity, so ResourceId and PlanId here are
 * plain members. Every setter compares with the stored field and, only on a change, raises
 * DataMemberChanging, validates, stores and raises DataMemberChanged. The hour values are stored
 * as given; nothing here derives FreeCapacityHours from CapacityHours and BookedHours.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
public sealed class GetPlanResourceCapacityDataResult : ComplexObject {

    /// <summary>
    /// All numeric members are nullable, so null means the figure was not supplied rather than 0.
    /// </summary>
    private System.Nullable<decimal> _bookedHours;

    private System.Nullable<int> _bookingLevel;

    private System.Nullable<decimal> _capacityHours;

    private string _capacityInfoText;

    private System.Nullable<decimal> _freeCapacityHours;

    private System.Nullable<int> _planId;

    private System.Nullable<int> _resourceId;

    public GetPlanResourceCapacityDataResult() {
    }

    [DataMember()]
    public System.Nullable<decimal> BookedHours {
        get {
            return this._bookedHours;
        }
        set {
            // Null to null is skipped, and so is 8 to 8.0, since decimal equality ignores trailing
            // zeros; any other difference runs the full notify, validate and store sequence.
            if ((this._bookedHours != value)) {
                this.RaiseDataMemberChanging("BookedHours");
                this.ValidateProperty("BookedHours", value);
                this._bookedHours = value;
                this.RaiseDataMemberChanged("BookedHours");
            }
        }
    }

    [DataMember()]
    public System.Nullable<int> BookingLevel {
        get {
            return this._bookingLevel;
        }
        set {
            if ((this._bookingLevel != value)) {
                this.RaiseDataMemberChanging("BookingLevel");
                this.ValidateProperty("BookingLevel", value);
                this._bookingLevel = value;
                this.RaiseDataMemberChanged("BookingLevel");
            }
        }
    }

    [DataMember()]
    public System.Nullable<decimal> CapacityHours {
        get {
            return this._capacityHours;
        }
        set {
            if ((this._capacityHours != value)) {
                this.RaiseDataMemberChanging("CapacityHours");
                this.ValidateProperty("CapacityHours", value);
                this._capacityHours = value;
                this.RaiseDataMemberChanged("CapacityHours");
            }
        }
    }

    [DataMember()]
    public string CapacityInfoText {
        get {
            return this._capacityInfoText;
        }
        set {
            // String comparison is by value, so assigning an equal text again raises no
            // notifications and skips validation.
            if ((this._capacityInfoText != value)) {
                this.RaiseDataMemberChanging("CapacityInfoText");
                this.ValidateProperty("CapacityInfoText", value);
                this._capacityInfoText = value;
                this.RaiseDataMemberChanged("CapacityInfoText");
            }
        }
    }

    [DataMember()]
    public System.Nullable<decimal> FreeCapacityHours {
        get {
            return this._freeCapacityHours;
        }
        set {
            if ((this._freeCapacityHours != value)) {
                this.RaiseDataMemberChanging("FreeCapacityHours");
                this.ValidateProperty("FreeCapacityHours", value);
                this._freeCapacityHours = value;
                this.RaiseDataMemberChanged("FreeCapacityHours");
            }
        }
    }

    [DataMember()]
    public System.Nullable<int> PlanId {
        get {
            return this._planId;
        }
        set {
            if ((this._planId != value)) {
                this.RaiseDataMemberChanging("PlanId");
                this.ValidateProperty("PlanId", value);
                this._planId = value;
                this.RaiseDataMemberChanged("PlanId");
            }
        }
    }

    /// <summary>
    /// Unlike the entity types in this namespace, this ResourceId has no Key attribute and uses the
    /// same changing/changed pair as the other members.
    /// </summary>
    [DataMember()]
    public System.Nullable<int> ResourceId {
        get {
            return this._resourceId;
        }
        set {
            if ((this._resourceId != value)) {
                this.RaiseDataMemberChanging("ResourceId");
                this.ValidateProperty("ResourceId", value);
                this._resourceId = value;
                this.RaiseDataMemberChanged("ResourceId");
            }
        }
    }
}
}
