/*
 * Looks up values in a table of samples taken at evenly spaced arguments, either by returning the
 * nearest sample or by blending the two neighbouring samples along a straight line. The
 * constructor derives the spacing from the end arguments. Interpolate checks the argument and the
 * difference before handing off to one of the two private methods.
 */
using System;

namespace Table {
    public class OneDimensionalTable
    {
        const int _maxDifference = 1;
        float[] _values;
        float _firstArgument;
        float _lastArgument;
        float _argumentInterval;

        public OneDimensionalTable(float[] values, float firstArgument, float lastArgument) {
            _values = values;
            _firstArgument = firstArgument;
            _lastArgument = lastArgument;
            // With n samples there are n-1 gaps, so the span is divided by the last index; for
            // example, 5 values from 0 to 2 give an interval of 0.5.
            _argumentInterval = (lastArgument - firstArgument)/(values.GetUpperBound(0));
        }

        public float FirstArgument {
            get { return _firstArgument; }
        }

        public float LastArgument {
            get { return _lastArgument; }
        }

        public float ArgumentInterval {
            get { return _argumentInterval; }
        }

        public float Interpolate(float argument, int difference) {
            if (argument<_firstArgument || argument>_lastArgument) {
                throw new ArgumentException("Outside the table domain", "argument");
            }
            if (difference < 0) {
                throw new ArgumentException("Negative argument not legal", "difference");
            }
            switch (difference) {
                case 0:
                    return selectNearestValue(argument);
                case 1:
                    return linearInterpolate(argument);
                default:
                    throw new ArgumentException("Higher difference interpolation not supported.");
            }
        }

        private float selectNearestValue(float argument) {
            float fraction = (argument - _firstArgument);
            // The offset is never negative after the range check, so adding 0.5 before truncating
            // rounds to the nearest index; with interval 0.5, argument 0.7 gives 1.4+0.5=1.9, so
            // index 1.
            int index = (int)(fraction/_argumentInterval+0.5);
            return _values[index];
        }

        private float linearInterpolate(float argument) {
            float fraction = (argument - _firstArgument);
            int index = (int)(fraction/_argumentInterval);
            float minArgument = _firstArgument + index*_argumentInterval;
            // Truncation reaches the last index only at exactly the last argument, where there is
            // no following sample to blend with.
            if (index == _values.GetUpperBound(0)) {
                return _values[index];
            }
            // multiple runs from 0 to 1 between the two samples; with interval 0.5 and argument
            // 0.7, index is 1, minArgument is 0.5 and multiple is 0.4.
            float multiple = (argument - minArgument)/_argumentInterval;
            return _values[index] + multiple*(_values[index+1] - _values[index]);
        }
    }
}
