/*
 * Defines client-side domain-service entities: one sales tax line, plus the ArpAccGrp, ArpAccount1
 * and ArpVat records of the Subscription namespace. Each derives from Entity so the
 * domain-services client can track, validate, serialize and submit it. Every data setter runs the
 * same steps: compare with the stored value, raise the member-changing notice, validate the
 * incoming value, store it, then raise the member-changed notice. Key setters skip that notice
 * pair and raise only a property-changed notice. GetIdentity hands each key value to the entity
 * container, and ArpAccount1 links to a SubsCust2 through an EntityRef keyed by its own ArpAccId.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.SalesTax {
	using Newtonsoft.Json;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Xml.Serialization;
	/// <summary>
	/// The 'SalesTaxLine' entity class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.SalesTax")]
	public sealed class SalesTaxLine : Entity {
		
		/// <summary>
		/// Each backing field is written only by its property setter, so every change goes through
		/// validation and change notification. Reference and nullable fields start as null and
		/// value-type fields as their default.
		/// </summary>
		private Nullable<decimal> _deductable;
		
		private Nullable<int> _juristdictionId;
		
		private Nullable<int> _levelNumber;
		
		/// <summary>
		/// Holds the key of a SalesTaxLine; as an int it is 0 until assigned, and GetIdentity reads
		/// this field directly.
		/// </summary>
		private int _recordId;
		
		private Nullable<int> _saleTaxCountryID;
		
		private Nullable<int> _taxAccId;
		
		/// <summary>
		/// This field and _taxAmount below differ only in letter case; C# treats them as two
		/// separate fields with separate properties and separate serialized members.
		/// </summary>
		private Nullable<decimal> _taxamount;
		
		private Nullable<decimal> _taxAmount;
		
		/// <summary>
		/// Starts false; nothing in this class sets it, so it only changes through TaxAmountEdited.
		/// </summary>
		private bool _taxAmountEdited;
		
		private string _taxCode;
		
		private Nullable<int> _taxcodeId;
		
		private Nullable<System.DateTime> _taxDate;
		
		private string _taxName;
		
		private Nullable<decimal> _taxRate;
		
		private Nullable<decimal> _tmpamt;
		
		/// <summary>
		/// Non-nullable, so unlike _tmpamt it can never hold null and starts at 0.
		/// </summary>
		private decimal _tmpdeductableamount;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SalesTaxLine"/> class.
		/// </summary>
		public SalesTaxLine() {
		}
		
		/// <summary>
		/// Checked by the static IsDeductableValid method of ValidateDeductable when the setter
		/// calls ValidateProperty. ConcurrencyCheck adds its original value to the optimistic
		/// concurrency comparison, and RoundtripOriginal sends that original back with updates. The
		/// SuppressMessage attributes affect only code analysis and change nothing at run time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(ValidateDeductable), "IsDeductableValid")]
		public Nullable<decimal> Deductable {
			// Returns the field as stored, with no calculation and no default substitution, so
			// null comes back as null.
			get {
				return this._deductable;
			}
			set {
				// The lifted != on decimal? treats null and null as equal but null and 0 as
				// different, so a first assignment of 0 counts as a change. Decimal equality
				// ignores scale, so replacing 5.0 with 5.00 raises nothing and keeps 5.0.
				if ((this._deductable != value)) {
					// Raised while the field still holds the old value, so the entity can record
					// its state before the change.
					this.RaiseDataMemberChanging("Deductable");
					// Validation sees the incoming value before it is stored, and the custom
					// validator gets the new value, not the old one.
					this.ValidateProperty("Deductable", value);
					this._deductable = value;
					// Raised only after the store, so handlers reading Deductable see the new
					// value.
					this.RaiseDataMemberChanged("Deductable");
				}
			}
		}
		
		/// <summary>
		/// Nullable int reference with no custom validator; null is a legal value and, under the
		/// lifted comparison, is distinct from 0.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> JuristdictionId {
			get {
				return this._juristdictionId;
			}
			set {
				// Follows the same compare, notify, validate, store, notify order as Deductable.
				// Reordering these calls would change what listeners and the validator see.
				if ((this._juristdictionId != value)) {
					this.RaiseDataMemberChanging("JuristdictionId");
					this.ValidateProperty("JuristdictionId", value);
					this._juristdictionId = value;
					this.RaiseDataMemberChanged("JuristdictionId");
				}
			}
		}
		
		/// <summary>
		/// Optional level value; as with the other int? members, assigning null to a new instance
		/// raises no notices because the field is already null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> LevelNumber {
			get {
				return this._levelNumber;
			}
			set {
				if ((this._levelNumber != value)) {
					this.RaiseDataMemberChanging("LevelNumber");
					this.ValidateProperty("LevelNumber", value);
					this._levelNumber = value;
					this.RaiseDataMemberChanged("LevelNumber");
				}
			}
		}
		
		/// <summary>
		/// Entity key: GetIdentity returns it and Key marks it for identity. Editable(false,
		/// AllowInitialValue=true) declares it settable as an initial value but not editable
		/// afterwards.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int RecordId {
			get {
				return this._recordId;
			}
			set {
				// The key setter calls neither RaiseDataMemberChanging nor RaiseDataMemberChanged.
				// It validates, stores, then raises only RaisePropertyChanged, so a key change
				// notifies bindings without going through the data-member pair used elsewhere.
				if ((this._recordId != value)) {
					this.ValidateProperty("RecordId", value);
					this._recordId = value;
					this.RaisePropertyChanged("RecordId");
				}
			}
		}
		
		/// <summary>
		/// Optional country reference with ConcurrencyCheck and RoundtripOriginal, like most
		/// members of this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> SaleTaxCountryID {
			get {
				return this._saleTaxCountryID;
			}
			set {
				if ((this._saleTaxCountryID != value)) {
					this.RaiseDataMemberChanging("SaleTaxCountryID");
					this.ValidateProperty("SaleTaxCountryID", value);
					this._saleTaxCountryID = value;
					this.RaiseDataMemberChanged("SaleTaxCountryID");
				}
			}
		}
		
		/// <summary>
		/// Optional account reference; values are passed through unchanged and only the standard
		/// attribute checks run in ValidateProperty.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> TaxAccId {
			get {
				return this._taxAccId;
			}
			set {
				if ((this._taxAccId != value)) {
					this.RaiseDataMemberChanging("TaxAccId");
					this.ValidateProperty("TaxAccId", value);
					this._taxAccId = value;
					this.RaiseDataMemberChanged("TaxAccId");
				}
			}
		}
		
		/// <summary>
		/// Validated by IsTaxAmountValid of ValidateTaxAmount. Unlike TaxAmount it has no
		/// ConcurrencyCheck, so RoundtripOriginal still sends its original value but that value is
		/// not part of the concurrency comparison.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(ValidateTaxAmount), "IsTaxAmountValid")]
		public Nullable<decimal> taxamount {
			get {
				return this._taxamount;
			}
			set {
				// Because the property name passed to each notice is "taxamount" in lower case,
				// handlers keyed on "TaxAmount" do not fire for this member.
				if ((this._taxamount != value)) {
					this.RaiseDataMemberChanging("taxamount");
					this.ValidateProperty("taxamount", value);
					this._taxamount = value;
					this.RaiseDataMemberChanged("taxamount");
				}
			}
		}
		
		/// <summary>
		/// Has ConcurrencyCheck but no custom validator, the reverse of taxamount. Setting one of
		/// the pair never updates the other.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> TaxAmount {
			get {
				return this._taxAmount;
			}
			set {
				if ((this._taxAmount != value)) {
					this.RaiseDataMemberChanging("TaxAmount");
					this.ValidateProperty("TaxAmount", value);
					this._taxAmount = value;
					this.RaiseDataMemberChanged("TaxAmount");
				}
			}
		}
		
		/// <summary>
		/// Plain bool defaulting to false; assigning false to a fresh instance is filtered out by
		/// the != guard and raises no notices.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool TaxAmountEdited {
			get {
				return this._taxAmountEdited;
			}
			set {
				// For bool the guard passes only on a real flip: true to false or false to true.
				if ((this._taxAmountEdited != value)) {
					this.RaiseDataMemberChanging("TaxAmountEdited");
					this.ValidateProperty("TaxAmountEdited", value);
					this._taxAmountEdited = value;
					this.RaiseDataMemberChanged("TaxAmountEdited");
				}
			}
		}
		
		/// <summary>
		/// String != is ordinal and case-sensitive: changing "a" to "A" counts as a change, while
		/// assigning an equal string from another instance does not. Null and empty are different
		/// values here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string TaxCode {
			get {
				return this._taxCode;
			}
			set {
				if ((this._taxCode != value)) {
					this.RaiseDataMemberChanging("TaxCode");
					this.ValidateProperty("TaxCode", value);
					this._taxCode = value;
					this.RaiseDataMemberChanged("TaxCode");
				}
			}
		}
		
		/// <summary>
		/// Optional tax-code reference id, distinct from the TaxCode string; the two are stored and
		/// notified independently.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> TaxcodeId {
			get {
				return this._taxcodeId;
			}
			set {
				if ((this._taxcodeId != value)) {
					this.RaiseDataMemberChanging("TaxcodeId");
					this.ValidateProperty("TaxcodeId", value);
					this._taxcodeId = value;
					this.RaiseDataMemberChanged("TaxcodeId");
				}
			}
		}
		
		/// <summary>
		/// DateTime? equality compares ticks only and ignores DateTimeKind. Replacing a Local value
		/// with a Utc value of the same ticks raises no change and keeps the old Kind.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<System.DateTime> TaxDate {
			get {
				return this._taxDate;
			}
			set {
				if ((this._taxDate != value)) {
					this.RaiseDataMemberChanging("TaxDate");
					this.ValidateProperty("TaxDate", value);
					this._taxDate = value;
					this.RaiseDataMemberChanged("TaxDate");
				}
			}
		}
		
		/// <summary>
		/// Free-text name with no length or required attribute, so null, empty and long strings all
		/// reach the store.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string TaxName {
			get {
				return this._taxName;
			}
			set {
				if ((this._taxName != value)) {
					this.RaiseDataMemberChanging("TaxName");
					this.ValidateProperty("TaxName", value);
					this._taxName = value;
					this.RaiseDataMemberChanged("TaxName");
				}
			}
		}
		
		/// <summary>
		/// Validated by IsTaxRateValid of ValidateTaxRate; any range rule comes from that method,
		/// not from this setter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(ValidateTaxRate), "IsTaxRateValid")]
		public Nullable<decimal> TaxRate {
			get {
				return this._taxRate;
			}
			set {
				// Decimal comparison ignores scale here too: 0.25 and 0.250 are equal, so that
				// replacement raises nothing.
				if ((this._taxRate != value)) {
					this.RaiseDataMemberChanging("TaxRate");
					this.ValidateProperty("TaxRate", value);
					this._taxRate = value;
					this.RaiseDataMemberChanged("TaxRate");
				}
			}
		}
		
		/// <summary>
		/// No ConcurrencyCheck, so it stays outside the concurrency comparison, though
		/// RoundtripOriginal still sends its original value.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> tmpamt {
			get {
				return this._tmpamt;
			}
			set {
				if ((this._tmpamt != value)) {
					this.RaiseDataMemberChanging("tmpamt");
					this.ValidateProperty("tmpamt", value);
					this._tmpamt = value;
					this.RaiseDataMemberChanged("tmpamt");
				}
			}
		}
		
		/// <summary>
		/// Carries only RoundtripOriginal and DataMember: no concurrency check and no code-analysis
		/// suppressions. As a plain decimal it cannot be cleared to null.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public decimal tmpdeductableamount {
			get {
				return this._tmpdeductableamount;
			}
			set {
				// Starting at 0, assigning 0 or 0.00 raises nothing because decimal equality
				// ignores scale.
				if ((this._tmpdeductableamount != value)) {
					this.RaiseDataMemberChanging("tmpdeductableamount");
					this.ValidateProperty("tmpdeductableamount", value);
					this._tmpdeductableamount = value;
					this.RaiseDataMemberChanged("tmpdeductableamount");
				}
			}
		}
		
		/// <summary>
		/// Gets the unique identifier of the entity instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Could throw.")]
		public override object GetIdentity() {
			// Boxes the key field directly rather than going through RecordId. Instances with
			// equal RecordId therefore report the same identity, and every new instance reports 0
			// until a key is assigned.
			return this._recordId;
		}
	}
}
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
	using Newtonsoft.Json;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Xml.Serialization;
	/// <summary>
	/// The 'ArpAccGrp' entity class.
	/// </summary> 
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Sub" +
	    "scription")]
	public sealed class ArpAccGrp : Entity {
		
		/// <summary>
		/// Backing store for the group code, limited by the property's attributes to at most 10
		/// characters and required.
		/// </summary>
		private string _arpAccGrpCd;
		
		/// <summary>
		/// Database-generated key of the group; an int, so it is 0 on a new instance until a value
		/// is supplied.
		/// </summary>
		private int _arpAccGrpId;
		
		private int _compId;
		
		private Nullable<int> _creditorAccId;
		
		private Nullable<int> _debtorAccId;
		
		private string _extCode;
		
		private Nullable<int> _remFeeAccId;
		
		private string _title;
		
		private Nullable<int> _tmpId;
		
		/// <summary>
		/// Initializes a new instance of the <see cref='ArpAccGrp'/> class.
		/// </summary>
		public ArpAccGrp() {
		}
		
		/// <summary>
		/// Required plus StringLength(10), checked when ValidateProperty runs. Null, empty or
		/// whitespace-only values fail Required, an 11-character code fails the length rule, and
		/// exactly 10 characters passes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ArpAccGrpCd {
			get {
				return this._arpAccGrpCd;
			}
			set {
				if ((this._arpAccGrpCd != value)) {
					this.RaiseDataMemberChanging("ArpAccGrpCd");
					this.ValidateProperty("ArpAccGrpCd", value);
					this._arpAccGrpCd = value;
					this.RaiseDataMemberChanged("ArpAccGrpCd");
				}
			}
		}
		
		/// <summary>
		/// Identity key: DatabaseGenerated(Identity) means the database supplies the stored value,
		/// while Editable(false, AllowInitialValue=true) permits only an initial value. Unlike most
		/// keys it also carries ConcurrencyCheck.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public int ArpAccGrpId {
			get {
				return this._arpAccGrpId;
			}
			set {
				// The key setter uses the same path as RecordId: validate, store, then only
				// RaisePropertyChanged, with no data-member changing or changed notice.
				if ((this._arpAccGrpId != value)) {
					this.ValidateProperty("ArpAccGrpId", value);
					this._arpAccGrpId = value;
					this.RaisePropertyChanged("ArpAccGrpId");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int, so 0 is both the default and an ordinary value; Required would add
		/// nothing because an int can never be null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int CompId {
			get {
				return this._compId;
			}
			set {
				if ((this._compId != value)) {
					this.RaiseDataMemberChanging("CompId");
					this.ValidateProperty("CompId", value);
					this._compId = value;
					this.RaiseDataMemberChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// Optional account reference; null is a legal value, and the lifted != makes null-to-0 a
		/// change.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> CreditorAccId {
			get {
				return this._creditorAccId;
			}
			set {
				if ((this._creditorAccId != value)) {
					this.RaiseDataMemberChanging("CreditorAccId");
					this.ValidateProperty("CreditorAccId", value);
					this._creditorAccId = value;
					this.RaiseDataMemberChanged("CreditorAccId");
				}
			}
		}
		
		/// <summary>
		/// Same shape as CreditorAccId, with its own field and its own notices, so the two never
		/// update each other.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> DebtorAccId {
			get {
				return this._debtorAccId;
			}
			set {
				if ((this._debtorAccId != value)) {
					this.RaiseDataMemberChanging("DebtorAccId");
					this.ValidateProperty("DebtorAccId", value);
					this._debtorAccId = value;
					this.RaiseDataMemberChanged("DebtorAccId");
				}
			}
		}
		
		/// <summary>
		/// StringLength(50) without Required, so null and empty pass while a 51-character value
		/// fails.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ExtCode {
			get {
				return this._extCode;
			}
			set {
				if ((this._extCode != value)) {
					this.RaiseDataMemberChanging("ExtCode");
					this.ValidateProperty("ExtCode", value);
					this._extCode = value;
					this.RaiseDataMemberChanged("ExtCode");
				}
			}
		}
		
		/// <summary>
		/// Optional account reference with concurrency checking; null is accepted without any
		/// validator.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> RemFeeAccId {
			get {
				return this._remFeeAccId;
			}
			set {
				if ((this._remFeeAccId != value)) {
					this.RaiseDataMemberChanging("RemFeeAccId");
					this.ValidateProperty("RemFeeAccId", value);
					this._remFeeAccId = value;
					this.RaiseDataMemberChanged("RemFeeAccId");
				}
			}
		}
		
		/// <summary>
		/// Required with a 255-character limit; an empty title fails Required even though it is
		/// within the length limit.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Title {
			get {
				return this._title;
			}
			set {
				if ((this._title != value)) {
					this.RaiseDataMemberChanging("Title");
					this.ValidateProperty("Title", value);
					this._title = value;
					this.RaiseDataMemberChanged("Title");
				}
			}
		}
		
		/// <summary>
		/// Optional int with ConcurrencyCheck; assigning null to a fresh instance raises nothing
		/// because the field is already null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> TmpId {
			get {
				return this._tmpId;
			}
			set {
				if ((this._tmpId != value)) {
					this.RaiseDataMemberChanging("TmpId");
					this.ValidateProperty("TmpId", value);
					this._tmpId = value;
					this.RaiseDataMemberChanged("TmpId");
				}
			}
		}
		
		/// <summary>
		/// Gets the unique identifier of the entity instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Could throw.")]
		public override object GetIdentity() {
			// Returns the boxed int key, so every unsaved group whose key is still 0 reports the
			// same identity value of 0.
			return this._arpAccGrpId;
		}
	}
	/// <summary>
	/// The 'ArpAccount1' entity class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Sub" +
	    "scription")]
	public sealed class ArpAccount1 : Entity {
		
		/// <summary>
		/// Serves as both this entity's key and the foreign key matched against SubsCust2.DebtorId,
		/// so changing the association also changes the identity.
		/// </summary>
		private Nullable<int> _arpAccId;
		
		private string _email;
		
		/// <summary>
		/// Created on first access by the SubsCust2 getter; until then it is null.
		/// </summary>
		private EntityRef<SubsCust2> _subsCust2;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArpAccount1"/> class.
		/// </summary>
		public ArpAccount1() {
		}
		
		/// <summary>
		/// Nullable identity key: unlike the int keys elsewhere in this document it has no Editable
		/// attribute and goes through RaiseDataMemberChanging/Changed. The SubsCust2 setter also
		/// writes it when the association changes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
		public Nullable<int> ArpAccId {
			get {
				return this._arpAccId;
			}
			set {
				if ((this._arpAccId != value)) {
					this.RaiseDataMemberChanging("ArpAccId");
					this.ValidateProperty("ArpAccId", value);
					this._arpAccId = value;
					this.RaiseDataMemberChanged("ArpAccId");
				}
			}
		}
		
		/// <summary>
		/// StringLength(250) with no format or required attribute; null and empty pass, and 251
		/// characters fail.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Email {
			get {
				return this._email;
			}
			set {
				if ((this._email != value)) {
					this.RaiseDataMemberChanging("Email");
					this.ValidateProperty("Email", value);
					this._email = value;
					this.RaiseDataMemberChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'SubsCust2' association.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsCust2_ArpAccount1", "ArpAccId", "DebtorId", IsForeignKey=true)]
		public SubsCust2 SubsCust2 {
			// The association attribute names ArpAccId on this side and DebtorId on SubsCust2,
			// with IsForeignKey set on this side. The getter builds the EntityRef once, using
			// FilterSubsCust2 as its matching rule, and returns whatever entity it currently
			// holds, which may be null.
			get {
				if ((this._subsCust2 == null)) {
					this._subsCust2 = new EntityRef<SubsCust2>(this, "SubsCust2", this.FilterSubsCust2);
				}
				return this._subsCust2.Entity;
			}
			set {
				// Reading through the getter rather than the field guarantees _subsCust2 exists
				// before the later writes to _subsCust2.Entity; reading the field on a fresh
				// instance could give null.
				SubsCust2 previous = this.SubsCust2;
				// Assigning the object already linked does nothing: no validation, no key change
				// and no notice.
				if ((previous != value)) {
					this.ValidateProperty("SubsCust2", value);
					// The old link is cut on both sides first: the EntityRef is cleared and this
					// entity is removed from the previous parent's ArpAccount1s. This way it is
					// never left in two parents' collections.
					if ((previous != null)) {
						_subsCust2.Entity = null;
						previous.ArpAccount1s.Remove(this);
					}
					// The foreign key is copied from the new parent before the EntityRef is set,
					// so FilterSubsCust2 already matches it. Because ArpAccId is also the key,
					// linking to a parent with DebtorId 42 makes GetIdentity return 42.
					if ((value != null)) {
						this.ArpAccId = value.DebtorId;
					}
					else {
						// Clearing the association also clears ArpAccId to null, which raises that
						// property's own notices and leaves GetIdentity returning null.
						this.ArpAccId = default(Nullable<int>);
					}
					// Set only after the key matches, so the reference and the foreign key agree
					// at this point.
					_subsCust2.Entity = value;
					if ((value != null)) {
						// Adding to the new parent's collection last completes the two-way link;
						// the property-changed notice follows once both sides agree.
						value.ArpAccount1s.Add(this);
					}
					this.RaisePropertyChanged("SubsCust2");
				}
			}
		}
		
		/// <summary>
		/// Matching rule for the EntityRef, using lifted int? equality: DebtorId 42 matches only
		/// ArpAccId 42, and a null DebtorId matches when ArpAccId is also null.
		/// </summary>
		private bool FilterSubsCust2(SubsCust2 entity) {
			return (entity.DebtorId == this.ArpAccId);
		}
		
		/// <summary>
		/// Gets the unique identifier of the entity instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Could throw.")]
		public override object GetIdentity() {
			// Boxing a Nullable<int> with no value yields a null reference. An instance without
			// ArpAccId therefore reports a null identity; otherwise the result is the boxed int.
			return this._arpAccId;
		}
	}
	/// <summary>
	/// The 'ArpVat' entity class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Sub" +
	    "scription")]
	public sealed class ArpVat : Entity {
		
		/// <summary>
		/// Backing store for the VAT code, required and limited to 10 characters by the property's
		/// attributes.
		/// </summary>
		private string _arpVatCd;
		
		private int _arpVatId;
		
		private string _arpVatName;
		
		private int _compId;
		
		private string _extCode;
		
		private Nullable<int> _extType;
		
		private Nullable<int> _tmpId;
		
		/// <summary>
		/// Flag backing field; starts false and changes only through UseOnManualllyCorrection.
		/// </summary>
		private bool _useOnManualllyCorrection;
		
		private bool _useOnVendInvVatLine;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArpVat"/> class.
		/// </summary>
		public ArpVat() {
		}
		
		/// <summary>
		/// Same rules as ArpAccGrpCd: Required rejects null, empty or whitespace-only values, and
		/// StringLength(10) rejects anything longer than 10 characters.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ArpVatCd {
			get {
				return this._arpVatCd;
			}
			set {
				if ((this._arpVatCd != value)) {
					this.RaiseDataMemberChanging("ArpVatCd");
					this.ValidateProperty("ArpVatCd", value);
					this._arpVatCd = value;
					this.RaiseDataMemberChanged("ArpVatCd");
				}
			}
		}
		
		/// <summary>
		/// Database-generated identity key with Editable(false, AllowInitialValue=true) and
		/// ConcurrencyCheck; its setter raises only RaisePropertyChanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		public int ArpVatId {
			get {
				return this._arpVatId;
			}
			set {
				if ((this._arpVatId != value)) {
					this.ValidateProperty("ArpVatId", value);
					this._arpVatId = value;
					this.RaisePropertyChanged("ArpVatId");
				}
			}
		}
		
		/// <summary>
		/// Required with a 255-character limit; a 256-character name fails and an empty one fails
		/// Required.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ArpVatName {
			get {
				return this._arpVatName;
			}
			set {
				if ((this._arpVatName != value)) {
					this.RaiseDataMemberChanging("ArpVatName");
					this.ValidateProperty("ArpVatName", value);
					this._arpVatName = value;
					this.RaiseDataMemberChanged("ArpVatName");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int with 0 as default; unlike the nullable references it can never be
		/// cleared.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int CompId {
			get {
				return this._compId;
			}
			set {
				if ((this._compId != value)) {
					this.RaiseDataMemberChanging("CompId");
					this.ValidateProperty("CompId", value);
					this._compId = value;
					this.RaiseDataMemberChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// Optional, limited to 50 characters; null and empty pass the StringLength rule.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ExtCode {
			get {
				return this._extCode;
			}
			set {
				if ((this._extCode != value)) {
					this.RaiseDataMemberChanging("ExtCode");
					this.ValidateProperty("ExtCode", value);
					this._extCode = value;
					this.RaiseDataMemberChanged("ExtCode");
				}
			}
		}
		
		/// <summary>
		/// Optional int; null and 0 are distinct values under the lifted comparison.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> ExtType {
			get {
				return this._extType;
			}
			set {
				if ((this._extType != value)) {
					this.RaiseDataMemberChanging("ExtType");
					this.ValidateProperty("ExtType", value);
					this._extType = value;
					this.RaiseDataMemberChanged("ExtType");
				}
			}
		}
		
		/// <summary>
		/// Optional int with concurrency checking; its notices carry the name "TmpId".
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> TmpId {
			get {
				return this._tmpId;
			}
			set {
				if ((this._tmpId != value)) {
					this.RaiseDataMemberChanging("TmpId");
					this.ValidateProperty("TmpId", value);
					this._tmpId = value;
					this.RaiseDataMemberChanged("TmpId");
				}
			}
		}
		
		/// <summary>
		/// Bool flag defaulting to false; only a real flip passes the guard and raises notices.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool UseOnManualllyCorrection {
			get {
				return this._useOnManualllyCorrection;
			}
			set {
				if ((this._useOnManualllyCorrection != value)) {
					this.RaiseDataMemberChanging("UseOnManualllyCorrection");
					this.ValidateProperty("UseOnManualllyCorrection", value);
					this._useOnManualllyCorrection = value;
					this.RaiseDataMemberChanged("UseOnManualllyCorrection");
				}
			}
		}
		
		/// <summary>
		/// Independent of UseOnManualllyCorrection; each flag has its own field and notices.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool UseOnVendInvVatLine {
			get {
				return this._useOnVendInvVatLine;
			}
			set {
				if ((this._useOnVendInvVatLine != value)) {
					this.RaiseDataMemberChanging("UseOnVendInvVatLine");
					this.ValidateProperty("UseOnVendInvVatLine", value);
					this._useOnVendInvVatLine = value;
					this.RaiseDataMemberChanged("UseOnVendInvVatLine");
				}
			}
		}
		
		/// <summary>
		/// Gets the unique identifier of the entity instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Could throw.")]
		public override object GetIdentity() {
			// Returns the boxed int key; unsaved instances still at 0 share that identity value.
			return this._arpVatId;
		}
	}
}
