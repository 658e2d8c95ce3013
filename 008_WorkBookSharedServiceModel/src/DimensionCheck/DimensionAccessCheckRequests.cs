namespace WorkBook.Shared.ServiceModel.DimensionCheck;

using ServiceStack;

/// <summary>
/// Internal check on whether access to an activity default is allowed. VisibilityTo None hides it
/// from metadata.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckActivityDefaultRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// ActivityDefault Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for a pipeline, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckPipelineRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// Pipeline Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for a job, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckJobRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// Job Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for an invoice, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckInvoiceRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// Invoice Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for a price, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckPriceRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// Price Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for a job adjustment, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckJobAdjustmentRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// JobAdjustment Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for a creditor invoice, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckCreditorInvoiceRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// CreditorInvoice Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for a finance journal, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckFinanceJournalRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// FinanceJournal Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for a finance posting, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckFinancePostingRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// FinancePosting Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for a finance account default, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckFinanceAccountDefaultRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// FinanceAccountDefault Id.
    /// </summary>
    public int Id { get; set; }

    /// <summary>The company of the finance account.</summary>
    public int CompanyId { get; set; }

    /// <summary>The dimension number of the account's dimension.</summary>
    public int DimensionNumber { get; set; }

    /// <summary>The dimension detail (option) id to check.</summary>
    public int? dimensionId { get; set; }
}

/// <summary>
/// Internal access check for an asset, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckAssetRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// Asset Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for a subscription setup, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckSubscriptionSetupRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// SubscriptionSetup Id.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Internal access check for a subscription customer, answered with a bool.
/// </summary>
[RestrictAttribute(VisibilityTo = RequestAttributes.None)]
public class DimensionAccessCheckSubscriptionCustomerRequest : IDimensionAccessCheckRequest, IReturn<bool>
{
    /// <summary>
    /// SubscriptionCustomer Id.
    /// </summary>
    public int Id { get; set; }
}
