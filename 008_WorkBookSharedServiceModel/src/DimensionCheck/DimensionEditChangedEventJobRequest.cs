/*
 * Declares a job-keyed request that carries optional change and dimension value collections and is
 * answered with a GenericBoolResponse.
 */
namespace WorkBook.Shared.ServiceModel.DimensionCheck;

using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

/// <summary>
/// Limits the request to in-process calls and hides it from ServiceStack's metadata pages.
/// </summary>
[RestrictAttribute(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
public class DimensionEditChangedEventJobRequest : IDimensionEditChangedEventRequest, IReturn<GenericBoolResponse>
{
    /// <summary>
    /// Job Id.
    /// </summary>
    public int Id { get; set; }

    public Dictionary<int, DimensionValueChange>? Changes { get; set; }

    public IEnumerable<DimensionValueData>? DimensionValues { get; set; }
}
