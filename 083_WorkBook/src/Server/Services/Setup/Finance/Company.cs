/*
 * Client-side RIA Services entity holding a company's key, its required name and nineteen nullable
 * integer settings. Fourteen of the settings are named as journal type IDs and five as job-closure
 * checks. Every setting setter follows the same order: compare, raise the changing notification,
 * validate, store, raise the changed notification. Every property, the key included, carries
 * RoundtripOriginal and ConcurrencyCheck, so its original value goes back with an update and takes
 * part in the concurrency check. Identity is CompID alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The namespace matches the other entity classes here, so all of them serialize into one data
    /// contract namespace.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class Company : Entity
	{
		
		/// <summary>
		/// GetIdentity reads this field directly, so the identity follows the stored key even if
		/// the property is bypassed.
		/// </summary>
		private int _compID;

		/// <summary>
		/// Starts null on a new instance, which the Required rule on CompName rejects once the
		/// property is validated.
		/// </summary>
		private string _compName;

		/// <summary>
		/// Each nullable setting starts as null, meaning no value chosen, which differs from an
		/// explicit 0.
		/// </summary>
		private System.Nullable<int> _arpJournalTypeID;

		private System.Nullable<int> _bookJobClosureChkExpense;

		private System.Nullable<int> _bookJobClosureChkMatreg;

		private System.Nullable<int> _bookJobClosureChkMileage;

		private System.Nullable<int> _bookJobClosureChkTimereg;

		private System.Nullable<int> _bookJobClosureChkVouch;

		private System.Nullable<int> _creditorPaymentJournalTypeID;

		private System.Nullable<int> _journalTypeIDAdjustments;

		private System.Nullable<int> _journalTypeIDBankReconciliation;

		private System.Nullable<int> _journalTypeIDCrossCompanyVouchers;

		private System.Nullable<int> _journalTypeIDCurrencyRevaluations;

		private System.Nullable<int> _journalTypeIDInterCompany;

		private System.Nullable<int> _journalTypeIDInterestNotes;

		private System.Nullable<int> _journalTypeIDInvoices;

		private System.Nullable<int> _journalTypeIDJobClosures;

		private System.Nullable<int> _journalTypeIDMaterials;

		private System.Nullable<int> _journalTypeIDPeriodClosures;

		private System.Nullable<int> _journalTypeIDTime;

		private System.Nullable<int> _journalTypeIDVouchers;
		
		/// <summary>
		/// The constructor sets nothing, so a new Company has CompID 0, a null name and nineteen
		/// null settings until something assigns them.
		/// </summary>
		public Company()
		{
		}
		
		/// <summary>
		/// The key can receive an initial value on a new entity, but Editable(false) makes
		/// validation reject a later change to it.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public int CompID
		{
			get
			{
				return this._compID;
			}
			set
			{
				// Plain int comparison; assigning the same ID does nothing, not even validation.
				if ((this._compID != value))
				{
					// Validation runs before the store, so the Editable and Key rules are checked
					// against the incoming value.
					this.ValidateProperty("CompID", value);
					this._compID = value;
					// Only a property-changed notification is raised here, unlike the data-member
					// pair used by the other setters.
					this.RaisePropertyChanged("CompID");
				}
			}
		}
		
		/// <summary>
		/// Required rejects null, empty or whitespace-only text, and StringLength(250) rejects 251
		/// characters or more.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public string CompName
		{
			get
			{
				return this._compName;
			}
			set
			{
				// String equality is by content, so re-assigning the same name raises no
				// notifications.
				if ((this._compName != value))
				{
					// The changing notification comes before validation and the store, so the
					// framework sees the member before its field moves.
					this.RaiseDataMemberChanging("CompName");
					this.ValidateProperty("CompName", value);
					this._compName = value;
					// The changed notification is raised after the store, so listeners read the
					// new value.
					this.RaiseDataMemberChanged("CompName");
				}
			}
		}
		
		/// <summary>
		/// No Required or range attribute is present, so null and any integer pass this member's
		/// validation.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> ArpJournalTypeID
		{
			get
			{
				return this._arpJournalTypeID;
			}
			set
			{
				// Lifted comparison on int?: stored null and new 5 is a change, 5 and 5 is not,
				// and null and null is not, so clearing an already empty value does nothing.
				if ((this._arpJournalTypeID != value))
				{
					this.RaiseDataMemberChanging("ArpJournalTypeID");
					this.ValidateProperty("ArpJournalTypeID", value);
					this._arpJournalTypeID = value;
					this.RaiseDataMemberChanged("ArpJournalTypeID");
				}
			}
		}
		
		/// <summary>
		/// Typed int?, not bool, so any integer or null can be stored; nothing in this class gives
		/// meaning to particular values.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> BookJobClosureChkExpense
		{
			get
			{
				return this._bookJobClosureChkExpense;
			}
			set
			{
				// Setting a value back to null from a number counts as a change and goes through
				// the full notification path.
				if ((this._bookJobClosureChkExpense != value))
				{
					this.RaiseDataMemberChanging("BookJobClosureChkExpense");
					this.ValidateProperty("BookJobClosureChkExpense", value);
					this._bookJobClosureChkExpense = value;
					this.RaiseDataMemberChanged("BookJobClosureChkExpense");
				}
			}
		}
		
		/// <summary>
		/// Same attributes and setter shape as BookJobClosureChkExpense, with its own field and
		/// member name.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> BookJobClosureChkMatreg
		{
			get
			{
				return this._bookJobClosureChkMatreg;
			}
			set
			{
				// The string passed to each notification must equal the property name, or
				// listeners see the wrong member change.
				if ((this._bookJobClosureChkMatreg != value))
				{
					this.RaiseDataMemberChanging("BookJobClosureChkMatreg");
					this.ValidateProperty("BookJobClosureChkMatreg", value);
					this._bookJobClosureChkMatreg = value;
					this.RaiseDataMemberChanged("BookJobClosureChkMatreg");
				}
			}
		}
		
		/// <summary>
		/// Another nullable check setting, with the same null and lifted-comparison rules as the
		/// ones before it.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> BookJobClosureChkMileage
		{
			get
			{
				return this._bookJobClosureChkMileage;
			}
			set
			{
				if ((this._bookJobClosureChkMileage != value))
				{
					this.RaiseDataMemberChanging("BookJobClosureChkMileage");
					this.ValidateProperty("BookJobClosureChkMileage", value);
					this._bookJobClosureChkMileage = value;
					this.RaiseDataMemberChanged("BookJobClosureChkMileage");
				}
			}
		}
		
		/// <summary>
		/// Like the other check settings, this member's validation accepts null and any integer.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> BookJobClosureChkTimereg
		{
			get
			{
				return this._bookJobClosureChkTimereg;
			}
			set
			{
				if ((this._bookJobClosureChkTimereg != value))
				{
					this.RaiseDataMemberChanging("BookJobClosureChkTimereg");
					this.ValidateProperty("BookJobClosureChkTimereg", value);
					this._bookJobClosureChkTimereg = value;
					this.RaiseDataMemberChanged("BookJobClosureChkTimereg");
				}
			}
		}
		
		/// <summary>
		/// Last of the five BookJobClosureChk members; like the rest, it uses the full changing,
		/// validate, changed order.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> BookJobClosureChkVouch
		{
			get
			{
				return this._bookJobClosureChkVouch;
			}
			set
			{
				if ((this._bookJobClosureChkVouch != value))
				{
					this.RaiseDataMemberChanging("BookJobClosureChkVouch");
					this.ValidateProperty("BookJobClosureChkVouch", value);
					this._bookJobClosureChkVouch = value;
					this.RaiseDataMemberChanged("BookJobClosureChkVouch");
				}
			}
		}
		
		/// <summary>
		/// The journal type IDs in this class are plain nullable ints with no foreign-key
		/// attribute, so nothing here checks that an ID exists.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> CreditorPaymentJournalTypeID
		{
			get
			{
				return this._creditorPaymentJournalTypeID;
			}
			set
			{
				if ((this._creditorPaymentJournalTypeID != value))
				{
					this.RaiseDataMemberChanging("CreditorPaymentJournalTypeID");
					this.ValidateProperty("CreditorPaymentJournalTypeID", value);
					this._creditorPaymentJournalTypeID = value;
					this.RaiseDataMemberChanged("CreditorPaymentJournalTypeID");
				}
			}
		}
		
		/// <summary>
		/// Each journal type ID is independent; nothing here stops two of them from holding the
		/// same value.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDAdjustments
		{
			get
			{
				return this._journalTypeIDAdjustments;
			}
			set
			{
				// Assigning null over a stored ID is a change and is tracked like any other
				// assignment.
				if ((this._journalTypeIDAdjustments != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDAdjustments");
					this.ValidateProperty("JournalTypeIDAdjustments", value);
					this._journalTypeIDAdjustments = value;
					this.RaiseDataMemberChanged("JournalTypeIDAdjustments");
				}
			}
		}
		
		/// <summary>
		/// Same shape as the other journal type IDs; its original value goes back with updates
		/// because of RoundtripOriginal.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDBankReconciliation
		{
			get
			{
				return this._journalTypeIDBankReconciliation;
			}
			set
			{
				if ((this._journalTypeIDBankReconciliation != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDBankReconciliation");
					this.ValidateProperty("JournalTypeIDBankReconciliation", value);
					this._journalTypeIDBankReconciliation = value;
					this.RaiseDataMemberChanged("JournalTypeIDBankReconciliation");
				}
			}
		}
		
		/// <summary>
		/// Because of ConcurrencyCheck, this value also takes part in the concurrency check on
		/// update.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDCrossCompanyVouchers
		{
			get
			{
				return this._journalTypeIDCrossCompanyVouchers;
			}
			set
			{
				if ((this._journalTypeIDCrossCompanyVouchers != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDCrossCompanyVouchers");
					this.ValidateProperty("JournalTypeIDCrossCompanyVouchers", value);
					this._journalTypeIDCrossCompanyVouchers = value;
					this.RaiseDataMemberChanged("JournalTypeIDCrossCompanyVouchers");
				}
			}
		}
		
		/// <summary>
		/// No attribute limits the value, so negative IDs pass validation too.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDCurrencyRevaluations
		{
			get
			{
				return this._journalTypeIDCurrencyRevaluations;
			}
			set
			{
				if ((this._journalTypeIDCurrencyRevaluations != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDCurrencyRevaluations");
					this.ValidateProperty("JournalTypeIDCurrencyRevaluations", value);
					this._journalTypeIDCurrencyRevaluations = value;
					this.RaiseDataMemberChanged("JournalTypeIDCurrencyRevaluations");
				}
			}
		}
		
		/// <summary>
		/// Nullable like the other journal type IDs, so an unset value reads as null, not 0.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDInterCompany
		{
			get
			{
				return this._journalTypeIDInterCompany;
			}
			set
			{
				if ((this._journalTypeIDInterCompany != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDInterCompany");
					this.ValidateProperty("JournalTypeIDInterCompany", value);
					this._journalTypeIDInterCompany = value;
					this.RaiseDataMemberChanged("JournalTypeIDInterCompany");
				}
			}
		}
		
		/// <summary>
		/// Same changing, validate, changed sequence as its neighbours.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDInterestNotes
		{
			get
			{
				return this._journalTypeIDInterestNotes;
			}
			set
			{
				if ((this._journalTypeIDInterestNotes != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDInterestNotes");
					this.ValidateProperty("JournalTypeIDInterestNotes", value);
					this._journalTypeIDInterestNotes = value;
					this.RaiseDataMemberChanged("JournalTypeIDInterestNotes");
				}
			}
		}
		
		/// <summary>
		/// Assigning 7 when 7 is stored skips validation and both notifications.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDInvoices
		{
			get
			{
				return this._journalTypeIDInvoices;
			}
			set
			{
				if ((this._journalTypeIDInvoices != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDInvoices");
					this.ValidateProperty("JournalTypeIDInvoices", value);
					this._journalTypeIDInvoices = value;
					this.RaiseDataMemberChanged("JournalTypeIDInvoices");
				}
			}
		}
		
		/// <summary>
		/// Independent of the BookJobClosureChk settings; nothing here links this ID to them.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDJobClosures
		{
			get
			{
				return this._journalTypeIDJobClosures;
			}
			set
			{
				if ((this._journalTypeIDJobClosures != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDJobClosures");
					this.ValidateProperty("JournalTypeIDJobClosures", value);
					this._journalTypeIDJobClosures = value;
					this.RaiseDataMemberChanged("JournalTypeIDJobClosures");
				}
			}
		}
		
		/// <summary>
		/// Same nullable journal type ID pattern; its getter returns the field with no default
		/// substitution.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDMaterials
		{
			get
			{
				return this._journalTypeIDMaterials;
			}
			set
			{
				if ((this._journalTypeIDMaterials != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDMaterials");
					this.ValidateProperty("JournalTypeIDMaterials", value);
					this._journalTypeIDMaterials = value;
					this.RaiseDataMemberChanged("JournalTypeIDMaterials");
				}
			}
		}
		
		/// <summary>
		/// Same rules as the other journal type IDs: null allowed, any int accepted.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDPeriodClosures
		{
			get
			{
				return this._journalTypeIDPeriodClosures;
			}
			set
			{
				if ((this._journalTypeIDPeriodClosures != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDPeriodClosures");
					this.ValidateProperty("JournalTypeIDPeriodClosures", value);
					this._journalTypeIDPeriodClosures = value;
					this.RaiseDataMemberChanged("JournalTypeIDPeriodClosures");
				}
			}
		}
		
		/// <summary>
		/// Nullable ID with the same tracked setter path.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDTime
		{
			get
			{
				return this._journalTypeIDTime;
			}
			set
			{
				if ((this._journalTypeIDTime != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDTime");
					this.ValidateProperty("JournalTypeIDTime", value);
					this._journalTypeIDTime = value;
					this.RaiseDataMemberChanged("JournalTypeIDTime");
				}
			}
		}
		
		/// <summary>
		/// Last of the nineteen nullable settings; its setter mirrors the others exactly.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public System.Nullable<int> JournalTypeIDVouchers
		{
			get
			{
				return this._journalTypeIDVouchers;
			}
			set
			{
				if ((this._journalTypeIDVouchers != value))
				{
					this.RaiseDataMemberChanging("JournalTypeIDVouchers");
					this.ValidateProperty("JournalTypeIDVouchers", value);
					this._journalTypeIDVouchers = value;
					this.RaiseDataMemberChanged("JournalTypeIDVouchers");
				}
			}
		}

        /// <summary>
        /// The boxed CompID is the identity, so two Company instances with the same ID count as the
        /// same entity. Unlike CompAll, this class has no ToString override.
        /// </summary>
        public override object GetIdentity()
        {
            return this._compID;
        }
    }
}
