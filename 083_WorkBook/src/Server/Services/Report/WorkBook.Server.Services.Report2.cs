/*
 * Client-side entity carrying one report label: a control id, a control name and a language text.
 * Only the id is round-tripped with its original value; ControlName and LangText are plain data
 * members with no concurrency or round-trip attributes.
 */
namespace WorkBook.Server.Services.Report {
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// The 'GetDevXpressReportLabelTextResult' entity class.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
	public sealed class GetDevXpressReportLabelTextResult : Entity {
		private int? _controlId;
		private string _controlName;
		private string _langText;
		
		public GetDevXpressReportLabelTextResult() {
		}
		
		/// <summary>
		/// The key is nullable and accepts an initial value but not later edits; its setter raises
		/// only a plain property-changed event.
		/// </summary>
		[Key()]
		[RoundtripOriginal()]
		[DataMember()]
		[EditableAttribute(false, AllowInitialValue=true)]
		public int? ControlId {
			get {
				return this._controlId;
			}
			set {
				if ((this._controlId != value)) {
					this.ValidateProperty("ControlId", value);
					this._controlId = value;
					this.RaisePropertyChanged("ControlId");
				}
			}
		}
		
		[DataMember()]
		public string ControlName {
			get {
				return this._controlName;
			}
			set {
				if ((this._controlName != value)) {
					this.RaiseDataMemberChanging("ControlName");
					this.ValidateProperty("ControlName", value);
					this._controlName = value;
					this.RaiseDataMemberChanged("ControlName");
				}
			}
		}
		
		[DataMember()]
		public string LangText {
			get {
				return this._langText;
			}
			set {
				if ((this._langText != value)) {
					this.RaiseDataMemberChanging("LangText");
					this.ValidateProperty("LangText", value);
					this._langText = value;
					this.RaiseDataMemberChanged("LangText");
				}
			}
		}
		
		/// <summary>
		/// Returns the value of the 'GetDevXpressReportLabelTextResult' entity's key property that uniquely identifies it.
		/// </summary>
		/// <returns>The unique identity of the current 'GetDevXpressReportLabelTextResult'.</returns>
		public override object GetIdentity() {
			// Returns the boxed nullable id, so an instance whose ControlId was never set yields
			// null as its identity.
			return this._controlId;
		}
	}
}
