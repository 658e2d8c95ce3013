using System.Windows.Controls;
// using WorkBook.Client.Controllers; (namespace held by no part)
// using WorkBook.Client.Infrastructure.Controllers; (namespace held by no part)
using Infrastructure.View;

namespace WorkBook.Client.Views.JobSheduling
{
    public partial class ResourceScheduling : BaseUserControlView
    {
        /// <summary>
        /// InitializeComponent creates ResourceAllocationDataGrid from the markup.
        /// </summary>
        public ResourceScheduling()
        {
            InitializeComponent();

        }
    }
}
