/*
 * Edits one agent parameter whose value is a semicolon-separated list of ids. The ids are shown as
 * a grid of checkable rows, loaded for the parameter's agent id and number, and stored ids mark
 * their rows as checked. Ending an edit in the checkbox column rebuilds the string from the
 * checked rows and submits it, and the clear button empties it. The header text is fetched by a
 * separate call and may arrive before or after the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Setup.Agent;
// using WorkBook.UI.Abstraction.ViewAbstraction; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.Agent
{
  public partial class AgentMultiSelectControl : Infrastructure.View.BaseUserControlView
	{
    private AgentParameter CurrentParameter { get; set; }

    private AgentSetupDomainContext domainContext = new AgentSetupDomainContext();
    public List<AgentMultiSelect> MultiSelectList = new List<AgentMultiSelect>(); 

    public AgentMultiSelectControl(AgentParameter currentParameter)
		{
      NewLoadDataMethod = true;
      CurrentParameter = currentParameter;
      InitializeComponent();
    }


    /// <summary>
    /// All rows start unchecked and are then checked from the stored value before the grid is
    /// bound. Each reload replaces MultiSelectList with the freshly loaded rows.
    /// </summary>
    protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
    {
      domainContext.Load(domainContext.GetAgentTmpDataGridsQuery(CurrentParameter.AgentId, CurrentParameter.ParameterNo))
        .Completed += (s2, e2) =>
          {
            MultiSelectList = new List<AgentMultiSelect>();
            foreach (var item in ((LoadOperation<AgentTmpDataGrid>)s2).Entities)
            {
              MultiSelectList.Add(new AgentMultiSelect() {Checked=false, Description=item.Description ,Value=item.Id});
            }
            GetCheckedColumns();
            selectGrid.ItemsSource = this.MultiSelectList;
          };
      domainContext.GetMultiSelectHeaderText(CurrentParameter.AgentId, CurrentParameter.ParameterNo)
        .Completed += (s3, e3) =>
          {
            // The result is cast with as, so a value that is not a string leaves the header text
            // empty.
            MultiSelectHeader.Text = ((InvokeOperation)s3).Value as string;
          };

    }


    /// <summary>
    /// Marks each row whose Value, as text, equals an entry of ParameterValue. With "12;7", rows 7
    /// and 12 are checked, while an entry "07" matches nothing.
    /// </summary>
    private void GetCheckedColumns()
    {
      // With no stored value, every row stays unchecked.
      if (CurrentParameter.ParameterValue == null)
      {
        return;
      } 

      List<string> checkedItems = new List<string>(CurrentParameter.ParameterValue.Split(';'));

      foreach (var item in MultiSelectList)
      {
        for (int i = 0; i < checkedItems.Count; i++)
        {
          if (checkedItems[i] == item.Value.ToString())
          {
            item.Checked = true;
          }
        }
      }
    }

    private void btnClearMultiSelect(object sender, RoutedEventArgs e)
    {
      // An empty string stands for no selection. Nothing is submitted if the value is already
      // empty.
      string newValue = "";
      if (CurrentParameter != null &&
          CurrentParameter.ParameterValue != newValue)
      {
        CurrentParameter.ParameterValue = newValue;

        foreach (var itemToUncheck in ((IEnumerable<AgentMultiSelect>)selectGrid.ItemsSource).Where(x=>x.Checked == true))
        {
          itemToUncheck.Checked = false;
        }

        domainContext.SubmitChanges();
      }
    }


    private void selectGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
    {
      if (CurrentParameter != null &&
        e.Column is WorkBook.Client.Controls.WBDataGridColumns.WBButtonCheckBoxColumn)
      {


        // Skips the rebuild while a load or submit is in progress, so no second submit starts.
        if (domainContext.IsSubmitting || domainContext.IsLoading)
          return;

        var col = (WorkBook.Client.Controls.WBDataGridColumns.WBButtonCheckBoxColumn)e.Column;
        string newValue = "";

        // Joins checked values in grid order. Checked rows 3 and 9 give "3;9", and no checked rows
        // give an empty string.
        foreach (var item in ((IEnumerable<AgentMultiSelect>)selectGrid.ItemsSource).Where(x => x.Checked==true))
        {
          if(newValue.Length>0)
            newValue += ";";

          newValue += item.Value;
        }

        CurrentParameter.ParameterValue = newValue;
          domainContext.SubmitChanges();

      }
    }


  }
}
