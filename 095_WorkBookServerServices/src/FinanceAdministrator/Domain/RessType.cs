namespace WorkBook.Server.Services.FinanceAdministrator.Domain
{
    /// <summary>
    /// Resource types (dbo.Ress.RessTypeID) that the subscription lists filter on: customers (debtors) and
    /// prospects with the values of the client's ResourceTypes (Customer 3, Prospect 6), and delivery
    /// addresses of a customer, whose type id no file shows (a value of its own).
    /// </summary>
    public enum RessType
    {
        Debtor = 3,
        Prospect = 6,
        DeliveryAddress = 11
    }
}
