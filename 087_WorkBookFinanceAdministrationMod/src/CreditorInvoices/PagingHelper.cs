namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    /// <summary>
    /// Written from its caller, Get(CreditorVouchersRequest): whether a search runs with the session's
    /// default page size alone (no total count), or as a paged result with its count.
    /// </summary>
    public static class PagingHelper
    {
        public static bool IsPagingRequest(bool forceUseOfPagingMethodsDefaultPageSize, object request, int defaultPageSize)
        {
            return request != null && forceUseOfPagingMethodsDefaultPageSize && defaultPageSize > 0;
        }
    }
}
