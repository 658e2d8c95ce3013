/*
 * Client-side entity for a currency with a database-generated id, an optional name and a flag
 * marking it as the reporting currency. Every member is concurrency-checked and sent back with its
 * original value. The id serves as identity and the name as display text.
 */
namespace WorkBook.Server.Services.Report {
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// The 'Currency' entity class.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
	public sealed class Currency : Entity {
		private int _currencyID;
		private string _currencyName;
		private bool _isReportingCurrency;
		
		public Currency() {
		}
		
		/// <summary>
		/// Key filled in by the database; after its initial value it is read-only, and its setter
		/// raises only a plain property-changed event rather than the data-member changing and
		/// changed pair.
		/// </summary>
		[Key()]
		[RoundtripOriginal()]
		[EditableAttribute(false, AllowInitialValue=true)]
		[ConcurrencyCheck()]
		[DataMember()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int CurrencyID {
			get {
				return this._currencyID;
			}
			set {
				if ((this._currencyID != value)) {
					this.ValidateProperty("CurrencyID", value);
					this._currencyID = value;
					this.RaisePropertyChanged("CurrencyID");
				}
			}
		}
		
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public string CurrencyName {
			get {
				return this._currencyName;
			}
			set {
				if ((this._currencyName != value)) {
					this.RaiseDataMemberChanging("CurrencyName");
					this.ValidateProperty("CurrencyName", value);
					this._currencyName = value;
					this.RaiseDataMemberChanged("CurrencyName");
				}
			}
		}
		
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public bool IsReportingCurrency {
			get {
				return this._isReportingCurrency;
			}
			set {
				if ((this._isReportingCurrency != value)) {
					this.RaiseDataMemberChanging("IsReportingCurrency");
					this.ValidateProperty("IsReportingCurrency", value);
					this._isReportingCurrency = value;
					this.RaiseDataMemberChanged("IsReportingCurrency");
				}
			}
		}
		
		/// <summary>
		/// Returns the value of the 'Currency' entity's key property that uniquely identifies it.
		/// </summary>
		/// <returns>The unique identity of the current 'Currency'.</returns>
		public override object GetIdentity() {
			return this._currencyID;
		}
		
		/// <summary>
		/// Returns a string representation of the Currency instance.
		/// </summary>
		public override string ToString() {
			// CurrencyName has no Required attribute, so this display text can be null.
			return this.CurrencyName;
		}
	}
}
