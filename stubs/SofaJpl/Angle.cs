// Stand-in for HirosePS.SofaJpl.Angle, an outside library that no registry serves: only the
// members this program calls.
using System;

namespace HirosePS.SofaJpl {
    public static class Angle {
        public static double DegreesToRadians(double degrees) {
            return degrees * Math.PI / 180.0;
        }

        public static double DegToRad(double degrees) {
            return DegreesToRadians(degrees);
        }

        public static double RadToDeg(double radians) {
            return radians * 180.0 / Math.PI;
        }

        public static double DmsToRad(double degrees, double minutes, double seconds) {
            return DegreesToRadians(degrees + minutes / 60.0 + seconds / 3600.0);
        }

        /// <summary>
        /// The complement, pi/2 - x: an altitude becomes a zenith distance and back.
        /// </summary>
        public static double Complement(double radians) {
            return Math.PI / 2.0 - radians;
        }
    }
}
