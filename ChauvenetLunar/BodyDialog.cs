/*
 * Collects a body's altitude, SD, HP and declination as degree, minute and second text and, on OK,
 * converts each to radians through Form1.DmsStringsToRad. The constructor titles the dialog Moon
 * or Sun; callers read the properties after the dialog returns OK, before which the float fields
 * remain 0.
 */
using System;
using System.Windows.Forms;

namespace ChauvenetLunar {
    public partial class BodyDialog : Form {
        private float _alt;
        private float _sd;
        private float _hp;
        private float _dec;

        public BodyDialog(bool isMoon) {
            InitializeComponent();
            Text = isMoon ? "Moon" : "Sun";

            // Clears the altitude values the designer pre-fills.
            altDegBox.Text = string.Empty;
            altMinBox.Text = string.Empty;
            altSecBox.Text = string.Empty;
        }

        public float Alt {
            get { return _alt; }
        }

        public bool UpperLimb {
            // Read live from the checkbox rather than captured on OK.
            get { return upperLimbBox.Checked; }
        }

        public float SD {
            get { return _sd; }
        }

        public float HP {
            get { return _hp; }
        }

        public float Dec {
            get { return _dec; }
        }

        private void okButton_Click(object sender, EventArgs e) {
            _alt = Form1.DmsStringsToRad(altDegBox.Text, altMinBox.Text, altSecBox.Text);
            _sd = Form1.DmsStringsToRad(sdDegBox.Text, sdMinBox.Text, sdSecBox.Text);
            _hp = Form1.DmsStringsToRad(hpDegBox.Text, hpMinBox.Text, hpSecBox.Text);
            // Declination has only a degrees box, so its minutes and seconds are passed as empty
            // strings.
            _dec = Form1.DmsStringsToRad(decDegBox.Text, string.Empty, string.Empty);
            DialogResult = DialogResult.OK;
        }

        protected override bool ProcessDialogKey(Keys keyData) {
            return Program.ProcessDialogKey(() => base.ProcessDialogKey(keyData));
        }
    }
}
