/*
 * Declares three EventArgs types with no logic that carry filter values as properties: one for
 * pipelines, one for activities and one for the log. Most members are nullable, and each type has
 * an IsValidInputs flag.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using System.Windows.Browser;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.PipelineManagement
{
    public class PipelineListFilterChangedEventArgs : EventArgs
    {
        #region Property

        public bool ActivePipeline { get; set; }

        public DateTime? From { get; set; }

        public int? RatingId { get; set; }

        public int? ResourceId { get; set; }

        public int? ResponsibleResourceId { get; set; }

        public int? StatusId { get; set; }

        /// <summary>
        /// A list, so several companies can be passed; as an auto-property it is null until set,
        /// like PipelineStage.
        /// </summary>
        public List<int> CompanyIds { set; get; }

        public List<int> PipelineStage { set; get; }

        public int? DimensionType { set; get; }

        public int? DimensionValue { set; get; }

        public DateTime? To { get; set; }

        public bool IsValidInputs { set; get; }

        #endregion

    }

    public class PipelineFilterChangedEventArgs : EventArgs
    {
        #region Property

        public int? ActivityType { get; set; }
        public int? Attribute { set; get; }
        /// <summary>
        /// A nullable bool allows three states: true, false and null.
        /// </summary>
        public bool? ActivityStatus { set; get; }
        public int? DimensionType { set; get; }
        public int? DimensionValue { set; get; }
        public int? ActivityResponsible { set; get; }
        public int? ActivityCatagory { set; get; }
        public int? ResouceSearch { set; get; }
        public string ActivityText { set; get; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// A second date range on the update dates, beside FromDate and ToDate.
        /// </summary>
        public DateTime? FromUpdatedDate { get; set; }
        public DateTime? ToUpdatedDate { get; set; }
        public bool IsValidInputs { set; get; }

        #endregion

    }

    public class PipelineLogFilterChangedEventArgs : EventArgs
    {
        #region Property

        /// <summary>
        /// A plain int, so it is 0 rather than null when not set.
        /// </summary>
        public int ViewId { get; set; }        
        public int? ResourceId { get; set; }
        public int? ResponsibleId { get; set; }
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public int? UpdatedColumnId { get; set; }
        public int? UpdatedById { get; set; }
        /// <summary>
        /// False unless the sender sets it; this type does no check of its own.
        /// </summary>
        public bool IsValidInputs { set; get; }

        #endregion

    }    
}
