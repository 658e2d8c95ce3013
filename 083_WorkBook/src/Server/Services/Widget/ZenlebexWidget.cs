namespace WorkBook.Server.Services.Widget
{
    /// <summary>
    /// An auto-generated <see cref="global::System.ServiceModel.DomainServices.Client.Entity"/>.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed partial class ZenlebexWidget : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'ClassName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string ClassName
        {
            get
            {
                return this._className;
            }
            set
            {
                // ClassName is Required and limited to 500 characters; validation runs before the
                // field is assigned.
                if ((this._className != value))
                {
                    this.RaiseDataMemberChanging("ClassName");
                    this.ValidateProperty("ClassName", value);
                    this._className = value;
                    this.RaiseDataMemberChanged("ClassName");
                }
            }
        }
        private string _className;

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Key member: writable as an initial value only, then rejected once the entity is
                // attached.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        private int _id;
        #endregion

        /// <summary>
        /// Computes a key for this entity.
        /// </summary>
        /// <returns>A new <see cref="object"/> instance that uniquely identifies this entity.</returns>
        public override object GetIdentity()
        {
            // Identity is the int Id alone; ClassName plays no part in it.
            return this._id;
        }
    }
}
