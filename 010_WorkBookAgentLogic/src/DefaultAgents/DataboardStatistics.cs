/*
 * Row shape for the DataboardStatistics table, whose StartTime drives the 90-day cleanup.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    public class DataboardStatistics
    {
        [PrimaryKey]
        public int Id { get; set; }

        public DateTime StartTime { get; set; }
    }
}
