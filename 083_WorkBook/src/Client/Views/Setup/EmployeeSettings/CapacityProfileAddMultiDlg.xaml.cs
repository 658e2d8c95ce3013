/*
 * A dialog where the user picks a reference type (blank, document or person resource) and ticks
 * entries from a list loaded from the server; on OK the ticked RefIds are joined into RefIdList
 * for the caller. Setting RefType drives the screen: it shows or hides the grid and search panel,
 * clears the shared result collection and, for a non-zero type, queries the domain context again.
 * The grid is bound straight to that collection, so loads and clears appear in it without further
 * code. The header image flips IsSelected on the rows currently selected in the grid.
 */
#pragma warning disable 108
#pragma warning restore 108
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

using System.Windows.Browser;

using System.IO;

using System.Windows.Media.Imaging;
using WorkBook.Server.Services.Setup.CustomerSettings.Resource;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Controls.CustomChildWindow;
namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class CapacityProfileAddMultiDlg : WBChildWindow
    {
        #region Member Variables & Properties

        /// <summary>
        /// Its ResCapProfileAddMultiRefListResults collection is both the grid's item source and
        /// the data read by OkButton_Click.
        /// </summary>
        ResourceCapacityProfileDomainContext domainContext;

        
        #region RefType

        /// <summary>
        /// Zero stands for the blank first entry of acbRefType.
        /// </summary>
        int refType;

        public int RefType
        {
            get { return this.refType; }
            set 
            { 
                this.refType = value;
                this.NotifyPropertyChanged("RefType");

                // Runs on every set, including the constructor's RefType = 0, so the grid and
                // search panel must already exist by then.
                this.RefTypeChanged();
            }
        }
        #endregion

        #region ValidFrom

        DateTime validFrom;

        public DateTime ValidFrom
        {
            get { return validFrom; }
            set 
            { 
                validFrom = value;
                NotifyPropertyChanged("ValidFrom");
            }
        }
        #endregion

        /// <summary>
        /// Filled only when OK is pressed with a non-zero RefType; for example, ticked RefIds 3 and
        /// 7 give "3;7".
        /// </summary>
        public string RefIdList;
        #endregion // Member Variables

        #region Constructors
        
        public CapacityProfileAddMultiDlg()
        {
            // Assigns the field directly, so no ValidFrom change notification is raised here.
            validFrom = DateTime.Now.Date;

            InitializeComponent();

            domainContext = new ResourceCapacityProfileDomainContext();
            grdRefIds.ItemsSource = domainContext.ResCapProfileAddMultiRefListResults;

            acbRefType.ItemsSource = GetRefTypeList();
            // Set after the combo's items exist, which starts the dialog with the grid and search
            // panel hidden.
            RefType = 0;


            Loaded += (s, e) =>
            {
                // Queues the focus call to run after the Loaded handler returns.
                Dispatcher.BeginInvoke(() =>
                    {
                       ((Control)acbRefType).Focus();                       
                    });
            };
        }
        #endregion // Constructors

        #region Methods

        private void RefTypeChanged()
        {
            if (RefType == 0)
            {
                grdRefIds.Visibility = System.Windows.Visibility.Collapsed;
                searchPanel.Visibility = System.Windows.Visibility.Collapsed;

                // Drops rows left from a previously chosen type.
                this.domainContext.ResCapProfileAddMultiRefListResults.Clear();
            }
            else
            {
                grdRefIds.Visibility = System.Windows.Visibility.Visible;
                searchPanel.Visibility = System.Windows.Visibility.Visible;

                gridSearch.Text = "";
                this.domainContext.ResCapProfileAddMultiRefListResults.Clear();
                // The load runs asynchronously; rows reach the bound collection once it completes.
                this.domainContext.Load(this.domainContext.GetRefListQuery(this.RefType));
            }
        }

        private List<EnumDescr> GetRefTypeList()
        {
            // Keeps only the document and person resource types.
            List<EnumDescr> resList = EnumMessageBasicSettingHelper.GetEnumDescr(
                (int)EnumMessageBasicSetting.Resource_Type).Where(x => x.EnumVal == (int)EnumMessageBasicSetting.Resource_Type_Document 
                    || x.EnumVal == (int)EnumMessageBasicSetting.Resource_Type_Person).ToList();

            // Adds the blank choice at the top with value 0, which RefTypeChanged and
            // OkButton_Click treat as no type.
            resList.Insert(0, new EnumDescr() { EnumVal = 0,
                EnumDescr1 = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Default_EmptyItem),
                SortIndex = -1});

            return resList;
        }

        private void HeaderCheckbox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (sender == null) return;
            bool bEnableSelectAll = false;
            Image imgHeader = (Image)sender;

            // The Tag string holds the header's current state, so "false" here means the click
            // should check.
            if (imgHeader.Tag.ToString() == "false")
            {
                bEnableSelectAll = true;
            }
            else
            {
                bEnableSelectAll = false;
            }

            string strImgPath = string.Empty;
            if (bEnableSelectAll)
            {
                imgHeader.Tag = "true";
                strImgPath = "WorkBook.SharedResources;component/Resources/checkbox_checked_16.png";

            }
            else
            {
                imgHeader.Tag = "false";
                strImgPath = "WorkBook.SharedResources;component/Resources/checkbox_unchecked_16.png";

            }
            BitmapImage headerCheckImage = new BitmapImage();
            // Reads the checkbox picture from the shared resources assembly.
            Stream resDocImage = Application.GetResourceStream(new Uri(strImgPath, UriKind.RelativeOrAbsolute)).Stream;
            headerCheckImage.SetSource(resDocImage);
            imgHeader.Source = headerCheckImage;
            // Only rows highlighted in the grid are affected, each matched back to the collection
            // by RefId.
            List<ResCapProfileAddMultiRefListResult> resList =
                grdRefIds.SelectedItems.Cast<ResCapProfileAddMultiRefListResult>().ToList();

            foreach (ResCapProfileAddMultiRefListResult res in resList)
            {
                ResCapProfileAddMultiRefListResult selRes = this.domainContext.ResCapProfileAddMultiRefListResults
                    .FirstOrDefault(x => x.RefId == res.RefId);

                if (selRes != null)
                    selRes.IsSelected = bEnableSelectAll;
            }


        }



        #endregion

        #region Event Handlers
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog as cancelled and leaves RefIdList untouched.
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (RefType != 0) //0: Blank item. 
            {
                if (this.domainContext.ResCapProfileAddMultiRefListResults
                    .Where(x => x.IsSelected).Count() >= 0)
                {
                    // Joins the RefIds of rows with IsSelected set, separated by semicolons.
                    RefIdList = string.Join(";", this.domainContext.ResCapProfileAddMultiRefListResults
                        .Where(x => x.IsSelected).Select(x => x.RefId.ToString()).ToArray());
                }

            }
            // The dialog reports OK even when the blank type was chosen and no list was built.
            DialogResult = true;
        }
        #endregion
    }
}
