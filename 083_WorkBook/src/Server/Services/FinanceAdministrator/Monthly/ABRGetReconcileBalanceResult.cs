/*
 * Client-side RIA Services entity whose only field, a nullable decimal Balance, is also its key
 * and identity; its setter validates, stores and raises PropertyChanged, with no data-member
 * changing pair.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class ABRGetReconcileBalanceResult : Entity
    {
        private decimal? _balance;

        public ABRGetReconcileBalanceResult()
        {
        }

        /// <summary>
        /// The key is the balance itself, so records with equal balances have equal identities.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? Balance
        {
            get
            {
                return _balance;
            }
            set
            {
                decimal? _local_Balance = _balance;
                decimal? _local_value = value;
                // Null and 0m count as different; 2.0m and 2.00m count as equal and leave the old
                // scale.
                if (((_local_Balance.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_Balance.HasValue != _local_value.HasValue)))
                {
                    this.ValidateProperty("Balance", value);
                    _balance = value;
                    this.RaisePropertyChanged("Balance");
                }
            }
        }

        public override object GetIdentity()
        {
            // Returns the boxed balance, which is null when Balance has no value.
            return _balance;
        }
    }
}
