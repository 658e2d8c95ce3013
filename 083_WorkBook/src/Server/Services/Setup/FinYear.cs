/*
 * Client-side entity for a company's financial year, with start and end dates, a required year
 * number, an index and the collection of budgets that belong to it. The FinBuds collection is
 * built on first access and matches budgets on FinYearId and CompId together. Its attach and
 * detach callbacks set the budget's FinYear, and that setter also updates this collection, so a
 * change made from either side keeps both in step.
 */
namespace WorkBook.Server.Services.Setup {
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;


	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
	public sealed class FinYear : Entity {

		private int _compId;

		private DateTime _endDate;

		/// <summary>
		/// Created on first read of FinBuds and null until then.
		/// </summary>
		private EntityCollection<FinBud> _finBuds;

		private int _finYearId;

		private int _finYearIdx;

		private string _finYearNo;

		private DateTime _startDate;

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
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

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public DateTime EndDate {
			get {
				return this._endDate;
			}
			set {
				if ((this._endDate != value)) {
					this.RaiseDataMemberChanging("EndDate");
					this.ValidateProperty("EndDate", value);
					this._endDate = value;
					this.RaiseDataMemberChanged("EndDate");
				}
			}
		}

		/// <summary>
		/// The association joins on the pair FinYearId, CompId, although GetIdentity uses FinYearId
		/// alone.
		/// </summary>
		[Association("FinYear_FinBud", "FinYearId,CompId", "FinYearId,CompId")]
		public EntityCollection<FinBud> FinBuds {
			get {
				if ((this._finBuds == null)) {
					this._finBuds = new EntityCollection<FinBud>(this, "FinBuds", this.FilterFinBuds, this.AttachFinBuds, this.DetachFinBuds);
				}
				return this._finBuds;
			}
		}

		/// <summary>
		/// Editable(false, AllowInitialValue=true) lets the generated key be set once; the setter
		/// raises only PropertyChanged.
		/// </summary>
		[DataMember()]
		[Key()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		[Editable(false, AllowInitialValue=true)]
		public int FinYearId {
			get {
				return this._finYearId;
			}
			set {
				if ((this._finYearId != value)) {
					this.ValidateProperty("FinYearId", value);
					this._finYearId = value;
					this.RaisePropertyChanged("FinYearId");
				}
			}
		}

		/// <summary>
		/// FinBud.ToString shows this number in brackets after a budget's title.
		/// </summary>
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int FinYearIdx {
			get {
				return this._finYearIdx;
			}
			set {
				if ((this._finYearIdx != value)) {
					this.RaiseDataMemberChanging("FinYearIdx");
					this.ValidateProperty("FinYearIdx", value);
					this._finYearIdx = value;
					this.RaiseDataMemberChanged("FinYearIdx");
				}
			}
		}

		[DataMember()]
		[Required()]
		[StringLength(50)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string FinYearNo {
			get {
				return this._finYearNo;
			}
			set {
				if ((this._finYearNo != value)) {
					this.RaiseDataMemberChanging("FinYearNo");
					this.ValidateProperty("FinYearNo", value);
					this._finYearNo = value;
					this.RaiseDataMemberChanged("FinYearNo");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public DateTime StartDate {
			get {
				return this._startDate;
			}
			set {
				if ((this._startDate != value)) {
					this.RaiseDataMemberChanging("StartDate");
					this.ValidateProperty("StartDate", value);
					this._startDate = value;
					this.RaiseDataMemberChanged("StartDate");
				}
			}
		}

		/// <summary>
		/// Runs when a budget is added to FinBuds; the budget's FinYear setter then copies this
		/// year's FinYearId and CompId into it.
		/// </summary>
		private void AttachFinBuds(FinBud entity) {
			entity.FinYear = this;
		}

		/// <summary>
		/// Runs on removal; setting FinYear to null zeroes the budget's FinYearId and CompId.
		/// </summary>
		private void DetachFinBuds(FinBud entity) {
			entity.FinYear = null;
		}

		/// <summary>
		/// Both parts must match: a budget with FinYearId 7 and CompId 3 does not belong to a year
		/// with FinYearId 7 and CompId 2.
		/// </summary>
		private bool FilterFinBuds(FinBud entity) {
			return ((entity.FinYearId == this.FinYearId) 
						&& (entity.CompId == this.CompId));
		}

        public override object GetIdentity() {
            return _finYearId;
        }
    }
}
