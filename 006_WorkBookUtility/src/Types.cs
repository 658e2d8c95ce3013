/*
 * Defines base classes for domain types. BusinessObject gives identity equality by its integer id:
 * two objects are equal only if they are the same reference, or both have non-zero ids that match.
 * An id of 0 marks an object without identity, which equals nothing but itself. ReadModel and
 * ValueObject are empty abstract bases with no members of their own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace WorkBook.Utility
{
    public abstract class BusinessObject : IEquatable<BusinessObject>
    {
        /// <summary>
        /// Zero means the object has no identity yet.
        /// </summary>
        protected int _id;

        protected BusinessObject() { }

        protected BusinessObject(int id) : this()
        {
            _id = id;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is BusinessObject other))
            {
                return false;
            }

            return Equals(other);
        }

        public bool Equals(BusinessObject other)
        {
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (ReferenceEquals(other, null))
            {
                return false;
            }

            // Two id-less objects are never equal, even with the same field values.
            if (_id == 0 || other._id == 0)
            {
                return false;
            }

            return _id == other._id;
        }

        public override int GetHashCode()
        {
            // Based on the id alone, matching Equals, which does not compare types.
            return _id.GetHashCode();
        }

        /// <summary>
        /// Handles nulls before calling Equals, so comparing with null never throws.
        /// </summary>
        public static bool operator ==(BusinessObject a, BusinessObject b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
            {
                return true;
            }

            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(BusinessObject a, BusinessObject b)
        {
            return !(a == b);
        }
    }

    public abstract class ReadModel { protected ReadModel() { } }

    public abstract class ValueObject { protected ValueObject() { } }
}
