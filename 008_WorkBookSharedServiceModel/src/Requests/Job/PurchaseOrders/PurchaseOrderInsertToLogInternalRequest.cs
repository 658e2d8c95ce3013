using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    /// <summary>
    /// Runs in-process only and returns nothing, so a caller gets no confirmation that the log row
    /// was written.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class PurchaseOrderInsertToLogInternalRequest : IReturnVoid
    {
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the purchase order", ParameterType = "Query")]
        public int PurchaseOrderId { get; set; }

        /// <summary>
        /// Null when the change applies to the purchase order header rather than to one of its
        /// detail lines.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the purchase order detail.", ParameterType = "Query")]
        public int? PurchaseOrderDetailId { get; set; }

        /// <summary>
        /// The name of the table where the change was made. 
        /// </summary>
        [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "The name of the table where the change was made.", ParameterType = "Query")]
        public string TableName { get; set; }

        /// <summary>
        /// The name of the column that was changed.
        /// </summary>
        [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "The name of the column that was changed.", ParameterType = "Query")]
        public string ColumnName { get; set; }

        /// <summary>
        /// This is what the value was before the change. 
        /// </summary>
        [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "This is what the value was before the change.", ParameterType = "Query")]
        public string OldValue { get; set; }

        /// <summary>
        /// This is what the value was after the change. 
        /// </summary>
        [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "This is what the value was after the change.", ParameterType = "Query")]
        public string NewValue { get; set; }

        /// <summary>
        /// The update type, based on enum 291 - Log Type
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The update type, based on enum 291 - Log Type", ParameterType = "Query")]
        public int UpdateTypeId { get; set; }
    }
}
