using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// A budget type row. 087's subscription item add gives each new item its own budget type (Name, Sequence and the item
    /// it belongs to); no file shows more of the table, so only those columns are declared, under their own names.
    /// </summary>
    public class BudgetType
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }

        public int Sequence { get; set; }

        public int? SubscriptionItemId { get; set; }
    }
}
