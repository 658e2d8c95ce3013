/*
 * Names the layouts the simple task view can switch between, numbered 0 to 3 in order.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using WorkBook.Client.Views.JobSheduling;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Scheduling;
using System.Windows.Controls.Primitives;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.StorageProviderWCF;

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    public enum Views
    {
        /// <summary>
        /// List is 0, so a default-initialized Views value selects the list layout.
        /// </summary>
        List = 0,
        Week = 1,
        Gantt = 2,
        Kanban = 3
    }
}
