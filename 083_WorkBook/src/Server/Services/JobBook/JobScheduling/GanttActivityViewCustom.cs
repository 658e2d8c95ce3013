/*
 * Carries one row of scheduling data across the RIA Services boundary as a ComplexObject, so it
 * has no key or identity of its own and lives inside whatever holds it. Each of the seven
 * properties follows one pattern. It compares the new value with the stored field and, only on a
 * real change, raises the changing notice, validates, stores, then raises the changed notice. The
 * class holds no other logic, so any relation between its values, such as between StartTime and
 * EndTime, is left to whoever fills it.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

/// <summary>
/// The namespace given here sets the XML namespace the DataContractSerializer writes and expects,
/// so it has to stay in step with the service's contract for the members to be read back.
/// </summary>
[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
public sealed class GanttActivityViewCustom : ComplexObject {

    private string _activityName;

    private string _assignedResources;

    private System.Nullable<System.DateTime> _endTime;

    private System.Nullable<int> _id;

    private string _identifier;

    private string _predecessorIndexString;

    private System.Nullable<System.DateTime> _startTime;

    public GanttActivityViewCustom() {
    }

    [DataMember()]
    public string ActivityName {
        get {
            return this._activityName;
        }
        set {
            // String != compares by value, so assigning an equal string, or null over null,
            // changes nothing and raises no notifications.
            if ((this._activityName != value)) {
                // The changing notice goes out before validation and the write, and the changed
                // notice only after the field is stored, so listeners see the old value first and
                // the new one last.
                this.RaiseDataMemberChanging("ActivityName");
                // Validation sees the incoming value while the field still holds the old one.
                this.ValidateProperty("ActivityName", value);
                this._activityName = value;
                this.RaiseDataMemberChanged("ActivityName");
            }
        }
    }

    [DataMember()]
    public string AssignedResources {
        get {
            return this._assignedResources;
        }
        set {
            if ((this._assignedResources != value)) {
                this.RaiseDataMemberChanging("AssignedResources");
                this.ValidateProperty("AssignedResources", value);
                this._assignedResources = value;
                this.RaiseDataMemberChanged("AssignedResources");
            }
        }
    }

    [DataMember()]
    public System.Nullable<System.DateTime> EndTime {
        get {
            return this._endTime;
        }
        set {
            // The lifted != on DateTime? treats two nulls as equal and null against any date as
            // different, so clearing an already empty EndTime does nothing, while null to a date
            // runs the full sequence.
            if ((this._endTime != value)) {
                this.RaiseDataMemberChanging("EndTime");
                this.ValidateProperty("EndTime", value);
                this._endTime = value;
                this.RaiseDataMemberChanged("EndTime");
            }
        }
    }

    [DataMember()]
    public System.Nullable<int> ID {
        get {
            return this._id;
        }
        set {
            // The same rule applies to the nullable ID: 5 to 5 is skipped and 5 to null is a
            // change; here ID is an ordinary member, not a key.
            if ((this._id != value)) {
                this.RaiseDataMemberChanging("ID");
                this.ValidateProperty("ID", value);
                this._id = value;
                this.RaiseDataMemberChanged("ID");
            }
        }
    }

    [DataMember()]
    public string Identifier {
        get {
            return this._identifier;
        }
        set {
            if ((this._identifier != value)) {
                this.RaiseDataMemberChanging("Identifier");
                this.ValidateProperty("Identifier", value);
                this._identifier = value;
                this.RaiseDataMemberChanged("Identifier");
            }
        }
    }

    [DataMember()]
    public string PredecessorIndexString {
        get {
            return this._predecessorIndexString;
        }
        set {
            if ((this._predecessorIndexString != value)) {
                this.RaiseDataMemberChanging("PredecessorIndexString");
                this.ValidateProperty("PredecessorIndexString", value);
                this._predecessorIndexString = value;
                this.RaiseDataMemberChanged("PredecessorIndexString");
            }
        }
    }

    [DataMember()]
    public System.Nullable<System.DateTime> StartTime {
        get {
            return this._startTime;
        }
        set {
            if ((this._startTime != value)) {
                this.RaiseDataMemberChanging("StartTime");
                this.ValidateProperty("StartTime", value);
                this._startTime = value;
                this.RaiseDataMemberChanged("StartTime");
            }
        }
    }
}
}
