/*
 * Links an agent or an agent setup, both optional, to an outside reference given by id, code and
 * date. It also carries a comment and update audit fields.
 */
using System;

using ServiceStack.DataAnnotations;

// using FennoRel.Shared.Model.Scheduling; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
   public class AgentReferenceData
   {
      /// <summary>
      /// Auto-increment primary key, stored in the column RecordId.
      /// </summary>
      [PrimaryKey]
      [AutoIncrement]
      [Alias("RecordId")]
      public int Id { get; set; }
      [ForeignKeyInformation(typeof(Agent), "Id")]
      public int? AgentId { get; set; }
      [ForeignKeyInformation(typeof(AgentSetup), nameof(AgentSetup.Id))]
      public int? AgentSetupId { get; set; }

      /// <summary>
      /// Both ReferenceId and ReferenceCode are nullable, so a reference can be given by either
      /// one.
      /// </summary>
      public int? ReferenceId { get; set; }
      public string ReferenceCode { get; set; }

      public string Comment { get; set; }
      public DateTime? UpdateDate { get; set; }
      public int? UpdateResourceId { get; set; }
      public DateTime? ReferenceDate { get; set; }
   }
}
