/*
 * Display record for a budget responsible: an Id, a Name and an Active flag.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    public class DimensionBudgetResponsibleVisualization
    {
        public Int32 Id { get; set; }
        public String Name { get; set; }
        public Boolean Active { get; set; }
    }
}
