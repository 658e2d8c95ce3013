/*
 * A dialog that collects a nullable job method and three on/off flags, which the opener reads back
 * after it closes. Each property raises a change notification only when its value really changes.
 * The constructor sets the title from a numbered message and fills the job method dropdown from a
 * numbered enum's descriptions, sorted by EnumVal. OK and Cancel only set DialogResult to true or
 * false.
 */
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Authentication;
using System.Linq;

namespace WorkBook.Client.Views.Selvovo.Control
{
    public partial class ReactivateCust : WBChildWindow
    {
        private int? jobmethod;
        public int? Jobmethod
        {
            get { return jobmethod; }
            set
            {
                // The equality check keeps bindings from getting a notification when a value is
                // set to what it already holds. The other three properties follow the same
                // pattern.
                if (jobmethod != value)
                {
                    jobmethod = value;
                    this.NotifyPropertyChanged("Jobmethod");
                }
            }
        }

        private bool empCustList;
        public bool EmpCustList
        {
            get { return empCustList; }
            set
            {
                if (empCustList != value)
                {
                    empCustList = value;
                    this.NotifyPropertyChanged("EmpCustList");
                }
            }
        }

        private bool allPriceList;
        public bool AllPriceList
        {
            get { return allPriceList; }
            set
            {
                if (allPriceList != value)
                {
                    allPriceList = value;
                    this.NotifyPropertyChanged("AllPriceList");
                }
            }
        }

        private bool leave;
        public bool Leave
        {
            get { return leave; }
            set
            {
                if (leave != value)
                {
                    leave = value;
                    this.NotifyPropertyChanged("Leave");
                }
            }
        }

        public ReactivateCust()
        {
            InitializeComponent();
            this.Title = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64163);

            //load job method drop down
            wbaNewJobMethod.ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(296).OrderBy(x => x.EnumVal);
        }

        private void OKButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The caller should read Jobmethod and the three flags only when DialogResult is true.
            // Cancel leaves them as they were but reports false.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
