/*
 * Exercises a custom tree view control with two data sources. On load, it queries job tree entries
 * from the time-and-expense domain context and binds the results once the query completes. A
 * button instead builds a nested in-memory list of Snot items linked by ParentId and binds that.
 * Selecting any node copies its text into the page title. Snot is the plain item shape for that
 * list: Id, ParentId, display Text and an optional Image path.
 */
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Views.Development.TreeView
{
    [UriMapping("Development/Development/WBTreeView")]
    public partial class MainPage : BasePageView
    {
        public MainPage()
        {
            InitializeComponent();
        }

        #region DomainContext

        private readonly TimeAndExpenseDomainContext domainContext =
            new TimeAndExpenseDomainContext();

        #endregion

        protected override void OnLoadData(bool isReload)
        {

            // The query takes fixed arguments. ItemsSource is only assigned in Completed, after
            // the entities have been loaded into the context.
            var op = domainContext.Load(domainContext.GetJobTreeViewAddJobEntryQuery(18721, 2, 1));
            op.Completed += (s, e) =>
            {
                
                treeView.ItemsSource = domainContext.GetJobTreeViewAddJobEntryResults;
            };
            treeView.SelectedItemChanged += treeView_SelectedItemChanged;


          
        }

        private void treeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Reads Text from the selected node, which is expected to be a CustomTreeViewItem.
            this.Title = (treeView.SelectedItem as CustomTreeViewItem).Text.ToString();

        }

        private ObservableCollection<Snot> items;

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Each click replaces any earlier collection with a fresh one.
            items = new ObservableCollection<Snot>();
            // Builds four levels, with five children per item: roots get Ids 1-5, their children
            // 6-10, then 11-15, and the leaves 16-20. That gives 5 + 25 + 125 + 625 = 780 items.
            // Ids depend only on the loop counter; for example, root 2's first child is Id 6 with
            // ParentId 2, and that child's first child is Id 11 with ParentId 6.
            for (int i = 1; i <= 5; i++)
            {
                items.Add(new Snot()
                    {
                        Id = i,
                        ParentId = 0,
                        Text = "lalalala" + System.DateTime.Now,
                        Image = "/Workbook.SharedResources;component/Resources/Find1.png"
                    });

               
                for (int j = 1; j <= 5; j++)
                {
                    items.Add(new Snot()
                        {
                            Id = j + 5,
                            ParentId = i,
                            Text = System.DateTime.Now.ToString()
                        });
                    
                    for (int k = 1; k <= 5; k++)
                    {
                        items.Add(new Snot()
                            {
                                Id = k + 10,
                                ParentId = j + 5,
                                Text = System.DateTime.Now.ToString()
                            });

                        for (int l = 1; l <= 5; l++)
                        {
                            items.Add(new Snot()
                                {
                                    Id = l + 15,
                                    ParentId = k + 10,
                                    Text = System.DateTime.Now.ToString()
                                });
                        }
                    }
                }
            }

            // Tells the control to take each item's image path from its Image property, which only
            // the root items set.
            treeView.ImageLocationPath = "Image";
            treeView.ItemsSource = items;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Only an ItemsSource of CustomTreeViewItem is searched; any other source, such as the
            // Snot list, makes the handler return at once.
            var source = treeView.ItemsSource as ObservableCollection<CustomTreeViewItem>;
            if (source == null)
                return;
            source.Where(x => int.Parse(x.Id.ToString()) == 34).FirstOrDefault();
        }
    }

    public class Snot
    {

        public int Id { get; set; }
        public string Text { get; set; }

        public int ParentId { get; set; }

        public string Image { get; set; }
    }

}
