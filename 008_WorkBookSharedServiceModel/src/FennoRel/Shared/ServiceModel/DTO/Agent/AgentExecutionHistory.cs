/*
 * One run of an agent schedule: its key, the schedule it belongs to, optional start and end times,
 * and three error text fields.
 */
using System;

using ServiceStack.DataAnnotations;

// using FennoRel.Shared.Model.Development.Agents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
   public class AgentExecutionHistory
   {
      [PrimaryKey]
      public int Id { get; set; }
      /// <summary>
      /// Links AgentScheduleId to the Id property of AgentSchedule.
      /// </summary>
      [ForeignKeyInformation(typeof(AgentSchedule), nameof(AgentSchedule.Id))]
      public int AgentScheduleId { get; set; }
		public DateTime? ExecutionStart { get; set; }
		public DateTime? ExecutionEnd { get; set; }

		public string ErrorException { get; set; }
		public string ErrorLog { get; set; }
		public string ErrorMessage { get; set; }
   }
}
