using System;
using System.Security.Cryptography;

namespace WorkBook.License.Shared
{
    /// <summary>
    /// Helper class to return a random TimeSpan indicating the time of day.
    /// </summary>
    public class RandomTimeOfDayGenerator
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        private static RandomTimeOfDayGenerator instance = new RandomTimeOfDayGenerator();

        /// <summary>
        /// The number of minutes in a day.
        /// </summary>
        private const int MinutesPerDay = 1440;

        /// <summary>
        /// Returns a TimeSpan of whole minutes between 0:00 (zero) and 23:54.
        /// </summary>
        /// <returns></returns>
        public TimeSpan GetRandomTimeOfDay()
        {
            // A new provider is created and not disposed on each call; the singleton holds no
            // state.
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            byte[] bytes = new byte[4];
            rng.GetBytes(bytes);
            // The modulus 1435 gives 0 to 1434 minutes, so the latest result is 23:54, not 23:59.
            // For example, 3000 % 1435 = 130 gives 02:10. MinutesPerDay is not used here.
            return TimeSpan.FromMinutes(BitConverter.ToUInt32(bytes,0) % 1435);
        }

        /// <summary>
        /// Singleton instance of RandomTimeOfDayGenerator.
        /// </summary>
        public static RandomTimeOfDayGenerator Instance { get { return instance; } }
    }
}
