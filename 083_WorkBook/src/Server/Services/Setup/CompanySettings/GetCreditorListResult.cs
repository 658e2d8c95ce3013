/*
 * Holds one row of a creditor list result as a RIA Services complex object with two data members,
 * AccName and ArpAccId. Each is set through the same compare, hook, notify, validate, store
 * sequence as an entity property. It has no key or GetIdentity override, and ToString shows
 * AccName.
 */
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    // Implementation of Server.Services.Setup.CompanySettings.GetCreditorListResult
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed partial class GetCreditorListResult : ComplexObject
    {
        /// <summary>
        /// No attributes restrict these members, so AccName accepts null or any length, and
        /// ArpAccId starts at 0.
        /// </summary>
        private string _accName;
        private int _arpAccId;

        #region Extensibility Method Declarations

        partial void OnAccNameChanging(string value);
        partial void OnAccNameChanged();
        partial void OnArpAccIdChanging(int value);
        partial void OnArpAccIdChanged();

        #endregion

        public GetCreditorListResult()
        {
        }

        [DataMember()]
        public string AccName
        {
            get
            {
                return this._accName;
            }
            set
            {
                // Value comparison means assigning an equal name fires nothing.
                if ((this._accName != value))
                {
                    this.OnAccNameChanging(value);
                    this.RaiseDataMemberChanging("AccName");
                    this.ValidateProperty("AccName", value);
                    this._accName = value;
                    this.RaiseDataMemberChanged("AccName");
                    this.OnAccNameChanged();
                }
            }
        }
        
        [DataMember()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                if ((this._arpAccId != value))
                {
                    this.OnArpAccIdChanging(value);
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns AccName unchanged, so a null name gives a null label.
        /// </summary>
        public override string ToString()
        {
            return AccName;
        }
    }
}
