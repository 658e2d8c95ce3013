/*
 * Notification payloads for finance administration changes, each naming its NotificationChannel
 * and carrying the ids subscribers need. Debtor and creditor notifications share one abstract base
 * that copies the partner's Id and CompanyId, and each subclass pins TypeId to its partner type.
 * The other classes copy ids from a customer–debtor link, a bank, or plain ints. Type defaults to
 * Update unless the caller passes another NotificationType.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class FinanceDebtorUpdatedNotification : AccountReceivablePayableAccountNotification
    {
        /// <summary>
        /// Leaves Id, CompanyId and Type at their defaults for callers to fill.
        /// </summary>
        public FinanceDebtorUpdatedNotification() { }

        public FinanceDebtorUpdatedNotification(FinancialPartner accountReceivablePayableAccount, NotificationType notificationType = NotificationType.Update)
            : base(accountReceivablePayableAccount, notificationType)
        {
        }

        /// <summary>
        /// The getter ignores any value stored through the inherited setter, so reads always return
        /// the debtor partner type.
        /// </summary>
        public override int TypeId => (int)FinancialPartnerType.Debtor;
        public override NotificationChannel Channel => NotificationChannel.FinanceDebtorUpdated;
    }

    public class CreditorUpdatedNotification : AccountReceivablePayableAccountNotification
    {
        public CreditorUpdatedNotification() { }

        public CreditorUpdatedNotification(FinancialPartner accountReceivablePayableAccount, NotificationType notificationType = NotificationType.Update)
            : base(accountReceivablePayableAccount, notificationType)
        {
        }

        /// <summary>
        /// Same pinning as the debtor notification, here to the creditor partner type.
        /// </summary>
        public override int TypeId => (int)FinancialPartnerType.Creditor;
        public override NotificationChannel Channel => NotificationChannel.CreditorUpdated;
    }

    public abstract class AccountReceivablePayableAccountNotification : BaseNotification<int> //account receivable
    {
        public AccountReceivablePayableAccountNotification() { }

        /// <summary>
        /// A null partner throws NullReferenceException here, since its fields are read directly.
        /// </summary>
        public AccountReceivablePayableAccountNotification(FinancialPartner accountReceivablePayableAccount, NotificationType notificationType = NotificationType.Update)
        {
            Id = accountReceivablePayableAccount.Id;
            CompanyId = accountReceivablePayableAccount.CompanyId;
            Type = notificationType;
        }

        /// <summary>
        /// Virtual so subclasses can pin the partner type; in this base it is a plain settable
        /// value defaulting to 0.
        /// </summary>
        public virtual int TypeId { get; set; }
        public int CompanyId { get; set; }
    }

    public class CustomerDebtorLinkNotification : BaseNotification<int> //account receivable
    {

        /// <summary>
        /// The only constructor, so this type cannot be built without a CustomerDebtor; link,
        /// company, customer and debtor ids are all copied.
        /// </summary>
        public CustomerDebtorLinkNotification(CustomerDebtor customerDebtor, NotificationType notificationType = NotificationType.Update)
        {
            Id = customerDebtor.Id;
            CompanyId = customerDebtor.CompanyId;
            CustomerId = customerDebtor.CustomerId;
            DebtorId = customerDebtor.DebtorId;
            Type = notificationType;
        }

        public int CompanyId { get; set; }
        public int CustomerId { get; set; }
        public int DebtorId { get; set; }
        public override NotificationChannel Channel => NotificationChannel.CustomerDebtorLink;
    }

    public class BankUpdated : BaseNotification<int>
    {
        /// <summary>
        /// Carries just the bank id; no company id is copied.
        /// </summary>
        public BankUpdated(Bank bank, NotificationType notificationType = NotificationType.Update)
        {
            Id = bank.Id;
            Type = notificationType;
        }

        public override NotificationChannel Channel => NotificationChannel.BankUpdated;
    }

    public class FinanceAccountSubTypeNotification : BaseNotification<int>
    {
        /// <summary>
        /// Get-only, so it can be set only by the constructor.
        /// </summary>
        public int CompanyId { get; }

        public FinanceAccountSubTypeNotification(int id, int companyId, NotificationType notificationType = NotificationType.Update)
        {
            Id = id;
            CompanyId = companyId;
            Type = notificationType;
        }
        public override NotificationChannel Channel => NotificationChannel.FinanceAccountSubTypeUpdated;
    }
}
