/*
 * Holds six numeric inputs and a speed-source drop-down, exposed as protected internal so other
 * code can read and write them. The constructor runs after the designer layout and overrides each
 * input's range. It also hooks every input to one shared handler that clamps typed text into that
 * range. The speed-source list is filled from a static table of byte codes and localized names.
 */
namespace FM6300Configurator.Configuration.ControlsEx
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;

    using FM6300Configurator.Configuration.Extensions;
    
    public partial class VechicleMovUserControl : UserControl
    {
        /// <summary>
        /// Speed source names
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] SpeedSourceSelection = new KeyValuePair<byte, string>[]
        {
            new KeyValuePair<byte, string>((byte)0, Properties.Resources.GpsSpeed),
            new KeyValuePair<byte, string>((byte)1, Properties.Resources.LvcanSpeed),
            new KeyValuePair<byte, string>((byte)2, Properties.Resources.ALLcanSpeed),
            new KeyValuePair<byte, string>((byte)3, Properties.Resources.FMSSpeed),
            new KeyValuePair<byte, string>((byte)4, Properties.Resources.KlineSpeed),
        };

        #region Constructor

        public VechicleMovUserControl()
        {
            InitializeComponent();

            // These ranges replace the ones set in InitializeComponent, so that call must come
            // first. For example, the designer caps this input at 360000 and minimum speed at 400,
            // but after this block the caps are 9999999 and 255.
            minPeriodNumericUpDown.Minimum = 0;
            minPeriodNumericUpDown.Maximum = 9999999;
            minPeriodNumericUpDown.TextChanged += new System.EventHandler(numericUpDown_TextChanged);

            minDistanceNumericUpDown.Minimum = 0;
            minDistanceNumericUpDown.Maximum = 65535;
            minDistanceNumericUpDown.TextChanged += new System.EventHandler(numericUpDown_TextChanged);

            minAngleNumericUpDown.Minimum = 0;
            minAngleNumericUpDown.Maximum = 180;
            minAngleNumericUpDown.TextChanged += new System.EventHandler(numericUpDown_TextChanged);

            minSpeednumericUpDown.Minimum = 0;
            minSpeednumericUpDown.Maximum = 255;
            minSpeednumericUpDown.TextChanged += new System.EventHandler(numericUpDown_TextChanged);

            minSavedRecordsNumericUpDown.Minimum = 1;
            minSavedRecordsNumericUpDown.Maximum = 25;
            minSavedRecordsNumericUpDown.TextChanged += new System.EventHandler(numericUpDown_TextChanged);

            sendPeriodNumericUpDown.Minimum = 0;
            sendPeriodNumericUpDown.Maximum = 9999999;
            sendPeriodNumericUpDown.TextChanged += new System.EventHandler(numericUpDown_TextChanged);

            // Hands the five code/name pairs, codes 0 to 4, to the Initialize extension for the
            // drop-down.
            minSpeedSourceComboBox.Initialize(SpeedSourceSelection);
            
            defaultToolTip.SetToolTip(minSavedRecordsCaptionLabel, Properties.Resources.ToolTip_MinSavedRecords);
        }
        #endregion Constructor

        #region Methods UI

        /// <summary>
        /// Numerics Up Down text changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {           
            // One handler serves all six inputs and acts on whichever one raised the event; any
            // other sender is ignored.
            NumericUpDown numericUpDown = sender as NumericUpDown;
            if (numericUpDown != null)
            {
                long longtemporary;

                // Checks the raw text rather than Value, so an out-of-range number is corrected as
                // it is typed. For example, 70000 in the distance box becomes 65535. Writing Text
                // raises this handler again, which then finds the value in range and stops.
                if (Int64.TryParse(numericUpDown.Text, out longtemporary))
                {
                    if (longtemporary < numericUpDown.Minimum)
                    {
                        numericUpDown.Text = numericUpDown.Minimum.ToString(CultureInfo.InvariantCulture);
                    }
                    else if (longtemporary > numericUpDown.Maximum)
                    {
                        numericUpDown.Text = numericUpDown.Maximum.ToString(CultureInfo.InvariantCulture);
                    }
                }
                else if (string.IsNullOrEmpty(numericUpDown.Text))
                {
                    // Non-numeric, non-empty text is left alone. An emptied box is refilled with
                    // its minimum: 1 for saved records and 0 for the others.
                    numericUpDown.Text = numericUpDown.Minimum.ToString();
                }
            }
        }
        #endregion Methods UI
    }
}
