/*
 * Client-side entity for a finance budget, keyed by the pair CompId and FbId, that belongs to one
 * financial year and owns a collection of pipeline forecast summary rows. CompId serves three
 * roles at once: half of the budget's own key, half of the foreign key to FinYear, and half of the
 * pair the forecast rows match against. The FinYear reference and the forecast collection are
 * created on first access and find their members through filter methods over those key pairs. The
 * setter and the attach and detach callbacks keep both sides of each link in step.
 */
namespace WorkBook.Server.Services.Setup {
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;


	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
	public sealed class FinBud : Entity {

		private int? _apprResId;

		private int _compId;

		private int _fbId;

		/// <summary>
		/// Created on first read of FinYear and null until then, which is why the setter reads the
		/// property before touching this field.
		/// </summary>
		private EntityRef<FinYear> _finYear;

		private int _finYearId;

		private bool _isActive;

		private EntityCollection<PipelineForecastSummaryFinanceAccount> _pipelineForecastSummaryFinanceAccounts;

		private string _title;

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int? ApprResId {
			get {
				return this._apprResId;
			}
			set {
				if ((this._apprResId != value)) {
					this.RaiseDataMemberChanging("ApprResId");
					this.ValidateProperty("ApprResId", value);
					this._apprResId = value;
					this.RaiseDataMemberChanged("ApprResId");
				}
			}
		}

		/// <summary>
		/// Part of the key with no DatabaseGenerated attribute, so its value comes from direct
		/// assignment or from setting FinYear.
		/// </summary>
		[DataMember()]
		[Key()]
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

		/// <summary>
		/// Identity-generated like the other keys, but it has no Editable attribute and its setter
		/// raises the data-member notifications.
		/// </summary>
		[DataMember()]
		[Key()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int FbId {
			get {
				return this._fbId;
			}
			set {
				if ((this._fbId != value)) {
					this.RaiseDataMemberChanging("FbId");
					this.ValidateProperty("FbId", value);
					this._fbId = value;
					this.RaiseDataMemberChanged("FbId");
				}
			}
		}

		[Association("FinYear_FinBud", "FinYearId,CompId", "FinYearId,CompId", IsForeignKey=true)]
		public FinYear FinYear {
			get {
				if ((this._finYear == null)) {
					this._finYear = new EntityRef<FinYear>(this, "FinYear", this.FilterFinYear);
				}
				return this._finYear.Entity;
			}
			set {
				// Reading the property rather than the field makes sure _finYear exists before the
				// steps below write to it.
				FinYear previous = this.FinYear;
				if ((previous != value)) {
					this.ValidateProperty("FinYear", value);
					// The reference is cleared before the removal because removing triggers the
					// year's DetachFinBuds, which sets FinYear to null; previous now reads null,
					// so that nested call stops at the equality check instead of recursing.
					if ((previous != null)) {
						this._finYear.Entity = null;
						previous.FinBuds.Remove(this);
					}
					// Copies both key parts, e.g. a year with FinYearId 7 and CompId 2 leaves this
					// budget with 7 and 2; null zeroes both, which also changes CompId, half of
					// this budget's own key.
					if ((value != null)) {
						this.FinYearId = value.FinYearId;
						this.CompId = value.CompId;
					}
					else {
						this.FinYearId = 0;
						this.CompId = 0;
					}
					// Set before the add so the AttachFinBuds call that the add triggers finds
					// FinYear already equal and does nothing more.
					this._finYear.Entity = value;
					if ((value != null)) {
						value.FinBuds.Add(this);
					}
					this.RaisePropertyChanged("FinYear");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int FinYearId {
			get {
				return this._finYearId;
			}
			set {
				if ((this._finYearId != value)) {
					this.RaiseDataMemberChanging("FinYearId");
					this.ValidateProperty("FinYearId", value);
					this._finYearId = value;
					this.RaiseDataMemberChanged("FinYearId");
				}
			}
		}

		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool IsActive {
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
		/// Forecast rows belong here when their FinBudId equals this FbId and their CompId equals
		/// this CompId.
		/// </summary>
		[Association("FinBud_PipelineForecastSummaryFinanceAccount", "FbId,CompId", "FinBudId,CompId")]
		public EntityCollection<PipelineForecastSummaryFinanceAccount> PipelineForecastSummaryFinanceAccounts {
			get {
				if ((this._pipelineForecastSummaryFinanceAccounts == null)) {
					this._pipelineForecastSummaryFinanceAccounts = new EntityCollection<PipelineForecastSummaryFinanceAccount>(this, "PipelineForecastSummaryFinanceAccounts", this.FilterPipelineForecastSummaryFinanceAccounts, this.AttachPipelineForecastSummaryFinanceAccounts, this.DetachPipelineForecastSummaryFinanceAccounts);
				}
				return this._pipelineForecastSummaryFinanceAccounts;
			}
		}

		[DataMember()]
		[Required()]
		[StringLength(255)]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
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

		private bool FilterFinYear(FinYear entity) {
			return ((entity.FinYearId == this.FinYearId) 
						&& (entity.CompId == this.CompId));
		}

		private void AttachPipelineForecastSummaryFinanceAccounts(PipelineForecastSummaryFinanceAccount entity) {
			entity.FinBud = this;
		}

		private void DetachPipelineForecastSummaryFinanceAccounts(PipelineForecastSummaryFinanceAccount entity) {
			entity.FinBud = null;
		}

		/// <summary>
		/// FinBudId is nullable, so a row whose FinBudId is null never matches any budget.
		/// </summary>
		private bool FilterPipelineForecastSummaryFinanceAccounts(PipelineForecastSummaryFinanceAccount entity) {
			return ((entity.FinBudId == this.FbId) 
						&& (entity.CompId == this.CompId));
		}

        /// <summary>
        /// Composite identity in the order CompId then FbId, matching the two Key attributes.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_compId, _fbId);
        }

        /// <summary>
        /// Inactive budgets show their title in brackets, e.g. "(Plan) (3)" for year index 3; the
        /// year part is left off when the FinYear is not loaded.
        /// </summary>
        public override string ToString() {
            FinYear year = FinYear;
            return (IsActive? Title : "(" + Title + ")") + (year != null ? " (" + year.FinYearIdx + ")" : "");
        }
    }
}
