using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Data;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its callers (no file holds it; ResourceFilterControl, PhaseInvoice, ScheduleTaskMatrix, AutoReconciled, ...
    /// refresh or read a collection view through it): runs the action once the view has no edit or new item open (its
    /// Refresh throws while one is), and the caller's condition, if any, holds.
    /// </summary>
    public static class DoWhenReadyExtensions
    {
        /// <summary>
        /// Runs the action on the UI dispatcher as soon as the view is read-only (no edit, no new item) and condition (when
        /// given) holds; like DomainContext.DoWhenReady it waits without a time-out.
        /// </summary>
        public static void DoWhenReadyReadOnly(this PagedCollectionView view, Action action, Func<bool> condition = null)
        {
            DoWhenReadyHelper.DoWhenReady(action,
                () => !view.IsEditingItem && !view.IsAddingNew && (condition == null || condition()),
                int.MaxValue);
        }

        /// <summary>
        /// Written from VendIndDetailsSubPage, which refreshes its lookup lists through it when a cell editor opens: runs the
        /// action once the context is not busy (its loads have filled the list) and the view is read-only.
        /// </summary>
        public static void DoWhenReadyReadOnly(this DomainContext domainContext, PagedCollectionView view, Action action)
        {
            domainContext.DoWhenReady(action, () => !view.IsEditingItem && !view.IsAddingNew);
        }
    }
}
