using System;
using System.Collections.Generic;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base
{
    public class CalendarEvent
    {
        public string EventId { get; set; }
        public long? RecordId { get; set; }
        public int? ResourceId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool IsPrivate { get; set; }
        public List<string> Attendee { get; set; }
        public DateTime? Created { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Categori { get; set; }
        public int Priority { get; set; }
        public int? Type { get; set; }
        public string Location { get; set; }
        public bool AllDayEvent { get; set; }
        public bool IsTask { get; set; }
        public bool IsRepeating { get; set; }
        public int? TaskId { get; set; }
        public ActionType ActionType { get; set; }
        public bool IsWorkBook { get; set; }
        public bool IsFree { get; set; }
        public bool IsAbsence { get; set; }
        public int? AbsenceId { get; set; }
        public bool IsPipeline { get; set; }
        public int? PipelineActivityId { get; set; }
        public int BusyStatus { get; set; }

        /// <summary>
        /// The values BusyStatus holds (written for the providers, which switch the int on these names): the
        /// free/busy order the Exchange provider casts it to and the Microsoft provider maps (0 free, 1 tentative,
        /// 2 busy, 3 out of office).
        /// </summary>
        public static class BusyStatusEnum
        {
            public const int Free = 0;
            public const int Tentative = 1;
            public const int Busy = 2;
            public const int OutOfOffice = 3;
        }
    }
}
