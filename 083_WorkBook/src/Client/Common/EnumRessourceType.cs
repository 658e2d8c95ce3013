using WorkBook.Server.Shared;

namespace WorkBook.Client.Common
{
    /// <summary>
    /// Resource types as the prospect list names them (a prospect is turned into a customer by
    /// setting its RessourceType). Values are the resource types of the tree (Server/Shared ResourceTypes).
    /// </summary>
    public enum EnumRessourceType
    {
        CUSTOMER = ResourceTypes.Customer
    }

    /// <summary>
    /// Account types (Account.UserAcountType) as the prospect list names them. ReadOnly is the basic
    /// user, the account type with the fewest rights in the tree (008 UserAccountType.BasicUser = 3,
    /// 095 RessAcctype.Memeber = 3).
    /// </summary>
    public enum EnumUserAccountType
    {
        ReadOnly = 3
    }
}
