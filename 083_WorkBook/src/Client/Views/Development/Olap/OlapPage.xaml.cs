/*
 * Shows a pivot view of sample data that ships inside the assembly. The constructor unzips an
 * embedded archive into a DataSet. Once the pivot control has loaded, it binds the first table and
 * configures the engine: Country as columns, Category and Product as rows, and Sales as a value
 * field with high and low conditional styles. The data-load override is left empty, so this page
 * fetches nothing from a service.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Reflection;
using C1.C1Zip;
using C1.Silverlight.Data;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using C1.Olap;
using Ria.Common;
using WorkBook.Client.Controls;
using Infrastructure.View.Uri;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.UI;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls.Alerts;

namespace WorkBook.Client.Views.Development.Olap
{
    [UriMappingAttribute("Development/olap")]
    public partial class OlapPage : BasePageView
    {
        private JobExpenditureDomainContext domainContext = new JobExpenditureDomainContext();

        public OlapPage()
        {
            NewLoadDataMethod = true;
            InitializeComponent();


            // Load data from embedded zip file
            var ds = new DataSet();
            var asm = Assembly.GetExecutingAssembly();
            // The archive must hold at least one entry; only the first entry is read, as XML, into
            // the DataSet.
            using (var s = asm.GetManifestResourceStream(typeof(OlapPage), "nwind.zip"))
            {
                var zip = new C1ZipFile(s);
                using (var reader = zip.Entries[0].OpenReader())
                    ds.ReadXml(reader);
            }

            // Initialize pivot control
            _lapPage.Loaded += (s, ea) =>
            {
                // configure data source
                _lapPage.DataSource = ds.Tables[0].DefaultView;

                // initialize pivot engine
                var oe = _lapPage.OlapPanel.OlapEngine;
                // Configuration waits for the control's Loaded event; BeginUpdate holds
                // recalculation until EndUpdate, so the field and style changes apply as one
                // batch.
                oe.BeginUpdate();
                oe.ColumnFields.Add("Country");
                oe.RowFields.Add("Category", "Product");
                oe.Fields["Product"].Width = 250;

                // add value field
                var saleField = oe.Fields["Sales"];
                oe.ValueFields.Add(saleField);
                saleField.Format = "n0";

                // add high conditional style
                var st = saleField.StyleHigh;
                // High style: Sales cells meeting the 0.9 percentage condition are drawn in bold,
                // dark green on pale green.
                st.Value = .9;
                st.ConditionType = ConditionType.Percentage;
                st.ForeColor = Color.FromArgb(255, 0, 50, 0);
                st.BackColor = Color.FromArgb(255, 200, 250, 200);
                st.FontBold = true;

                // add low conditional style
                st = saleField.StyleLow;
                // Low style: cells meeting the 0.02 percentage condition are drawn in bold, dark
                // red on pale pink.
                st.Value = .02;
                st.ConditionType = ConditionType.Percentage;
                st.ForeColor = Color.FromArgb(255, 50, 0, 0);
                st.BackColor = Color.FromArgb(255, 250, 200, 200);
                st.FontBold = true;
                oe.EndUpdate();
            };
        }


        #region load data

        protected override void OnLoadData(LoadDataOperationArgs e)
        {

        }

        #endregion
    }
}
