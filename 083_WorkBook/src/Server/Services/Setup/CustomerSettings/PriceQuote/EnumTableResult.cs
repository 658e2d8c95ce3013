namespace WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote {
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Client;
	
	
	/// <summary>
	/// The 'EnumTableResult' entity class.
	/// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerS" +
        "ettings.PriceQuote")]
	public sealed class EnumTableResult : Entity {
		
		/// <summary>
		/// The enum value itself is the key, so each EnumVal may appear only once in a set, even if
		/// it has different descriptions.
		/// </summary>
		private string _enumDescr;
		private int _enumVal;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EnumTableResult"/> class.
		/// </summary>
		public EnumTableResult() {
		}
		
		/// <summary>
		/// Gets or sets the 'EnumDescr' value.
		/// </summary>
		[DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
		public string EnumDescr {
			get {
				return this._enumDescr;
			}
			set {
				if ((this._enumDescr != value)) {
					this.RaiseDataMemberChanging("EnumDescr");
					this.ValidateProperty("EnumDescr", value);
					this._enumDescr = value;
					this.RaiseDataMemberChanged("EnumDescr");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'EnumVal' value.
		/// </summary>
		[DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int EnumVal {
			get {
				return this._enumVal;
			}
			// Once the entity is tracked, EnumVal can no longer be changed because it is the key,
			// and a new value fails validation.
			set {
				if ((this._enumVal != value)) {
					this.ValidateProperty("EnumVal", value);
					this._enumVal = value;
					this.RaisePropertyChanged("EnumVal");
				}
			}
		}
		
		/// <summary>
		/// Computes a value from the key properties.
		/// </summary>
		/// <returns>An object containing the key values for the current instance.</returns>
		public override object GetIdentity() {
			// Identity is the boxed EnumVal, so lookups by key must pass an int, not another
			// numeric type.
			return this._enumVal;
		}
	}
}
