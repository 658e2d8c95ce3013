namespace WorkBook.AI.Interfaces;

/// <summary>
/// Don't set the first two implicitly internal without the private keyword because it creates a culture of the object being used before it's constructed.
/// Rather be explicit in all constructors as we did here.
/// </summary>
public record UserIdentifier
{
    /// <summary>
    /// Private, so outside callers must go through Create to build CustomerId.
    /// </summary>
    private UserIdentifier(string userId, string customerId)
    {
        UserId = userId;
        CustomerId = customerId;
    }

    public string UserId { get; init; }

    /// <summary>
    /// Requires DatabaseName and Company Id
    /// </summary>
    public string CustomerId { get; init; }

    public static UserIdentifier Create(string userId, string databaseName, string companyId)
    {
        // Example: database "Db" and company "7" give CustomerId "Db_7".
        string customerId = $"{databaseName}_{companyId}";

        return new UserIdentifier(userId, customerId);
    }
}
