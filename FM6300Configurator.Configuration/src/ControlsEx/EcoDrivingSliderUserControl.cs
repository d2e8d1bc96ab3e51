/*
 * Shows a decimal setting on a track bar whose positions count steps, while the bound column keeps
 * the value in tenths. Both binding handlers read _step and the track bar limits, so SetTrackBar
 * has to run before SetDataBindings.
 */
namespace FM6300Configurator.Configuration.ControlsEx
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// A slider for a value stored in tenths, with the shown value beside it. The track bar
    /// position counts steps, so with step 0.1 a stored 25 is position 25 and is shown as 2.5.
    /// </summary>
    public class EcoDrivingSliderUserControl : UserControl
    {
        private readonly TrackBar valueTrackBar = new TrackBar { Dock = DockStyle.Fill, TickStyle = TickStyle.None };
        private readonly Label valueLabel = new Label { Dock = DockStyle.Right, Width = 40, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        /// <summary>
        /// Size of one track bar position in shown units; stays 1 until SetTrackBar sets it.
        /// </summary>
        private decimal _step = 1m;

        public EcoDrivingSliderUserControl()
        {
            Controls.Add(valueTrackBar);
            Controls.Add(valueLabel);
            // The label is written only here, so it stays empty until the position first changes.
            valueTrackBar.ValueChanged += (sender, e) => valueLabel.Text = (valueTrackBar.Value * _step).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Track bar position.
        /// </summary>
        public int Value
        {
            get { return valueTrackBar.Value; }
            set { valueTrackBar.Value = value; }
        }

        public void SetTrackBar(decimal minimum, decimal maximum, decimal step)
        {
            _step = step;
            // The limits are in positions: SetTrackBar(0, 5, 0.1) gives 0 to 50, and the cast
            // drops any fraction.
            valueTrackBar.Minimum = (int)(minimum / step);
            valueTrackBar.Maximum = (int)(maximum / step);
            valueTrackBar.SmallChange = 1;
            // Page Up and Page Down move one whole unit, which is 10 positions for step 0.1.
            valueTrackBar.LargeChange = (int)(1 / step);
        }

        public void SetDataBindings(BindingSource bindingSource, string dataMember)
        {
            var binding = new Binding("Value", bindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
            binding.Format += (sender, e) =>
                {
                    // Stored tenths to position: 25 with step 0.5 gives 25 / 10 / 0.5 = 5. The
                    // result is clamped because the track bar throws on a Value outside its
                    // limits.
                    int position = (int)(Convert.ToDecimal(e.Value) / 10 / _step);
                    e.Value = Math.Max(valueTrackBar.Minimum, Math.Min(valueTrackBar.Maximum, position));
                };
            // Position back to tenths: 5 with step 0.5 gives 5 * 0.5 * 10 = 25, then converted to
            // the column's type.
            binding.Parse += (sender, e) => e.Value = Convert.ChangeType(Convert.ToInt32(e.Value) * _step * 10, e.DesiredType, CultureInfo.InvariantCulture);
            valueTrackBar.DataBindings.Add(binding);
        }

        public void ClearDataBindings()
        {
            // Removes the binding so that a later SetDataBindings does not add a second binding to
            // Value.
            valueTrackBar.DataBindings.Clear();
        }
    }
}
