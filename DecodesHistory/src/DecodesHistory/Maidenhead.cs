/*
 * Turns 4- or 6-character Maidenhead locators into the latitude and longitude of their centres. It
 * also computes the great-circle distance and initial bearing between two points on a sphere of
 * radius 6371 km. The main window calls TryCentre for the home grid and for each record's grid,
 * then calls DistanceAndAzimuth on the two centres.
 */
using System;

namespace DecodesHistory
{
    /// <summary>
    /// Maidenhead locators and great-circle distances.
    /// </summary>
    public static class Maidenhead
    {
        private const double EarthRadiusKm = 6371.0;

        /// <summary>
        /// The centre of a 4- or 6-character locator (e.g. FN42 or FN42hn); false for anything else.
        /// </summary>
        public static bool TryCentre(string grid, out double latitude, out double longitude)
        {
            latitude = longitude = 0;
            if (grid == null || (grid.Length != 4 && grid.Length != 6))
                return false;
            string g = grid.ToUpperInvariant();
            if (g[0] < 'A' || g[0] > 'R' || g[1] < 'A' || g[1] > 'R' || !char.IsDigit(g[2]) || !char.IsDigit(g[3]))
                return false;
            // Field letters step 20° of longitude from -180 and 10° of latitude from -90; square
            // digits step 2° and 1°. For FN42: longitude = 5*20-180+4*2 = -72 and latitude =
            // 13*10-90+2 = 42, so the 4-character centre is -71, 42.5.
            longitude = (g[0] - 'A') * 20 - 180 + (g[2] - '0') * 2;
            latitude = (g[1] - 'A') * 10 - 90 + (g[3] - '0');
            if (g.Length == 4)
            {
                longitude += 1;
                latitude += 0.5;
                return true;
            }
            // Subsquare letters are checked only for 6 characters, and their range is A to X
            // rather than the field's A to R.
            if (g[4] < 'A' || g[4] > 'X' || g[5] < 'A' || g[5] > 'X')
                return false;
            // Subsquare letters step 5 minutes of longitude and 2.5 minutes of latitude. The added
            // half step moves the point to the centre of the subsquare.
            longitude += (g[4] - 'A') * 5.0 / 60 + 2.5 / 60;
            latitude += (g[5] - 'A') * 2.5 / 60 + 1.25 / 60;
            return true;
        }

        /// <summary>
        /// Great-circle distance in km and initial azimuth in degrees (0 to 360) between two points.
        /// </summary>
        public static void DistanceAndAzimuth(double lat1, double lon1, double lat2, double lon2, out double km, out double degrees)
        {
            double p1 = Radians(lat1), p2 = Radians(lat2), dl = Radians(lon2 - lon1);
            // Haversine formula. Math.Min(1, ...) keeps Asin's argument in range when rounding
            // pushes sqrt(a) slightly above 1.
            double a = Math.Pow(Math.Sin((p2 - p1) / 2), 2) + Math.Cos(p1) * Math.Cos(p2) * Math.Pow(Math.Sin(dl / 2), 2);
            km = 2 * EarthRadiusKm * Math.Asin(Math.Min(1, Math.Sqrt(a)));
            double y = Math.Sin(dl) * Math.Cos(p2);
            double x = Math.Cos(p1) * Math.Sin(p2) - Math.Sin(p1) * Math.Cos(p2) * Math.Cos(dl);
            // Atan2 returns -180 to 180 degrees. Adding 360 and taking the remainder maps the
            // result to at least 0 and below 360.
            degrees = (Math.Atan2(y, x) * 180 / Math.PI + 360) % 360;
        }

        private static double Radians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
