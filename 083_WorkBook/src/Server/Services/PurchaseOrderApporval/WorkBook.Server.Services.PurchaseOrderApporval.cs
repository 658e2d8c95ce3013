/*
 * Client-side RIA Services entity holding an active flag, a numeric id, a required name of at most
 * 255 characters, a short type id and an optional account-type number. Each editable setter does
 * nothing when the value is unchanged. Otherwise it raises the changing notification, validates
 * the new value against the property's attributes, stores it and then raises the changed
 * notification, in that order. GetIdentity reads the id and ToString reads the name, so identity
 * lookups and display text follow those two values.
 */
namespace WorkBook.Server.Services.PurchaseOrderApporval {
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;
	
	
	/// <summary>
    /// The 'Ress' entity class.
	/// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PurchaseOrderApporval")]
	public sealed class Ress : Entity {
        private bool _ressAktiv;
        private int _ressID;
        private string _ressNavn;
        private short _ressTypeID;
        private int? _userAcountType;
		
		public Ress() {
		}
		
		[RoundtripOriginal]
		[DataMember()]
		public bool RessAktiv {
			get {
				return this._ressAktiv;
			}
			set {
				if ((this._ressAktiv != value)) {
					this.RaiseDataMemberChanging("RessAktiv");
					this.ValidateProperty("RessAktiv", value);
					this._ressAktiv = value;
					this.RaiseDataMemberChanged("RessAktiv");
				}
			}
		}
		
		/// <summary>
		/// Key set by the database as an identity column; it may be given a value once and is not
		/// editable afterwards. Its setter raises only a plain property-changed event, with no
		/// data-member changing and changed pair around it.
		/// </summary>
		[EditableAttribute(false, AllowInitialValue=true)]
		[Key()]
		[RoundtripOriginal()]
		[DataMember()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int RessID {
			get {
				return this._ressID;
			}
			set {
				if ((this._ressID != value)) {
					this.ValidateProperty("RessID", value);
					this._ressID = value;
					this.RaisePropertyChanged("RessID");
				}
			}
		}
		
		[Required()]
		[RoundtripOriginal()]
		[StringLength(255)]
		[DataMember()]
		public string RessNavn {
			get {
				return this._ressNavn;
			}
			set {
				if ((this._ressNavn != value)) {
					this.RaiseDataMemberChanging("RessNavn");
					this.ValidateProperty("RessNavn", value);
					this._ressNavn = value;
					this.RaiseDataMemberChanged("RessNavn");
				}
			}
		}
		
		[RoundtripOriginal()]
		[DataMember()]
		public short RessTypeID {
			get {
				return this._ressTypeID;
			}
			set {
				if ((this._ressTypeID != value)) {
					this.RaiseDataMemberChanging("RessTypeID");
					this.ValidateProperty("RessTypeID", value);
					this._ressTypeID = value;
					this.RaiseDataMemberChanged("RessTypeID");
				}
			}
		}
		
		[RoundtripOriginal()]
		[DataMember()]
		public int? UserAcountType {
			get {
				return this._userAcountType;
			}
			set {
				if ((this._userAcountType != value)) {
					this.RaiseDataMemberChanging("UserAcountType");
					this.ValidateProperty("UserAcountType", value);
					this._userAcountType = value;
					this.RaiseDataMemberChanged("UserAcountType");
				}
			}
		}
		
		/// <summary>
		/// Returns the value of the 'Ress' entity's key property that uniquely identifies it.
		/// </summary>
		/// <returns>The unique identity of the current 'Ress'.</returns>
		public override object GetIdentity() {
			// Boxes the int key; a new, unsaved instance reports 0 until the server-generated id
			// is assigned.
			return this._ressID;
		}
		
		/// <summary>
		/// Returns a string representation of the Ress instance.
		/// </summary>
		public override string ToString() {
			// Returns null when RessNavn has never been set, because the Required attribute is
			// only checked when the setter validates a value.
			return this.RessNavn;
		}
	}
}
