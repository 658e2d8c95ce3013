/*
 * Stores a resource's booking limits for each weekday, together with the date they apply from, as
 * an entity on the Silverlight client. ResId is the key and the only value that GetIdentity
 * returns, so instances for the same resource share an identity whatever their ValidFrom. Every
 * member carries RoundtripOriginal and ConcurrencyCheck. Setters check for a real change,
 * validate, store and notify, and the key setter raises only property-changed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile {
    /// <summary>
    /// Class representing the 'MaxBooking' entity on the tier 1 Silverlight client.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings.Cap" +
        "acityProfile")]
    public sealed partial class MaxBooking : Entity {
        
        /// <summary>
        /// The key field defaults to 0 until it is assigned, so an entity that was never given a
        /// ResId still has the identity 0.
        /// </summary>
        private int _resId;
        
        /// <summary>
        /// The weekday totals are nullable, so an unset day stays null and is distinct from a limit
        /// of zero hours. Setting 0 on a null day counts as a change.
        /// </summary>
        private decimal? _totalFri;
        
        private decimal? _totalMon;
        
        private decimal? _totalSat;
        
        private decimal? _totalSun;
        
        private decimal? _totalThu;
        
        private decimal? _totalTue;
        
        private decimal? _totalWed;
        
        /// <summary>
        /// The date is a non-nullable DateTime, so a new instance starts at default(DateTime)
        /// rather than null.
        /// </summary>
        private DateTime _validFrom;
        
        /// <summary>
        /// Creates new <see cref="MaxBooking"/> instance.
        /// </summary>
        public MaxBooking() {
        }
        
        /// <summary>
        /// The key member is also marked RoundtripOriginal and ConcurrencyCheck, which puts its
        /// original value among the round-tripped and concurrency-checked members like every other
        /// member of this class.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                // For the key, validation and storage are followed only by RaisePropertyChanged,
                // without the data-member changing and changed pair that the other setters use.
                if ((this._resId != value)) {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalFri {
            get {
                return this._totalFri;
            }
            set {
                // Example: if TotalFri holds 7.5 and 7.50m is assigned, the values compare equal,
                // so nothing is validated, stored or raised. Assigning 8 raises changing,
                // validates, stores and then raises changed.
                if ((this._totalFri != value)) {
                    this.RaiseDataMemberChanging("TotalFri");
                    this.ValidateProperty("TotalFri", value);
                    this._totalFri = value;
                    this.RaiseDataMemberChanged("TotalFri");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalMon {
            get {
                return this._totalMon;
            }
            set {
                if ((this._totalMon != value)) {
                    this.RaiseDataMemberChanging("TotalMon");
                    this.ValidateProperty("TotalMon", value);
                    this._totalMon = value;
                    this.RaiseDataMemberChanged("TotalMon");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalSat {
            get {
                return this._totalSat;
            }
            set {
                if ((this._totalSat != value)) {
                    this.RaiseDataMemberChanging("TotalSat");
                    this.ValidateProperty("TotalSat", value);
                    this._totalSat = value;
                    this.RaiseDataMemberChanged("TotalSat");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalSun {
            get {
                return this._totalSun;
            }
            set {
                if ((this._totalSun != value)) {
                    this.RaiseDataMemberChanging("TotalSun");
                    this.ValidateProperty("TotalSun", value);
                    this._totalSun = value;
                    this.RaiseDataMemberChanged("TotalSun");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalThu {
            get {
                return this._totalThu;
            }
            set {
                if ((this._totalThu != value)) {
                    this.RaiseDataMemberChanging("TotalThu");
                    this.ValidateProperty("TotalThu", value);
                    this._totalThu = value;
                    this.RaiseDataMemberChanged("TotalThu");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalTue {
            get {
                return this._totalTue;
            }
            set {
                if ((this._totalTue != value)) {
                    this.RaiseDataMemberChanging("TotalTue");
                    this.ValidateProperty("TotalTue", value);
                    this._totalTue = value;
                    this.RaiseDataMemberChanged("TotalTue");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalWed {
            get {
                return this._totalWed;
            }
            set {
                if ((this._totalWed != value)) {
                    this.RaiseDataMemberChanging("TotalWed");
                    this.ValidateProperty("TotalWed", value);
                    this._totalWed = value;
                    this.RaiseDataMemberChanged("TotalWed");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime ValidFrom {
            get {
                return this._validFrom;
            }
            set {
                // DateTime != compares ticks and ignores Kind, so a value with the same ticks but
                // a different Kind is treated as unchanged and is not stored.
                if ((this._validFrom != value)) {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of the current instance.
        /// This method is used internally by the DomainContext and should not normally be called directly.
        /// </summary>
        /// <returns>A <see cref="EntityKey"/> representing the identity.</returns>
        public override object GetIdentity() {
            // The identity is the boxed ResId alone. Two MaxBooking rows for the same resource
            // with different ValidFrom dates therefore resolve to the same identity.
            return this._resId;
        }
    }
}
