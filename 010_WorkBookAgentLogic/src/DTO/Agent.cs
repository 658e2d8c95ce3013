/*
 * Plain data rows for agents, read and written through ServiceStack OrmLite, where Id is stored in
 * the AgentId column and the database assigns it on insert.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Agent.Logic.DTO
{
    public class Agent
    {
        [Alias("AgentId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string AgentName { get; set; }
        public int EmailNoticeType { get; set; }
        public string EmailNoticeTo { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public bool TestMode { get; set; }
        public string TestEmail { get; set; }
        public int AgentSetupId { get; set; }
        public int? ApplyToCompany { get; set; }
        public string CheckValue { get; set; }
    }

    /// <summary>
    /// Carries every Agent field plus one extra AgentFamily string.
    /// </summary>
    public class AgentVisualization : Agent
    {
        public string AgentFamily { get; set; }
    }
}
