/*
 * Tests for the Table14 barometer reduction, the in-place minute insertion of Table14Array and its
 * argument checks, and reduced refraction derived from an Atmosphere; insertInto builds a fresh
 * three-entry array on each call, so no case sees another's changes.
 */
using System;
using HirosePS.SofaJpl;
using Xunit;

namespace ChauvenetLunar.Tests {
    public class Table14Tests {
        [Fact]
        public void GetAirPressureReducesAWarmBarometerReading() {
            // Brass per deg C, and mercury 1/5550 per deg C; brass scale true at 62 F.
            double brass = (1 + 0.000018782 * 30) / (1 + 0.000018782 * (62 - 32) / 1.8);
            double mercury = 1 / (1 + 30 / 5550.0);
            Assert.Equal(30.0 * brass * mercury, Table14.GetAirPressure(30f, 30f, Table14.FahrToCel(62f), 0f), 4);
            Assert.Equal(30f, Table14.GetAirPressure(30f, 0f, 0f, 0f));
        }

        private static float[] insertInto(float firstDeg, float lastDeg, int minutes) {
            // Entries at 5 deg, 5 deg 5', 5 deg 10'.
            Table14Array array = new Table14Array(new float[] { 54.2f, 46.3f, 38.6f },
                (float)Angle.DegreesToRadians(5.0), (float)Angle.DmsToRad(0, 5, 0));
            array.InsertMinutes((float)Angle.DegreesToRadians(firstDeg), (float)Angle.DegreesToRadians(lastDeg), minutes);
            return array.Array;
        }

        /// <summary>
        /// Builds the expected value after insertion: the inserted minutes plus the old entry read
        /// as seconds, so minutes(9, 54.2) is 9' 54.2" in radians.
        /// </summary>
        private static float minutes(int minutes, double seconds) {
            return (float)Angle.DmsToRad(0, minutes, seconds);
        }

        [Fact]
        public void InsertMinutesAltersOnlyTheEntriesInItsRange() {
            // The range 5° to 5° 5' covers the first two entries, so the end is inclusive, and the
            // entry at 5° 10' keeps 38.6.
            Assert.Equal(new[] { minutes(9, 54.2), minutes(9, 46.3), 38.6f }, insertInto(5f, 5f + 5 / 60f, 9));
            // A range that begins before the array starts at its first entry, one that ends past it
            // runs to its last.
            Assert.Equal(new[] { minutes(8, 54.2), 46.3f, 38.6f }, insertInto(4f, 5f, 8));
            Assert.Equal(new[] { 54.2f, minutes(7, 46.3), minutes(7, 38.6) }, insertInto(5f + 5 / 60f, 6f, 7));
            // A range wholly outside leaves the array as it is.
            Assert.Equal(new[] { 54.2f, 46.3f, 38.6f }, insertInto(6f, 7f, 1));
            Assert.Equal(new[] { 54.2f, 46.3f, 38.6f }, insertInto(3f, 4f, 1));
        }

        [Fact]
        public void Table14ArrayRejectsBadArguments() {
            Assert.Throws<ArgumentException>(() => new Table14Array(new float[] { 1f }, -0.1f, 0.1f));
            // A zero interval is rejected, as is a negative start on the line before.
            Assert.Throws<ArgumentException>(() => new Table14Array(new float[] { 1f }, 0.1f, 0f));
            Table14Array array = new Table14Array(new float[] { 1f, 2f }, 0.1f, 0.1f);
            Assert.Throws<ArgumentException>(() => array.InsertMinutes(-0.1f, 0.2f, 1));
            // With the entries at 0.1 and 0.2, a range whose first and last bound are equal is
            // rejected.
            Assert.Throws<ArgumentException>(() => array.InsertMinutes(0.2f, 0.2f, 1));
            Assert.Throws<ArgumentException>(() => array.InsertMinutes(0.1f, 0.2f, -1));
        }

        [Fact]
        public void ReducedRefractionIsTheRefractionOfTheAtmosphereOverCosAltitude() {
            Atmosphere atm = new Atmosphere(0f, 10f, 1010f, 50f, true);
            float altitude = (float)Angle.DegreesToRadians(30.0);
            // The refraction is how far Unrefract lowers the altitude; at 30°, dividing by cos 30°
            // ≈ 0.866 raises it by about 1.155 times.
            double refraction = altitude - atm.Unrefract(altitude);
            Assert.Equal(refraction / Math.Cos(altitude), Table14.ReducedRefraction(altitude, atm), 7);
        }
    }
}
