// Stand-in for the storage of DevExpress's WPF scheduler (DevExpress.Xpf.Scheduler.SchedulerStorage, its appointment
// storage and mappings) and the scheduler types of DevExpress.XtraScheduler it raises and reads (persistent object
// events, the appointment operation event, date saving and in-place editor options, the pop-up menu names), as the
// client's calendar calls them. The appointments are made from the data source's items through the mappings (subject,
// start, end, description, all day, label and the custom fields, read by member name); Add asks AppointmentInserting
// first and raises AppointmentsChanged and AppointmentsInserted for an added appointment, Remove raises
// AppointmentsDeleted; the resource storage holds the resources CreateResource makes. Between BeginUpdate and EndUpdate a
// new data source is read once, at EndUpdate. The values of the enums are this stand-in's own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraScheduler;

namespace DevExpress.Xpf.Scheduler
{
    public class SchedulerStorage
    {
        private int updateLevel;

        public SchedulerStorage()
        {
            AppointmentStorage = new AppointmentStorage(this);
            ResourceStorage = new ResourceStorage();
        }

        public event PersistentObjectsEventHandler AppointmentsChanged;

        public event PersistentObjectCancelEventHandler AppointmentInserting;

        public event PersistentObjectCancelEventHandler AppointmentDeleting;

        /// <summary>Asked before an appointment's change is taken (a handler may cancel it).</summary>
        public event PersistentObjectCancelEventHandler AppointmentChanging;

        /// <summary>Raised after Add has put an appointment into the storage.</summary>
        public event PersistentObjectsEventHandler AppointmentsInserted;

        /// <summary>Raised after Remove has taken an appointment out of the storage.</summary>
        public event PersistentObjectsEventHandler AppointmentsDeleted;

        /// <summary>The resources (the people) whose appointments the scheduler shows.</summary>
        public ResourceStorage ResourceStorage { get; private set; }

        /// <summary>A new resource with the id, in no storage until ResourceStorage.Add.</summary>
        public Resource CreateResource(object resourceId)
        {
            return new Resource(resourceId);
        }

        public AppointmentStorage AppointmentStorage { get; private set; }

        internal bool IsUpdateLocked
        {
            get { return updateLevel > 0; }
        }

        public void BeginUpdate()
        {
            updateLevel++;
        }

        public void EndUpdate()
        {
            if (updateLevel > 0 && --updateLevel == 0)
            {
                AppointmentStorage.Reload();
            }
        }

        internal bool RaiseInserting(Appointment apt)
        {
            var args = new PersistentObjectCancelEventArgs(apt);
            var handler = AppointmentInserting;
            if (handler != null)
            {
                handler(this, args);
            }
            return !args.Cancel;
        }

        internal bool RaiseChanging(Appointment apt)
        {
            var args = new PersistentObjectCancelEventArgs(apt);
            var handler = AppointmentChanging;
            if (handler != null)
            {
                handler(this, args);
            }
            return !args.Cancel;
        }

        internal bool RaiseDeleting(Appointment apt)
        {
            var args = new PersistentObjectCancelEventArgs(apt);
            var handler = AppointmentDeleting;
            if (handler != null)
            {
                handler(this, args);
            }
            return !args.Cancel;
        }

        internal void RaiseInserted(Appointment apt)
        {
            var handler = AppointmentsInserted;
            if (handler != null)
            {
                handler(this, new PersistentObjectsEventArgs(new List<Appointment> { apt }));
            }
        }

        internal void RaiseDeleted(Appointment apt)
        {
            var handler = AppointmentsDeleted;
            if (handler != null)
            {
                handler(this, new PersistentObjectsEventArgs(new List<Appointment> { apt }));
            }
        }

        internal void RaiseChanged(Appointment apt)
        {
            var handler = AppointmentsChanged;
            if (handler != null)
            {
                handler(this, new PersistentObjectsEventArgs(new List<Appointment> { apt }));
            }
        }
    }

    /// <summary>The scheduler's appointments, made from DataSource through Mappings and CustomFieldMappings.</summary>
    public class AppointmentStorage : IEnumerable<Appointment>
    {
        private readonly SchedulerStorage storage;
        private readonly List<Appointment> appointments = new List<Appointment>();
        private object dataSource;

        internal AppointmentStorage(SchedulerStorage storage)
        {
            this.storage = storage;
            Mappings = new AppointmentMappingInfo();
            CustomFieldMappings = new List<SchedulerCustomFieldMapping>();
            Labels = new ObservableCollection<AppointmentLabel>();
        }

        public DateSavingType DateSaving { get; set; }

        public AllDayEventDateTimeMode AllDayEventDateTimeMode { get; set; }

        /// <summary>Whether an appointment's id is written back to its data source item (the stand-in writes none).</summary>
        public bool CommitIdToDataSource { get; set; }

        public AppointmentMappingInfo Mappings { get; private set; }

        public List<SchedulerCustomFieldMapping> CustomFieldMappings { get; private set; }

        public ObservableCollection<AppointmentLabel> Labels { get; private set; }

        public int Count
        {
            get { return appointments.Count; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (!storage.IsUpdateLocked)
                {
                    Reload();
                }
            }
        }

        /// <summary>Adds the appointment unless a handler of AppointmentInserting cancels it.</summary>
        public void Add(Appointment apt)
        {
            if (storage.RaiseInserting(apt))
            {
                appointments.Add(apt);
                apt.Storage = this;
                storage.RaiseChanged(apt);
                storage.RaiseInserted(apt);
            }
        }

        /// <summary>Removes the appointment unless a handler of AppointmentDeleting cancels it.</summary>
        public void Remove(Appointment apt)
        {
            if (appointments.Contains(apt) && storage.RaiseDeleting(apt))
            {
                appointments.Remove(apt);
                apt.Storage = null;
                storage.RaiseDeleted(apt);
            }
        }

        internal void Reload()
        {
            foreach (var old in appointments)
            {
                old.Storage = null;
            }
            appointments.Clear();
            var items = dataSource as IEnumerable;
            if (items == null)
            {
                return;
            }
            foreach (var item in items)
            {
                if (item == null)
                {
                    continue;
                }
                var apt = new Appointment();
                var subject = Read(item, Mappings.Subject);
                apt.Subject = subject == null ? null : subject.ToString();
                var start = Read(item, Mappings.Start);
                if (start is DateTime)
                {
                    apt.Start = (DateTime)start;
                }
                var end = Read(item, Mappings.End);
                if (end is DateTime)
                {
                    apt.End = (DateTime)end;
                }
                var description = Read(item, Mappings.Description);
                apt.Description = description == null ? null : description.ToString();
                var allDay = Read(item, Mappings.AllDay);
                apt.AllDay = allDay is bool && (bool)allDay;
                var label = Read(item, Mappings.Label);
                if (label != null)
                {
                    apt.LabelId = Convert.ToInt32(label);
                }
                foreach (var mapping in CustomFieldMappings)
                {
                    apt.CustomFields[mapping.Name] = Read(item, mapping.Member);
                }
                apt.Storage = this;
                appointments.Add(apt);
            }
        }

        private static object Read(object item, string member)
        {
            if (string.IsNullOrEmpty(member))
            {
                return null;
            }
            var property = TypeDescriptor.GetProperties(item).Find(member, false);
            return property == null ? null : property.GetValue(item);
        }

        public IEnumerator<Appointment> GetEnumerator()
        {
            return appointments.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The members of the data source's items that give an appointment's subject, start, end and label.</summary>
    public class AppointmentMappingInfo
    {
        public string Subject { get; set; }

        public string Start { get; set; }

        public string End { get; set; }

        public string Label { get; set; }

        public string Description { get; set; }

        public string AllDay { get; set; }

        /// <summary>The member of the resource's id (not read: the stand-in shows every appointment of its data source, whatever its resource).</summary>
        public string ResourceId { get; set; }

        /// <summary>The member of the appointment's location (not read: the stand-in's appointments hold no location).</summary>
        public string Location { get; set; }
    }
}

namespace DevExpress.XtraScheduler
{
    public enum DateSavingType
    {
        LocalTime = 0
    }

    public enum AllDayEventDateTimeMode
    {
        AllowValidationToUniversalTime = 0
    }

    public enum UsedAppointmentType
    {
        All = 0,
        // The client decides per appointment (the Allow... events).
        Custom = 1
    }

    /// <summary>The names of the scheduler's pop-up menus.</summary>
    public static class SchedulerMenuItemName
    {
        public const string DefaultMenu = "DefaultMenu";

        public const string AppointmentMenu = "AppointmentMenu";
    }

    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects)
        {
            Objects = objects;
        }

        public IList Objects { get; private set; }
    }

    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(object obj)
        {
            Object = obj;
        }

        public object Object { get; private set; }
    }

    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);

    /// <summary>An operation on an appointment is asked for; Allow answers it.</summary>
    public class AppointmentOperationEventArgs : EventArgs
    {
        public AppointmentOperationEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }

        public bool Allow { get; set; }
    }
}
