/*
 * Sidebar view that exposes the selected task's id, job status and title as bindable properties,
 * each raising change notification when set. It loads its rich-text description when the base view
 * runs its data-load cycle.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Client.Infrastructure.Helpers; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Home.SimpleTaskView.Sidebar
{
    public partial class BriefingCtrl : BaseUserControlView
    {
        private int? refType;
        public int? RefType
        {
            get { return refType; }
            set
            {
                refType = value;
                NotifyPropertyChanged("RefType");
            }
        }

        private object currentTask;
        public object CurrentTask
        {
            get { return currentTask; }
            set
            {
                currentTask = value;
                try
                {
                    if (value != null)
                    {
                        // The members are read by name at runtime, so any object with TaskId,
                        // JobStatusID and TName works. A missing member or wrong type throws, and
                        // the empty catch swallows it, which can leave earlier assignments in
                        // place. A null value leaves the previous id, status and title unchanged.
                        TaskId = ((dynamic)value).TaskId;
                        JobStatusID = ((dynamic)value).JobStatusID;
                        Title = ((dynamic)value).TName;
                    }
                }
                catch { }
                NotifyPropertyChanged("JobId");
            }
        }

        private int? jobStatusID;
        public int? JobStatusID
        {
            get { return jobStatusID; }
            set
            {
                jobStatusID = value;
                NotifyPropertyChanged("JobStatusID");
            }
        }

        private string title;
        public string Title
        {
            get { return title; }
            set 
            {
                title = value;
                NotifyPropertyChanged("Title");
            }
        }

        private int? taskId;
        public int? TaskId
        {
            get { return taskId; }
            set
            {
                taskId = value;
                NotifyPropertyChanged("TaskId");
            }
        }

        public BriefingCtrl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Called by the base view's load cycle; it only refreshes the TaskDescr editor and
            // fetches no data itself.
            TaskDescr.LoadRichText(false);
        }
    }
}
