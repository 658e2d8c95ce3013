using System;
using System.Collections.ObjectModel;
// using WorkBook.Client.ViewModel; (namespace held by no part)
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Grid; (namespace held by no part)

namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// Scheduling row for one task of a job plan; the task's own values sit in flat properties and
    /// its child rows in ListTaskResChild.
    /// </summary>
    public class TaskJobSchedulingExplain : ParentGridEntity
    {
        /// <summary>
        /// Starts out null; nothing here creates it, so readers must check for null before
        /// iterating.
        /// </summary>
        ObservableCollection<TaskJobSchedulingRe> listTaskResChild;
        /// <summary>
        /// Collection of child rows.
        /// </summary>
        public ObservableCollection<TaskJobSchedulingRe> ListTaskResChild
        {
            get
            {
                return this.listTaskResChild;
            }
            // The property is only announced when the whole collection is swapped out; adding or
            // removing items is reported by the ObservableCollection itself.
            set
            {
                this.listTaskResChild = value;
                // The name passed must match the property name exactly, or a bound grid keeps
                // showing the old collection.
                this.NotifyPropertyChanged("ListTaskResChild");
            }
        }
        
        /// <summary>
        /// primary key 
        /// </summary>

        public int TaskId{ get; set;}
        
        /// <summary>
        /// Idenifier for project/order
        /// </summary>

        public int PlanId{ get; set;}
        
        /// <summary>
        /// Phase Number identifier
        /// </summary>

        public int PhsNo{ get; set;}
        
        /// <summary>
        /// Task number
        /// </summary>

        public Nullable<int> TNo{ get; set;}
        
        /// <summary>
        /// Task  name
        /// </summary>

        public string TName{ get; set;}
        
        /// <summary>
        /// Note form the task
        /// </summary>

        public string TNote{ get; set;}
        
        /// <summary>
        /// Identifier for d Activity
        /// </summary>

        public Nullable<int> AId{ get; set;}
        
        /// <summary>
        /// Startdate for the task
        /// </summary>

        public Nullable<System.DateTime> StartDate{ get; set;}
        
        /// <summary>
        /// Start time for the task
        /// </summary>

        public Nullable<System.DateTime> StartTime{ get; set;}


        /// <summary>
        /// Duration in workingdays
        /// </summary>

        public int WorkDays{ get; set;}
        

        /// <summary>
        /// End Date for the task
        /// </summary>

        public Nullable<System.DateTime> EndDate{ get; set;}
        
        /// <summary>
        /// End time for the task
        /// </summary>

        public Nullable<System.DateTime> EndTime{ get; set;}
        
        /// <summary>
        /// Task status (Manual setting)
        /// 0 number not started
        /// 1 yellow question mark
        /// 2 helf green dot
        /// 3 Full green dot
        /// 4 Red Exclamation mark
        /// </summary>

        public short TStatus{ get; set;}
        
        /// <summary>
        /// How to book the task allocate in advance (1), as fast as posible (2), as late or the previous day (3) 
        /// </summary>

        public Nullable<int> BookingMethod{ get; set;}
        
        /// <summary>
        /// Scheduling status for task 
        /// 0 skedulet.
        /// 1 Messege no posible resource available for task.
        /// 2 Messege Restricted resource available
        /// 3 Messege Some booking not posible
        /// 4 Error no posible resourece allocation
        /// 5 the rest of the tasks is influenced by the error
        /// 6 Infact the hole plan is influenced
        /// </summary>

        public int BookingStatus{ get; set;}
        

        /// <summary>
        /// Set True on Milestone people
        /// </summary>

        public bool Milestone{ get; set;}
        

        /// <summary>
        /// The idenification fo the Priority to this task
        /// </summary>

        public int PriorityID{ get; set;}
        

        /// <summary>
        /// Supporting text is requested as a condition to be able to start this task. 
        /// </summary>

        public bool SuppTxtRequested{ get; set;}
        

        /// <summary>
        /// Task test coulour schem Identifer
        /// </summary>

        public int TColourID{ get; set;}
        
        
        /// <summary>
        /// Task displey blue (false) ore grey (true) i Scheduling
        /// </summary>
        
        public bool TVis{ get; set;}
  
        /// <summary>
        /// Number of childern plus 1.
        /// </summary>

        public int Child{ get; set;}
        /// <summary>
        /// Tell if the this task is allowed to ise.
        /// </summary>

        public bool AllowUseOffDay { get; set; }
        /// <summary>
        /// Identifier for the responsable
        /// </summary>

        public Nullable<int> TaskResponsibleResouceId { get; set; }

        /// <summary>
        /// Crate user version 
        /// </summary>

        public int CreateEmpId{ get; set;}
        
        /// <summary>
        /// Update user
        /// </summary>

        public int UpdateEmpId{ get; set;}
        
        /// <summary>
        /// Time stamp
        /// </summary>

        public DateTime UpdateDate{ get; set;}
    }
}
