// using WorkBook.Shared.DataAccess.Model; (namespace held by no part)
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Static;
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.FinanceAdministration.Logic.Comparing
{
    /// <summary>
    /// Holds the original and current snapshots of one entity for the base class to compare, and
    /// refuses to pair entities whose Ids differ.
    /// </summary>
    public class ObjectComparer<T> : ObjectComparerBase<T> where T : IIdentifier
    {
        public T Item => _Current ?? _Original;

        /// <summary>
        /// Leaves both snapshots unset; ChangeOriginal and ChangeCurrent fill them later, in either
        /// order.
        /// </summary>
        public ObjectComparer()
        {
        }

        public ObjectComparer(T original, T current)
        {
            if (original is null || current is null)
            {
                throw new ArgumentException("Original or Current is null.");
            }

            _Original = original;
            _Current = current;
        }

        public void ChangeOriginal(T original)
        {
            if (original is null)
            {
                throw new ArgumentException("Original is null.");
            }

            // The Id check applies only once the other snapshot is set. The first snapshot may
            // have any Id, and the second must match it.
            if ((_Current is not null && original is not null) && _Current.Id != original.Id)
            {
                throw new ArgumentException("Cannot compare 2 different entities");
            }

            // An existing original is updated in place from the new one, so other holders of that
            // instance see the new values. Only the first call stores the passed reference.
            if (_Original is not null)
            {
                _Original.PopulateWith(original);
            }
            else
            {
                _Original = original;
            }
        }

        public void ChangeCurrent(T current)
        {
            if (current is null)
            {
                throw new ArgumentException("Current is null.");
            }

            if ((current is not null && _Original is not null) && current.Id != _Original.Id)
            {
                throw new ArgumentException("Cannot compare 2 different entities");
            }

            if (_Current is not null)
            {
                _Current.PopulateWith(current);
            }
            else
            {
                _Current = current;
            }
        }
    }
}
