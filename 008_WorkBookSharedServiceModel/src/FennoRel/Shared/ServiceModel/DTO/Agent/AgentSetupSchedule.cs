/*
 * Maps the schedule of an agent setup and a notification setup view to their tables.
 */
using System;

using ServiceStack.DataAnnotations;

// using FennoRel.Shared.Model.Scheduling; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
   public class AgentSetupSchedule
   {
      /// <summary>
      /// Auto-increment key, stored in the column AgentSetupScheduleId.
      /// </summary>
      [PrimaryKey]
      [AutoIncrement]
      [Alias("AgentSetupScheduleId")]
      public int Id { get; set; }
      [ForeignKeyInformation(typeof(AgentSetup), nameof(AgentSetup.Id))]
      public int AgentSetupId { get; set; }
      public DateTime? NextRunDate { get; set; }
      /// <summary>
      /// Resolves through the three-argument constructor, which gives ForeignKeyName HeaderId and
      /// EnumId 181 on wbEnum.
      /// </summary>
      [ForeignKeyInformation(typeof(DTO.Core.Helpers.wbEnum), "HeaderId", EnumId: 181)]
      public int? RepeatLevel { get; set; }
      public int? RepeatInterval { get; set; }
      /// <summary>
      /// The property Active is stored in the column IsActive.
      /// </summary>
      [Alias("IsActive")]
      public bool Active { get; set; }
      public string Comment { get; set; }
   }

   /// <summary>
   /// Reads from the database object NotifcationSetupView. Several properties map to differently
   /// named columns.
   /// </summary>
   [Alias("NotifcationSetupView")]
   public class ConversationsAndNotificationsSetup
   {
      /// <summary>
      /// One row per reference type, which serves as the primary key.
      /// </summary>
      [PrimaryKey]
      public int ReferenceType { get; set; }
      [Alias("IconSVG")]
      public string Icon { get; set; }
      public string IconColor { get; set; }
      [Alias("MonoIconSVG")]
      public string MonoIcon { get; set; }
      public string ReferenceName { get; set; }
      public string NotificationImportanceText { get; set; }
      public int? GroupType { get; set; }
      public string NotificationTypeText { get; set; }
      public string TriggerMethod { get; set; }
      public string ActionDescription { get; set; }
      public string AgentType { get; set; }
      public bool? IsActive { get; set; }
      /// <summary>
      /// SystemVariableId is stored as SysVarId, and SystemVariableValue below is stored as Vaerdi.
      /// </summary>
      [Alias("SysVarId")]
      public int? SystemVariableId { get; set; }
      [Alias("Vaerdi")]
      public string SystemVariableValue { get; set; }

      public int? AgentSetupId { get; set; }
      public int? AgentId { get; set; }
      public int? ApprovalTypeId { get; set; }
      public int? DevStatus { get; set; }
      public bool? IsRequired { get; set; }
   }
}
