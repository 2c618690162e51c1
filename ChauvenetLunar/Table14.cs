using System;
using System.Collections.Generic;
using System.Linq;
using HirosePS.SofaJpl;
using Table;

namespace ChauvenetLunar {
    /// <summary>
    /// Encapsulates Table 14 of Meeus
    /// </summary>
    internal static class Table14 {
        /// <summary>
        /// The brass and mercury factors are per °C, and _mercuryK equals 1/5550. _brassStdTemp is
        /// 62°F expressed in °C: (62 − 32) / 1.8 ≈ 16.667.
        /// </summary>
        private const float _brassK = 0.000018782f, _mercuryK = 0.00018018018f, _brassStdTemp = 16.666668f;

        // values from 5°0' to 15°0' inclusive, step 0°5'
        private static readonly float _array1Begin =
            (float)Angle.DegreesToRadians(5.0);
        private static readonly float _array1Step =
            (float)Angle.DmsToRad(0.0, 5.0, 0.0);
        private static float[] _array1 = {
		                        54.2f, 46.3f, 38.6f, 31.1f, 23.7f, 16.5f, 9.5f, 2.7f, 56.0f, 49.5f,
		43.1f, 36.9f, 30.8f, 24.9f, 19.1f, 13.4f, 7.8f, 2.3f, 57.0f, 51.8f, 46.7f, 41.7f, 36.8f, 
		31.9f, 27.2f, 22.6f, 18.1f, 13.6f, 9.2f, 4.9f, 0.7f, 56.6f, 52.6f, 48.6f, 44.7f, 40.9f, 
		37.2f, 33.5f, 29.9f, 26.3f, 22.8f, 19.4f, 16.0f, 12.7f, 9.5f, 6.3f, 3.1f, 0.0f, 57.0f, 
		54.0f, 51.1f, 48.2f, 45.3f, 42.5f, 39.7f, 37.0f, 34.4f, 31.8f, 29.2f, 26.6f, 24.1f, 21.6f, 
		19.2f, 16.8f, 14.4f, 12.1f, 9.8f, 7.5f, 5.3f, 3.1f, 0.9f, 58.8f, 56.7f, 54.6f, 52.5f, 50.5f, 
		48.5f, 46.6f, 44.6f, 42.7f, 40.8f, 38.9f, 37.1f, 35.3f, 33.5f, 31.7f, 30.0f, 28.3f, 26.6f, 24.9f, 
		23.2f, 21.6f, 20.0f, 18.4f, 16.8f, 15.2f, 13.7f, 12.2f, 10.7f, 9.2f, 7.7f, 6.3f, 4.8f, 3.4f, 2.0f, 0.6f,
		59.3f, 57.9f, 56.6f, 55.3f, 54.0f, 52.7f, 51.4f, 50.1f, 48.9f, 47.6f, 46.4f, 45.2f, 44.0f, 42.8f, 41.7f};
        // values from 15°0' to 23°0' inclusive, step 0°10'
        private static readonly float _array2Begin =
            (float)Angle.DegreesToRadians(15.0);
        private static readonly float _array2Step =
            (float)Angle.DmsToRad(0.0, 10.0, 0.0);
        private static float[] _array2 = {
		41.7f, 39.4f, 37.1f, 34.9f, 32.7f, 30.6f, 28.5f, 26.5f, 24.5f, 22.6f, 20.7f, 18.8f, 16.9f,
		15.1f, 13.4f, 11.6f, 9.9f, 8.2f, 6.6f, 5.0f, 3.4f, 1.8f, 0.3f, 58.8f, 57.3f, 55.9f, 54.4f,
		53.0f, 51.6f, 50.3f, 49.0f, 47.6f, 46.4f, 45.1f, 43.8f, 42.6f, 41.4f, 40.2f, 39.0f, 37.9f,
		36.7f, 35.6f, 34.5f, 33.4f, 32.4f, 31.3f, 30.3f, 29.2f, 28.2f
        };
        // values from 23°0' to 27°0' inclusive, step 0°20'
        private static readonly float _array3Begin =
            (float)Angle.DegreesToRadians(23.0);
        private static readonly float _array3Step =
            (float)Angle.DmsToRad(0.0, 20.0, 0.0);
        private static float[] _array3 = {
		28.2f, 26.3f, 24.4f, 22.5f, 20.7f, 18.9f, 17.2f, 15.5f, 13.9f, 12.3f, 10.8f, 9.3f, 7.8f };
        // values from 27°0' to 45°0' inclusive, step 0°30'
        private static readonly float _array4Begin =
            (float)Angle.DegreesToRadians(27.0);
        private static readonly float _array4Step =
            (float)Angle.DmsToRad(0.0, 30.0, 0.0);
        private static float[] _array4 = {
		7.8f, 5.7f, 3.7f, 1.7f, 59.8f, 58.0f, 56.2f, 54.5f, 52.8f, 51.2f, 49.7f, 48.2f,
		46.7f, 45.3f, 44.0f, 42.7f, 41.4f, 40.2f, 39.0f, 37.8f, 36.7f, 35.6f, 34.5f, 33.5f, 32.5f, 
		31.5f, 30.6f, 29.6f, 28.7f, 27.8f, 27.0f, 26.2f, 25.4f, 24.6f, 23.8f, 23.1f, 22.4f 
        };
        // values from 45°0' to 60°0' inclusive, step 1°0'
        private static readonly float _array5Begin =
            (float)Angle.DegreesToRadians(45.0);
        private static readonly float _array5Step =
            (float)Angle.DegreesToRadians(1.0);
        private static float[] _array5 = {
		22.4f, 21.0f, 19.6f, 18.4f, 17.2f, 16.0f, 15.0f, 13.9f, 13.0f, 12.0f, 11.1f, 10.3f,
		9.5f, 8.7f, 8.0f, 7.3f
        };
        // values from 60°0' to 90°0' inclusive, step 1°0'
        private static readonly float _array6Begin =
            (float)Angle.DegreesToRadians(60.0);
        private static readonly float _array6Step =
            (float)Angle.DegreesToRadians(1.0);
        private static float[] _array6 = {
		7.3f, 6.6f, 6.0f, 5.4f,4.9f, 4.4f, 3.9f, 3.4f, 2.9f, 2.4f, 2.0f, 1.7f,
		1.3f, 1.0f, 0.7f, 0.4f, 0.1f, 59.9f, 59.6f, 59.4f, 59.2f, 59.1f, 59.0f, 
		58.9f, 58.8f, 58.8f, 58.7f, 58.6f, 58.5f, 58.4f, 58.3f 
        };

        // encapsulated tables of the above data arrays
        private static Table14Array _subtable1 =
            new Table14Array(_array1, _array1Begin, _array1Step);
        private static Table14Array _subtable2 =
            new Table14Array(_array2, _array2Begin, _array2Step);
        private static Table14Array _subtable3 =
            new Table14Array(_array3, _array3Begin, _array3Step);
        private static Table14Array _subtable4 =
            new Table14Array(_array4, _array4Begin, _array4Step);
        private static Table14Array _subtable5 =
            new Table14Array(_array5, _array5Begin, _array5Step);
        private static Table14Array _subtable6 =
            new Table14Array(_array6, _array6Begin, _array6Step);

        private static OneDimensionalTable[] _table14;

        private static float _altitudeLowerLimit;
        private static float _altitudeUpperLimit;

        /// <summary>
        /// Static field initializers run in textual order before this constructor, so the subtables
        /// already exist here. The minutes must be added before _table14 is built from the subtable
        /// arrays, or the tables would hold bare seconds.
        /// </summary>
        static Table14() {
            // add the whole minutes to the tabulated seconds
            insertMinutes(Angle.DmsToRad(5.0, 0.0, 0.0), Angle.DmsToRad(5.0, 35.0, 0.0), 9);
            insertMinutes(Angle.DmsToRad(5.0, 40.0, 0.0), Angle.DmsToRad(6.0, 25.0, 0.0), 8);
            insertMinutes(Angle.DmsToRad(6.0, 30.0, 0.0), Angle.DmsToRad(7.0, 30.0, 0.0), 7);
            insertMinutes(Angle.DmsToRad(7.0, 35.0, 0.0), Angle.DmsToRad(8.0, 55.0, 0.0), 6);
            insertMinutes(Angle.DmsToRad(9.0, 0.0, 0.0), Angle.DmsToRad(10.0, 50.0, 0.0), 5);
            insertMinutes(Angle.DmsToRad(10.0, 55.0, 0.0), Angle.DmsToRad(13.0, 45.0, 0.0), 4);
            insertMinutes(Angle.DmsToRad(13.0, 50.0, 0.0), Angle.DmsToRad(18.0, 40.0, 0.0), 3);
            insertMinutes(Angle.DmsToRad(18.0, 50.0, 0.0), Angle.DmsToRad(28.0, 30.0, 0.0), 2);
            insertMinutes(Angle.DmsToRad(29.0, 0.0, 0.0), Angle.DmsToRad(76.0, 0.0, 0.0), 1);
            insertMinutes(Angle.DmsToRad(77.0, 0.0, 0.0), Angle.DmsToRad(90.0, 0.0, 0.0), 0);

            _table14 = new OneDimensionalTable[] {
		        new OneDimensionalTable(_subtable1.Array, _subtable1.ArrayBegin,
		        _subtable1.ArrayBegin + _subtable1.Array.GetUpperBound(0) * _subtable1.ArrayStep), 
                new OneDimensionalTable(_subtable2.Array, _subtable2.ArrayBegin,
		        _subtable2.ArrayBegin + _subtable2.Array.GetUpperBound(0) * _subtable2.ArrayStep),
		        new OneDimensionalTable(_subtable3.Array, _subtable3.ArrayBegin,
		        _subtable3.ArrayBegin + _subtable3.Array.GetUpperBound(0) * _subtable3.ArrayStep),
                new OneDimensionalTable(_subtable4.Array, _subtable4.ArrayBegin,
		        _subtable4.ArrayBegin + _subtable4.Array.GetUpperBound(0) * _subtable4.ArrayStep), 
                new OneDimensionalTable(_subtable5.Array, _subtable5.ArrayBegin,
		        _subtable5.ArrayBegin + _subtable5.Array.GetUpperBound(0) * _subtable5.ArrayStep),
		        new OneDimensionalTable(_subtable6.Array, _subtable6.ArrayBegin,
		        _subtable6.ArrayBegin + _subtable6.Array.GetUpperBound(0) * _subtable6.ArrayStep)
            };

            // After the tables are built, the accepted altitude range runs from the first
            // subtable's start to the last subtable's end, 5° to 90° in radians.
            _altitudeLowerLimit = _table14[0].FirstArgument;
            _altitudeUpperLimit = _table14[_table14.GetUpperBound(0)].LastArgument;
        }

        /// <summary>
        /// get Reduced Refraction in rad using sofa_jpl model
        /// </summary>
        /// <param name="refractedAltitude">in rad; greater than -1 deg</param>
        /// <param name="atm">cached</param>
        /// <returns>Reduced Refraction in rad</returns>
        public static float ReducedRefraction(float refractedAltitude, Atmosphere atm) {
            // The complement turns the altitude into a zenith distance, which is converted to
            // degrees for getSofaJplRefraction.
            float refractedZDDeg = (float)Angle.RadToDeg(Angle.Complement(refractedAltitude));
            // The refraction comes back in arcseconds; it is divided by 3600 and converted to
            // radians before being divided by the cosine of the altitude. The quotient grows
            // without bound as the altitude nears 90°.
            return (float)(Angle.DegToRad(getSofaJplRefraction(refractedZDDeg, atm) / 3600f) / Math.Cos(refractedAltitude));
        }

        /// <summary>
        /// get mean refraction from Table 14 of Meeus
        /// </summary>
        /// <param name="altitude">the observed altitude in radians</param>
        /// <returns>the refraction in radians</returns>
        private static float meanRefraction(float altitude) {
            // Altitudes outside the tabulated range are rejected rather than extrapolated.
            if (altitude < _altitudeLowerLimit || altitude > _altitudeUpperLimit) {
                    throw new ArgumentOutOfRangeException("altitude");
            }
		    // The loop picks the first subtable whose last argument is not below the altitude. An
		    // altitude on a shared boundary, such as exactly 15°, uses the lower subtable. The
		    // range check above guarantees the loop stops before running past the end.
		    int i = -1;
	        do {
		        ++i;
	        } while (_table14[i].LastArgument < altitude);
	        return _table14[i].Interpolate(altitude, 1); // refraction in radians
        }

        /// <summary>
        /// convert degrees Fahrenheit to degrees Celsius
        /// </summary>
        /// <param name="degFahr">value in degrees Fahrenheit</param>
        /// <returns>value in degrees Celsius</returns>
        public static float FahrToCel(float degFahr) {
            return (degFahr - 32)/1.8f;
        }

        /// <summary>
        /// convert degrees Celsius to degrees Fahrenheit
        /// </summary>
        /// <param name="degCel">value in degrees Celsius</param>
        /// <returns>value in degrees Fahrenheit</returns>
        public static float CelToFahr(float degCel) {
            return degCel * 1.8f + 32;
        }

        /// <summary>
        /// effect of temperature on brass scale
        /// </summary>
        /// <param name="brassTempC">temperature in deg C at which scale was used</param>
        /// <param name="stdTempC">temperature in deg C at which scaale was calibrated</param>
        /// <returns></returns>
        private static float brassCorrection(float brassTempC, float stdTempC) {
            // The brass scale lengthens when warm, so a warm reading is scaled up. For brass at
            // 30°C against 16.667°C, the factor is (1 + 0.00056346) / (1 + 0.00031303) ≈ 1.00025.
            return (1 + _brassK * brassTempC)/(1 + _brassK * stdTempC);
        }

        /// <summary>
        /// effect of temperature on mercury column inside brass barometer housing
        /// </summary>
        /// <param name="mercuryTempC">temperature in deg C at which barometer was read</param>
        /// <param name="stdTempC">temperature in deg C at which mercury column was used</param>
        /// <returns></returns>
        private static float mercuryCorrection(float mercuryTempC, float stdTempC) {
            // The ratio is inverted relative to brass because warm mercury stands higher, so a
            // warm reading is scaled down to the standard temperature.
            return (1 + _mercuryK * stdTempC) / (1 + _mercuryK * mercuryTempC);
        }

        /// <summary>
        /// get corrected mercury height from apparent mercury height using 50 deg F ambient temperature
        /// </summary>
        /// <param name="observedHeight">in same units as returned barometric pressure</param>
        /// <param name="degF">ambient temperature in deg F</param>
        /// <returns>barometric pressure in equivalent mercury height</returns>
        public static float GetAirPressure50F(float observedHeight, float degF) {
            // The brass scale is referred to 62°F and the mercury to 50°F.
            return GetAirPressure(observedHeight, FahrToCel(degF), FahrToCel(62.0f), FahrToCel(50.0f));
        }

        /// <summary>
        /// get corrected mercury height from apparent mercury height using 32 deg F ambient temperature
        /// </summary>
        /// <param name="apparentHeight">in same units as returned barometric pressure</param>
        /// <param name="degF">ambient temperature in deg F</param>
        /// <returns>barometric pressure in equivalent mercury height</returns>
        public static float GetAirPressure32F(float apparentHeight, float degF) {
            // The brass scale is referred to 62°F and the mercury to 32°F, which is 0°C.
            return GetAirPressure(apparentHeight, FahrToCel(degF), FahrToCel(62.0f), 0);
        }

        /// <summary>
        /// get corrected mercury height
        /// </summary>
        /// <param name="appMercuryHeight">apparent mercury column height</param>
        /// <param name="baromTemp">barometer tube temperature in deg C</param>
        /// <param name="brassStdTemp">in deg CT</param>
        /// <param name="mercuryStdTemp">in deg C</param>
        /// <returns>barometric pressure in equivalent mercury height</returns>
        public static float GetAirPressure(float appMercuryHeight, float baromTemp, float brassStdTemp, float mercuryStdTemp) {
            // Both corrections use the same barometer temperature, so it must be in °C, as must
            // both standard temperatures.
            return appMercuryHeight * brassCorrection(baromTemp, brassStdTemp) * mercuryCorrection(baromTemp, mercuryStdTemp);
        }

        /// <summary>
        /// use Bessel's formula Table 15 of Meeus
        /// </summary>
        /// <param name="refractedZD">assume: topocentric zenith distance, in degrees</param>
        /// <param name="barometerTemperature">deg Fahrenheit</param>
        /// <param name="airTemperature">deg Fahrenheit</param>
        /// <param name="apparentMercuryHeight">uncorrected</param>
        /// <returns>arc seconds</returns>
        private static float getBesselRefraction(float refractedZD, float airTemperature, float barometerTemperature, float apparentMercuryHeight,
                                                    float zenithDistance1, float logAlpha1, float A1, float lambda1,
                                                    float zenithDistance2, float  logAlpha2, float A2, float lambda2,
                                                    float inches1, float logB1, float inches2, float logB2,  
                                                    float barometerTemperature1, float logT1, float barometerTemperature2, float logT2,
                                                     float airTemperature1, float logGamma1, float airTemperature2, float logGamma2) {

            // Each table holds only the two bracketing rows, so every factor is interpolated
            // linearly between them.
            OneDimensionalTable alphaTable = new OneDimensionalTable(new float[] { logAlpha1, logAlpha2 }, zenithDistance1, zenithDistance2);
            OneDimensionalTable ATable     = new OneDimensionalTable(new float[] { A1,  A2 }, zenithDistance1, zenithDistance2);
            OneDimensionalTable lambdaTable   = new OneDimensionalTable(new float[] { lambda1,  lambda2 }, zenithDistance1, zenithDistance2);
            OneDimensionalTable BTable     = new OneDimensionalTable(new float[] { logB1, logB2}, inches1, inches2);
            OneDimensionalTable TTable = new OneDimensionalTable(new float[] { logT1, logT2 }, barometerTemperature1, barometerTemperature2);
            OneDimensionalTable GammaTable    = new OneDimensionalTable(new float[] { logGamma1, logGamma2 }, airTemperature1, airTemperature2);

            float logAlpha     = alphaTable.Interpolate(refractedZD, 1);
            float A            = ATable.Interpolate(refractedZD, 1);
            float lambda       = lambdaTable.Interpolate(refractedZD, 1);
            float logB         = BTable.Interpolate(apparentMercuryHeight, 1);
            float logT         = TTable.Interpolate(barometerTemperature, 1);
            float logGamma     = GammaTable.Interpolate(airTemperature, 1);
            float logBSumTerms = logB + logT;
            // This is Bessel's form r = α·(B·T)^A·γ^λ·tan z written with base-10 logarithms. A
            // scales the combined pressure term and λ scales the air temperature term.
            return (float)(Math.Pow(10.0, logAlpha + A * logBSumTerms + lambda * logGamma) * Math.Tan(Angle.DegToRad(refractedZD)));
        }

        /// <summary>
        /// get Chauvenet refraction using pressure and temperature corrections
        /// </summary>
        /// <param name="refractedZD">Topocentric zenith distance in degrees</param>
        /// <param name="airTemperature">in deg Fahrenheit</param>
        /// <param name="barometerTemperature">in deg Fahrenheit</param>
        /// <param name="apparentMercuryHeight">observed value, uncorrected</param>
        /// <param name="meanRefTable">table of  mean refractions</param>
        /// <param name="pCorrTable">table of pressure corrections</param>
        /// <param name="tCorrTable">table of air temperature corrections</param>
        /// <returns>arc seconds</returns>
        private static float getChauvenetRefraction(float refractedZD, float airTemperature, float barometerTemperature, float apparentMercuryHeight,
            OneDimensionalTable meanRefTable, TwoDimensionalTable pCorrTable, TwoDimensionalTable tCorrTable,
            int difference) {
                        
            // The pressure correction is looked up with the mercury height reduced to 32°F.
            float correctedMercuryHeight = GetAirPressure32F(apparentMercuryHeight, barometerTemperature);
            float meanRefraction = meanRefTable.Interpolate(refractedZD, difference);
            float pCorrection = pCorrTable.Interpolate(correctedMercuryHeight, meanRefraction, difference);
            float tCorrection = tCorrTable.Interpolate(airTemperature, meanRefraction, difference);
            // The factor 3600 treats the interpolated mean refraction as degrees. The two
            // corrections are added as arcseconds.
            return 3600.0f * meanRefraction + pCorrection + tCorrection;
        }

         /// <summary>
        /// get Chauvenet refraction using pressure and temperature corrections
        /// </summary>
        /// <param name="refractedZD">Topocentric zenith distance in degrees</param>
        /// <param name="airTemperature">outside air temperature in deg Fahrenheit</param>
        /// <param name="barometerTemperature">in deg Fahrenheit</param>
        /// <param name="apparentMercuryHeight">observed hight of mercury column (brass scale)</param>
        /// <param name="meanRefTable">table of  mean refractions</param>
        /// <param name="pCorrTable">table of pressure corrections</param>
        /// <param name="tCorrTable">table of air temperature corrections</param>
        /// <param name="difference">for Inter/Extrapolate qv</param>
        /// <param name="stdMercuryTemp">Temperature in deg F at which barometer tube was read (std temp of brass)</param>
        /// <param name="applyMercuryCorrection">true  if barom tube temp not measured so use brass std temp in its place</param>
        /// <returns>arc seconds</returns>
        private static float getChauvenetRefraction(float refractedZD, float airTemperature, float barometerTemperature, float apparentMercuryHeight,
            OneDimensionalTable meanRefTable, TwoDimensionalTable pCorrTable, TwoDimensionalTable tCorrTable,
            int difference, float stdMercuryTemp, bool applyMercuryCorrection) {
                        
            float meanRefraction = meanRefTable.Interpolate(refractedZD, difference);
            float corrMercuryHeight;
            // When this flag is false, the observed height is passed to the pressure table as it
            // stands.
            if (applyMercuryCorrection == true) {
                // The brass scale is referred to _brassStdTemp, and the mercury to stdMercuryTemp
                // converted to °C.
                corrMercuryHeight = GetAirPressure(apparentMercuryHeight, FahrToCel(barometerTemperature), _brassStdTemp, FahrToCel(stdMercuryTemp));
            } 
            else {
                corrMercuryHeight = apparentMercuryHeight;
            }
            float pCorrection = pCorrTable.Interpolate(corrMercuryHeight, meanRefraction, difference);
            float tCorrection = tCorrTable.Interpolate(airTemperature, meanRefraction, difference);
            return 3600.0f * meanRefraction + pCorrection + tCorrection;
         }

        /// <summary>
        /// SOFA REFCO function
        /// </summary>
        /// <param name="refractedZD">in degrees</param>
        /// <param name="airTemperature">in deg Fahrenheit</param>
        /// <param name="barometerTemperature">in deg Fahrenheit</param>
        /// <param name="apparentMercuryHeight">observed, uncorrected</param>
        /// <returns>refraction in arc seconds</returns>
        private static float getSofaRefraction(float refractedZD, float airTemperature, float barometerTemperature, float apparentMercuryHeight) {
            double tanz = Math.Tan(Angle.DegToRad(refractedZD));
            double inchesToMb = Atmosphere.MillibarsPerInchHg;
            // The pressure in millibars, reduced to 32°F, which Refco takes as its pressure
            // argument.
            double pressureMb = inchesToMb * GetAirPressure32F(apparentMercuryHeight, barometerTemperature);
            double refa = 0.0, refb = 0.0;
            double airTempC = FahrToCel(airTemperature);
            
            // The temperature argument is the air temperature in °C. Relative humidity is 0.5 and
            // the wavelength is 0.55 micrometres.
            HirosePS.Sofa.Refco(pressureMb, airTempC, 0.5, 0.55, ref refa, ref refb); // p=atmospheric pressure, mb
                                                                            //rh = 0.5
                                                                             // wl = 0.55
            return 3600.0f * ((float)Angle.RadToDeg(tanz * (refa + (refb * tanz * tanz))));   // return result in seconds
        }

        /// <summary>
        /// using HirosePS.SofaJpl.Atmosphere methods, get refraction in arcsecs
        /// </summary>
        /// <param name="refractedZDDeg">angular distance from zenith in deg</param>
        /// <param name="atm">cached HirosePS.SofaJpl.Atmosphere</param>
        /// <returns></returns>
        private static float getSofaJplRefraction(float refractedZDDeg, Atmosphere atm) {
            // The zenith distance is turned back into an altitude in radians before Unrefract is
            // called.
            double refractedAltitude = Angle.Complement(Angle.DegToRad(refractedZDDeg));
            double unrefractedAltitude = atm.Unrefract(refractedAltitude);
            // The refracted minus the unrefracted value, in radians, is converted to arcseconds.
            return 3600.0f * ((float)Angle.RadToDeg(refractedAltitude - unrefractedAltitude));
        }

        /// <summary>
        /// Angles are narrowed to float to match the subtable arguments. The same range is applied
        /// to every subtable, and each subtable ignores ranges outside its own span.
        /// </summary>
        private static void insertMinutes(double lowerAngle, double upperAngle, int minutes) {
                float angle0 = (float)lowerAngle;
                float angle1 = (float)upperAngle;
            _subtable1.InsertMinutes(angle0, angle1, minutes);
            _subtable2.InsertMinutes(angle0, angle1, minutes);
            _subtable3.InsertMinutes(angle0, angle1, minutes);
            _subtable4.InsertMinutes(angle0, angle1, minutes);
            _subtable5.InsertMinutes(angle0, angle1, minutes);
            _subtable6.InsertMinutes(angle0, angle1, minutes);
        }
    }
    /// <summary>
    /// sub-table of Table 14 of Meeus that van be inserted into the main table
    /// </summary>
    internal class Table14Array {
        private float[] _array;
        private float _arrayBegin;
        private float _arrayEnd;
        private float _arrayStep;

        public Table14Array(float[] arr, float arrayBegin, float arrayStep) {
            // A zero or negative step would make getIndex divide by zero or run backwards.
            if (arrayBegin < 0 || arrayStep <= 0) {
                throw new ArgumentException("arrayBegin and arrayStep must be positive");
            }
            this._array = new float[arr.GetLength(0)];
            // Each subtable keeps its own copy, so InsertMinutes changes that copy and never the
            // source arrays.
            arr.CopyTo(this._array, 0);
            this._arrayBegin = arrayBegin;
            this._arrayStep = arrayStep;
            // The last tabulated angle is begin + step × (count − 1).
            this._arrayEnd = arrayBegin + arrayStep * arr.GetUpperBound(0);
        }

        public float[] Array {
            get {
                return this._array;
            }
        }

        public float ArrayBegin {
            get {
                return this._arrayBegin;
            }
        }

        public float ArrayStep {
            get {
                return this._arrayStep;
            }
        }

        /// <summary>
        /// all entries within range are increased by number of minutes
        /// </summary>
        /// <param name="firstAngle">array entry equal to or after first angle is altered </param>
        /// <param name="lastAngle">array entry equal to or immediately before last angle is altered</param>
        /// <param name="minutes">number of minutes (arc) by which the entries are altered</param>
        public void InsertMinutes(float firstAngle, float lastAngle, int minutes) {
            // All angles are in radians and must be non-negative, with lastAngle strictly greater
            // than firstAngle.
            if (firstAngle < 0 || lastAngle < 0) {
                throw new ArgumentException("firstAngle and lastAngle must be positive");
            }
            if (firstAngle >= lastAngle) {
                throw new ArgumentException("lastAngle must exceed firstAngle");
            }
            if (minutes < 0) {
                throw new ArgumentException("minutes must be positive");
            }

#region check for out-of-range angles
            // A range lying wholly outside this array leaves it unchanged. This lets every range
            // be sent to all six subtables.
            if (firstAngle > this._arrayEnd) {
                // no effect on this array
                return;
            }
            if (lastAngle < this._arrayBegin) {
                // no effect on this array
                return;
            }
#endregion
            int firstIndex = this.getIndex(firstAngle);
            // A first angle below this array's start begins at entry 0. The early returns above
            // ensure the range still reaches into the array.
            if (firstIndex < 0) {
                firstIndex = 0;
            }

            int lastIndex = this.getIndex(lastAngle);
            // A last angle past this array's end runs to the last entry.
            if (lastIndex <0) {
                lastIndex = this._array.GetUpperBound(0);
            }

            for (int i = firstIndex; i <= lastIndex; i++) {
                // Minutes and the tabulated seconds are combined into one angle in radians. For
                // example, the 5°0' entry 54.2 with 9 minutes becomes 9'54.2" = 594.2", about
                // 0.0028808 rad. Each entry is meant to be converted exactly once, so the ranges
                // passed to InsertMinutes must not overlap.
                this._array[i] = 
                    (float)Angle.DmsToRad(0, minutes, this._array[i]);
            }
        }

        /// <summary>
        /// get array index for value
        /// </summary>
        /// <param name="value">of the angle</param>
        /// <returns>index or -1 if out of range</returns>
        private int getIndex(float value) {
            // Adding 0.5 before truncating rounds to the nearest index, which absorbs float error
            // in the radian angles. For example, 5°5' in subtable 1 gives (0.5 + 1.0) truncated to
            // 1.
            int index = (int)(0.5 + (value - this._arrayBegin) / this._arrayStep);
            if ((index < 0) || (index > this._array.GetUpperBound(0))) {
                return -1;
            }
            return index;
        }
    }
}
