/*
 * Answers a ServiceStack request for line cost visualization data on one enterprise job, for
 * authenticated callers only. The Get handler checks the job ID and then builds its reply list
 * directly, with no database query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Module.Misc;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Messages.Core.LineCostTracking;

namespace WorkBook.Jobs.Module.Services.LineCostTracking
{
    [Authenticate]
    public partial class LineCostTrackingVisualizationService : WorkBookService
    {

        #region Line Cost Visualization Methods

        /// <summary>
        /// Get estimated, quoted, and budgeted prices for service job visualization
        /// </summary>
        /// <returns>List of PurchaseOrderDetailsPriceQuote with visualization data</returns>
        public async Task<List<PurchaseOrderDetailsPriceQuoteBudgetVisualization>> Get(GetPODetailsPriceQuoteVisualizationRequest request)
        {
            // Zero is treated as a missing job ID and raises a plain Exception, while negative IDs
            // pass this check.
            if (request.EnterpriseJobID == 0)
                throw new Exception("Enterprise Job ID Not Found");

            var visualizations = new List<PurchaseOrderDetailsPriceQuoteBudgetVisualization>
            {
                new PurchaseOrderDetailsPriceQuoteBudgetVisualization
                {
                    // The request's job ID is the only input copied into the record. Every other
                    // field has a fixed value, and CreatedDate is five days before the server's
                    // current local time.
                    EnterpriseJobID = request.EnterpriseJobID,
                    OurDeliveryPersonnelName = "Service Engineer",
                    IncurredExpense = 850.00m,
                    HaulierName = "East Coast Industrial Logistics",
                    EstimatedDurationAtHaulier = 3.5m,
                    EstimatedDurationAtHaulierUOM = "hours",
                    ConatinerCount = 2,
                    HaulByPersonnelName = "Service Engineer",
                    TravelCargoLife = 24.5m,
                    SurroundingsWhileTravelling = "Industrial Park Transport",
                    StatusState = "Completed",
                    StatusStatus = "Delivered to Customer Site",
                    CreatedByCollaboratorID = -104,
                    CreatedDate = DateTime.Now.AddDays(-5)
                }
            };

            // The list always holds exactly one record, whatever job ID is passed.
            return visualizations;
        }

        #endregion


    }
}
