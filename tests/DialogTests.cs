/*
 * These tests drive the dialogs the way a user would: they fill named controls through the Forms
 * helper, confirm, and then read what each dialog exposes. Atmosphere results are compared with an
 * Atmosphere built directly from the same values after converting units by hand. Other tests cover
 * how each body and the almanac read their values, how degree-minute-second strings become angles,
 * and the error paths. Those error paths are a box that does not parse, a single lunar distance,
 * and Enter pressed on a shown form whose handler throws.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using HirosePS.SofaJpl;
using Xunit;

namespace ChauvenetLunar.Tests {
    public class DialogTests {
        private static AtmosphereForm atmosphere(string pressure, string airTemp, string height) {
            AtmosphereForm form = new AtmosphereForm();
            Forms.Type(form, "pressureBox", pressure);
            Forms.Type(form, "airTempBox", airTemp);
            Forms.Type(form, "heightBox", height);
            return form;
        }

        /// <summary>
        /// Atmosphere exposes no pressure or temperature, so two instances are compared by the
        /// refraction they remove at 10° altitude, to nine decimal places.
        /// </summary>
        private static void assertSame(Atmosphere expected, Atmosphere actual) {
            double altitude = Angle.DegreesToRadians(10.0);
            Assert.Equal(expected.Unrefract(altitude), actual.Unrefract(altitude), 9);
        }

        [Fact]
        public void AtmosphereFormTakesAnAltimeterSettingInMbOrInches() {
            AtmosphereForm mb = atmosphere("1020", "15", "30");
            Forms.Ok(mb);
            Assert.Equal(DialogResult.OK, mb.DialogResult);
            // The form is expected to pass 50 as humidity and true for an altimeter setting.
            assertSame(new Atmosphere(30f, 15f, 1020f, 50f, true), mb.GetAtmosphere);

            AtmosphereForm inches = atmosphere("30.12", "50", "100");
            Forms.Get<RadioButton>(inches, "inchButton").Checked = true;
            Forms.Get<RadioButton>(inches, "feetButton").Checked = true;
            Forms.Get<RadioButton>(inches, "fahrenheitButton").Checked = true;
            Forms.Ok(inches);
            // Unit conversions: 30.12 inHg × 33.8639 mb per inch, 100 ft = 30.48 m, 50°F = 10°C.
            assertSame(new Atmosphere(30.48f, 10f, 30.12f * 33.8639f, 50f, true), inches.GetAtmosphere);
        }

        [Fact]
        public void AtmosphereFormGivesTheDipOfTheHeightUnlessSwitchedOff() {
            AtmosphereForm meters = atmosphere("1010", "10", "30");
            Forms.Ok(meters);
            // Dip is 58.82" times the square root of the height in feet, here 30 m / 0.3048.
            Assert.Equal(Angle.DmsToRad(0, 0, 58.82 * Math.Sqrt(30 / 0.3048)), meters.GetDip, 6);

            AtmosphereForm feet = atmosphere("1010", "10", "100");
            Forms.Get<RadioButton>(feet, "feetButton").Checked = true;
            Forms.Ok(feet);
            // For 100 ft the square root is 10, so the dip is 588.2".
            Assert.Equal(Angle.DmsToRad(0, 0, 588.2), feet.GetDip, 6);

            // The same form is confirmed a second time, now with the dip box checked, which makes
            // GetDip zero.
            Forms.Get<CheckBox>(feet, "dipBox").Checked = true;
            Forms.Ok(feet);
            Assert.Equal(0f, feet.GetDip);
        }

        [Fact]
        public void AtmosphereFormReducesAMercuryBarometerAtHeightZero() {
            AtmosphereForm mm = atmosphere("760", "10", "30");
            Forms.Get<CheckBox>(mm, "mercuryBox").Checked = true;
            // Checking the mercury box relabels the mb button as "mm".
            Assert.Equal("mm", Forms.Get<RadioButton>(mm, "mbButton").Text);
            Forms.Type(mm, "baroTempBox", "20");
            Forms.Ok(mm);
            // 760 mm is passed to Table14.GetAirPressure as 760 / 25.4 inches, and the result is
            // turned into mb by 33.8639. The expected Atmosphere uses height 0.
            float mmPressure = Table14.GetAirPressure(760f / 25.4f, 20f, 0f, 0f);
            assertSame(new Atmosphere(0f, 10f, 33.8639f * mmPressure, 50f, true), mm.GetAtmosphere);

            AtmosphereForm inches = atmosphere("29.9", "50", "30");
            Forms.Get<CheckBox>(inches, "mercuryBox").Checked = true;
            Forms.Get<RadioButton>(inches, "inchButton").Checked = true;
            Forms.Get<RadioButton>(inches, "fahrenheitButton").Checked = true;
            Forms.Type(inches, "baroTempBox", "68");
            Forms.Ok(inches);
            // A barometer temperature of 68°F reaches GetAirPressure as 20; the air temperature of
            // 50°F becomes 10°C.
            float inchPressure = Table14.GetAirPressure(29.9f, 20f, Table14.FahrToCel(62f), 0f);
            assertSame(new Atmosphere(0f, 10f, 33.8639f * inchPressure, 50f, true), inches.GetAtmosphere);
        }

        [Fact]
        public void AtmosphereFormWithAnEmptyBoxThrowsAndStaysOpen() {
            // An empty air temperature box is not read as zero. Confirming throws FormatException
            // and DialogResult stays None, so the dialog does not close.
            AtmosphereForm form = atmosphere("1010", string.Empty, "0");
            Assert.Throws<FormatException>(() => Forms.Ok(form));
            Assert.Equal(DialogResult.None, form.DialogResult);
        }

        [Fact]
        public void BodyDialogReadsItsLimbAndValues() {
            // The title depends only on the constructor flag.
            BodyDialog moon = new BodyDialog(true);
            Assert.Equal("Moon", moon.Text);
            Assert.Equal("Sun", new BodyDialog(false).Text);
            Forms.Type(moon, "altDegBox", "12");
            Forms.Type(moon, "altMinBox", "30");
            Forms.Type(moon, "altSecBox", "36");
            Forms.Type(moon, "sdMinBox", "15");
            Forms.Type(moon, "sdSecBox", "30");
            Forms.Type(moon, "hpMinBox", "56");
            Forms.Type(moon, "decDegBox", "-5.5");
            Forms.Get<CheckBox>(moon, "upperLimbBox").Checked = true;
            Forms.Ok(moon);
            Assert.Equal(DialogResult.OK, moon.DialogResult);
            Assert.True(moon.UpperLimb);
            // 12°30'36" = 12 + 30/60 + 36/3600 = 12.51°.
            Assert.Equal(Angle.DegreesToRadians(12.51), moon.Alt, 6);
            Assert.Equal(Angle.DmsToRad(0, 15, 30), moon.SD, 7);
            // The empty seconds box for parallax counts as zero, giving 56'0".
            Assert.Equal(Angle.DmsToRad(0, 56, 0), moon.HP, 7);
            Assert.Equal(Angle.DegreesToRadians(-5.5), moon.Dec, 6);
        }

        [Fact]
        public void EnterOnABadFieldHandsTheExceptionToThreadExceptionAndStaysOpen() {
            Exception handled = null;
            ThreadExceptionEventHandler record = (sender, e) => handled = e.Exception;
            // ThreadException is a static event, so the handler is removed in finally; otherwise
            // it would stay attached for later tests.
            Application.ThreadException += record;
            // The AcceptButton clicks only on a form that is shown.
            using (BodyDialog moon = new BodyDialog(true)) {
                moon.Show();
                Forms.Type(moon, "altDegBox", "x");
                try {
                    // Enter goes through Program.ProcessDialogKey. The FormatException from "x" is
                    // passed to Application.OnThreadException and the key is reported as
                    // processed, so the call returns true rather than throwing.
                    Assert.True(Forms.Enter(moon));
                } finally {
                    Application.ThreadException -= record;
                }
                Assert.IsType<FormatException>(handled);
                Assert.Equal(DialogResult.None, moon.DialogResult);
            }
        }

        [Fact]
        public void DmsStringsCountAnEmptyBoxAsZeroAndALeadingMinusForTheWholeValue() {
            // The minus on "-0" still makes 0°30' negative. The leading space in " -12" is trimmed
            // before the sign is checked.
            Assert.Equal(-0.5, Form1.DmsStringsToDeg("-0", "30", string.Empty), 12);
            Assert.Equal(-12.51, Form1.DmsStringsToDeg(" -12", "30", "36"), 12);
            Assert.Equal(0.0, Form1.DmsStringsToDeg(string.Empty, string.Empty, string.Empty));
            Assert.Equal(Angle.DegreesToRadians(-0.5), Form1.DmsStringsToRad("-0", "30", string.Empty), 7);
        }

        [Fact]
        public void AlmanacFormReadsDistancesAndTime() {
            // The three distances are in degrees. The assertions show that the helper's almanac
            // starts at 6.5 h with a 3 h interval.
            AlmanacForm form = Forms.Almanac("50", "51.5", "53");
            Forms.Ok(form);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.ThreeDistances);
            Assert.Equal(Angle.DegreesToRadians(50.0), form.Distance0, 6);
            Assert.Equal(Angle.DegreesToRadians(51.5), form.Distance1, 6);
            Assert.Equal(Angle.DegreesToRadians(53.0), form.Distance2, 6);
            Assert.Equal(6.5, form.T0.TotalHours, 9);
            Assert.Equal(3.0, form.Interval.TotalHours, 9);
        }

        [Theory]
        [InlineData("min", "90")]
        [InlineData("sec", "5400")]
        public void AlmanacFormReadsEachIntervalUnit(string unit, string interval) {
            AlmanacForm form = Forms.Almanac();
            ComboBox units = Forms.Get<ComboBox>(form, "intervalUnitBox");
            // The unit is chosen by its text, so 90 minutes and 5400 seconds must both come to 1.5
            // hours.
            units.SelectedIndex = units.FindString(unit);
            Forms.Type(form, "intervalBox", interval);
            Forms.Ok(form);
            // With no distances typed, the almanac reports NoDistances.
            Assert.True(form.NoDistances);
            Assert.Equal(1.5, form.Interval.TotalHours, 9);
        }

        private static double separation(double lon1, double lat1, double lon2, double lat2) {
            // The spherical law of cosines, worked independently of the dialog's own computation.
            return Math.Acos(Math.Sin(lat1) * Math.Sin(lat2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Cos(lon2 - lon1));
        }

        [Theory]
        [InlineData("raDecButton", 15.0)]
        [InlineData("haDecButton", 1.0)]
        public void AlmanacFormSeparatesMoonAndSunPositions(string mode, double scale) {
            // The strings give the Moon's coordinate at the three times, 2, 2 and 3, read through
            // scale as degrees: ×15 for right ascension in hours, ×1 for hour angle.
            AlmanacForm form = Forms.Almanac("2", "2", "3");
            Forms.Get<RadioButton>(form, mode).Checked = true;
            foreach (string t in new[] { "T0", "T1", "T2" }) {
                Forms.Type(form, "moon" + t + "DecDegBox", "10");
                Forms.Type(form, "sun" + t + "RADegBox", "4");
                Forms.Type(form, "sun" + t + "RAMinBox", "30");
                Forms.Type(form, "sun" + t + "DecDegBox", "-0");
                Forms.Type(form, "sun" + t + "DecMinBox", "30");
            }
            Forms.Ok(form);
            // Sun: 4h30m gives 4.5 × scale; declination "-0" with 30' gives -0.5°.
            double sunRA = Angle.DegreesToRadians(4.5 * scale), sunDec = Angle.DegreesToRadians(-0.5);
            double moonDec = Angle.DegreesToRadians(10.0);
            Assert.Equal(separation(Angle.DegreesToRadians(2 * scale), moonDec, sunRA, sunDec), form.Distance0, 6);
            Assert.Equal(separation(Angle.DegreesToRadians(3 * scale), moonDec, sunRA, sunDec), form.Distance2, 6);
        }

        [Fact]
        public void AlmanacFormRejectsASingleDistance() {
            AlmanacForm form = Forms.Almanac("50");
            // Assert.Throws needs the exact type Exception, not a subclass of it.
            Exception e = Assert.Throws<Exception>(() => Forms.Ok(form));
            Assert.Equal("0, 2, or 3 lunar distances must be supplied", e.Message);
            // The error leaves the dialog open, just as an unparsable box does.
            Assert.Equal(DialogResult.None, form.DialogResult);
        }
    }
}
