namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup {
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Client;
	
	
	/// <summary>
	/// The 'CustomerType' entity class.
	/// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSe" +
        "ttings.GeneralSetup")]
	public sealed class CustomerType : Entity {
		
		/// <summary>
		/// Descriptions longer than 1000 characters fail ValidateProperty, and the field is left
		/// unchanged.
		/// </summary>
		private string _custTypeDescr;
		private int _custTypeId;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CustomerType"/> class.
		/// </summary>
		public CustomerType() {
		}
		
		/// <summary>
		/// Gets or sets the 'CustTypeDescr' value.
		/// </summary>
		[DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
		public string CustTypeDescr {
			get {
				return this._custTypeDescr;
			}
			set {
				if ((this._custTypeDescr != value)) {
					this.RaiseDataMemberChanging("CustTypeDescr");
					this.ValidateProperty("CustTypeDescr", value);
					this._custTypeDescr = value;
					this.RaiseDataMemberChanged("CustTypeDescr");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'CustTypeId' value.
		/// </summary>
		[DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int CustTypeId {
			get {
				return this._custTypeId;
			}
			// The key setter raises only PropertyChanged, without the data-member changing events,
			// so a key change is not tracked as an edit.
			set {
				if ((this._custTypeId != value)) {
					this.ValidateProperty("CustTypeId", value);
					this._custTypeId = value;
					this.RaisePropertyChanged("CustTypeId");
				}
			}
		}
		
		/// <summary>
		/// Computes a value from the key properties.
		/// </summary>
		/// <returns>An object containing the key values for the current instance.</returns>
		public override object GetIdentity() {
			// Identity is CustTypeId alone, so duplicate ids collapse into one tracked entity.
			return this._custTypeId;
		}
	}
}
