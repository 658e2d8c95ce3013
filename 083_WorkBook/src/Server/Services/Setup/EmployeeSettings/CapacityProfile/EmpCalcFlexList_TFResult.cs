/*
 * Holds one row of a per-day flex-time result as an entity on the Silverlight client, which a RIA
 * Services DomainContext tracks by the identity that GetIdentity returns. Each property pairs a
 * private backing field with a setter that skips equal values, validates the new value, stores it
 * and then raises change notification, so bindings and change tracking only see real changes.
 * DayDate is the single key member and the only setter that raises plain property-changed instead
 * of the data-member changing and changed pair. GetIdentity returns that date, so rows are told
 * apart by day alone. Every numeric member is nullable, so a missing value stays null and is never
 * turned into zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile {
    /// <summary>
    /// Class representing the 'EmpCalcFlexList_TFResult' entity on the tier 1 Silverlight client.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings.Cap" +
        "acityProfile")]
    public sealed partial class EmpCalcFlexList_TFResult : Entity {
        
        /// <summary>
        /// Backing fields are written only through the property setters below. That path is what
        /// sends each change through validation and notification; assigning a field directly would
        /// skip both.
        /// </summary>
        private string _absenceDescr;
        
        private int? _compId;
        
        private string _dayApproveComment;
        
        /// <summary>
        /// The identity of the entity comes from this field alone. While it is null, the entity has
        /// a null identity, and two rows with the same date give equal identities.
        /// </summary>
        private DateTime? _dayDate;
        
        private int? _dayTypeId;
        
        private string _dayTypeName;
        
        private string _empName;
        
        /// <summary>
        /// Hour and flex amounts are decimal?, so the setter guards use lifted equality: null
        /// equals null, null differs from 0, and decimals with the same value but a different
        /// scale, such as 2.5m and 2.50m, compare equal.
        /// </summary>
        private decimal? _flex;
        
        private string _flexAdjustComment;
        
        private decimal? _flexAjust;
        
        private decimal? _flexToday;
        
        private decimal? _fromOverNormHours;
        
        private decimal? _hoursOverNormHours;
        
        private decimal? _hrsBooked;
        
        private decimal? _hrsHoli;
        
        private decimal? _hrsIdeal;
        
        private decimal? _hrsNorm;
        
        private decimal? _hrsReg;
        
        private decimal? _hrsRegWithoutSurcharge;
        
        /// <summary>
        /// The resource id is a plain data member and is not part of the key or the identity.
        /// </summary>
        private int? _resId;
        
        private decimal? _surcharge;
        
        private decimal? _surchargeFactor;
        
        /// <summary>
        /// Creates new <see cref="EmpCalcFlexList_TFResult"/> instance.
        /// </summary>
        public EmpCalcFlexList_TFResult() {
        }
        
        /// <summary>
        /// Gets or sets the 'AbsenceDescr' value.
        /// </summary>
        [DataMember()]
        public string AbsenceDescr {
            get {
                return this._absenceDescr;
            }
            set {
                // String != compares contents. Assigning a different string instance with the same
                // characters is therefore a no-op: it raises no events and skips validation.
                if ((this._absenceDescr != value)) {
                    // The changing notification is raised before validation and assignment, and
                    // the changed notification after the field is written. This brackets the
                    // update while the old value is still in place, and every non-key setter in
                    // this class keeps the same order.
                    this.RaiseDataMemberChanging("AbsenceDescr");
                    // Validation runs before the field is written. If it rejects the value by
                    // throwing, the stored value is left as it was and no changed notification is
                    // raised.
                    this.ValidateProperty("AbsenceDescr", value);
                    this._absenceDescr = value;
                    this.RaiseDataMemberChanged("AbsenceDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        public int? CompId {
            get {
                return this._compId;
            }
            set {
                // For int?, setting null over null compares equal and does nothing. Setting 0 over
                // null counts as a change and runs the full changing, validate, store, changed
                // sequence.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayApproveComment' value.
        /// </summary>
        [DataMember()]
        public string DayApproveComment {
            get {
                return this._dayApproveComment;
            }
            set {
                if ((this._dayApproveComment != value)) {
                    this.RaiseDataMemberChanging("DayApproveComment");
                    this.ValidateProperty("DayApproveComment", value);
                    this._dayApproveComment = value;
                    this.RaiseDataMemberChanged("DayApproveComment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayDate' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public DateTime? DayDate {
            // Getters return the backing field with no computation, so Flex, flexToday and the
            // hour totals are stored values and are not derived on the client.
            get {
                return this._dayDate;
            }
            set {
                // Unlike the other setters, this key setter has no RaiseDataMemberChanging and no
                // RaiseDataMemberChanged call. It validates, stores and then raises only
                // PropertyChanged.
                if ((this._dayDate != value)) {
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    // Bindings still receive a property-changed notification for the new date,
                    // even though the data-member notifications are not raised.
                    this.RaisePropertyChanged("DayDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayTypeId' value.
        /// </summary>
        [DataMember()]
        public int? DayTypeId {
            get {
                return this._dayTypeId;
            }
            set {
                if ((this._dayTypeId != value)) {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayTypeName' value.
        /// </summary>
        [DataMember()]
        public string DayTypeName {
            get {
                return this._dayTypeName;
            }
            set {
                if ((this._dayTypeName != value)) {
                    this.RaiseDataMemberChanging("DayTypeName");
                    this.ValidateProperty("DayTypeName", value);
                    this._dayTypeName = value;
                    this.RaiseDataMemberChanged("DayTypeName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Flex' value.
        /// </summary>
        [DataMember()]
        public decimal? Flex {
            get {
                return this._flex;
            }
            set {
                // Example: if _flex holds 2.5 and 2.50m is assigned, the values compare equal, so
                // the stored value keeps its scale and no events fire. Assigning null compares
                // unequal and clears the value through the full sequence.
                if ((this._flex != value)) {
                    this.RaiseDataMemberChanging("Flex");
                    this.ValidateProperty("Flex", value);
                    this._flex = value;
                    this.RaiseDataMemberChanged("Flex");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FlexAdjustComment' value.
        /// </summary>
        [DataMember()]
        public string FlexAdjustComment {
            get {
                return this._flexAdjustComment;
            }
            set {
                if ((this._flexAdjustComment != value)) {
                    this.RaiseDataMemberChanging("FlexAdjustComment");
                    this.ValidateProperty("FlexAdjustComment", value);
                    this._flexAdjustComment = value;
                    this.RaiseDataMemberChanged("FlexAdjustComment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FlexAjust' value.
        /// </summary>
        [DataMember()]
        public decimal? FlexAjust {
            get {
                return this._flexAjust;
            }
            set {
                // Each name string passed to the notifications and to ValidateProperty matches the
                // declared property name exactly, spelling included. A rename must change these
                // strings along with the property.
                if ((this._flexAjust != value)) {
                    this.RaiseDataMemberChanging("FlexAjust");
                    this.ValidateProperty("FlexAjust", value);
                    this._flexAjust = value;
                    this.RaiseDataMemberChanged("FlexAjust");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'flexToday' value.
        /// </summary>
        [DataMember()]
        public decimal? flexToday {
            get {
                return this._flexToday;
            }
            set {
                // The lowercase 'flexToday' string matches the property's own casing. Member names
                // are case-sensitive, so the string and the property name have to stay identical.
                if ((this._flexToday != value)) {
                    this.RaiseDataMemberChanging("flexToday");
                    this.ValidateProperty("flexToday", value);
                    this._flexToday = value;
                    this.RaiseDataMemberChanged("flexToday");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FromOverNormHours' value.
        /// </summary>
        [DataMember()]
        public decimal? FromOverNormHours {
            get {
                return this._fromOverNormHours;
            }
            set {
                if ((this._fromOverNormHours != value)) {
                    this.RaiseDataMemberChanging("FromOverNormHours");
                    this.ValidateProperty("FromOverNormHours", value);
                    this._fromOverNormHours = value;
                    this.RaiseDataMemberChanged("FromOverNormHours");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HoursOverNormHours' value.
        /// </summary>
        [DataMember()]
        public decimal? HoursOverNormHours {
            get {
                return this._hoursOverNormHours;
            }
            set {
                if ((this._hoursOverNormHours != value)) {
                    this.RaiseDataMemberChanging("HoursOverNormHours");
                    this.ValidateProperty("HoursOverNormHours", value);
                    this._hoursOverNormHours = value;
                    this.RaiseDataMemberChanged("HoursOverNormHours");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsBooked' value.
        /// </summary>
        [DataMember()]
        public decimal? HrsBooked {
            get {
                return this._hrsBooked;
            }
            set {
                // As with the other decimal? members, null and 0 are distinct here, so a cleared
                // value and a zero value raise different change sequences when assigned over each
                // other.
                if ((this._hrsBooked != value)) {
                    this.RaiseDataMemberChanging("HrsBooked");
                    this.ValidateProperty("HrsBooked", value);
                    this._hrsBooked = value;
                    this.RaiseDataMemberChanged("HrsBooked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsHoli' value.
        /// </summary>
        [DataMember()]
        public decimal? HrsHoli {
            get {
                return this._hrsHoli;
            }
            set {
                if ((this._hrsHoli != value)) {
                    this.RaiseDataMemberChanging("HrsHoli");
                    this.ValidateProperty("HrsHoli", value);
                    this._hrsHoli = value;
                    this.RaiseDataMemberChanged("HrsHoli");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsIdeal' value.
        /// </summary>
        [DataMember()]
        public decimal? HrsIdeal {
            get {
                return this._hrsIdeal;
            }
            set {
                if ((this._hrsIdeal != value)) {
                    this.RaiseDataMemberChanging("HrsIdeal");
                    this.ValidateProperty("HrsIdeal", value);
                    this._hrsIdeal = value;
                    this.RaiseDataMemberChanged("HrsIdeal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsNorm' value.
        /// </summary>
        [DataMember()]
        public decimal? HrsNorm {
            get {
                return this._hrsNorm;
            }
            set {
                if ((this._hrsNorm != value)) {
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsReg' value.
        /// </summary>
        [DataMember()]
        public decimal? HrsReg {
            get {
                return this._hrsReg;
            }
            set {
                // HrsReg and HrsRegWithoutSurcharge are separate stored values, and no setter
                // recalculates one from the other or from the surcharge members.
                if ((this._hrsReg != value)) {
                    this.RaiseDataMemberChanging("HrsReg");
                    this.ValidateProperty("HrsReg", value);
                    this._hrsReg = value;
                    this.RaiseDataMemberChanged("HrsReg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsRegWithoutSurcharge' value.
        /// </summary>
        [DataMember()]
        public decimal? HrsRegWithoutSurcharge {
            get {
                return this._hrsRegWithoutSurcharge;
            }
            set {
                if ((this._hrsRegWithoutSurcharge != value)) {
                    this.RaiseDataMemberChanging("HrsRegWithoutSurcharge");
                    this.ValidateProperty("HrsRegWithoutSurcharge", value);
                    this._hrsRegWithoutSurcharge = value;
                    this.RaiseDataMemberChanged("HrsRegWithoutSurcharge");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResId' value.
        /// </summary>
        [DataMember()]
        public int? ResId {
            get {
                return this._resId;
            }
            set {
                // Changing the resource id raises the data-member notifications like any other
                // non-key member, and it leaves the identity unchanged because GetIdentity does
                // not read this field.
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Surcharge' value.
        /// </summary>
        [DataMember()]
        public decimal? Surcharge {
            get {
                return this._surcharge;
            }
            set {
                if ((this._surcharge != value)) {
                    this.RaiseDataMemberChanging("Surcharge");
                    this.ValidateProperty("Surcharge", value);
                    this._surcharge = value;
                    this.RaiseDataMemberChanged("Surcharge");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SurchargeFactor' value.
        /// </summary>
        [DataMember()]
        public decimal? SurchargeFactor {
            get {
                return this._surchargeFactor;
            }
            set {
                // Assigning the same surcharge factor again, even at a different decimal scale, is
                // ignored by the equality guard.
                if ((this._surchargeFactor != value)) {
                    this.RaiseDataMemberChanging("SurchargeFactor");
                    this.ValidateProperty("SurchargeFactor", value);
                    this._surchargeFactor = value;
                    this.RaiseDataMemberChanged("SurchargeFactor");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of the current instance.
        /// This method is used internally by the DomainContext and should not normally be called directly.
        /// </summary>
        /// <returns>A <see cref="EntityKey"/> representing the identity.</returns>
        public override object GetIdentity() {
            // The identity is the boxed DayDate value. A null date gives a null identity. Because
            // neither the resource nor the employee is included, results for different resources
            // on the same day get equal identities.
            return this._dayDate;
        }
    }
}
