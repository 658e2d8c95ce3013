/*
 * Checks the weekday hour fields of a ResCapProfile. For each of the seven days, the Ideal, Norm
 * and Add values must each lie between 0 and 24 inclusive. Norm plus Add for the same day must
 * also not exceed 24. Every check runs and clears one shared flag, so a failure yields a single
 * generic message that does not say which day or field was wrong.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    public class HourValidation
    {
        public static ValidationResult ValidateHours(ResCapProfile profile)
        {
            bool valid = true;
            
            if (profile.IdealMon < 0 || profile.IdealMon > 24) valid = false;

            // Each value can be in range while the pair is not: NormMon 16 with AddMon 10 gives 26
            // and fails, but 16 with 8 gives exactly 24 and passes. The sum test is repeated on
            // the Add line, so either line alone would catch it.
            if (profile.NormMon < 0 || profile.NormMon > 24 || (profile.AddMon + profile.NormMon) > 24) valid = false;

            if (profile.AddMon < 0 || profile.AddMon > 24 || (profile.AddMon + profile.NormMon) > 24) valid = false;
       
            if (profile.IdealTue < 0 || profile.IdealTue > 24) valid = false;

            if (profile.NormTue < 0 || profile.NormTue > 24 || (profile.AddTue + profile.NormTue) > 24) valid = false;

            if (profile.AddTue < 0 || profile.AddTue > 24 || (profile.AddTue + profile.NormTue) > 24) valid = false;
      
            if (profile.IdealWed < 0 || profile.IdealWed > 24) valid = false;

            if (profile.NormWed < 0 || profile.NormWed > 24 || (profile.AddWed + profile.NormWed) > 24) valid = false;

            if (profile.AddWed < 0 || profile.AddWed > 24 || (profile.AddWed + profile.NormWed) > 24) valid = false;

            if (profile.IdealThu < 0 || profile.IdealThu > 24) valid = false;

            if (profile.NormThu < 0 || profile.NormThu > 24 || (profile.AddThu + profile.NormThu) > 24) valid = false;

            if (profile.AddThu < 0 || profile.AddThu > 24 || (profile.AddThu + profile.NormThu) > 24) valid = false;

            if (profile.IdealFri < 0 || profile.IdealFri > 24) valid = false;

            if (profile.NormFri < 0 || profile.NormFri > 24 || (profile.AddFri + profile.NormFri) > 24) valid = false;

            if (profile.AddFri < 0 || profile.AddFri > 24 || (profile.AddFri + profile.NormFri) > 24) valid = false;

            if (profile.IdealSat < 0 || profile.IdealSat > 24) valid = false;

            if (profile.NormSat < 0 || profile.NormSat > 24 || (profile.AddSat + profile.NormSat) > 24) valid = false;

            if (profile.AddSat < 0 || profile.AddSat > 24 || (profile.AddSat + profile.NormSat) > 24) valid = false;

            if (profile.IdealSun < 0 || profile.IdealSun > 24) valid = false;

            if (profile.NormSun < 0 || profile.NormSun > 24 || (profile.AddSun + profile.NormSun) > 24) valid = false;

            if (profile.AddSun < 0 || profile.AddSun > 24 || (profile.AddSun + profile.NormSun) > 24) valid = false;

            // The failure result names no member, so it is not tied to any single field.
            if (valid)
                return ValidationResult.Success;
            else
                return new ValidationResult("Hour should be less than 24 and above 0. Max should also be less than 24.");
        }
    }
}
