// Stand-in for HirosePS.SofaJpl.Spherical, an outside library that no registry serves: only the
// members this program calls.
using System;

namespace HirosePS.SofaJpl {
    public class Spherical {
        private readonly double _longitude;
        private readonly double _latitude;

        /// <summary>
        /// A direction on the sphere, both angles in radians.
        /// </summary>
        public Spherical(double longitude, double latitude) {
            _longitude = longitude;
            _latitude = latitude;
        }

        /// <summary>
        /// The great-circle angle to other in radians, from atan2 so that it stays exact for small
        /// and nearly opposite directions.
        /// </summary>
        public double SeparationAngle(Spherical other) {
            double dLon = other._longitude - _longitude;
            double x = Math.Cos(other._latitude) * Math.Sin(dLon);
            double y = Math.Cos(_latitude) * Math.Sin(other._latitude)
                - Math.Sin(_latitude) * Math.Cos(other._latitude) * Math.Cos(dLon);
            double z = Math.Sin(_latitude) * Math.Sin(other._latitude)
                + Math.Cos(_latitude) * Math.Cos(other._latitude) * Math.Cos(dLon);
            return Math.Atan2(Math.Sqrt(x * x + y * y), z);
        }
    }
}
