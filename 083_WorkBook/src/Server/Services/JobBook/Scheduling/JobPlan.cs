/*
 * Holds one job plan record on the client side of a WCF RIA Services domain context, with its
 * scheduling flags, booking settings, dates, template fields and update stamp. The class derives
 * from Entity, so the entity set that loaded or added it owns its change state. Each property
 * setter does nothing when the value is unchanged. Otherwise it raises the base class's change
 * notifications around a validation step and the field write, which is how edits are tracked and
 * later sent back. PlanId is the key. GetIdentity returns it so the client can match the instance
 * with others of the same key.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System;
	/// <summary>
	/// The data contract namespace must match the one the server side serializes under. If it
	/// changes on one side only, the serializer fails to map the payload to this type.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
	public sealed class JobPlan : global::System.ServiceModel.DomainServices.Client.Entity
	{
		/// <summary>
		/// Backing fields are set only through the property setters, or by the base class during
		/// deserialization. Writing them directly would skip change notification and validation.
		/// </summary>
		private bool _allowUseOffDay;
		private bool _autoExpandTask;
		private int _bookingLevel;
		private int _bookingMethod;
		private string _description;
		private System.Nullable<System.DateTime> _finishDate;
		private bool _isActive;
		private bool _isSimulation;
		private int _jobId;
		private int _planId;
		private int _planStat;
		private bool _schedLock;
		private int _schedMtd;
		private System.Nullable<System.DateTime> _startDate;
		private string _title;
		private string _tmpCd;
		private System.Nullable<int> _tmpId;
		private System.DateTime _updateDate;
		private int _updateId;
		
		/// <summary>
		/// The constructor sets nothing, so every field starts at its CLR default: false, 0, null,
		/// or DateTime.MinValue for _updateDate.
		/// </summary>
		public JobPlan()
		{
		}
		
		/// <summary>
		/// Every data member carries ConcurrencyCheck and RoundtripOriginal. The value loaded from
		/// the server is kept and sent back with an update so the server can compare it for
		/// optimistic concurrency. Adding a property without these attributes leaves it out of that
		/// comparison.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public bool AllowUseOffDay
		{
			get
			{
				return this._allowUseOffDay;
			}
			set
			{
				// Setting a property to its current value exits here with no events. For example,
				// assigning true when the field is already true leaves the entity's change state
				// as it was.
				if ((this._allowUseOffDay != value))
				{
					// RaiseDataMemberChanging must come before the field write. The base class
					// uses it to take its snapshot of original values before the first edit, and
					// that snapshot is what gets round-tripped.
					this.RaiseDataMemberChanging("AllowUseOffDay");
					// Validation runs against the incoming value before it is stored. Any data
					// annotation on the property, such as a StringLength limit, is checked against
					// the new value, not the old one.
					this.ValidateProperty("AllowUseOffDay", value);
					this._allowUseOffDay = value;
					// RaiseDataMemberChanged comes after the write, so anything reacting to it
					// already reads the new value. This is also the step that lets the base class
					// count the entity as modified.
					this.RaiseDataMemberChanged("AllowUseOffDay");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public bool AutoExpandTask
		{
			get
			{
				return this._autoExpandTask;
			}
			set
			{
				if ((this._autoExpandTask != value))
				{
					this.RaiseDataMemberChanging("AutoExpandTask");
					this.ValidateProperty("AutoExpandTask", value);
					this._autoExpandTask = value;
					this.RaiseDataMemberChanged("AutoExpandTask");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int BookingLevel
		{
			get
			{
				return this._bookingLevel;
			}
			set
			{
				if ((this._bookingLevel != value))
				{
					this.RaiseDataMemberChanging("BookingLevel");
					this.ValidateProperty("BookingLevel", value);
					this._bookingLevel = value;
					this.RaiseDataMemberChanged("BookingLevel");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int BookingMethod
		{
			get
			{
				return this._bookingMethod;
			}
			set
			{
				if ((this._bookingMethod != value))
				{
					this.RaiseDataMemberChanging("BookingMethod");
					this.ValidateProperty("BookingMethod", value);
					this._bookingMethod = value;
					this.RaiseDataMemberChanged("BookingMethod");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				// String != compares contents by ordinal value, not by reference. Assigning an
				// equal string built elsewhere therefore raises no events. Changing null to the
				// empty string does count as a change.
				if ((this._description != value))
				{
					this.RaiseDataMemberChanging("Description");
					this.ValidateProperty("Description", value);
					this._description = value;
					this.RaiseDataMemberChanged("Description");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public System.Nullable<System.DateTime> FinishDate
		{
			get
			{
				return this._finishDate;
			}
			set
			{
				// The lifted != on a nullable DateTime treats null and null as equal, and null and
				// any date as different. Clearing an already empty FinishDate does nothing, while
				// clearing a set one raises both events.
				if ((this._finishDate != value))
				{
					this.RaiseDataMemberChanging("FinishDate");
					this.ValidateProperty("FinishDate", value);
					this._finishDate = value;
					this.RaiseDataMemberChanged("FinishDate");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public bool IsActive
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public bool IsSimulation
		{
			get
			{
				return this._isSimulation;
			}
			set
			{
				if ((this._isSimulation != value))
				{
					this.RaiseDataMemberChanging("IsSimulation");
					this.ValidateProperty("IsSimulation", value);
					this._isSimulation = value;
					this.RaiseDataMemberChanged("IsSimulation");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int JobId
		{
			get
			{
				return this._jobId;
			}
			set
			{
				if ((this._jobId != value))
				{
					this.RaiseDataMemberChanging("JobId");
					this.ValidateProperty("JobId", value);
					this._jobId = value;
					this.RaiseDataMemberChanged("JobId");
				}
			}
		}
		
		/// <summary>
		/// PlanId is the entity key, and the database assigns it as an identity value.
		/// Editable(false, AllowInitialValue = true) permits a value to be given once, while the
		/// entity is new, but not edited after that.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		public int PlanId
		{
			get
			{
				return this._planId;
			}
			set
			{
				// Unlike the other setters, this one raises no DataMemberChanging. As a result, a
				// key assignment produces no original-value snapshot for the key.
				if ((this._planId != value))
				{
					this.ValidateProperty("PlanId", value);
					this._planId = value;
					// RaisePropertyChanged is used here instead of RaiseDataMemberChanged.
					// Bindings still see the new key, but the change goes through the plain
					// property notification rather than the data member path.
					this.RaisePropertyChanged("PlanId");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int PlanStat
		{
			get
			{
				return this._planStat;
			}
			set
			{
				if ((this._planStat != value))
				{
					this.RaiseDataMemberChanging("PlanStat");
					this.ValidateProperty("PlanStat", value);
					this._planStat = value;
					this.RaiseDataMemberChanged("PlanStat");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public bool SchedLock
		{
			get
			{
				return this._schedLock;
			}
			set
			{
				if ((this._schedLock != value))
				{
					this.RaiseDataMemberChanging("SchedLock");
					this.ValidateProperty("SchedLock", value);
					this._schedLock = value;
					this.RaiseDataMemberChanged("SchedLock");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int SchedMtd
		{
			get
			{
				return this._schedMtd;
			}
			set
			{
				if ((this._schedMtd != value))
				{
					this.RaiseDataMemberChanging("SchedMtd");
					this.ValidateProperty("SchedMtd", value);
					this._schedMtd = value;
					this.RaiseDataMemberChanged("SchedMtd");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._startDate;
			}
			set
			{
				if ((this._startDate != value))
				{
					this.RaiseDataMemberChanging("StartDate");
					this.ValidateProperty("StartDate", value);
					this._startDate = value;
					this.RaiseDataMemberChanged("StartDate");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this.RaiseDataMemberChanging("Title");
					this.ValidateProperty("Title", value);
					this._title = value;
					this.RaiseDataMemberChanged("Title");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
		public string TmpCd
		{
			get
			{
				return this._tmpCd;
			}
			set
			{
				if ((this._tmpCd != value))
				{
					this.RaiseDataMemberChanging("TmpCd");
					this.ValidateProperty("TmpCd", value);
					this._tmpCd = value;
					this.RaiseDataMemberChanged("TmpCd");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._tmpId;
			}
			set
			{
				if ((this._tmpId != value))
				{
					this.RaiseDataMemberChanging("TmpId");
					this.ValidateProperty("TmpId", value);
					this._tmpId = value;
					this.RaiseDataMemberChanged("TmpId");
				}
			}
		}
		
		/// <summary>
		/// UpdateDate is not nullable, so a new instance carries DateTime.MinValue until a real
		/// value is assigned or loaded. Because it is a concurrency member, the loaded value is the
		/// one compared when an update is sent.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public System.DateTime UpdateDate
		{
			get
			{
				return this._updateDate;
			}
			set
			{
				if ((this._updateDate != value))
				{
					this.RaiseDataMemberChanging("UpdateDate");
					this.ValidateProperty("UpdateDate", value);
					this._updateDate = value;
					this.RaiseDataMemberChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int UpdateId
		{
			get
			{
				return this._updateId;
			}
			set
			{
				if ((this._updateId != value))
				{
					this.RaiseDataMemberChanging("UpdateId");
					this.ValidateProperty("UpdateId", value);
					this._updateId = value;
					this.RaiseDataMemberChanged("UpdateId");
				}
			}
		}
		
		/// <summary>
		/// GetIdentity returns the boxed PlanId, which the client uses to tell whether two
		/// instances are the same record. Two plans that both still have PlanId 0, such as two new
		/// unsaved ones, report the same identity.
		/// </summary>
		public override object GetIdentity()
		{
			return this._planId;
		}
	}
}
