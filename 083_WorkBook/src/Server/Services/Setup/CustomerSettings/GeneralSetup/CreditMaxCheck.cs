namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup {
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Client;
	
	
	/// <summary>
	/// The 'CreditMaxCheck' entity class.
	/// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSe" +
        "ttings.GeneralSetup")]
	public sealed class CreditMaxCheck : Entity {
		
		/// <summary>
		/// Descr takes part in the concurrency check, so a change made on the server after this row
		/// was loaded makes an update fail.
		/// </summary>
		private string _descr;
		private int _id;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CreditMaxCheck"/> class.
		/// </summary>
		public CreditMaxCheck() {
		}
		
		/// <summary>
		/// Gets or sets the 'Descr' value.
		/// </summary>
		[DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
		public string Descr {
			get {
				return this._descr;
			}
			set {
				if ((this._descr != value)) {
					this.RaiseDataMemberChanging("Descr");
					this.ValidateProperty("Descr", value);
					this._descr = value;
					this.RaiseDataMemberChanged("Descr");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'ID' value.
		/// </summary>
		[DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int ID {
			get {
				return this._id;
			}
			// ID is the key and is editable only when first set, so set it before the entity is
			// attached; later changes are rejected by validation.
			set {
				if ((this._id != value)) {
					this.ValidateProperty("ID", value);
					this._id = value;
					this.RaisePropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Computes a value from the key properties.
		/// </summary>
		/// <returns>An object containing the key values for the current instance.</returns>
		public override object GetIdentity() {
			// Identity is the ID alone, so two instances with the same ID count as the same entity
			// within one entity set.
			return this._id;
		}
	}
}
