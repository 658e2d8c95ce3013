/*
 * Lets the user pick an agent setup from a list loaded from the server and asks AddAgent to create
 * an agent from it. The OK button is enabled only while AgentSetupId has a value, driven by the
 * dialog's own PropertyChanged event. On success the returned id is kept in NewAgentId for the
 * caller, and then the dialog closes with a true result.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.Agent;

namespace WorkBook.Client.Views.Setup.Agent
{
  public partial class AgentAddNewDlg : WBChildWindow
  {
    #region Properties

    AgentSetupDomainContext domainContext = new AgentSetupDomainContext();

    private int? agentSetupId;
    public int? AgentSetupId
    {
      get { return agentSetupId; }
      set
      {
        agentSetupId = value;
        NotifyPropertyChanged("AgentSetupId");
      }
    }

    public int NewAgentId { get; set; }

    #endregion


    public AgentAddNewDlg()
    {
      InitializeComponent();
      // The list is bound to the entity set before loading, so its items appear once the load
      // completes.
      AgentACB.ItemsSource = domainContext.AgentSetupListAgents;
      domainContext.Load(domainContext.GetAgentSetupListAgentsQuery());

      OkButtonEnabled = false;
      PropertyChanged += AgentCreateNewDlg_PropertyChanged;

    }

    private bool okButtonEnabled;
    public bool OkButtonEnabled
    {
      get
      {
        return okButtonEnabled;
      }
      set
      {
        okButtonEnabled = value;
        NotifyPropertyChanged("OkButtonEnabled");
      }
    }

    void AgentCreateNewDlg_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Filtering on the property name keeps the OkButtonEnabled notification raised below from
      // re-entering this branch.
      if (e.PropertyName == "AgentSetupId")
      {
        if(AgentSetupId.HasValue)
        {
          OkButtonEnabled = true;
        }
        else
        {
          OkButtonEnabled = false;
        }
      }
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
    }

    private void OkButton_Click(object sender, RoutedEventArgs e)
    {
      IsEnabled = false;
      var op = domainContext.AddAgent(AgentSetupId);
      op.Completed += (ss, ee) =>
      {
        if (op.HasError)
        {
          IsEnabled = true;
        }
        else
        {
          NewAgentId = (int)op.Value;
          DialogResult = true;
        }
      };

    }

  }
}
