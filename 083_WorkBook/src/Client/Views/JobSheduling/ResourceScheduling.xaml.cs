using System.Windows.Controls;
using WorkBook.Client.Controllers;
using WorkBook.Client.Infrastructure.Controllers;
using Infrastructure.View;

namespace WorkBook.Client.Views.JobSheduling
{
    public partial class ResourceScheduling : BaseUserControlView
    {
        /// <summary>
        /// Without InitializeComponent, ResourceAllocationDataGrid is never created from the
        /// markup.
        /// </summary>
        public ResourceScheduling()
        {

        }
    }
}
