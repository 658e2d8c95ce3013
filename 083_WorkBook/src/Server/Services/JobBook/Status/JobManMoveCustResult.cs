/*
 * Carries an error number and a boolean flag as a serializable ComplexObject, which, unlike the
 * Entity types beside it, has no key and no GetIdentity and so no identity of its own. Both
 * setters follow the same pattern: return early on an equal value, validate, then store the value
 * between changing and changed notifications so the object's change state follows its contents.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.Status
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class JobManMoveCustResult : ComplexObject
    {
        private int _errorNumber;
        private bool _postingConfigurationNotChanged;

        public JobManMoveCustResult()
        {
        }

        [DataMember()]
        public int ErrorNumber
        {
            get
            {
                return _errorNumber;
            }
            set
            {
                if ((_errorNumber != value))
                {
                    RaiseDataMemberChanging("ErrorNumber");
                    ValidateProperty("ErrorNumber", value);
                    _errorNumber = value;
                    RaiseDataMemberChanged("ErrorNumber");
                }
            }
        }

        [DataMember()]
        public bool PostingConfigurationNotChanged
        {
            get
            {
                return _postingConfigurationNotChanged;
            }
            set
            {
                // Only a real flip between true and false reaches the notifications; assigning the
                // current value is a no-op.
                if ((_postingConfigurationNotChanged != value))
                {
                    RaiseDataMemberChanging("PostingConfigurationNotChanged");
                    ValidateProperty("PostingConfigurationNotChanged", value);
                    _postingConfigurationNotChanged = value;
                    RaiseDataMemberChanged("PostingConfigurationNotChanged");
                }
            }
        }
    }
}
