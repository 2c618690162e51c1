/*
 * Each test checks Form1.ClearDistance against an expected distance worked out by hand in the
 * constructor. The expected value follows the same sequence of steps: dip, the limb correction,
 * refraction and parallax, the cosine formula and the compression term. Each test builds its own
 * almanac, so one run covers solving with three distances, interpolating with two, and giving no
 * time at all.
 */
using System;
using HirosePS.SofaJpl;
using Xunit;

namespace ChauvenetLunar.Tests {
    public class ClearingTests {
        /// <summary>
        /// Moon: lower limb at 30°, semidiameter 15'30", parallax 56'50", declination 10°. Sun:
        /// upper limb at 40°, semidiameter 16'0", parallax 9", declination -5°.
        /// </summary>
        private readonly BodyDialog _moon = body(true, "30", "15", "30", "56", "50", "10", false);
        private readonly BodyDialog _sun = body(false, "40", "16", "0", "0", "9", "-5", true);
        private readonly AtmosphereForm _atmosphere = new AtmosphereForm();
        private readonly double _distance;

        private static BodyDialog body(bool isMoon, string alt, string sdMin, string sdSec, string hpMin, string hpSec,
                string dec, bool upperLimb) {
            BodyDialog dialog = new BodyDialog(isMoon);
            Forms.Type(dialog, "altDegBox", alt);
            Forms.Type(dialog, "sdMinBox", sdMin);
            Forms.Type(dialog, "sdSecBox", sdSec);
            Forms.Type(dialog, "hpMinBox", hpMin);
            Forms.Type(dialog, "hpSecBox", hpSec);
            Forms.Type(dialog, "decDegBox", dec);
            Forms.Get<System.Windows.Forms.CheckBox>(dialog, "upperLimbBox").Checked = upperLimb;
            Forms.Ok(dialog);
            return dialog;
        }

        public ClearingTests() {
            Forms.Type(_atmosphere, "airTempBox", "15");
            Forms.Type(_atmosphere, "heightBox", "10");
            Forms.Ok(_atmosphere);

            // Observed 50 deg 30' between the near limbs: the Moon's lower limb at 30 deg, the
            // Sun's upper limb at 40 deg, at latitude 40 deg north.
            double dip = Angle.DmsToRad(0, 0, 58.82 * Math.Sqrt(10 / 0.3048));
            // 58.82" times the square root of the height in feet, with 10 m turned into feet by
            // 0.3048.
            double moonSD = Angle.DmsToRad(0, 15, 30), moonHP = Angle.DmsToRad(0, 56, 50);
            double sunSD = Angle.DmsToRad(0, 16, 0), sunHP = Angle.DmsToRad(0, 0, 9);
            // A lower limb adds the semidiameter to reach the centre and an upper limb subtracts
            // it, as in trueAltitude of Form1.
            double moonApparent = Angle.DegToRad(30) - dip + moonSD;
            double sunApparent = Angle.DegToRad(40) - dip - sunSD;
            double moonTrue = trueAltitude(moonApparent, moonHP), sunTrue = trueAltitude(sunApparent, sunHP);
            double apparent = Angle.DmsToRad(50, 30, 0) + moonSD * (1 + Math.Sin(moonHP) * Math.Sin(moonApparent)) + sunSD;
            double cosAzimuth = (Math.Cos(apparent) - Math.Sin(moonApparent) * Math.Sin(sunApparent))
                / (Math.Cos(moonApparent) * Math.Cos(sunApparent));
            _distance = Math.Acos(Math.Sin(moonTrue) * Math.Sin(sunTrue) + Math.Cos(moonTrue) * Math.Cos(sunTrue) * cosAzimuth);
            _distance += 0.00669438 * moonHP * Math.Sin(Angle.DegToRad(40))
                * (Math.Sin(Angle.DegToRad(-5)) - Math.Sin(Angle.DegToRad(10)) * Math.Cos(_distance)) / Math.Sin(_distance);
        }

        private double trueAltitude(double apparent, double hp) {
            // Refraction here comes from the Atmosphere the form builds. The form's own Table14
            // path must agree with it to six decimal places for the distance assertions to pass.
            double refraction = apparent - _atmosphere.GetAtmosphere.Unrefract(apparent);
            return apparent - refraction + hp * Math.Cos(apparent - refraction);
        }

        private double clear(out double? time, params string[] degrees) {
            AlmanacForm almanac = Forms.Almanac(degrees);
            Forms.Ok(almanac);
            // These are the same observed 50°30' and latitude 40° that the constructor uses, so
            // only the almanac differs between tests.
            return Form1.ClearDistance(Form1.DmsStringsToRad("50", "30", "0"), Form1.DmsStringsToRad("40", "", ""),
                _moon, _sun, _atmosphere, almanac, out time);
        }

        [Fact]
        public void ClearingWithThreeDistancesSolvesForTheSecondDifference() {
            double? time;
            // First difference 51.5 - 50 = 1.5°; second difference 53.05 - 2 × 51.5 + 50 = 0.05°.
            Assert.Equal(_distance, clear(out time, "50", "51.5", "53.05"), 6);
            // d = D0 + n A + n (n - 1) / 2 B, solved for n as a quadratic.
            double d0 = Angle.DegToRad(50), a = Angle.DegToRad(1.5), b = Angle.DegToRad(0.05);
            // Rearranged, the equation is B/2 n² + p n + (D0 - d) = 0 with p = A - B/2. The root
            // with +√ stays close to the linear answer, which is the root the iteration in
            // ClearDistance settles on.
            double p = a - b / 2, n = (-p + Math.Sqrt(p * p - 2 * b * (d0 - _distance))) / b;
            // The almanac from Forms.Almanac starts at 6.5 h with a 3 h interval, so time = 6.5 +
            // 3n.
            Assert.Equal(6.5 + 3 * n, time.Value, 4);
        }

        [Fact]
        public void ClearingWithTwoDistancesInterpolatesLinearly() {
            double? time;
            clear(out time, "50", "51.5");
            // With two distances no second difference is used, so n = (d - 50°) / 1.5°.
            Assert.Equal(6.5 + 3 * (_distance - Angle.DegToRad(50)) / Angle.DegToRad(1.5), time.Value, 4);
        }

        [Fact]
        public void ClearingWithoutDistancesGivesNoTime() {
            double? time;
            // The distance is still cleared when the almanac has no distances; only the time is
            // left null.
            Assert.Equal(_distance, clear(out time), 6);
            Assert.Null(time);
        }
    }
}
