/*
 * Maps the start and end date returned by the stored procedure named in its attribute; either can
 * be null when no date comes back.
 */
#region Using Statements
using System;
using ServiceStack.DataAnnotations;
using ServiceStack;
using System.ComponentModel.DataAnnotations;
#endregion

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    [DatabaseStoredProcedureOutput("GetNewTaskUserStartAndEndDate")]
    public class TaskStartAndEndDateByHours
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
