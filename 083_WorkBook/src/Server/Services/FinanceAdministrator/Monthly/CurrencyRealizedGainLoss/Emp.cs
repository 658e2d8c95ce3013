/*
 * Client-side RIA Services entity for an employee, with an id key and a required name of at most
 * 255 characters. ToString returns that name for display.
 */
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss")]
    public sealed class Emp : Entity
    {
        private int? _empId;

        private string _empName;

        public Emp()
        {
        }

        /// <summary>
        /// Key that can be set on a new entity but fails validation when edited later; only a plain
        /// property notification is raised.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EmpId
        {
            get
            {
                return _empId;
            }
            set
            {
                if ((_empId != value))
                {
                    ValidateProperty("EmpId", value);
                    _empId = value;
                    RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(255) are enforced by ValidateProperty, so null or an over-long
        /// name fails validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string EmpName
        {
            get
            {
                return _empName;
            }
            set
            {
                if ((_empName != value))
                {
                    RaiseDataMemberChanging("EmpName");
                    ValidateProperty("EmpName", value);
                    _empName = value;
                    RaiseDataMemberChanged("EmpName");
                }
            }
        }

        public override object GetIdentity()
        {
            return _empId;
        }

        /// <summary>
        /// Returns EmpName as it stands, which is null if no name has been set yet.
        /// </summary>
        public override string ToString()
        {
            return this.EmpName;
        }
    }
}
