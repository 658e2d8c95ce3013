using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Static
{
	/// <summary>
	/// A name made unique among existing names, as 038's ScrumSprintConfigurationLogic names copied and untitled sprint
	/// configurations: the name with the suffix, cut to the maximum length (the name gives way, the suffix stays); while
	/// that is taken, a number " (2)", " (3)", ... is added after the suffix, the name cut further to make room.
	/// </summary>
	public static class UniqueNameExtensions
	{
		public static string GetUniqueName(this string name, string suffix, int maxLength, ISet<string> existingNames, IEqualityComparer<string> comparer)
		{
			name ??= string.Empty;
			suffix ??= string.Empty;
			var taken = new HashSet<string>(existingNames ?? new HashSet<string>(), comparer);

			var candidate = Fit(name, suffix, maxLength);
			for (var number = 2; taken.Contains(candidate); number++)
				candidate = Fit(name, suffix + " (" + number + ")", maxLength);

			return candidate;
		}

		private static string Fit(string name, string ending, int maxLength)
		{
			var room = maxLength - ending.Length;
			if (room < 0)
				return (name + ending).Substring(0, maxLength);
			return (name.Length > room ? name.Substring(0, room) : name) + ending;
		}
	}
}
