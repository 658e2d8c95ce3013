namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup {
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Client;
	
	
	/// <summary>
	/// The 'wbMat' entity class.
	/// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSe" +
        "ttings.GeneralSetup")]
	public sealed class wbMat : Entity {
		
		/// <summary>
		/// MatID is the key, MatType is a short, and IndexNo is nullable; all four fields go into
		/// the concurrency check.
		/// </summary>
		private int _matID;
		private short _matType;
        private string _matDescription;
        private int? _indexNo;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="wbMat"/> class.
		/// </summary>
		public wbMat() {
		}
		
		/// <summary>
		/// Gets or sets the 'MatDescription' value.
		/// </summary>
		[DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
		public string MatDescription {
			get {
				return this._matDescription;
			}
			// MatDescription allows at most 200 characters, a tighter limit than the 1000 used by
			// the other descriptions here.
			set {
				if ((this._matDescription != value)) {
					this.RaiseDataMemberChanging("MatDescription");
					this.ValidateProperty("MatDescription", value);
					this._matDescription = value;
					this.RaiseDataMemberChanged("MatDescription");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'MatID' value.
		/// </summary>
		[DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int MatID {
			get {
				return this._matID;
			}
			set {
				if ((this._matID != value)) {
					this.ValidateProperty("MatID", value);
					this._matID = value;
					this.RaisePropertyChanged("MatID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'MatType' value.
		/// </summary>
		[DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public short MatType {
			get {
				return this._matType;
			}
			set {
				if ((this._matType != value)) {
					this.RaiseDataMemberChanging("MatType");
					this.ValidateProperty("MatType", value);
					this._matType = value;
					this.RaiseDataMemberChanged("MatType");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the 'IndexNo' value.
		/// </summary>
		[DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public System.Nullable<int> IndexNo {
			get {
				return this._indexNo;
			}
			set {
				// The comparison of the nullable values treats null as equal only to null, so
				// changing between null and 0 still raises change events.
				if ((this._indexNo != value)) {
					this.RaiseDataMemberChanging("IndexNo");
					this.ValidateProperty("IndexNo", value);
					this._indexNo = value;
					this.RaiseDataMemberChanged("IndexNo");
				}
			}
		}
		
		/// <summary>
		/// Computes a value from the key properties.
		/// </summary>
		/// <returns>An object containing the key values for the current instance.</returns>
		public override object GetIdentity() {
			// Identity is MatID only; MatType and IndexNo do not affect entity identity.
			return this._matID;
		}
	}
}
