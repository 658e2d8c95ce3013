using System;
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
    }
}
