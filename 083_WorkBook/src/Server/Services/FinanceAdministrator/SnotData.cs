/*
 * Holds three optional values, a comment, a posting date and a voucher number, as a RIA Services
 * complex object nested inside an entity rather than tracked on its own. Each setter skips
 * unchanged values; otherwise it raises the changing notice, validates, stores and raises the
 * changed notice.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'SnotData' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class SnotData : ComplexObject
    {
        #region Member Fields

        /// <summary>
        /// No key, concurrency or validation attributes are declared, so every field accepts null.
        /// </summary>
        private string _comment;
        private Nullable<DateTime> _postDate;
        private string _vouchNo;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SnotData"/> class.
        /// </summary>
        public SnotData()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMember()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // Ordinal string comparison: a change of case alone still raises notices.
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    // With no attributes on Comment, any string or null passes validation.
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // DateTime equality compares ticks only, so setting the same instant with a
                // different Kind counts as unchanged and raises nothing.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [DataMember()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // Null and an empty voucher number differ here, so switching between them raises
                // notices.
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
