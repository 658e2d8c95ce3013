using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

/// <summary>
/// HTTP PUT method that adjusts lines on an existing price quote.
/// </summary>
[Route("/job/price/adjust/lines", "PUT", Summary = "Adjust and insert price line adjustments.")]
public class JobPriceAdjustLinesRequest : IReturnVoid
{
    /// <summary>
    /// The Id of the price quote.
    /// </summary>
    [ApiMember(Name = "Price id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The Price id of the price quote.")]
    public int Id { get; set; }

    /// <summary>
    /// Activity id.
    /// </summary>
    [ApiMember(Name = "Activity id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The activity id.")]
    public int ActivityId { get; set; }

    /// <summary>
    /// Method.
    /// </summary>
    [ApiMember(Name = "Method", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The adjustment method used.")]
    public int Method { get; set; }

    /// <summary>
    /// How this value is read depends on Method. Declared as double in the docs but bound as
    /// decimal, so very large or very precise inputs may not round-trip exactly.
    /// </summary>
    [ApiMember(Name = "Value", IsRequired = true, DataType = "number", Format = "double", ParameterType = "Query", Description = "The value used for adjustment.")]
    public decimal Value { get; set; }
}

/// <summary>
/// HTTP PUT method that adjusts the contingency of an existing price quote.
/// </summary>
[Route("/job/price/adjust/contingency/lines", "PUT", Summary = "Adjust and insert price line contingency adjustments.")]
public class JobPriceAdjustLinesContingencyRequest : IReturnVoid
{
    /// <summary>
    /// The Id of the price quote.
    /// </summary>
    [ApiMember(Name = "Price id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The Price id of the price quote.")]
    public int Id { get; set; }

    /// <summary>
    /// Declared as double in the docs but bound as decimal. The value applies to the quote as a
    /// whole; no activity is given.
    /// </summary>
    [ApiMember(Name = "Value", IsRequired = true, DataType = "number", Format = "double", ParameterType = "Query", Description = "The value used for adjustment.")]
    public decimal Value { get; set; }
}
