namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    using System;
    // using Cms; (namespace held by no part)
    using ServiceStack.DataAnnotations;

    /// <summary>
    /// Inherits every profile column. RowNumber and RequestDate come from the query, not from a
    /// table.
    /// </summary>
    public class CapacityProfileMultiVisualization : CapacityProfile
    {
        public int RowNumber { get; set; }

        public DateTime RequestDate { get; set; }
    }
}
