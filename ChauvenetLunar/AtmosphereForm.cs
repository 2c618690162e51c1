/*
 * Turns weather and observer-height inputs into an Atmosphere and a dip angle in radians,
 * converting to Celsius, millibars and meters when OK is pressed. The mercury checkbox switches
 * the pressure group between an altimeter setting and a barometer reading, and okButton_Click
 * reads every control once to set _atm and _dip, which callers read through GetAtmosphere and
 * GetDip.
 */
using System;
using System.Windows.Forms;

using HirosePS.SofaJpl;

namespace ChauvenetLunar {
    public partial class AtmosphereForm : Form {
        /// <summary>
        /// Stays null until OK is clicked, so a cancelled dialog yields null.
        /// </summary>
        private Atmosphere _atm;
        private float _dip;

        public AtmosphereForm() {
            InitializeComponent();
            // Replaces the designer defaults, starting in altimeter-setting mode with 1010 mb, 10
            // °C and 0 m.
            mercuryBox.Checked = false;
            pressureBox.Text = "1010";
            mbButton.Checked = true;
            pressureGroup.Text = "altimeter setting";
            airTempBox.Text = "10";
            baroTempBox.Text = "10";
            baroTempBox.Enabled = false;
            baroTempLabel.Enabled = false;
            celsiusButton.Checked = true;
            heightBox.Text = "0";
            metersButton.Checked = true;
            dipBox.Checked = false;
        }

        public Atmosphere GetAtmosphere {
            get { return _atm; }
        }

        public float GetDip {
            get { return _dip; }
        }

        /// <summary>
        /// In mercury mode the mb radio is relabelled mm, so okButton_Click treats mbButton.Checked
        /// as millimetres.
        /// </summary>
        private void mercuryBox_CheckedChanged(object sender, EventArgs e) {
            if (mercuryBox.Checked){
                baroTempBox.Enabled = true;
                baroTempLabel.Enabled = true;
                mbButton.Text = "mm";
                pressureGroup.Text = "pressure";
            } else {
                baroTempBox.Enabled = false;
                baroTempLabel.Enabled = false;
                mbButton.Text = "mb";
                pressureGroup.Text = "altimeter setting";
            }
        }

        private void okButton_Click(object sender, EventArgs e) {
            float airTemp = float.Parse(airTempBox.Text);
            if (fahrenheitButton.Checked) {
                airTemp = fToC(airTemp);
            }
            // Read only in mercury mode; otherwise it stays 0.
            float baroTemp = 0f;
            if (mercuryBox.Checked) {
                baroTemp = float.Parse(baroTempBox.Text);
                if (fahrenheitButton.Checked) {
                    baroTemp = fToC(baroTemp);
                }
            }
            float press = float.Parse(pressureBox.Text);
            float height = float.Parse(heightBox.Text);
            if (feetButton.Checked) {
                height *= _metersPerFoot;
            }

            // Dip correction: 58.82 arcsec * sqrt(height in feet)
            if (dipBox.Checked == true) {
                _dip = 0f;
            } else {
                // Height is in meters here, so 30.48 m becomes 100 ft, sqrt gives 10, and 588.2
                // arcsec is converted to radians.
                _dip = (float)Angle.DmsToRad(0, 0, 58.82 * Math.Sqrt(height / _metersPerFoot));
            }

            if (mercuryBox.Checked) {

                // Convert mm to inches
                if (mbButton.Checked) {
                    // mbButton means mm here: 760 mm / 25.4 is about 29.92 in.
                    press /= _mmPerInch;
                }

                // The third argument is 0 °C for Celsius, else 62 °F converted to about 16.67 °C.
                if (celsiusButton.Checked) {
                    press = Table14.GetAirPressure(press, baroTemp, 0f, 0f);
                } else {
                    press = Table14.GetAirPressure(press, baroTemp, fToC(62f), 0f);
                }

                // This branch passes height 0; the other passes the entered height, while the dip
                // uses it in both.
                _atm = new Atmosphere(0f, airTemp,
                    Atmosphere.MillibarsPerInchHg * press,
                    50.0f, true);
            } else {

                // Convert inches to mb
                if(inchButton.Checked){
                    press *= Atmosphere.MillibarsPerInchHg;
                }
                _atm = new Atmosphere(height, airTemp, press,
                    50.0f, true);
            }
            DialogResult = DialogResult.OK;
        }

        protected override bool ProcessDialogKey(Keys keyData) {
            // Passes the base key handling to Program.ProcessDialogKey as a delegate and returns
            // its result.
            return Program.ProcessDialogKey(() => base.ProcessDialogKey(keyData));
        }

        private float cToF(float degC) {
            return (degC * 1.8f) + 32.0f;
        }

        private float fToC(float degF) {
            return (degF - 32.0f) / 1.8f;
        }

        ///////////////////////////////////////////////////////////////////////
        // These constants are our own, they are not defined in Atmosphere.
        private static float _mmPerInch = 25.4f;
        private static float _metersPerFoot = 0.3048f;
        // End of locally defined constants           
        ///////////////////////////////////////////////////////////////////////
    }
}
