/*
 * Flattened view of one agent execution, combining history fields with the agent's id and name and
 * the schedule's id and running state. It adds a computed duration and a Failed flag.
 */
using System;

using ServiceStack.DataAnnotations;

// using FennoRel.Shared.Model.Development.Agents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
   public class AgentLogVisualization
   {
      /// <summary>
      /// The primary key is also the AgentExecutionHistory Id, so each row describes exactly one
      /// execution.
      /// </summary>
      [PrimaryKey]
      [ForeignKeyInformation(typeof(AgentExecutionHistory), nameof(AgentExecutionHistory.Id))]
      public int Id { get; set; }

      [ForeignKeyInformation(typeof(Agent), "Id")]
      public int AgentId { get; set; }

      [ForeignKeyInformation(typeof(Agent), "AgentName")]
      public string AgentName { get; set; }
      [ForeignKeyInformation(typeof(AgentSchedule), nameof(AgentSchedule.Id))]
      public int AgentScheduleId { get; set; }

      [ForeignKeyInformation(typeof(AgentExecutionHistory), nameof(AgentExecutionHistory.ExecutionStart))]
      public DateTime? ExecutionStart { get; set; }
      [ForeignKeyInformation(typeof(AgentExecutionHistory), nameof(AgentExecutionHistory.ExecutionEnd))]
      public DateTime? ExecutionEnd { get; set; }
      /// <summary>
      /// Milliseconds from start to end, truncated to int. For example, a start of 10:00:00.000 and
      /// an end of 10:00:02.500 gives 2500. Reading Value throws InvalidOperationException when
      /// either time is null.
      /// </summary>
      public int ExecutionTime => (int)(ExecutionEnd.Value - ExecutionStart.Value).TotalMilliseconds;

      public bool Failed { get; set; }

      /// <summary>
      /// Mirrors AgentSchedule.Running under a different property name.
      /// </summary>
      [ForeignKeyInformation(typeof(AgentSchedule), nameof(AgentSchedule.Running))]
      public bool IsRunning { get; set; }
      [ForeignKeyInformation(typeof(AgentExecutionHistory), nameof(AgentExecutionHistory.ErrorMessage))]
      public string ErrorMessage { get; set; }
   }
}
