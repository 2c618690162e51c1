/*
 * Tests that a difference of 0 gives the nearest table entry, that 1 interpolates linearly or
 * bilinearly up to the last row and column, and that out-of-domain arguments or differences are
 * rejected with the offending parameter's name.
 */
using System;
using Table;
using Xunit;

namespace ChauvenetLunar.Tests {
    public class TableTests {
        // Five values over 0..2: interval 0.5.
        private readonly OneDimensionalTable _line = new OneDimensionalTable(new float[] { 0f, 10f, 20f, 30f, 40f }, 0f, 2f);
        // Rows 0..1 (interval 0.5), columns 0..4 (interval 2); value = 100 * row index + column index.
        private readonly TwoDimensionalTable _grid = new TwoDimensionalTable(new float[,] {
            { 0f, 1f, 2f }, { 100f, 101f, 102f }, { 200f, 201f, 202f } }, 0f, 1f, 0f, 4f);

        [Fact]
        public void OneDimensionalTableGivesNearestAndLinearValues() {
            // 0.8 / 0.5 = 1.6 rounds to index 2, giving 20, while 0.7 gives 1.4 and so index 1.
            Assert.Equal(20f, _line.Interpolate(0.8f, 0));
            Assert.Equal(10f, _line.Interpolate(0.7f, 0));
            // Linear at index 1.6: 10 + 0.6 × 10 = 16.
            Assert.Equal(16f, _line.Interpolate(0.8f, 1), 4);
            Assert.Equal(0f, _line.Interpolate(0f, 1));
            Assert.Equal(40f, _line.Interpolate(2f, 1));
        }

        [Fact]
        public void TwoDimensionalTableGivesNearestAndBilinearValues() {
            // Row 0.6 / 0.5 = 1.2 and column 2.9 / 2 = 1.45 both round to index 1, giving 101.
            Assert.Equal(101f, _grid.Interpolate(0.6f, 2.9f, 0));
            // Row index 1.5 and column index 0.5 sit between 100, 101, 200 and 201, whose mean is
            // 150.5.
            Assert.Equal(150.5f, _grid.Interpolate(0.75f, 1f, 1), 3);
            // The last row and the last column have no neighbour after them.
            Assert.Equal(201.5f, _grid.Interpolate(1f, 3f, 1), 3);
            Assert.Equal(152f, _grid.Interpolate(0.75f, 4f, 1), 3);
            Assert.Equal(202f, _grid.Interpolate(1f, 4f, 1), 3);
        }

        [Fact]
        public void TablesRejectArgumentsOutsideTheDomainAndUnsupportedDifferences() {
            Assert.Equal("argument", Assert.Throws<ArgumentException>(() => _line.Interpolate(-0.1f, 1)).ParamName);
            Assert.Equal("argument", Assert.Throws<ArgumentException>(() => _line.Interpolate(2.1f, 1)).ParamName);
            Assert.Equal("difference", Assert.Throws<ArgumentException>(() => _line.Interpolate(1f, -1)).ParamName);
            // A difference of 2 is also rejected; only its exception type is checked.
            Assert.Throws<ArgumentException>(() => _line.Interpolate(1f, 2));

            Assert.Equal("rowArgument", Assert.Throws<ArgumentException>(() => _grid.Interpolate(1.1f, 0f, 1)).ParamName);
            Assert.Equal("columnArgument", Assert.Throws<ArgumentException>(() => _grid.Interpolate(0f, -1f, 1)).ParamName);
            Assert.Equal("difference", Assert.Throws<ArgumentException>(() => _grid.Interpolate(0f, 0f, -1)).ParamName);
            Assert.Throws<ArgumentException>(() => _grid.Interpolate(0f, 0f, 2));
        }
    }
}
