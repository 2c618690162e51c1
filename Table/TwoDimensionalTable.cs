/*
 * Looks up values in a grid sampled at evenly spaced row and column arguments, returning either
 * the nearest grid point or a bilinear blend of the four surrounding points. The constructor
 * derives each spacing from its end arguments and from the array's last index in that dimension.
 * Interpolate checks that both arguments fall within their inclusive ranges and that difference is
 * 0 or 1 before handing off, so the private methods can compute indices without further checks.
 */
using System;

namespace Table {
    public class TwoDimensionalTable
    {
        float[,] _values;
        float _firstRowArgument;
        float _lastRowArgument;
        float _firstColumnArgument;
        float _lastColumnArgument;
        float _rowArgumentInterval;
        float _columnArgumentInterval;

        public TwoDimensionalTable(float[,] values, float firstRowArgument, float lastRowArgument, float firstColumnArgument, float lastColumnArgument) {
            _values = values;
            _firstRowArgument = firstRowArgument;
            _lastRowArgument = lastRowArgument;
            // Dimension 0 of the array follows the row argument and dimension 1 the column
            // argument; a 3 by 5 array over rows 0..1 and columns 0..4 gives intervals 0.5 and 1.
            _rowArgumentInterval = (lastRowArgument - firstRowArgument)/(values.GetUpperBound(0));
            _firstColumnArgument = firstColumnArgument;
            _lastColumnArgument = lastColumnArgument;
            _columnArgumentInterval = (lastColumnArgument - firstColumnArgument)/(values.GetUpperBound(1));
        }

        public float FirstRowArgument {
            get { return _firstRowArgument; }
        }

        public float LastRowArgument {
            get { return _lastRowArgument; }
        }

        public float RowArgumentInterval {
            get { return _rowArgumentInterval; }
        }

        public float FirstColumnArgument {
            get { return _firstColumnArgument; }
        }

        public float LastColumnArgument {
            get { return _lastColumnArgument; }
        }

        public float ColumnArgumentInterval {
            get { return _columnArgumentInterval; }
        }

        /// <summary>
        /// Both range checks include their end points, so the last row and column arguments are
        /// accepted.
        /// </summary>
        public float Interpolate(float rowArgument, float columnArgument, int difference) {
            if (rowArgument < _firstRowArgument || rowArgument > _lastRowArgument) {
                throw new ArgumentException("Outside the table domain", "rowArgument");
            }
            if (columnArgument < _firstColumnArgument || columnArgument > _lastColumnArgument) {
                throw new ArgumentException("Outside the table domain", "columnArgument");
            }
            if (difference < 0) {
                throw new ArgumentException("Negative argument not legal", "difference");
            }
            switch (difference) {
                case 0:
                    return selectNearestValue(rowArgument, columnArgument);
                case 1:
                    return linearInterpolate(rowArgument, columnArgument);
                default:
                    throw new ArgumentException("Higher difference interpolation not supported.");
            }
        }

        private float linearInterpolate(float rowArgument, float colArgument) {
            float rowFraction = (rowArgument - _firstRowArgument);
            float colFraction = (colArgument - _firstColumnArgument);
            int rowIndex = (int)(rowFraction/_rowArgumentInterval);
            int colIndex = (int)(colFraction/_columnArgumentInterval);
            // Truncation gives the last index only at exactly the last argument; stepping back one
            // cell keeps index+1 inside the array, and the multiple then comes out as 1, so the
            // result is still the edge value.
            if (rowIndex == _values.GetUpperBound(0)) {
                    // We are at a right end
                rowIndex -= 1;
            }
            if (colIndex == _values.GetUpperBound(1))  {
                    // Top end
                colIndex -= 1;
            }
            float minRowArgument = _firstRowArgument + rowIndex*_rowArgumentInterval;
            float minColArgument = _firstColumnArgument + colIndex*_columnArgumentInterval;
            float rowMultiple = (rowArgument - minRowArgument)/_rowArgumentInterval;
            float colMultiple = (colArgument - minColArgument)/_columnArgumentInterval;
            float rightBottom = _values[rowIndex + 1,colIndex];
            float leftBottom = _values[rowIndex,colIndex];
            float rightTop = _values[rowIndex + 1,colIndex + 1];
            float leftTop = _values[rowIndex,colIndex + 1];
            // The code blends along the row direction on both column lines, then between those two
            // results along the column direction; corners 1 and 3 on the bottom and 5 and 7 on the
            // top, with rowMultiple 0.5 and colMultiple 0.25, give 2 and 6, then 3.
            float bottomInterpValue = (rightBottom - leftBottom)*rowMultiple + leftBottom;
            float topInterpValue = (rightTop - leftTop)*rowMultiple + leftTop;
            float interpValue = (topInterpValue - bottomInterpValue)*colMultiple + bottomInterpValue;
            return interpValue;
        }

        private float selectNearestValue(float rowArgument, float columnArgument) {
            float rowFraction = rowArgument - _firstRowArgument;
            float colFraction = columnArgument - _firstColumnArgument;
            // Adding 0.5f before truncating rounds each non-negative offset to the nearest grid
            // index, separately for each dimension.
            int rowIndex = (int)(rowFraction/_rowArgumentInterval+0.5f);
            int colIndex = (int)(colFraction/_columnArgumentInterval+0.5f);
            return _values[rowIndex,colIndex];
        }

    }
}
