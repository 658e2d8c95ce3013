using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Utility
{
	/// <summary>
	/// List helpers; 074's JobPlanService passes a single plan id as a list.
	/// </summary>
	public static class NList
	{
		public static List<T> OfOne<T>(T item) => new List<T> { item };
	}
}
