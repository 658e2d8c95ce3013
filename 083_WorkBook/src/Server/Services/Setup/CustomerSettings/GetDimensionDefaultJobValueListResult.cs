/*
 * Client-side RIA Services entity shaped as a result row. It carries a dimension number, a name, a
 * nullable default value id and a job reference column. Only DimNum has RoundtripOriginal and no
 * member has ConcurrencyCheck, so no concurrency check covers the other members. The key is DimNum
 * alone, so one entity set holds at most one row per dimension number.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'GetDimensionDefaultJobValueListResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class GetDimensionDefaultJobValueListResult : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Calls the partial OnCreated hook. DefaultValueId starts null.
        /// </summary>
        public GetDimensionDefaultJobValueListResult()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Nullable id. Switching between null and a number raises change events, while null to
        /// null does not.
        /// </summary>
        private Nullable<int> _defaultValueId;

        [DataMember()]
        public Nullable<int> DefaultValueId
        {
            get
            {
                return this._defaultValueId;
            }
            set
            {
                if ((this._defaultValueId != value))
                {
                    this.RaiseDataMemberChanging("DefaultValueId");
                    this.ValidateProperty("DefaultValueId", value);
                    this._defaultValueId = value;
                    this.RaiseDataMemberChanged("DefaultValueId");
                }
            }
        }

        /// <summary>
        /// No Required or StringLength attribute, so the setter's validation accepts any string,
        /// including null.
        /// </summary>
        private string _dimName;

        [DataMember()]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }

        /// <summary>
        /// Sole key and the only member marked RoundtripOriginal.
        /// </summary>
        private int _dimNum;

        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    // Key path: validate, then notify, with no data-member change events.
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }

        /// <summary>
        /// Plain string with no validation attributes; the setter still raises data-member change
        /// events.
        /// </summary>
        private string _refColumnJob;

        [DataMember()]
        public string RefColumnJob
        {
            get
            {
                return this._refColumnJob;
            }
            set
            {
                if ((this._refColumnJob != value))
                {
                    this.RaiseDataMemberChanging("RefColumnJob");
                    this.ValidateProperty("RefColumnJob", value);
                    this._refColumnJob = value;
                    this.RaiseDataMemberChanged("RefColumnJob");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // The boxed DimNum is the identity, so a second row with DimNum 4 collides with the
            // first row carrying 4.
            return this._dimNum;
        }
    }
}
