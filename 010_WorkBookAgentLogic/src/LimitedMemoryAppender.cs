/*
 * Keeps log4net's in-memory event buffer bounded: after an append, the oldest event is dropped
 * once the count exceeds SizeLimit, which defaults to 250.
 */
using System.Linq;
using log4net.Appender;
using log4net.Core;

namespace WorkBook.Agent.Logic
{
    public class LimitedMemoryAppender : MemoryAppender
    {
        public int SizeLimit { get; set; }
        public LimitedMemoryAppender()
        {
            SizeLimit = 250;
        }

        protected override void Append(LoggingEvent loggingEvent)
        {
            base.Append(loggingEvent);
            // One event can push the count at most one past the limit, so removing the single
            // oldest event brings it back.
            if (m_eventsList.Count > SizeLimit)
                m_eventsList.RemoveAt(0);
        }

        protected override void Append(LoggingEvent[] loggingEvents)
        {

            base.Append(loggingEvents);
            if (m_eventsList.Count > SizeLimit)
                m_eventsList.RemoveAt(0);
        }
    }
}
