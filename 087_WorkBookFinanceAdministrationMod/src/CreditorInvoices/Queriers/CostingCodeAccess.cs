/*
 * Holds six independent boolean flags and an integer level as plain settable properties, with no
 * logic linking them, so any combination of values can be stored together.
 */
#region Namespaces



#endregion

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;

public class CostingCodeAccess
{
    public bool AllowMaterialEntry
    {
        get;
        set;
    }
    public bool AllowMileageEntry
    {
        get;
        set;
    }
    public bool AllowPersonalExpense
    {
        get;
        set;
    }
    public bool AllowTaskUse
    {
        get;
        set;
    }
    public bool AllowTimeEntry
    {
        get;
        set;
    }
    public bool AllowVendorCost
    {
        get;
        set;
    }
    /// <summary>
    /// No range is enforced here, so zero, negative and any other int value is accepted unchanged.
    /// </summary>
    public int Level
    {
        get;
        set;
    }
}
