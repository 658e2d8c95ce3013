/*
 * Declares callbacks for refreshing forms, adding plans and updating plans or other entities; the
 * generic and non-generic RefreshFormHandler coexist because delegates overload by type-parameter
 * count.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook.Scheduling;
// using WorkBook.Server.Services.Scheduling; (namespace held by no part)

namespace WorkBook.Client.Views.JobSheduling
{
    #region EventHandlers
    public delegate void RefreshFormHandler<T>(T entity);
    public delegate void RefreshFormHandler(int? planId);
    public delegate void AddNewHandler(int planId);
    public delegate void UpdatePlanHandler(JobPlan plan);
    public delegate void UpdateEntityHandler<T>(T entity);
    #endregion
}
