/*
 * Base for objects compared by integer id. Equals, == and != all end in the typed Equals, and the
 * hash code uses the same id, so equal objects hash alike.
 */
using System;

namespace WorkBook.Utility.Abstractions {
	[Obsolete("This class is deprecated and will be removed in future versions. Please do not use it.")]
	public abstract class BusinessObject : IEquatable<BusinessObject> {

		protected readonly int _id;

		protected BusinessObject(int id = 0) {
			_id = id;
		}

		public override bool Equals(object obj) {
			var t = obj as BusinessObject;
			if (t == null) {
				return false;
			}
			return Equals(t);
		}

		public bool Equals(BusinessObject other) {
			if (ReferenceEquals(this, other)) {
				return true;
			}
			if (other is null) {
				return false;
			}
			// An id of 0 never matches another object, so two distinct objects that both have id 0
			// are unequal, while an object compared with itself is still equal.
			if (_id == 0 || other._id == 0) {
				return false;
			}
			return _id == other._id;
		}

		public override int GetHashCode() {
			// Based on the id alone, matching Equals, which does not compare types.
			return _id.GetHashCode();
		}

		public static bool operator ==(BusinessObject a, BusinessObject b) {
			if (a is null && b is null)
				return true;
			if (a is null || b is null)
				return false;
			return a.Equals(b);
		}

		public static bool operator !=(BusinessObject a, BusinessObject b) {
			return !(a == b);
		}

	}

}
