/*
 * Client-side RIA Services entity for one row of plan figures: several nullable decimal hour
 * amounts, a nullable task status and a nullable plan id, under an integer Id key. Each non-key
 * setter skips equal values; otherwise it raises DataMemberChanging, validates, stores and raises
 * DataMemberChanged. The Id setter validates and raises PropertyChanged only. The class computes
 * nothing from its hour values, so any relation between HoursExpected, HoursLeft, TaskHours and
 * TimeReg comes from whoever fills it.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
public sealed class GetPlanBookingForecastResult : Entity {

    /// <summary>
    /// Every hour field is decimal?, so a missing figure stays null instead of reading as 0.
    /// </summary>
    private System.Nullable<decimal> _hoursExpected;

    private System.Nullable<decimal> _hoursLeft;

    private int _id;

    private System.Nullable<int> _planId;

    private System.Nullable<decimal> _taskHours;

    private System.Nullable<int> _taskStatus;

    private System.Nullable<decimal> _timeReg;

    public GetPlanBookingForecastResult() {
    }

    [DataMember()]
    public System.Nullable<decimal> HoursExpected {
        get {
            return this._hoursExpected;
        }
        set {
            // Lifted != on decimal? compares by value, so 1.5 to 1.50 counts as equal and raises
            // nothing, while null to 0 is a change.
            if ((this._hoursExpected != value)) {
                this.RaiseDataMemberChanging("HoursExpected");
                this.ValidateProperty("HoursExpected", value);
                this._hoursExpected = value;
                this.RaiseDataMemberChanged("HoursExpected");
            }
        }
    }

    [DataMember()]
    public System.Nullable<decimal> HoursLeft {
        get {
            return this._hoursLeft;
        }
        set {
            if ((this._hoursLeft != value)) {
                this.RaiseDataMemberChanging("HoursLeft");
                this.ValidateProperty("HoursLeft", value);
                this._hoursLeft = value;
                this.RaiseDataMemberChanged("HoursLeft");
            }
        }
    }

    /// <summary>
    /// Editable(false, AllowInitialValue=true) marks Id as not editable, apart from the initial
    /// value it receives.
    /// </summary>
    [DataMember()]
    [Key()]
    [RoundtripOriginal()]
    [Editable(false, AllowInitialValue=true)]
    public int Id {
        get {
            return this._id;
        }
        set {
            // The key setter leaves out DataMemberChanging and DataMemberChanged and raises only
            // PropertyChanged, after the write.
            if ((this._id != value)) {
                this.ValidateProperty("Id", value);
                this._id = value;
                this.RaisePropertyChanged("Id");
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

    [DataMember()]
    public System.Nullable<decimal> TaskHours {
        get {
            return this._taskHours;
        }
        set {
            if ((this._taskHours != value)) {
                this.RaiseDataMemberChanging("TaskHours");
                this.ValidateProperty("TaskHours", value);
                this._taskHours = value;
                this.RaiseDataMemberChanged("TaskHours");
            }
        }
    }

    [DataMember()]
    public System.Nullable<int> TaskStatus {
        get {
            return this._taskStatus;
        }
        set {
            if ((this._taskStatus != value)) {
                this.RaiseDataMemberChanging("TaskStatus");
                this.ValidateProperty("TaskStatus", value);
                this._taskStatus = value;
                this.RaiseDataMemberChanged("TaskStatus");
            }
        }
    }

    [DataMember()]
    public System.Nullable<decimal> TimeReg {
        get {
            return this._timeReg;
        }
        set {
            if ((this._timeReg != value)) {
                this.RaiseDataMemberChanging("TimeReg");
                this.ValidateProperty("TimeReg", value);
                this._timeReg = value;
                this.RaiseDataMemberChanged("TimeReg");
            }
        }
    }

    /// <summary>
    /// Returns Id boxed; equal Id values give equal identities, and an entity left at the default
    /// Id has identity 0.
    /// </summary>
    public override object GetIdentity() {
        return this._id;
    }
}
}
