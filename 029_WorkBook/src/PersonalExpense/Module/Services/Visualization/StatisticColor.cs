namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using System.Collections.Generic;

    /// <summary>
    /// Written for the time entry statistics details of TimeEntryVisualizationService (no part declares it): the colours of
    /// the chart values, as HTML colour strings.
    /// </summary>
    public static class StatisticColor
    {
        public const string Yellow = "#FFD700";

        private static readonly IReadOnlyList<string> Palette = new[]
        {
            "#4E79A7", "#F28E2B", "#E15759", "#76B7B2", "#59A14F", "#EDC948", "#B07AA1", "#FF9DA7", "#9C755F", "#BAB0AC",
        };

        /// <summary>
        /// A colour of the palette chosen by the number: the same number always gives the same colour, so one approver or
        /// status keeps its colour from chart to chart.
        /// </summary>
        public static string Random(int seed)
        {
            var index = seed % Palette.Count;
            return Palette[index < 0 ? index + Palette.Count : index];
        }
    }
}
