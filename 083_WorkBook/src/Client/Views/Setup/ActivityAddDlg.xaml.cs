/*
 * Collects a name and id for a new activity and passes them to ActPhaseAdd on its own domain
 * context. The dialog closes with a true result only after that call succeeds, and Cancel closes
 * it with false. The caller reads NewActivtityName and NewActivtityId, which raise change
 * notifications on every set.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.Activity;

namespace WorkBook.Client.Views.Setup
{
		public partial class ActivityAddDlg : WBChildWindow
		{

#region Properties
      ActivitySetupDomainContext domainContext = new ActivitySetupDomainContext();


      private int? newActivtityId;
      public int? NewActivtityId
			{
				get { return newActivtityId; }
				set
				{
					newActivtityId = value;
					NotifyPropertyChanged("NewActivtityId");
				}
			}

      private string newActivtityName;
      public string NewActivtityName
      {
        get { return newActivtityName; }
        set
        {
          newActivtityName = value;
          NotifyPropertyChanged("NewActivtityName");
        }
      }



#endregion
			public ActivityAddDlg()
			{
				InitializeComponent();
		  }


      private void CancelButton_Click(object sender, RoutedEventArgs e)
      {
        DialogResult = false;
      }

      private void OkButton_Click(object sender, RoutedEventArgs e)
      {
        // The window stays disabled until the call completes. On error it is re-enabled and left
        // open, so the user can correct the values and retry.
        IsEnabled = false;
        var op = domainContext.ActPhaseAdd(newActivtityName, newActivtityId);
        op.Completed += (s2, e2) =>
        {
          if (op.HasError)
          {
            IsEnabled = true;
          }
          else
          {
            DialogResult = true;
          }
        };

      }


		}
}
