/*
 * Client-side entity linking a report id to a required URI of at most 255 characters, keyed by a
 * database-generated record id. All three members are concurrency-checked and round-tripped with
 * their original values.
 */
namespace WorkBook.Server.Services.Report {
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// The 'ApplicationReportMenu' entity class.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
	public sealed class ApplicationReportMenu : Entity {
		private int _recId;
		private int _repId;
		private string _uri;
		
		public ApplicationReportMenu() {
		}
		
		/// <summary>
		/// Identity column assigned by the database; it accepts an initial value but is not
		/// editable afterwards, and its setter raises only a plain property-changed event.
		/// </summary>
		[Key()]
		[RoundtripOriginal()]
		[EditableAttribute(false, AllowInitialValue=true)]
		[ConcurrencyCheck()]
		[DataMember()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int RecId {
			get {
				return this._recId;
			}
			set {
				if ((this._recId != value)) {
					this.ValidateProperty("RecId", value);
					this._recId = value;
					this.RaisePropertyChanged("RecId");
				}
			}
		}
		
		[DataMember()]
		[ConcurrencyCheck()]
		[RoundtripOriginal()]
		public int RepId {
			get {
				return this._repId;
			}
			set {
				if ((this._repId != value)) {
					this.RaiseDataMemberChanging("RepId");
					this.ValidateProperty("RepId", value);
					this._repId = value;
					this.RaiseDataMemberChanged("RepId");
				}
			}
		}
		
		/// <summary>
		/// Required and limited to 255 characters; the setter checks a new value against these
		/// limits before the field is stored.
		/// </summary>
		[Required()]
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[StringLength(255)]
		public string URI {
			get {
				return this._uri;
			}
			set {
				if ((this._uri != value)) {
					this.RaiseDataMemberChanging("URI");
					this.ValidateProperty("URI", value);
					this._uri = value;
					this.RaiseDataMemberChanged("URI");
				}
			}
		}
		
		/// <summary>
		/// Returns the value of the 'ApplicationReportMenu' entity's key property that uniquely identifies it.
		/// </summary>
		/// <returns>The unique identity of the current 'ApplicationReportMenu'.</returns>
		public override object GetIdentity() {
			// Returns the boxed record id, which is 0 for an instance that has not yet been saved
			// and given its generated id.
			return this._recId;
		}
	}
}
