// Stand-in for HirosePS.SofaJpl.Atmosphere, an outside library that no registry serves: only the
// members this program calls.
using System;

namespace HirosePS.SofaJpl {
    public class Atmosphere {
        public const float MillibarsPerInchHg = 33.8639f;

        private readonly double _pressure;
        private readonly double _temperature;

        /// <summary>
        /// height in m, temperature in deg C, pressure in mb, humidity in percent. When
        /// seaLevelPressure is true the pressure is an altimeter setting and is brought to the
        /// height with the standard atmosphere. The refraction formula takes no humidity.
        /// </summary>
        public Atmosphere(double height, double temperature, double pressure, double humidity, bool seaLevelPressure) {
            _pressure = seaLevelPressure ? pressure * Math.Pow(1.0 - 2.25577e-5 * height, 5.25588) : pressure;
            _temperature = temperature;
        }

        /// <summary>
        /// The altitude freed of refraction, both in radians: Bennett's mean refraction in
        /// arcminutes, 1 / tan(h + 7.31 / (h + 4.4)) with h in degrees, scaled to this pressure and
        /// temperature from 1010 mb and 10 deg C.
        /// </summary>
        public double Unrefract(double apparentAltitude) {
            double h = Angle.RadToDeg(apparentAltitude);
            double minutes = 1.0 / Math.Tan(Angle.DegToRad(h + 7.31 / (h + 4.4)));
            minutes *= (_pressure / 1010.0) * (283.0 / (273.0 + _temperature));
            return apparentAltitude - Angle.DmsToRad(0.0, minutes, 0.0);
        }
    }
}
