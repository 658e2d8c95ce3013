namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed partial class GetCompanyTaxCodeListResult : Entity
    {
        /// <summary>
        /// RowId has no Key or concurrency attributes, so it is sent as data only and plays no part
        /// in identity.
        /// </summary>
        private int _rowId;
        private int? _taxCodeId;
        private string _taxCodeText;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetCompanyTaxCodeListResult()
        {
        }

        /// <summary>
        /// Gets or sets the 'RowId' value.
        /// </summary>
        [DataMember()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    this.OnRowIdChanging(value);
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaxCodeId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int? TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                // TaxCodeId is the key but is nullable, so several rows with a null TaxCodeId
                // share one identity.
                if ((this._taxCodeId != value))
                {
                    // It also lacks ConcurrencyCheck, so only RoundtripOriginal sends its original
                    // value back to the server.
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaisePropertyChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaxCodeText' value.
        /// </summary>
        [DataMember()]
        public string TaxCodeText
        {
            get
            {
                return this._taxCodeText;
            }
            set
            {
                if ((this._taxCodeText != value))
                {
                    this.OnTaxCodeTextChanging(value);
                    this.RaiseDataMemberChanging("TaxCodeText");
                    // TaxCodeText has no validation attributes, so any value, including null,
                    // passes.
                    this.ValidateProperty("TaxCodeText", value);
                    this._taxCodeText = value;
                    this.RaiseDataMemberChanged("TaxCodeText");
                    this.OnTaxCodeTextChanged();
                }
            }
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked when the value of the RowId property is changing.
        /// </summary>
        partial void OnRowIdChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the RowId property has changed.
        /// </summary>
        partial void OnRowIdChanged();

        /// <summary>
        /// This method is invoked when the value of the TaxCodeText property is changing.
        /// </summary>
        partial void OnTaxCodeTextChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the TaxCodeText property has changed.
        /// </summary>
        partial void OnTaxCodeTextChanged();
        #endregion
        #region Identity

        /// <summary>
        /// Returns a value that uniquely identifies the current instance.
        /// </summary>
        /// <returns>
        /// A value that uniquely identifies the current instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is the nullable TaxCodeId, and it is null when no tax code is set.
            return this._taxCodeId;
        }
        #endregion
        #region object overrides

        /// <summary>
        /// Returns a human-readable representation of this object.
        /// </summary>
        /// <returns>
        /// A human-readable representation of this object.
        /// </returns>
        public override string ToString()
        {
            // A null TaxCodeText shows as an empty string.
            return (this.TaxCodeText ?? String.Empty);
        }
        #endregion
    }
}
