namespace WorkBook.Client.Common
{
    /// <summary>
    /// The account types App compares the signed-in user's account type id with (after sign-in, administrators and
    /// consultants get the job book loaded once). Written from its caller (no file of the first commit holds it).
    /// The ids are the account types of the tree: 1 the administrator, 2 the advanced user, the two that the server
    /// treats alike as the product's full users (CompanySettingsDomainService and GeneralUpdate of 095 test
    /// UserAcountType 1 or 2); the consultant is taken to be the advanced user.
    /// </summary>
    public enum UserAccountType
    {
        Admin = 1,
        Consultant = 2
    }
}

namespace WorkBook.Client.Common
{
    /// <summary>
    /// The account types the task card compares the user's account type id with (its two administrator names), as 008's
    /// UserAccountTypeEnum gives them: both are the administrator, 1. Written from its caller.
    /// </summary>
    public enum UserAccountTypeEnum
    {
        Admin = 1,
        Administrator = Admin
    }
}
