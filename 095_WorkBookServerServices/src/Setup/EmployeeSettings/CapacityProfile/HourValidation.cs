/*
 * Checks a capacity profile's daily hour figures for all seven days and returns a single
 * pass-or-fail result. Each day gets the same three checks. Ideal hours must lie between 0 and 24.
 * Normal and additional hours must each lie in that range, and together they must not exceed 24.
 * Every check only clears a shared flag, so all days are evaluated and the result never says which
 * day or field failed.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    public class HourValidation
    {
        /// <summary>
        /// Static and stateless. It only reads the profile and builds its answer from the
        /// accumulated flag.
        /// </summary>
        public static ValidationResult ValidateHours(ResCapProfile profile)
        {
            // Starts true and is only ever set to false, so one failed check on any day makes the
            // whole profile invalid.
            bool valid = true;
            //validate Monday
            if (profile.IdealMon < 0 || profile.IdealMon > 24)
            {
                // Ideal hours are bounded on their own and take no part in the
                // normal-plus-additional total.
                valid = false;
            }
            // Bounds are inclusive, so exactly 0 or 24 passes. The sum check appears in both this
            // condition and the next. For example, normal 8 with additional 17 passes each range
            // check but totals 25, so both conditions fail.
            if (profile.NormMon < 0 || profile.NormMon > 24 || profile.AddMon + profile.NormMon > 24)
            {
                valid = false;
            }
            if (profile.AddMon < 0 || profile.AddMon > 24 || profile.AddMon + profile.NormMon > 24)
            {
                valid = false;
            }
            //validate Tuesday
            if (profile.IdealTue < 0 || profile.IdealTue > 24)
            {
                valid = false;
            }
            // Tuesday through Sunday repeat the Monday checks with that day's fields, so a change
            // to the rules has to be made in all seven blocks.
            if (profile.NormTue < 0 || profile.NormTue > 24 || profile.AddTue + profile.NormTue > 24)
            {
                valid = false;
            }
            if (profile.AddTue < 0 || profile.AddTue > 24 || profile.AddTue + profile.NormTue > 24)
            {
                valid = false;
            }
            //validate Wednesday
            if (profile.IdealWed < 0 || profile.IdealWed > 24)
            {
                valid = false;
            }
            if (profile.NormWed < 0 || profile.NormWed > 24 || profile.AddWed + profile.NormWed > 24)
            {
                valid = false;
            }
            if (profile.AddWed < 0 || profile.AddWed > 24 || profile.AddWed + profile.NormWed > 24)
            {
                valid = false;
            }
            //validate Thursday
            if (profile.IdealThu < 0 || profile.IdealThu > 24)
            {
                valid = false;
            }
            if (profile.NormThu < 0 || profile.NormThu > 24 || profile.AddThu + profile.NormThu > 24)
            {
                valid = false;
            }
            if (profile.AddThu < 0 || profile.AddThu > 24 || profile.AddThu + profile.NormThu > 24)
            {
                valid = false;
            }
            //validate Friday
            if (profile.IdealFri < 0 || profile.IdealFri > 24)
            {
                valid = false;
            }
            if (profile.NormFri < 0 || profile.NormFri > 24 || profile.AddFri + profile.NormFri > 24)
            {
                valid = false;
            }
            if (profile.AddFri < 0 || profile.AddFri > 24 || profile.AddFri + profile.NormFri > 24)
            {
                valid = false;
            }
            //validate Saturday
            if (profile.IdealSat < 0 || profile.IdealSat > 24)
            {
                valid = false;
            }
            if (profile.NormSat < 0 || profile.NormSat > 24 || profile.AddSat + profile.NormSat > 24)
            {
                valid = false;
            }
            if (profile.AddSat < 0 || profile.AddSat > 24 || profile.AddSat + profile.NormSat > 24)
            {
                valid = false;
            }
            //validate Sunday
            if (profile.IdealSun < 0 || profile.IdealSun > 24)
            {
                valid = false;
            }
            if (profile.NormSun < 0 || profile.NormSun > 24 || profile.AddSun + profile.NormSun > 24)
            {
                valid = false;
            }
            if (profile.AddSun < 0 || profile.AddSun > 24 || profile.AddSun + profile.NormSun > 24)
            {
                valid = false;
            }

            // Returns the shared Success value when nothing failed. Otherwise it returns one
            // ValidationResult with a fixed message and no member names attached.
            if (valid)
                return ValidationResult.Success;
            else
                return new ValidationResult("Hour should be less than 24 and above 0. Max should also be less than 24.");

        }
    }
}
