/*
 * Registers an empty view at Setup/PersonalExpenseApproval that only builds its XAML content and
 * loads no data.
 */
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/PersonalExpenseApproval")]
    public partial class PersonalExpenseApproval
    {
        public PersonalExpenseApproval()
        {
            InitializeComponent();
            
        }
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
