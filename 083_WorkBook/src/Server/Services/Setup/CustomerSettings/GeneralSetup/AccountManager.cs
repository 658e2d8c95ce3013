using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
    /// <summary>
    /// A client-side RIA entity for an employee offered as account manager, keyed by EmpId.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup")]
    public sealed class AccountManager : Entity
    {
        private int _empId;
        private string _empName;

        // The parameterless constructor must exist for types used by WCF RIA Services.
        public AccountManager()
        {
        }

        #region Data contract members
        /// <summary>
        /// The key may only take its initial value. Changes to it raise only PropertyChanged and
        /// are not tracked as member edits.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int EmpId
        {
            get { return this._empId; }
            set
            {
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Required and at most 50 characters, both checked by ValidateProperty in the setter.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        public string EmpName
        {
            get { return this._empName; }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        #endregion

        public override object GetIdentity()
        {
            return this._empId;
        }

        /// <summary>
        /// Gives the name shown when the entity is displayed without a template. It is empty if
        /// EmpName is null, for example on a new, unfilled entity.
        /// </summary>
        public override string ToString()
        {
            return this.EmpName ?? string.Empty;
        }
    }
}
