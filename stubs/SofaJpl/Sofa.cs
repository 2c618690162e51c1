// Stand-in for HirosePS.Sofa.Refco of the outside library HirosePS.SofaJpl, which no registry
// serves: only the member this program calls.
using System;

namespace HirosePS {
    public static class Sofa {
        /// <summary>
        /// Refraction constants A and B in radians of the model r = A tan z + B tan^3 z, for
        /// pressure p in mb, temperature tc in deg C, relative humidity rh from 0 to 1 and
        /// wavelength wl in micrometres. A and B follow from the refractivity n - 1 of the air at
        /// the observer and the ratio beta of the scale height of the air to the Earth's radius.
        /// </summary>
        public static void Refco(double p, double tc, double rh, double wl, ref double refa, ref double refb) {
            double tk = tc + 273.15;
            // Partial pressure of water vapour in mb, from Magnus' saturation pressure.
            double pw = rh * 6.1094 * Math.Exp(17.625 * tc / (tc + 243.04));
            // Refractivity of moist air, with a Cauchy dispersion term for the wavelength.
            double refractivity = (77.6e-6 * (1.0 + 7.52e-3 / (wl * wl)) * p - 11.3e-6 * pw) / tk;
            // Scale height R T / g of dry air over the Earth's mean radius.
            double beta = 287.05 * tk / 9.80665 / 6371000.0;
            refa = refractivity * (1.0 - beta);
            refb = -refractivity * (beta - refractivity / 2.0);
        }
    }
}
