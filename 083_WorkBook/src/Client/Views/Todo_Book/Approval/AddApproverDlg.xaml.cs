/*
 * Dialog that adds an approver to a task resource. On construction it starts loading the active
 * employee list and, once that load completes, gives it to the approver picker as items. OK sends
 * TaskResId, NewApproverId and Comment to the server in one call, and the dialog closes with a
 * true result only when that call completes. Cancel closes with false. TaskResId is never set
 * inside the dialog, so it has to be assigned through the public property before OK is pressed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Todo.Approval;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
  public partial class AddApproverDlg : WBChildWindow
  {
    private TaskDoneApprovalDomainContext domainContext = new TaskDoneApprovalDomainContext();
    private int newApproverId;
    public int NewApproverId
    {
      get { return newApproverId; }
      set
      {
        newApproverId = value;
        this.NotifyPropertyChanged("NewApproverId");
      }
    }

    private string comment;
    public string Comment
    {
      get { return comment; }
      set
      {
        comment = value;
        this.NotifyPropertyChanged("Comment");
      }
    }

    private int taskResId;
    public int TaskResId
    {
      get { return taskResId; }
      set
      {
        taskResId = value;
        this.NotifyPropertyChanged("TaskResId");
      }
    }
  
    public AddApproverDlg()
    {
        InitializeComponent();
       // The picker has no items until this query completes, and the items source is set whether
       // or not the query reported an error.
       domainContext.Refresh(domainContext.getEmpListBasicOnlyActiveQuery()).Completed += (s2, e2) =>
       {
         this.approverWBA.ItemsSource = domainContext.EmpListBasics;
       };
    }
    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
      // The dialog stays open until the server call finishes, and the result is set to true
      // without checking the operation for an error.
      domainContext.TaskRessApproverAddSP(TaskResId, NewApproverId, Comment).Completed += (s2, e2) =>
      {
        this.DialogResult = true;
      };
    }
  }
}
