/*
 * Client-side RIA Services entity holding one row of a report-parameter dataset result: a
 * parameter name, its caption, data type, control source and a result string. Each non-key setter
 * does nothing if the value is unchanged. Otherwise it runs four steps in order: raise the
 * changing notice, validate the incoming value, store it, raise the changed notice. ParmName is
 * the entity key and is also the whole identity returned by GetIdentity.
 */
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace WorkBook.Server.Services.Report
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
    public sealed partial class RepParmDatasetResult : Entity
    {

        private string _ctlSource;

        private string _dataType;

        private string _parmCaption;

        private string _parmName;

        private string _result;

        public RepParmDatasetResult()
        {
        }

        [DataMember()]
        public string CtlSource
        {
            get
            {
                return this._ctlSource;
            }
            set
            {
                // The string inequality is ordinal, so assigning equal text, or null over null,
                // raises no events and leaves the entity's change state as it was.
                if ((this._ctlSource != value))
                {
                    // Changing is raised before validation and the store so the entity can capture
                    // its state while the old value is still in place. Changed follows the store
                    // and reports the new value.
                    this.RaiseDataMemberChanging("CtlSource");
                    this.ValidateProperty("CtlSource", value);
                    this._ctlSource = value;
                    this.RaiseDataMemberChanged("CtlSource");
                }
            }
        }

        [DataMember()]
        public string DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                if ((this._dataType != value))
                {
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }

        [DataMember()]
        public string ParmCaption
        {
            get
            {
                return this._parmCaption;
            }
            set
            {
                if ((this._parmCaption != value))
                {
                    this.RaiseDataMemberChanging("ParmCaption");
                    this.ValidateProperty("ParmCaption", value);
                    this._parmCaption = value;
                    this.RaiseDataMemberChanged("ParmCaption");
                }
            }
        }

        /// <summary>
        /// Key marks ParmName as the entity key. Editable(false, AllowInitialValue=true) allows it
        /// to be set only from its initial value, and RoundtripOriginal sends the original value
        /// back with a submit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public string ParmName
        {
            get
            {
                return this._parmName;
            }
            set
            {
                // As a key setter it raises only RaisePropertyChanged, so bindings are notified
                // but the assignment is not reported as a data member edit the way the other
                // properties are.
                if ((this._parmName != value))
                {
                    this.ValidateProperty("ParmName", value);
                    this._parmName = value;
                    this.RaisePropertyChanged("ParmName");
                }
            }
        }

        [DataMember()]
        public string Result
        {
            get
            {
                return this._result;
            }
            set
            {
                if ((this._result != value))
                {
                    this.RaiseDataMemberChanging("Result");
                    this.ValidateProperty("Result", value);
                    this._result = value;
                    this.RaiseDataMemberChanged("Result");
                }
            }
        }

        /// <summary>
        /// The identity is the ParmName string alone, so two results with the same name resolve to
        /// one identity, and a result whose name is still null has a null identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._parmName;
        }
    }
}
