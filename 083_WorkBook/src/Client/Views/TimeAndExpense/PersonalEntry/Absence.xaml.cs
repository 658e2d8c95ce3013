#region

using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.CommonFunctionality; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Woskers; (namespace held by no part)
// using WorkBook.Server.Services.CrossCheck; (namespace held by no part)
// using WorkBook.Server.Services.Job; (namespace held by no part)
// using WorkBook.Server.Services.StaffableResources.Absence; (namespace held by no part)
// using WorkBook.Server.Services.Voucher; (namespace held by no part)

#endregion

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    [UriMapping("TimeAndMaterial/PersonalEntry/Absence")]
    public partial class Absence
    {
        /// <summary>
        /// Page for the absence route; it only builds its XAML.
        /// </summary>
        public Absence()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing loads for this page, so a reload changes nothing.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {            
        }
    }
}
