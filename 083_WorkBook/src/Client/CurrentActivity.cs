/*
 * Plain data holder with public fields for one activity's identity, times, predecessors and
 * parent.
 */
using System;

namespace WorkBook.Client
{
    public class CurrentActivity
    {
        public int ID;
        public string ActivityName;
        public DateTime StartTime;
        public DateTime EndTime;
        public string PredecessorIndexString;
        public int ParentID;
    }
}
