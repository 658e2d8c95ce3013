/*
 * Values are fixed odd numbers, each write-up member followed by its write-off member two higher;
 * giving a new member a value already used would make two members equal.
 */
namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Balance account numbers for adjustment balance
    /// </summary>
    public enum AdjustmentBalanceAccounts
    {
        WriteUpPurchases = 3,
        WriteOffPurchases = 5,
        WriteUpTime = 7,
        WriteOffTime = 9,
        WriteUpMaterials = 11,
        WriteOffMaterials = 13,
        WriteUpPurchasesCost = 15,
        WriteOffPurchasesCost = 17,
        WriteUpExtraDiscounts = 19,
        WriteOffExtraDiscounts = 21
    }
}
