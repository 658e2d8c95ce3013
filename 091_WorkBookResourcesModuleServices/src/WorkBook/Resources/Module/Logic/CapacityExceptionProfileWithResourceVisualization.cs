/*
 * Holds one capacity exception for a resource as plain data: a validity date range, three sets of
 * hours for each weekday, and the resource's id, with no logic of its own.
 */
using WorkBook.Shared.ServiceModel;

namespace WorkBook.Resources.Module.Logic
{

    [DatabaseTable(false)]
    public class CapacityExceptionProfileWithResourceVisualization
    {

        #region public properties

        public int Id { get; set; }
        /// <summary>
        /// The class does not check that ValidFrom comes before ValidTo, nor whether either bound
        /// is inclusive.
        /// </summary>
        public System.DateTime ValidFrom { get; set; }
        public System.DateTime ValidTo { get; set; }
        /// <summary>
        /// Ideal hours are non-nullable, so every weekday always has a value, and 0 is the default
        /// when none is assigned.
        /// </summary>
        public System.Decimal HoursIdealMonday { get; set; }
        public System.Decimal HoursIdealTuesday { get; set; }
        public System.Decimal HoursIdealWednesday { get; set; }
        public System.Decimal HoursIdealThursday { get; set; }
        public System.Decimal HoursIdealFriday { get; set; }
        public System.Decimal HoursIdealSaturday { get; set; }
        public System.Decimal HoursIdealSunday { get; set; }
        /// <summary>
        /// Normal and flex hours are nullable, and null is their default, so an unset day stays
        /// distinct from a day of 0 hours.
        /// </summary>
        public System.Decimal? HoursNormalMonday { get; set; }
        public System.Decimal? HoursNormalTuesday { get; set; }
        public System.Decimal? HoursNormalWednesday { get; set; }
        public System.Decimal? HoursNormalThursday { get; set; }
        public System.Decimal? HoursNormalFriday { get; set; }
        public System.Decimal? HoursNormalSaturday { get; set; }
        public System.Decimal? HoursNormalSunday { get; set; }
        public System.Decimal? HoursFlexMonday { get; set; }
        public System.Decimal? HoursFlexTuesday { get; set; }
        public System.Decimal? HoursFlexWednesday { get; set; }
        public System.Decimal? HoursFlexThursday { get; set; }
        public System.Decimal? HoursFlexFriday { get; set; }
        public System.Decimal? HoursFlexSaturday { get; set; }
        public System.Decimal? HoursFlexSunday { get; set; }
        /// <summary>
        /// Links the profile to its resource; being an int, it is 0 until assigned.
        /// </summary>
        public int ResourceId { get; set; }

        #endregion

    }

}
