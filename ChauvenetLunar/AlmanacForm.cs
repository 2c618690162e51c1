/*
 * Collects almanac lunar-distance data for three times t0, t1 and t2, plus a start time and a step
 * interval, in a modal dialog. Three radio-button modes decide what the text boxes mean, and their
 * handlers enable, disable and relabel the shared boxes to match. When OK is pressed,
 * okButton_Click reads the boxes, turns each pair of moon and sun positions into a separation
 * angle (or takes the distances directly), then parses t0 and the interval. The caller reads the
 * results through the read-only properties once the dialog returns OK. A distance of exactly zero
 * counts as not supplied, and NoDistances and ThreeDistances summarise that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HirosePS.SofaJpl;

namespace ChauvenetLunar
{
    public class AlmanacForm : Form
    {
        #region Fields
        /// <summary>
        /// Interval units offered in the combo box; the switch in okButton_Click maps each one to a
        /// Duration factory.
        /// </summary>
        enum timeUnitEnum { H, M, S };

        /// <summary>
        /// Pairs a unit with its display name. ToString returns the name because the ComboBox shows
        /// each item's ToString text, and FindString in the constructor matches against that same
        /// text.
        /// </summary>
        class timeUnitClass
        {
            #region Constructor
            public timeUnitClass(string name, timeUnitEnum unit)
            {
                _name = name;
                _unit = unit;
            }
            #endregion
            #region Methods
            public override string ToString()
            {
                return _name;
            }
            #endregion
            #region Properties
            public timeUnitEnum Unit
            {
                get { return _unit; }
            }
            #endregion
            #region Fields
            string _name;
            timeUnitEnum _unit;
            #endregion
        }

        /// <summary>
        /// Item order fixes the combo box order. The constructor selects by the text "hour", so
        /// renaming that entry would make FindString return -1 and leave nothing selected.
        /// </summary>
        timeUnitClass[] _timeUnitArray = { new timeUnitClass("hour", timeUnitEnum.H),
                                           new timeUnitClass("min", timeUnitEnum.M),
                                           new timeUnitClass("sec", timeUnitEnum.S) };
        /// <summary>
        /// Lunar distances in radians for t0, t1 and t2, set only by okButton_Click. A value of
        /// exactly zero is read as not supplied by the check there and by NoDistances and
        /// ThreeDistances.
        /// </summary>
        float _distance0, _distance1, _distance2;
        /// <summary>
        /// Start time and the step between the three times, assigned only when okButton_Click gets
        /// past the distance check.
        /// </summary>
        Duration _t0, _interval;
        #endregion
        #region Constructor
        /// <summary>
        /// Checking distanceButton raises its CheckedChanged handler, so the form opens in distance
        /// mode with the sun and dec boxes disabled. This must come after InitializeComponent,
        /// which wires that handler. The defaults give an interval of 3 hours.
        /// </summary>
        public AlmanacForm()
        {
            InitializeComponent();
            intervalUnitBox.Items.AddRange(_timeUnitArray);
            intervalUnitBox.SelectedIndex = intervalUnitBox.FindString("hour");
            intervalBox.Text = "3";
            distanceButton.Checked = true;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Reads the inputs in a fixed order: distances, then t0, then interval. A parse failure or
        /// the validation throw leaves DialogResult unset, so this handler does not close the
        /// dialog, though the fields assigned before the failure keep their new values.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Read arc or time.
            if (raDecButton.Checked || haDecButton.Checked)
            {
                // Calculate lunar distance from RA and dec.
                float moonT0RA = Form1.DmsStringsToRad(moonT0RADegBox.Text,
                                                       moonT0RAMinBox.Text,
                                                       moonT0RASecBox.Text);
                float moonT0Dec = Form1.DmsStringsToRad(moonT0DecDegBox.Text,
                                                        moonT0DecMinBox.Text,
                                                        moonT0DecSecBox.Text);
                float sunT0RA = Form1.DmsStringsToRad(sunT0RADegBox.Text,
                                                      sunT0RAMinBox.Text,
                                                      sunT0RASecBox.Text);
                float sunT0Dec = Form1.DmsStringsToRad(sunT0DecDegBox.Text,
                                                       sunT0DecMinBox.Text,
                                                       sunT0DecSecBox.Text);
                float moonT1RA = Form1.DmsStringsToRad(moonT1RADegBox.Text,
                                                       moonT1RAMinBox.Text,
                                                       moonT1RASecBox.Text);
                float moonT1Dec = Form1.DmsStringsToRad(moonT1DecDegBox.Text,
                                                        moonT1DecMinBox.Text,
                                                        moonT1DecSecBox.Text);
                float sunT1RA = Form1.DmsStringsToRad(sunT1RADegBox.Text,
                                                      sunT1RAMinBox.Text,
                                                      sunT1RASecBox.Text);
                float sunT1Dec = Form1.DmsStringsToRad(sunT1DecDegBox.Text,
                                                       sunT1DecMinBox.Text,
                                                       sunT1DecSecBox.Text);
                float moonT2RA = Form1.DmsStringsToRad(moonT2RADegBox.Text,
                                                       moonT2RAMinBox.Text,
                                                       moonT2RASecBox.Text);
                float moonT2Dec = Form1.DmsStringsToRad(moonT2DecDegBox.Text,
                                                        moonT2DecMinBox.Text,
                                                        moonT2DecSecBox.Text);
                float sunT2RA = Form1.DmsStringsToRad(sunT2RADegBox.Text,
                                                      sunT2RAMinBox.Text,
                                                      sunT2RASecBox.Text);
                float sunT2Dec = Form1.DmsStringsToRad(sunT2DecDegBox.Text,
                                                       sunT2DecMinBox.Text,
                                                       sunT2DecSecBox.Text);
                // For convenience let all variables be in same unit.
                if (raDecButton.Checked)
                {
                    // RA is entered in hours but parsed as if it were degrees, so scaling by 15 (1
                    // h = 15°) turns it into the same angular unit as dec. HA/dec mode skips this
                    // step, and its hour angles are used as entered.
                    moonT0RA *= 15f;
                    moonT1RA *= 15f;
                    moonT2RA *= 15f;
                    sunT0RA *= 15f;
                    sunT1RA *= 15f;
                    sunT2RA *= 15f;
                }
                // Each Spherical is built from an (RA or HA, dec) pair. Only the moon–sun
                // separation at each time is kept.
                Spherical moon0Position = new Spherical(moonT0RA, moonT0Dec);
                Spherical sun0Position = new Spherical(sunT0RA, sunT0Dec);
                Spherical moon1Position = new Spherical(moonT1RA, moonT1Dec);
                Spherical sun1Position = new Spherical(sunT1RA, sunT1Dec);
                Spherical moon2Position = new Spherical(moonT2RA, moonT2Dec);
                Spherical sun2Position = new Spherical(sunT2RA, sunT2Dec);
                // Narrowed from double to float to match the float fields and properties the
                // caller reads.
                _distance0 = (float) moon0Position.SeparationAngle(sun0Position);
                _distance1 = (float) moon1Position.SeparationAngle(sun1Position);
                _distance2 = (float) moon2Position.SeparationAngle(sun2Position);
            }
            else
            {
                // Use distance directly from command.
                _distance0 = Form1.DmsStringsToRad(moonT0RADegBox.Text,
                                                   moonT0RAMinBox.Text,
                                                   moonT0RASecBox.Text);
                // As with _distance0, in distance mode the moon RA boxes carry the distance. That
                // is why distanceButton_CheckedChanged relabels them and leaves them enabled,
                // while the sun boxes and all dec boxes are ignored here.
                _distance1 = Form1.DmsStringsToRad(moonT1RADegBox.Text,
                                                   moonT1RAMinBox.Text,
                                                   moonT1RASecBox.Text);
                _distance2 = Form1.DmsStringsToRad(moonT2RADegBox.Text,
                                                   moonT2RAMinBox.Text,
                                                   moonT2RASecBox.Text);
            }
            // Rejects only the case where t0 has a distance and t1 and t2 are both zero. For
            // example, 0.5, 0, 0 throws, while 0.5, 0.4, 0 and 0, 0, 0 both pass.
            if ((_distance0 != 0) && (_distance1 == 0) && (_distance2 == 0))
                throw new Exception("0, 2, or 3 lunar distances must be supplied");
            // Read time.
            _t0 = Duration.FromHours(Form1.DmsStringsToDeg(t0HourBox.Text,
                                                           t0MinBox.Text,
                                                           t0SecBox.Text));
            // double.Parse uses the current culture and throws on empty or non-numeric text. With
            // the default "3" and the unit "min", the interval becomes three minutes.
            double interval = double.Parse(intervalBox.Text);
            // The cast relies on every combo item being a timeUnitClass; the constructor adds only
            // _timeUnitArray entries.
            switch (((timeUnitClass) intervalUnitBox.SelectedItem).Unit)
            {
                case timeUnitEnum.H:
                    _interval = Duration.FromHours(interval);
                    break;
                case timeUnitEnum.M:
                    _interval = Duration.FromMinutes(interval);
                    break;
                case timeUnitEnum.S:
                    _interval = Duration.FromSeconds(interval);
                    break;
                // Reached only if timeUnitEnum gains a member that is not handled above.
                default:
                    throw new Exception("Illegal time interval unit.");
            }
            // Setting DialogResult on a form shown with ShowDialog hides it and returns OK to the
            // caller, which then reads the properties below.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Switches to distance mode: the moon RA boxes stay enabled and are relabelled as
        /// distances, and every other input is disabled. The body does not test Checked, so it runs
        /// whenever the button's checked state changes, in either direction.
        /// </summary>
        private void distanceButton_CheckedChanged(object sender, EventArgs e)
        {
            moonLabel.Enabled = false;
            sunLabel.Enabled = false;
            t0RALabel.Text = "distance at t0";
            t1RALabel.Text = "distance at t1";
            t2RALabel.Text = "distance at t2";
            //
            t0DecLabel.Enabled = false;
            t1DecLabel.Enabled = false;
            t2DecLabel.Enabled = false;
            //
            moonT0DecDegBox.Enabled = false;
            moonT0DecMinBox.Enabled = false;
            moonT0DecSecBox.Enabled = false;
            moonT1DecDegBox.Enabled = false;
            moonT1DecMinBox.Enabled = false;
            moonT1DecSecBox.Enabled = false;
            moonT2DecDegBox.Enabled = false;
            moonT2DecMinBox.Enabled = false;
            moonT2DecSecBox.Enabled = false;
            //
            sunT0DecDegBox.Enabled = false;
            sunT0DecMinBox.Enabled = false;
            sunT0DecSecBox.Enabled = false;
            sunT1DecDegBox.Enabled = false;
            sunT1DecMinBox.Enabled = false;
            sunT1DecSecBox.Enabled = false;
            sunT2DecDegBox.Enabled = false;
            sunT2DecMinBox.Enabled = false;
            sunT2DecSecBox.Enabled = false;
            //
            sunT0RADegBox.Enabled = false;
            sunT0RAMinBox.Enabled = false;
            sunT0RASecBox.Enabled = false;
            sunT1RADegBox.Enabled = false;
            sunT1RAMinBox.Enabled = false;
            sunT1RASecBox.Enabled = false;
            sunT2RADegBox.Enabled = false;
            sunT2RAMinBox.Enabled = false;
            sunT2RASecBox.Enabled = false;
        }

        /// <summary>
        /// Re-enables every control that distanceButton_CheckedChanged disabled and restores the RA
        /// labels. The moon RA boxes are never disabled, so they are not touched here. Like the
        /// distance handler, it does not test Checked.
        /// </summary>
        private void raDecButton_CheckedChanged(object sender, EventArgs e)
        {
            moonLabel.Enabled = true;
            sunLabel.Enabled = true;
            t0RALabel.Text = "RA at t0";
            t1RALabel.Text = "RA at t1";
            t2RALabel.Text = "RA at t2";
            //
            t0DecLabel.Enabled = true;
            t1DecLabel.Enabled = true;
            t2DecLabel.Enabled = true;
            //
            moonT0DecDegBox.Enabled = true;
            moonT0DecMinBox.Enabled = true;
            moonT0DecSecBox.Enabled = true;
            moonT1DecDegBox.Enabled = true;
            moonT1DecMinBox.Enabled = true;
            moonT1DecSecBox.Enabled = true;
            moonT2DecDegBox.Enabled = true;
            moonT2DecMinBox.Enabled = true;
            moonT2DecSecBox.Enabled = true;
            //
            sunT0DecDegBox.Enabled = true;
            sunT0DecMinBox.Enabled = true;
            sunT0DecSecBox.Enabled = true;
            sunT1DecDegBox.Enabled = true;
            sunT1DecMinBox.Enabled = true;
            sunT1DecSecBox.Enabled = true;
            sunT2DecDegBox.Enabled = true;
            sunT2DecMinBox.Enabled = true;
            sunT2DecSecBox.Enabled = true;
            //
            sunT0RADegBox.Enabled = true;
            sunT0RAMinBox.Enabled = true;
            sunT0RASecBox.Enabled = true;
            sunT1RADegBox.Enabled = true;
            sunT1RAMinBox.Enabled = true;
            sunT1RASecBox.Enabled = true;
            sunT2RADegBox.Enabled = true;
            sunT2RAMinBox.Enabled = true;
            sunT2RASecBox.Enabled = true;
        }

        /// <summary>
        /// Reuses the RA/dec layout and only swaps the three labels, so both modes share the same
        /// boxes. In okButton_Click the two modes differ only in whether the ×15 RA scaling is
        /// applied.
        /// </summary>
        private void haDecButton_CheckedChanged(object sender, EventArgs e)
        {
            raDecButton_CheckedChanged(sender, e);
            t0RALabel.Text = "HA at t0";
            t1RALabel.Text = "HA at t1";
            t2RALabel.Text = "HA at t2";
        }

        /// <summary>
        /// Hands the base key handling to Program.ProcessDialogKey as a delegate, so that routine
        /// decides whether and when the default handling runs.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return Program.ProcessDialogKey(() => base.ProcessDialogKey(keyData));
        }
        #endregion
        #region Properties
        /// <summary>
        /// Meaningful only after okButton_Click has run; until then the distance fields hold their
        /// default of zero.
        /// </summary>
        public float Distance0
        {
            get { return _distance0; }
        }

        public float Distance1
        {
            get { return _distance1; }
        }

        public float Distance2
        {
            get { return _distance2; }
        }

        public Duration T0
        {
            get { return _t0; }
        }

        public Duration Interval
        {
            get { return _interval; }
        }

        /// <summary>
        /// True when all three distances are zero, meaning none were supplied.
        /// </summary>
        public bool NoDistances
        {
            get { return _distance0 == 0 && _distance1 == 0 && _distance2 == 0; }
        }

        /// <summary>
        /// True only when all three are nonzero. With exactly two supplied, such as 0, 0.4, 0.5,
        /// both this and NoDistances are false.
        /// </summary>
        public bool ThreeDistances
        {
            get { return _distance0 != 0 && _distance1 != 0 && _distance2 != 0; }
        }
        #endregion

        // Filler for designer.
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit Dispose call, not on the
            // finalizer path, and then lets the Form base release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // Filler for designer.
        private void InitializeComponent()
        {
            this.moonLabel = new System.Windows.Forms.Label();
            this.sunLabel = new System.Windows.Forms.Label();
            this.moonT0RADegBox = new System.Windows.Forms.TextBox();
            this.moonT0RAMinBox = new System.Windows.Forms.TextBox();
            this.moonT0RASecBox = new System.Windows.Forms.TextBox();
            this.t0RALabel = new System.Windows.Forms.Label();
            this.sunT0RADegBox = new System.Windows.Forms.TextBox();
            this.sunT0RAMinBox = new System.Windows.Forms.TextBox();
            this.sunT0RASecBox = new System.Windows.Forms.TextBox();
            this.moonT0DecDegBox = new System.Windows.Forms.TextBox();
            this.moonT0DecMinBox = new System.Windows.Forms.TextBox();
            this.moonT0DecSecBox = new System.Windows.Forms.TextBox();
            this.sunT0DecDegBox = new System.Windows.Forms.TextBox();
            this.sunT0DecMinBox = new System.Windows.Forms.TextBox();
            this.sunT0DecSecBox = new System.Windows.Forms.TextBox();
            this.t0DecLabel = new System.Windows.Forms.Label();
            this.moonT1RADegBox = new System.Windows.Forms.TextBox();
            this.distanceButton = new System.Windows.Forms.RadioButton();
            this.raDecButton = new System.Windows.Forms.RadioButton();
            this.haDecButton = new System.Windows.Forms.RadioButton();
            this.moonT1RAMinBox = new System.Windows.Forms.TextBox();
            this.moonT1RASecBox = new System.Windows.Forms.TextBox();
            this.sunT1RADegBox = new System.Windows.Forms.TextBox();
            this.sunT1RAMinBox = new System.Windows.Forms.TextBox();
            this.sunT1RASecBox = new System.Windows.Forms.TextBox();
            this.t1RALabel = new System.Windows.Forms.Label();
            this.moonT1DecDegBox = new System.Windows.Forms.TextBox();
            this.moonT1DecMinBox = new System.Windows.Forms.TextBox();
            this.moonT1DecSecBox = new System.Windows.Forms.TextBox();
            this.sunT1DecDegBox = new System.Windows.Forms.TextBox();
            this.sunT1DecMinBox = new System.Windows.Forms.TextBox();
            this.sunT1DecSecBox = new System.Windows.Forms.TextBox();
            this.t1DecLabel = new System.Windows.Forms.Label();
            this.moonT2RADegBox = new System.Windows.Forms.TextBox();
            this.moonT2RAMinBox = new System.Windows.Forms.TextBox();
            this.moonT2RASecBox = new System.Windows.Forms.TextBox();
            this.sunT2RADegBox = new System.Windows.Forms.TextBox();
            this.sunT2RAMinBox = new System.Windows.Forms.TextBox();
            this.sunT2RASecBox = new System.Windows.Forms.TextBox();
            this.t2RALabel = new System.Windows.Forms.Label();
            this.moonT2DecDegBox = new System.Windows.Forms.TextBox();
            this.moonT2DecMinBox = new System.Windows.Forms.TextBox();
            this.moonT2DecSecBox = new System.Windows.Forms.TextBox();
            this.sunT2DecDegBox = new System.Windows.Forms.TextBox();
            this.sunT2DecMinBox = new System.Windows.Forms.TextBox();
            this.sunT2DecSecBox = new System.Windows.Forms.TextBox();
            this.t2DecLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.t0HourBox = new System.Windows.Forms.TextBox();
            this.t0MinBox = new System.Windows.Forms.TextBox();
            this.t0SecBox = new System.Windows.Forms.TextBox();
            this.t0Label = new System.Windows.Forms.Label();
            this.intervalBox = new System.Windows.Forms.TextBox();
            this.intervalUnitBox = new System.Windows.Forms.ComboBox();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // moonLabel
            // 
            this.moonLabel.AutoSize = true;
            this.moonLabel.Location = new System.Drawing.Point(21, 71);
            this.moonLabel.Name = "moonLabel";
            this.moonLabel.Size = new System.Drawing.Size(34, 13);
            this.moonLabel.TabIndex = 0;
            this.moonLabel.Text = "Moon";
            // 
            // sunLabel
            // 
            this.sunLabel.AutoSize = true;
            this.sunLabel.Location = new System.Drawing.Point(285, 71);
            this.sunLabel.Name = "sunLabel";
            this.sunLabel.Size = new System.Drawing.Size(26, 13);
            this.sunLabel.TabIndex = 1;
            this.sunLabel.Text = "Sun";
            // 
            // moonT0RADegBox
            // 
            this.moonT0RADegBox.Location = new System.Drawing.Point(24, 99);
            this.moonT0RADegBox.Name = "moonT0RADegBox";
            this.moonT0RADegBox.Size = new System.Drawing.Size(60, 20);
            this.moonT0RADegBox.TabIndex = 3;
            // 
            // moonT0RAMinBox
            // 
            this.moonT0RAMinBox.Location = new System.Drawing.Point(90, 99);
            this.moonT0RAMinBox.Name = "moonT0RAMinBox";
            this.moonT0RAMinBox.Size = new System.Drawing.Size(45, 20);
            this.moonT0RAMinBox.TabIndex = 4;
            // 
            // moonT0RASecBox
            // 
            this.moonT0RASecBox.Location = new System.Drawing.Point(141, 99);
            this.moonT0RASecBox.Name = "moonT0RASecBox";
            this.moonT0RASecBox.Size = new System.Drawing.Size(35, 20);
            this.moonT0RASecBox.TabIndex = 5;
            // 
            // t0RALabel
            // 
            this.t0RALabel.AutoSize = true;
            this.t0RALabel.Location = new System.Drawing.Point(187, 102);
            this.t0RALabel.Name = "t0RALabel";
            this.t0RALabel.Size = new System.Drawing.Size(71, 13);
            this.t0RALabel.TabIndex = 5;
            this.t0RALabel.Text = "distance at t0";
            // 
            // sunT0RADegBox
            // 
            this.sunT0RADegBox.Location = new System.Drawing.Point(288, 99);
            this.sunT0RADegBox.Name = "sunT0RADegBox";
            this.sunT0RADegBox.Size = new System.Drawing.Size(60, 20);
            this.sunT0RADegBox.TabIndex = 9;
            // 
            // sunT0RAMinBox
            // 
            this.sunT0RAMinBox.Location = new System.Drawing.Point(354, 99);
            this.sunT0RAMinBox.Name = "sunT0RAMinBox";
            this.sunT0RAMinBox.Size = new System.Drawing.Size(45, 20);
            this.sunT0RAMinBox.TabIndex = 10;
            // 
            // sunT0RASecBox
            // 
            this.sunT0RASecBox.Location = new System.Drawing.Point(405, 99);
            this.sunT0RASecBox.Name = "sunT0RASecBox";
            this.sunT0RASecBox.Size = new System.Drawing.Size(35, 20);
            this.sunT0RASecBox.TabIndex = 11;
            // 
            // moonT0DecDegBox
            // 
            this.moonT0DecDegBox.Location = new System.Drawing.Point(24, 134);
            this.moonT0DecDegBox.Name = "moonT0DecDegBox";
            this.moonT0DecDegBox.Size = new System.Drawing.Size(60, 20);
            this.moonT0DecDegBox.TabIndex = 6;
            // 
            // moonT0DecMinBox
            // 
            this.moonT0DecMinBox.Location = new System.Drawing.Point(90, 134);
            this.moonT0DecMinBox.Name = "moonT0DecMinBox";
            this.moonT0DecMinBox.Size = new System.Drawing.Size(45, 20);
            this.moonT0DecMinBox.TabIndex = 7;
            // 
            // moonT0DecSecBox
            // 
            this.moonT0DecSecBox.Location = new System.Drawing.Point(141, 134);
            this.moonT0DecSecBox.Name = "moonT0DecSecBox";
            this.moonT0DecSecBox.Size = new System.Drawing.Size(35, 20);
            this.moonT0DecSecBox.TabIndex = 8;
            // 
            // sunT0DecDegBox
            // 
            this.sunT0DecDegBox.Location = new System.Drawing.Point(288, 134);
            this.sunT0DecDegBox.Name = "sunT0DecDegBox";
            this.sunT0DecDegBox.Size = new System.Drawing.Size(60, 20);
            this.sunT0DecDegBox.TabIndex = 12;
            // 
            // sunT0DecMinBox
            // 
            this.sunT0DecMinBox.Location = new System.Drawing.Point(354, 134);
            this.sunT0DecMinBox.Name = "sunT0DecMinBox";
            this.sunT0DecMinBox.Size = new System.Drawing.Size(45, 20);
            this.sunT0DecMinBox.TabIndex = 13;
            // 
            // sunT0DecSecBox
            // 
            this.sunT0DecSecBox.Location = new System.Drawing.Point(405, 134);
            this.sunT0DecSecBox.Name = "sunT0DecSecBox";
            this.sunT0DecSecBox.Size = new System.Drawing.Size(35, 20);
            this.sunT0DecSecBox.TabIndex = 14;
            // 
            // t0DecLabel
            // 
            this.t0DecLabel.AutoSize = true;
            this.t0DecLabel.Location = new System.Drawing.Point(187, 137);
            this.t0DecLabel.Name = "t0DecLabel";
            this.t0DecLabel.Size = new System.Drawing.Size(49, 13);
            this.t0DecLabel.TabIndex = 15;
            this.t0DecLabel.Text = "dec at t0";
            // 
            // moonT1RADegBox
            // 
            this.moonT1RADegBox.Location = new System.Drawing.Point(24, 187);
            this.moonT1RADegBox.Name = "moonT1RADegBox";
            this.moonT1RADegBox.Size = new System.Drawing.Size(60, 20);
            this.moonT1RADegBox.TabIndex = 15;
            // 
            // distanceButton
            // 
            this.distanceButton.AutoSize = true;
            this.distanceButton.Location = new System.Drawing.Point(97, 28);
            this.distanceButton.Name = "distanceButton";
            this.distanceButton.Size = new System.Drawing.Size(65, 17);
            this.distanceButton.TabIndex = 0;
            this.distanceButton.TabStop = true;
            this.distanceButton.Text = "distance";
            this.distanceButton.UseVisualStyleBackColor = true;
            this.distanceButton.CheckedChanged += new System.EventHandler(this.distanceButton_CheckedChanged);
            // 
            // raDecButton
            // 
            this.raDecButton.AutoSize = true;
            this.raDecButton.Location = new System.Drawing.Point(192, 28);
            this.raDecButton.Name = "raDecButton";
            this.raDecButton.Size = new System.Drawing.Size(63, 17);
            this.raDecButton.TabIndex = 1;
            this.raDecButton.TabStop = true;
            this.raDecButton.Text = "RA/dec";
            this.raDecButton.UseVisualStyleBackColor = true;
            this.raDecButton.CheckedChanged += new System.EventHandler(this.raDecButton_CheckedChanged);
            // 
            // haDecButton
            // 
            this.haDecButton.AutoSize = true;
            this.haDecButton.Location = new System.Drawing.Point(298, 28);
            this.haDecButton.Name = "haDecButton";
            this.haDecButton.Size = new System.Drawing.Size(63, 17);
            this.haDecButton.TabIndex = 2;
            this.haDecButton.TabStop = true;
            this.haDecButton.Text = "HA/dec";
            this.haDecButton.UseVisualStyleBackColor = true;
            this.haDecButton.CheckedChanged += new System.EventHandler(this.haDecButton_CheckedChanged);
            // 
            // moonT1RAMinBox
            // 
            this.moonT1RAMinBox.Location = new System.Drawing.Point(90, 187);
            this.moonT1RAMinBox.Name = "moonT1RAMinBox";
            this.moonT1RAMinBox.Size = new System.Drawing.Size(45, 20);
            this.moonT1RAMinBox.TabIndex = 16;
            // 
            // moonT1RASecBox
            // 
            this.moonT1RASecBox.Location = new System.Drawing.Point(141, 187);
            this.moonT1RASecBox.Name = "moonT1RASecBox";
            this.moonT1RASecBox.Size = new System.Drawing.Size(35, 20);
            this.moonT1RASecBox.TabIndex = 17;
            // 
            // sunT1RADegBox
            // 
            this.sunT1RADegBox.Location = new System.Drawing.Point(288, 187);
            this.sunT1RADegBox.Name = "sunT1RADegBox";
            this.sunT1RADegBox.Size = new System.Drawing.Size(60, 20);
            this.sunT1RADegBox.TabIndex = 21;
            // 
            // sunT1RAMinBox
            // 
            this.sunT1RAMinBox.Location = new System.Drawing.Point(354, 187);
            this.sunT1RAMinBox.Name = "sunT1RAMinBox";
            this.sunT1RAMinBox.Size = new System.Drawing.Size(45, 20);
            this.sunT1RAMinBox.TabIndex = 22;
            // 
            // sunT1RASecBox
            // 
            this.sunT1RASecBox.Location = new System.Drawing.Point(405, 187);
            this.sunT1RASecBox.Name = "sunT1RASecBox";
            this.sunT1RASecBox.Size = new System.Drawing.Size(35, 20);
            this.sunT1RASecBox.TabIndex = 23;
            // 
            // t1RALabel
            // 
            this.t1RALabel.AutoSize = true;
            this.t1RALabel.Location = new System.Drawing.Point(187, 190);
            this.t1RALabel.Name = "t1RALabel";
            this.t1RALabel.Size = new System.Drawing.Size(75, 13);
            this.t1RALabel.TabIndex = 25;
            this.t1RALabel.Text = "distance at T1";
            // 
            // moonT1DecDegBox
            // 
            this.moonT1DecDegBox.Location = new System.Drawing.Point(24, 223);
            this.moonT1DecDegBox.Name = "moonT1DecDegBox";
            this.moonT1DecDegBox.Size = new System.Drawing.Size(60, 20);
            this.moonT1DecDegBox.TabIndex = 18;
            // 
            // moonT1DecMinBox
            // 
            this.moonT1DecMinBox.Location = new System.Drawing.Point(90, 223);
            this.moonT1DecMinBox.Name = "moonT1DecMinBox";
            this.moonT1DecMinBox.Size = new System.Drawing.Size(45, 20);
            this.moonT1DecMinBox.TabIndex = 19;
            // 
            // moonT1DecSecBox
            // 
            this.moonT1DecSecBox.Location = new System.Drawing.Point(141, 223);
            this.moonT1DecSecBox.Name = "moonT1DecSecBox";
            this.moonT1DecSecBox.Size = new System.Drawing.Size(35, 20);
            this.moonT1DecSecBox.TabIndex = 20;
            // 
            // sunT1DecDegBox
            // 
            this.sunT1DecDegBox.Location = new System.Drawing.Point(288, 223);
            this.sunT1DecDegBox.Name = "sunT1DecDegBox";
            this.sunT1DecDegBox.Size = new System.Drawing.Size(60, 20);
            this.sunT1DecDegBox.TabIndex = 24;
            // 
            // sunT1DecMinBox
            // 
            this.sunT1DecMinBox.Location = new System.Drawing.Point(354, 223);
            this.sunT1DecMinBox.Name = "sunT1DecMinBox";
            this.sunT1DecMinBox.Size = new System.Drawing.Size(45, 20);
            this.sunT1DecMinBox.TabIndex = 25;
            // 
            // sunT1DecSecBox
            // 
            this.sunT1DecSecBox.Location = new System.Drawing.Point(405, 223);
            this.sunT1DecSecBox.Name = "sunT1DecSecBox";
            this.sunT1DecSecBox.Size = new System.Drawing.Size(35, 20);
            this.sunT1DecSecBox.TabIndex = 26;
            // 
            // t1DecLabel
            // 
            this.t1DecLabel.AutoSize = true;
            this.t1DecLabel.Location = new System.Drawing.Point(187, 226);
            this.t1DecLabel.Name = "t1DecLabel";
            this.t1DecLabel.Size = new System.Drawing.Size(53, 13);
            this.t1DecLabel.TabIndex = 32;
            this.t1DecLabel.Text = "dec at T1";
            // 
            // moonT2RADegBox
            // 
            this.moonT2RADegBox.Location = new System.Drawing.Point(25, 275);
            this.moonT2RADegBox.Name = "moonT2RADegBox";
            this.moonT2RADegBox.Size = new System.Drawing.Size(60, 20);
            this.moonT2RADegBox.TabIndex = 27;
            // 
            // moonT2RAMinBox
            // 
            this.moonT2RAMinBox.Location = new System.Drawing.Point(90, 275);
            this.moonT2RAMinBox.Name = "moonT2RAMinBox";
            this.moonT2RAMinBox.Size = new System.Drawing.Size(45, 20);
            this.moonT2RAMinBox.TabIndex = 28;
            // 
            // moonT2RASecBox
            // 
            this.moonT2RASecBox.Location = new System.Drawing.Point(141, 275);
            this.moonT2RASecBox.Name = "moonT2RASecBox";
            this.moonT2RASecBox.Size = new System.Drawing.Size(35, 20);
            this.moonT2RASecBox.TabIndex = 29;
            // 
            // sunT2RADegBox
            // 
            this.sunT2RADegBox.Location = new System.Drawing.Point(288, 275);
            this.sunT2RADegBox.Name = "sunT2RADegBox";
            this.sunT2RADegBox.Size = new System.Drawing.Size(60, 20);
            this.sunT2RADegBox.TabIndex = 33;
            // 
            // sunT2RAMinBox
            // 
            this.sunT2RAMinBox.Location = new System.Drawing.Point(354, 275);
            this.sunT2RAMinBox.Name = "sunT2RAMinBox";
            this.sunT2RAMinBox.Size = new System.Drawing.Size(45, 20);
            this.sunT2RAMinBox.TabIndex = 34;
            // 
            // sunT2RASecBox
            // 
            this.sunT2RASecBox.Location = new System.Drawing.Point(405, 275);
            this.sunT2RASecBox.Name = "sunT2RASecBox";
            this.sunT2RASecBox.Size = new System.Drawing.Size(35, 20);
            this.sunT2RASecBox.TabIndex = 35;
            // 
            // t2RALabel
            // 
            this.t2RALabel.AutoSize = true;
            this.t2RALabel.Location = new System.Drawing.Point(187, 278);
            this.t2RALabel.Name = "t2RALabel";
            this.t2RALabel.Size = new System.Drawing.Size(71, 13);
            this.t2RALabel.TabIndex = 39;
            this.t2RALabel.Text = "distance at t2";
            // 
            // moonT2DecDegBox
            // 
            this.moonT2DecDegBox.Location = new System.Drawing.Point(25, 310);
            this.moonT2DecDegBox.Name = "moonT2DecDegBox";
            this.moonT2DecDegBox.Size = new System.Drawing.Size(60, 20);
            this.moonT2DecDegBox.TabIndex = 30;
            // 
            // moonT2DecMinBox
            // 
            this.moonT2DecMinBox.Location = new System.Drawing.Point(90, 310);
            this.moonT2DecMinBox.Name = "moonT2DecMinBox";
            this.moonT2DecMinBox.Size = new System.Drawing.Size(45, 20);
            this.moonT2DecMinBox.TabIndex = 31;
            // 
            // moonT2DecSecBox
            // 
            this.moonT2DecSecBox.Location = new System.Drawing.Point(141, 310);
            this.moonT2DecSecBox.Name = "moonT2DecSecBox";
            this.moonT2DecSecBox.Size = new System.Drawing.Size(35, 20);
            this.moonT2DecSecBox.TabIndex = 32;
            // 
            // sunT2DecDegBox
            // 
            this.sunT2DecDegBox.Location = new System.Drawing.Point(288, 310);
            this.sunT2DecDegBox.Name = "sunT2DecDegBox";
            this.sunT2DecDegBox.Size = new System.Drawing.Size(60, 20);
            this.sunT2DecDegBox.TabIndex = 36;
            // 
            // sunT2DecMinBox
            // 
            this.sunT2DecMinBox.Location = new System.Drawing.Point(354, 310);
            this.sunT2DecMinBox.Name = "sunT2DecMinBox";
            this.sunT2DecMinBox.Size = new System.Drawing.Size(45, 20);
            this.sunT2DecMinBox.TabIndex = 37;
            // 
            // sunT2DecSecBox
            // 
            this.sunT2DecSecBox.Location = new System.Drawing.Point(405, 310);
            this.sunT2DecSecBox.Name = "sunT2DecSecBox";
            this.sunT2DecSecBox.Size = new System.Drawing.Size(35, 20);
            this.sunT2DecSecBox.TabIndex = 38;
            // 
            // t2DecLabel
            // 
            this.t2DecLabel.AutoSize = true;
            this.t2DecLabel.Location = new System.Drawing.Point(187, 313);
            this.t2DecLabel.Name = "t2DecLabel";
            this.t2DecLabel.Size = new System.Drawing.Size(49, 13);
            this.t2DecLabel.TabIndex = 46;
            this.t2DecLabel.Text = "dec at t2";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(192, 431);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 44;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // t0HourBox
            // 
            this.t0HourBox.Location = new System.Drawing.Point(24, 362);
            this.t0HourBox.Name = "t0HourBox";
            this.t0HourBox.Size = new System.Drawing.Size(24, 20);
            this.t0HourBox.TabIndex = 39;
            // 
            // t0MinBox
            // 
            this.t0MinBox.Location = new System.Drawing.Point(54, 362);
            this.t0MinBox.Name = "t0MinBox";
            this.t0MinBox.Size = new System.Drawing.Size(24, 20);
            this.t0MinBox.TabIndex = 40;
            // 
            // t0SecBox
            // 
            this.t0SecBox.Location = new System.Drawing.Point(85, 362);
            this.t0SecBox.Name = "t0SecBox";
            this.t0SecBox.Size = new System.Drawing.Size(45, 20);
            this.t0SecBox.TabIndex = 41;
            // 
            // t0Label
            // 
            this.t0Label.AutoSize = true;
            this.t0Label.Location = new System.Drawing.Point(146, 365);
            this.t0Label.Name = "t0Label";
            this.t0Label.Size = new System.Drawing.Size(35, 13);
            this.t0Label.TabIndex = 51;
            this.t0Label.Text = "time 0";
            // 
            // intervalBox
            // 
            this.intervalBox.Location = new System.Drawing.Point(288, 362);
            this.intervalBox.Name = "intervalBox";
            this.intervalBox.Size = new System.Drawing.Size(24, 20);
            this.intervalBox.TabIndex = 42;
            // 
            // intervalUnitBox
            // 
            this.intervalUnitBox.FormattingEnabled = true;
            this.intervalUnitBox.Location = new System.Drawing.Point(329, 361);
            this.intervalUnitBox.Name = "intervalUnitBox";
            this.intervalUnitBox.Size = new System.Drawing.Size(44, 21);
            this.intervalUnitBox.TabIndex = 43;
            // 
            // intervalLabel
            // 
            this.intervalLabel.AutoSize = true;
            this.intervalLabel.Location = new System.Drawing.Point(389, 364);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(41, 13);
            this.intervalLabel.TabIndex = 54;
            this.intervalLabel.Text = "interval";
            // 
            // AlmanacForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 466);
            this.Controls.Add(this.intervalLabel);
            this.Controls.Add(this.intervalUnitBox);
            this.Controls.Add(this.intervalBox);
            this.Controls.Add(this.t0Label);
            this.Controls.Add(this.t0SecBox);
            this.Controls.Add(this.t0MinBox);
            this.Controls.Add(this.t0HourBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.t2DecLabel);
            this.Controls.Add(this.sunT2DecSecBox);
            this.Controls.Add(this.sunT2DecMinBox);
            this.Controls.Add(this.sunT2DecDegBox);
            this.Controls.Add(this.moonT2DecSecBox);
            this.Controls.Add(this.moonT2DecMinBox);
            this.Controls.Add(this.moonT2DecDegBox);
            this.Controls.Add(this.t2RALabel);
            this.Controls.Add(this.sunT2RASecBox);
            this.Controls.Add(this.sunT2RAMinBox);
            this.Controls.Add(this.sunT2RADegBox);
            this.Controls.Add(this.moonT2RASecBox);
            this.Controls.Add(this.moonT2RAMinBox);
            this.Controls.Add(this.moonT2RADegBox);
            this.Controls.Add(this.t1DecLabel);
            this.Controls.Add(this.sunT1DecSecBox);
            this.Controls.Add(this.sunT1DecMinBox);
            this.Controls.Add(this.sunT1DecDegBox);
            this.Controls.Add(this.moonT1DecSecBox);
            this.Controls.Add(this.moonT1DecMinBox);
            this.Controls.Add(this.moonT1DecDegBox);
            this.Controls.Add(this.t1RALabel);
            this.Controls.Add(this.sunT1RASecBox);
            this.Controls.Add(this.sunT1RAMinBox);
            this.Controls.Add(this.sunT1RADegBox);
            this.Controls.Add(this.moonT1RASecBox);
            this.Controls.Add(this.moonT1RAMinBox);
            this.Controls.Add(this.haDecButton);
            this.Controls.Add(this.raDecButton);
            this.Controls.Add(this.distanceButton);
            this.Controls.Add(this.moonT1RADegBox);
            this.Controls.Add(this.t0DecLabel);
            this.Controls.Add(this.sunT0DecSecBox);
            this.Controls.Add(this.sunT0DecMinBox);
            this.Controls.Add(this.sunT0DecDegBox);
            this.Controls.Add(this.moonT0DecSecBox);
            this.Controls.Add(this.moonT0DecMinBox);
            this.Controls.Add(this.moonT0DecDegBox);
            this.Controls.Add(this.sunT0RASecBox);
            this.Controls.Add(this.sunT0RAMinBox);
            this.Controls.Add(this.sunT0RADegBox);
            this.Controls.Add(this.t0RALabel);
            this.Controls.Add(this.moonT0RASecBox);
            this.Controls.Add(this.moonT0RAMinBox);
            this.Controls.Add(this.moonT0RADegBox);
            this.Controls.Add(this.sunLabel);
            this.Controls.Add(this.moonLabel);
            this.Name = "AlmanacForm";
            this.Text = "Almanac Data";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container for non-control components. InitializeComponent never assigns it, so it stays
        /// null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label moonLabel;
        private System.Windows.Forms.Label sunLabel;
        private System.Windows.Forms.TextBox moonT0RADegBox;
        private System.Windows.Forms.TextBox moonT0RAMinBox;
        private System.Windows.Forms.TextBox moonT0RASecBox;
        private System.Windows.Forms.Label t0RALabel;
        private System.Windows.Forms.TextBox sunT0RADegBox;
        private System.Windows.Forms.TextBox sunT0RAMinBox;
        private System.Windows.Forms.TextBox sunT0RASecBox;
        private System.Windows.Forms.TextBox moonT0DecDegBox;
        private System.Windows.Forms.TextBox moonT0DecMinBox;
        private System.Windows.Forms.TextBox moonT0DecSecBox;
        private System.Windows.Forms.TextBox sunT0DecDegBox;
        private System.Windows.Forms.TextBox sunT0DecMinBox;
        private System.Windows.Forms.TextBox sunT0DecSecBox;
        private System.Windows.Forms.Label t0DecLabel;
        private System.Windows.Forms.TextBox moonT1RADegBox;
        /// <summary>
        /// The three mode buttons share one parent, so checking one unchecks the others. Each has
        /// its own CheckedChanged handler, wired in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.RadioButton distanceButton;
        private System.Windows.Forms.RadioButton raDecButton;
        private System.Windows.Forms.RadioButton haDecButton;
        private System.Windows.Forms.TextBox moonT1RAMinBox;
        private System.Windows.Forms.TextBox moonT1RASecBox;
        private System.Windows.Forms.TextBox sunT1RADegBox;
        private System.Windows.Forms.TextBox sunT1RAMinBox;
        private System.Windows.Forms.TextBox sunT1RASecBox;
        private System.Windows.Forms.Label t1RALabel;
        private System.Windows.Forms.TextBox moonT1DecDegBox;
        private System.Windows.Forms.TextBox moonT1DecMinBox;
        private System.Windows.Forms.TextBox moonT1DecSecBox;
        private System.Windows.Forms.TextBox sunT1DecDegBox;
        private System.Windows.Forms.TextBox sunT1DecMinBox;
        private System.Windows.Forms.TextBox sunT1DecSecBox;
        private System.Windows.Forms.Label t1DecLabel;
        private System.Windows.Forms.TextBox moonT2RADegBox;
        private System.Windows.Forms.TextBox moonT2RAMinBox;
        private System.Windows.Forms.TextBox moonT2RASecBox;
        private System.Windows.Forms.TextBox sunT2RADegBox;
        private System.Windows.Forms.TextBox sunT2RAMinBox;
        private System.Windows.Forms.TextBox sunT2RASecBox;
        private System.Windows.Forms.Label t2RALabel;
        private System.Windows.Forms.TextBox moonT2DecDegBox;
        private System.Windows.Forms.TextBox moonT2DecMinBox;
        private System.Windows.Forms.TextBox moonT2DecSecBox;
        private System.Windows.Forms.TextBox sunT2DecDegBox;
        private System.Windows.Forms.TextBox sunT2DecMinBox;
        private System.Windows.Forms.TextBox sunT2DecSecBox;
        private System.Windows.Forms.Label t2DecLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TextBox t0HourBox;
        private System.Windows.Forms.TextBox t0MinBox;
        private System.Windows.Forms.TextBox t0SecBox;
        private System.Windows.Forms.Label t0Label;
        private System.Windows.Forms.TextBox intervalBox;
        /// <summary>
        /// Holds the timeUnitClass items added in the constructor; its designer setup adds no items
        /// of its own.
        /// </summary>
        private System.Windows.Forms.ComboBox intervalUnitBox;
        private System.Windows.Forms.Label intervalLabel;
    }
}
