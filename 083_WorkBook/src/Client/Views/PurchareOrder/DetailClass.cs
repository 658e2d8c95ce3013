/*
 * Holds one row of a detail grid: a number, a subject, a task text and two display flags. Values
 * arrive through the five-argument constructor or the property setters. The setters write the
 * backing fields without calling NotifyPropertyChanged, so a bound view sees new values only when
 * it rereads the row.
 */
using System;
using System.ComponentModel;

namespace WorkBook.Client.Views.PurchareOrder
{
    public class DetailClass : INotifyPropertyChanged
    {
        int no;
        string subject;
        string task;
        bool showPO;
        bool showDN;

        public DetailClass()
        {
        }

        /// <summary>
        /// Each argument maps one to one onto its field, in order; showPO and showDN back PoShow
        /// and DnShow.
        /// </summary>
        public DetailClass(int no, string subject, string task, bool showPO, bool showDN)
        {
            this.no = no;
            this.subject = subject;
            this.task = task;
            this.showPO = showPO;
            this.showDN = showDN;
        }

        public event
               PropertyChangedEventHandler PropertyChanged;

        public int No
        {
            get
            {
                return no;
            }
            set
            {
                no = value;
            }
        }

        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }

        public string Task
        {
            get
            {
                return task;
            }
            set
            {
                task = value;
            }
        }

        /// <summary>
        /// PoShow and DnShow expose showPO and showDN under different names, so bindings must use
        /// the property names.
        /// </summary>
        public bool PoShow
        {
            get
            {
                return showPO;
            }
            set
            {
                showPO = value;
            }
        }
         public bool DnShow
        {
             get
            {
                return showDN;
            }
            set
            {
                showDN = value;
            }
        }
        /// <summary>
        /// Raises PropertyChanged with the given property name only when at least one handler is
        /// attached, because invoking an event that has no subscribers throws.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
