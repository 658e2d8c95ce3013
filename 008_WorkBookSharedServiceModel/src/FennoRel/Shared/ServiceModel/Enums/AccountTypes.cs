using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Enums;

/// <summary>
/// Account types (Resource.UserAccountType) under the names the customer access services compare with: the same ids as
/// UserAccountType (SuperAdmin is the super administrator, Internal).
/// </summary>
public enum AccountTypes
{
    SuperAdmin = UserAccountType.Internal,
    Advanced = UserAccountType.AdvancedUser
}
