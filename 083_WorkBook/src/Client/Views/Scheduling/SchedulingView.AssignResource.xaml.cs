/*
 * Four small data classes, each pairing a nullable integer id with a display name. Each ToString
 * override returns only the name, so WPF controls that show these objects without a template
 * display the name text.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace WorkBook.Client.Views.Scheduling
{
	public class Author
	{
		#region AuthorId (Property Relative Member)

        /// <summary>
        /// Nullable, so an author can exist before an id is assigned; ToString ignores it.
        /// </summary>
        public int? AuthorId { get; set; }
		#endregion




		#region AuthorName (Property Relative Member)
        public string AuthorName { get; set; }

        public override string ToString()
        {
            // Yields null when AuthorName was never set.
            return AuthorName;
        }
		#endregion



	}


	public class Responsible
	{
		#region ResponsibleId (Property Relative Member)

		public int? ResponsibleId { get; set; }
		#endregion




		#region ResponsibleName (Property Relative Member)
		public string ResponsibleName { get; set; }

		public override string ToString()
		{
			return ResponsibleName;
		}
		#endregion



	}


	public class Assigned
	{
		#region AssignedId (Property Relative Member)

		public int? AssignedId { get; set; }
		#endregion




		#region AssignedName (Property Relative Member)
		public string AssignedName { get; set; }

		public override string ToString()
		{
			return AssignedName;
		}
		#endregion



	}


	public class Customer
	{
		#region CustomerId (Property Relative Member)

		/// <summary>
		/// Left null until a customer id is known.
		/// </summary>
		public int? CustomerId { get; set; }
		#endregion




		#region CustomerName (Property Relative Member)
		public string CustomerName { get; set; }

		public override string ToString()
		{
			// Same pattern as the other classes: the name only, never the id.
			return CustomerName;
		}
		#endregion



	}

}
