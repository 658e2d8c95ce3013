/*
 * Client-side entity for a language identified by its LCID, with a required name, an optional
 * local name and a translated flag. The key is not marked as database-generated, so its value is
 * given when the instance is created rather than produced by the server. Every member is
 * concurrency-checked and round-tripped with its original value.
 */
namespace WorkBook.Server.Services.Report {
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// The 'Lang' entity class.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
	public sealed class Lang : Entity {
		private bool _isTranslated;
		private string _langName;
		private string _langNameLocal;
		private int _lcid;
		
		public Lang() {
		}
		
		[RoundtripOriginal()]
		[DataMember()]
		[ConcurrencyCheck()]
		public bool IsTranslated {
			get {
				return this._isTranslated;
			}
			set {
				if ((this._isTranslated != value)) {
					this.RaiseDataMemberChanging("IsTranslated");
					this.ValidateProperty("IsTranslated", value);
					this._isTranslated = value;
					this.RaiseDataMemberChanged("IsTranslated");
				}
			}
		}
		
		[Required()]
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[StringLength(255)]
		public string LangName {
			get {
				return this._langName;
			}
			set {
				if ((this._langName != value)) {
					this.RaiseDataMemberChanging("LangName");
					this.ValidateProperty("LangName", value);
					this._langName = value;
					this.RaiseDataMemberChanged("LangName");
				}
			}
		}
		
		/// <summary>
		/// Optional counterpart of LangName with the same 255-character limit.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[StringLength(255)]
		public string LangNameLocal {
			get {
				return this._langNameLocal;
			}
			set {
				if ((this._langNameLocal != value)) {
					this.RaiseDataMemberChanging("LangNameLocal");
					this.ValidateProperty("LangNameLocal", value);
					this._langNameLocal = value;
					this.RaiseDataMemberChanged("LangNameLocal");
				}
			}
		}
		
		/// <summary>
		/// Accepts one initial value and is read-only afterwards; its setter raises only a plain
		/// property-changed event, without the data-member changing and changed pair.
		/// </summary>
		[Key()]
		[RoundtripOriginal()]
		[DataMember()]
		[EditableAttribute(false, AllowInitialValue=true)]
		[ConcurrencyCheck()]
		public int LCID {
			get {
				return this._lcid;
			}
			set {
				if ((this._lcid != value)) {
					this.ValidateProperty("LCID", value);
					this._lcid = value;
					this.RaisePropertyChanged("LCID");
				}
			}
		}
		
		/// <summary>
		/// Returns the value of the 'Lang' entity's key property that uniquely identifies it.
		/// </summary>
		/// <returns>The unique identity of the current 'Lang'.</returns>
		public override object GetIdentity() {
			// Returns the boxed LCID; an instance with no key set reports 0.
			return this._lcid;
		}
		
		/// <summary>
		/// Returns a string representation of the Lang instance.
		/// </summary>
		public override string ToString() {
			// Uses LangName, which can still be null on an instance whose name was never set.
			return this.LangName;
		}
	}
}
