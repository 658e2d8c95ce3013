// Stand-in for DevExpress's scheduler appointment (DevExpress.XtraScheduler): an appointment's subject, start and
// end, description, and its custom fields (values by name; a name never set reads as null), as the client's scheduler
// converters and appointment form read them. Copy makes the independent copy that an appointment form edits; an
// appointment knows the storage that holds it, and Delete removes it from there.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraScheduler
{
    public class Appointment
    {
        public Appointment()
        {
            CustomFields = new CustomFieldCollection();
        }

        public string Subject { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public string Description { get; set; }

        /// <summary>Whether the appointment takes whole days.</summary>
        public bool AllDay { get; set; }

        /// <summary>The index of the appointment's label in the storage's labels.</summary>
        public int LabelId { get; set; }

        public CustomFieldCollection CustomFields { get; private set; }

        /// <summary>The storage that holds the appointment (null while it is in none).</summary>
        internal DevExpress.Xpf.Scheduler.AppointmentStorage Storage { get; set; }

        /// <summary>Removes the appointment from its storage (AppointmentDeleting may cancel it).</summary>
        public void Delete()
        {
            if (Storage != null)
            {
                Storage.Remove(this);
            }
        }

        public Appointment Copy()
        {
            var copy = new Appointment { Subject = Subject, Start = Start, End = End, Description = Description, LabelId = LabelId, AllDay = AllDay };
            copy.CustomFields.Assign(CustomFields);
            return copy;
        }

        public void Assign(Appointment source)
        {
            Subject = source.Subject;
            Start = source.Start;
            End = source.End;
            Description = source.Description;
            LabelId = source.LabelId;
            AllDay = source.AllDay;
            CustomFields.Assign(source.CustomFields);
        }
    }

    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string name]
        {
            get
            {
                object value;
                return values.TryGetValue(name, out value) ? value : null;
            }
            set
            {
                values[name] = value;
            }
        }

        public void Assign(CustomFieldCollection source)
        {
            values.Clear();
            foreach (var pair in source.values)
            {
                values.Add(pair.Key, pair.Value);
            }
        }
    }

    /// <summary>The scheduler's views (the values are this stand-in's own; the client stores and compares them as numbers).</summary>
    public enum SchedulerViewType
    {
        Day = 0,
        Week = 1,
        Month = 2,
        WorkWeek = 3,
        Timeline = 4,
        Gantt = 5
    }
}
