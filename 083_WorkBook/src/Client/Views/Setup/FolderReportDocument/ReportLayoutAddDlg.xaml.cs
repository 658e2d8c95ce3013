/*
 * A dialog that collects the values for a new default layout or watermark assignment: report,
 * reference type and reference, layout or watermark, priority and invoice type. It has its own
 * domain context, and each list it loads preselects its first item. Setting RepId or RefType
 * starts a dependent query, and the first result of that query becomes LayoutId or RefId. The
 * caller reads the public properties once DialogResult is true, which OkButton_Click allows only
 * when a priority is entered and is not "0".
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.FolderReportDocument;

namespace WorkBook.Client.Views.Setup.FolderReportDocument
{
    public partial class ReportLayoutAddDlg : WBChildWindow
    {
        /// <summary>
        /// Fixed by the constructor: 1 means layout mode and 2 means watermark mode.
        /// ShowOrHideStuff treats any other value like layout mode.
        /// </summary>
        private int layoutOrWatermark;
        public int LayoutOrWatermark { get { return layoutOrWatermark; } set { } }
        private int repId;
        /// <summary>
        /// Copies the report box text into ReportName. Only the exact text "351 - Credit note" sets
        /// InvoicetypeId to 2; any other text leaves it unchanged, and it starts at 0. In layout
        /// mode with a nonzero id, the report's layouts are reloaded and the first one becomes
        /// LayoutId. If there are none, LayoutId keeps its previous value.
        /// </summary>
        public int RepId { get { return repId; } set { repId = value; NotifyPropertyChanged("RepId"); ReportName = repIdACB.Text; if (ReportName == "351 - Credit note") InvoicetypeId = 2; if (layoutOrWatermark == 1 && RepId != 0) { dc.Refresh(dc.GetRepLayoutsQuery(RepId)).Completed += delegate
                    {
                        var layout = dc.RepLayouts.FirstOrDefault();
                        if (layout != null) LayoutId = layout.LayoutId;
                    }; ; } } }
        private int invoicetypeId;
        public int InvoicetypeId { get { return invoicetypeId; } set { invoicetypeId = value; NotifyPropertyChanged("InvoicetypeId"); } }

        private int refType;
        /// <summary>
        /// Every change reloads the reference list for the new type and takes its first entry as
        /// RefId. An empty list leaves RefId unchanged.
        /// </summary>
        public int RefType { get { return refType; } set { refType = value; NotifyPropertyChanged("RefType"); dc.Refresh(dc.GetReferencesQuery(RefType)).Completed += delegate
                {
                    var refs = dc.ReferenceLists.FirstOrDefault();
                    if(refs != null)
                        RefId = refs.RefId;
                }; } }
        private int refId;
        public int RefId { get { return refId; } set { refId = value; NotifyPropertyChanged("RefId"); } }
        private int layoutId;
        public int LayoutId { get { return layoutId; } set { layoutId = value; NotifyPropertyChanged("LayoutId"); } }
        private int watermarkId;
        public int WatermarkId { get { return watermarkId; } set { watermarkId = value; NotifyPropertyChanged("WatermarkId"); } }
        /// <summary>
        /// Starts at 1, which already passes the OK button's rule against an empty value or "0".
        /// </summary>
        private int priority = 1;
        public int Priority { get { return priority; } set { priority = value; NotifyPropertyChanged("Priority"); } }
        public ReportProfileDomainContext dc = new ReportProfileDomainContext();

        /// <summary>
        /// Filled by the RepId setter from the report box text.
        /// </summary>
        public string ReportName = "";

        public ReportLayoutAddDlg(int layoutOrWatermark)
        {
            // Set before ShowOrHideStuff and the loads below, because both of them read it.
            this.layoutOrWatermark = layoutOrWatermark;
            InitializeComponent();
            
            // Runs after InitializeComponent because it changes the visibility of named controls
            // created there.
            ShowOrHideStuff();

            watermarkACB.ItemsSource = dc.RepWatermarks;
            layoutACB.ItemsSource = dc.RepLayouts;
            repIdACB.ItemsSource = dc.ReportsWithCustomGraphics;
            // Loads the reference types. The first one becomes RefType, which in turn starts the
            // reference list load.
            dc.Load(dc.GetReferenceTypeQuery()).Completed += delegate
            {
                refTypeACB.ItemsSource = dc.ReferenceTypes;
                if (dc.ReferenceTypes.FirstOrDefault() != null)
                    RefType = dc.ReferenceTypes.FirstOrDefault().Id;
            };
            refIdACB.ItemsSource = dc.ReferenceLists;
            // Loads the reports that have custom graphics for this mode. The first one becomes
            // RepId, which in layout mode starts the layout load.
            dc.Load(dc.GetReportsWithCustomGraphicQuery(layoutOrWatermark)).Completed += delegate
            {
                var report = dc.ReportsWithCustomGraphics.FirstOrDefault();
                if (report != null)
                    RepId = report.ReportId;
            };

            // Watermarks are loaded only in watermark mode. Layouts are loaded through the RepId
            // setter instead.
            if (layoutOrWatermark == 2)
            {
                dc.Load(dc.GetRepWatermarksQuery()).Completed += delegate
                {
                    var watermark = dc.RepWatermarks.FirstOrDefault();
                    if (watermark != null)
                        WatermarkId = watermark.RecId;
                };
            }
        }

        private void ShowOrHideStuff()
        {
            switch (layoutOrWatermark)
            {
                case 1:
                    layoutACB.Visibility = Visibility.Visible;
                    layoutText.Visibility = Visibility.Visible;
                    watermarkACB.Visibility = Visibility.Collapsed;
                    watermarkText.Visibility = Visibility.Collapsed;
                    break;
                case 2:
                    layoutACB.Visibility = Visibility.Collapsed;
                    layoutText.Visibility = Visibility.Collapsed;
                    watermarkACB.Visibility = Visibility.Visible;
                    watermarkText.Visibility = Visibility.Visible;
                    break;
                default:
                    layoutACB.Visibility = Visibility.Visible;
                    layoutText.Visibility = Visibility.Visible;
                    watermarkACB.Visibility = Visibility.Collapsed;
                    watermarkText.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            bool success = true;
            // Checks the raw text: empty, whitespace or exactly "0" fails and keeps the dialog
            // open with a message. "00", for example, passes this check.
            ValidationHelper.Validate(PriorityTxt, String.IsNullOrWhiteSpace(PriorityTxt.Text) || PriorityTxt.Text.Equals("0"),
                EnumMessageBasicSettingHelper.GetMessage(63637), ref success);
            if (!success)
                return;
            this.DialogResult = true;
        }
    }
}
