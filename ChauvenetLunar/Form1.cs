using System;
using System.Windows.Forms;

using HirosePS.SofaJpl;

namespace ChauvenetLunar {
    public partial class Form1 : Form {
        private BodyDialog _moonDialog;
        private BodyDialog _sunDialog;
        private AtmosphereForm _atmosphereForm;
        private AlmanacForm _almanacForm;

        public Form1() {
            InitializeComponent();
            // The dialogs are made once and kept, so what the user typed stays from one clearing
            // to the next.
            _moonDialog = new BodyDialog(true);
            _sunDialog = new BodyDialog(false);
            _atmosphereForm = new AtmosphereForm();
            _almanacForm = new AlmanacForm();
        }

        /// <summary>
        /// Degrees, minutes and seconds (or hours, minutes and seconds) from three boxes. An empty
        /// box counts as 0, and a leading minus on the first box makes the whole value negative.
        /// </summary>
        public static double DmsStringsToDeg(string deg, string min, string sec) {
            double value = Math.Abs(parseBox(deg)) + parseBox(min) / 60.0 + parseBox(sec) / 3600.0;
            return deg.Trim().StartsWith("-") ? -value : value;
        }

        public static float DmsStringsToRad(string deg, string min, string sec) {
            return (float)Angle.DegToRad(DmsStringsToDeg(deg, min, sec));
        }

        /// <summary>
        /// Clears the observed distance of the near limbs by Chauvenet's method with what the
        /// dialogs hold, all angles in radians. Returns the cleared distance; time is the time of
        /// the observation in hours, or null when the almanac has no distances.
        /// </summary>
        internal static double ClearDistance(float observed, float latitude, BodyDialog moon, BodyDialog sun,
                AtmosphereForm atmosphere, AlmanacForm almanac, out double? time) {
            double moonApparent, moonTrue, sunApparent, sunTrue;
            trueAltitude(moon, atmosphere, out moonApparent, out moonTrue);
            trueAltitude(sun, atmosphere, out sunApparent, out sunTrue);
            // The Moon's semidiameter is augmented for its altitude.
            double apparent = observed + moon.SD * (1 + Math.Sin(moon.HP) * Math.Sin(moonApparent)) + sun.SD;
            double distance = Math.Acos(Math.Sin(moonTrue) * Math.Sin(sunTrue)
                + Math.Cos(moonTrue) * Math.Cos(sunTrue)
                * (Math.Cos(apparent) - Math.Sin(moonApparent) * Math.Sin(sunApparent))
                / (Math.Cos(moonApparent) * Math.Cos(sunApparent)));
            // Compression of the Earth.
            distance += _e2 * moon.HP * Math.Sin(latitude)
                * (Math.Sin(sun.Dec) - Math.Sin(moon.Dec) * Math.Cos(distance)) / Math.Sin(distance);

            time = null;
            if (!almanac.NoDistances) {
                // n is the share of the interval after T0; with three distances the second
                // difference is taken in by repeating until n settles.
                double first = almanac.Distance1 - almanac.Distance0;
                double n = (distance - almanac.Distance0) / first;
                if (almanac.ThreeDistances) {
                    double second = almanac.Distance2 - 2 * almanac.Distance1 + almanac.Distance0;
                    double previous;
                    int count = 0;
                    do {
                        previous = n;
                        n = (distance - almanac.Distance0 - n * (n - 1) / 2 * second) / first;
                    } while (Math.Abs(n - previous) > 1e-12 && ++count < 100);
                }
                time = almanac.T0.TotalHours + n * almanac.Interval.TotalHours;
            }
            return distance;
        }

        private static void trueAltitude(BodyDialog body, AtmosphereForm atmosphere, out double apparent, out double trueAlt) {
            // Apparent altitude of the centre.
            apparent = body.UpperLimb ? body.Alt - atmosphere.GetDip - body.SD : body.Alt - atmosphere.GetDip + body.SD;
            double refraction = Table14.ReducedRefraction((float)apparent, atmosphere.GetAtmosphere) * Math.Cos(apparent);
            trueAlt = apparent - refraction + body.HP * Math.Cos(apparent - refraction);
        }

        private void clearButton_Click(object sender, EventArgs e) {
            float observed = DmsStringsToRad(distDegBox.Text, distMinBox.Text, distSecBox.Text);
            float latitude = DmsStringsToRad(latDegBox.Text, string.Empty, string.Empty);
            if (_moonDialog.ShowDialog(this) != DialogResult.OK || _sunDialog.ShowDialog(this) != DialogResult.OK
                    || _atmosphereForm.ShowDialog(this) != DialogResult.OK || _almanacForm.ShowDialog(this) != DialogResult.OK) {
                return;
            }
            double? time;
            double distance = ClearDistance(observed, latitude, _moonDialog, _sunDialog, _atmosphereForm, _almanacForm, out time);
            resultBox.Text = "distance " + dmsString(Angle.RadToDeg(distance), "{0}° {1:00}' {2:00.0}\"");
            if (time.HasValue) {
                resultBox.Text += Environment.NewLine + "time " + dmsString(time.Value, "{0}h {1:00}m {2:00.0}s");
            }
        }

        protected override bool ProcessDialogKey(Keys keyData) {
            return Program.ProcessDialogKey(() => base.ProcessDialogKey(keyData));
        }

        private static double parseBox(string text) {
            return text.Trim().Length == 0 ? 0.0 : double.Parse(text);
        }

        /// <summary>
        /// A value in degrees or hours, split for format into whole units, minutes and seconds to a
        /// tenth.
        /// </summary>
        private static string dmsString(double value, string format) {
            long tenths = (long)Math.Round(Math.Abs(value) * 36000.0);
            return (value < 0 ? "-" : string.Empty) + string.Format(format, tenths / 36000, tenths / 600 % 60, tenths % 600 / 10.0);
        }

        // First eccentricity squared of the Earth's ellipsoid.
        private const double _e2 = 0.00669438;
    }
}
