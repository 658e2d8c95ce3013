/*
 * Holds one node of a task and phase tree, with child nodes in ListTaskChild and a three-state
 * ShouldInstall flag. Unlike the scheduling rows, its setters raise notification on every
 * assignment, even when the value is unchanged.
 */
using System;
using System.Collections.Generic;
namespace WorkBook.Client.Views.JobSheduling
{
    public class TaskPhsTreeItem : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private List<TaskPhsTreeItem> listTaskChild;

        /// <summary>
        /// ListTaskChild is a plain List, so only replacing the whole list notifies. Items added to
        /// it stay unseen until the list is reassigned.
        /// </summary>
        public List<TaskPhsTreeItem> ListTaskChild
        {
            get { return listTaskChild; }
            set
            {
                listTaskChild = value;
                NotifyPropertyChanged("ListTaskChild");
            }

        }

        public int TaskId { get; set; }

        public int TNo { get; set; }

        public string TName { get; set; }

        public int PhsNo { get; set; }

        private Nullable<bool> shouldInstall;

        /// <summary>
        /// Nullable, so null is a third state next to true and false.
        /// </summary>
        public Nullable<bool> ShouldInstall
        {
            get { return shouldInstall; }
            set
            {
                shouldInstall = value;
                NotifyPropertyChanged("ShouldInstall");
            }
        }

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
}
