using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using FM6300Configurator.Common;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.ControlsEx;
using FM6300Configurator.Configuration.Fms.Data;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.FMEventArgs;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// The CAN page: one row per FMS parameter (FMS table) and one per manual CAN parameter
    /// (CANConfig table), each bound to the current profile's row with the same id. An FMS row is
    /// shown once the device has sent its value.
    /// </summary>
    public partial class FmsUserControl : UserControl
    {
        private readonly Dictionary<int, FmsParameterUserControl> _fmsRows = new Dictionary<int, FmsParameterUserControl>();
        private readonly Dictionary<int, Tuple<FmsParameterUserControl, ManualCanUserControl>> _manualCanRows = new Dictionary<int, Tuple<FmsParameterUserControl, ManualCanUserControl>>();
        private readonly GpsSerialPort _port = GpsSerialPort.Instance;
        private Profile _profile;
        private int _currentProfileNumber;

        public FmsUserControl()
        {
            InitializeComponent();

            foreach (var ioElement in IoElementFactory.GetIoElements(IoGroup.FmsCan))
            {
                var parameterControl = new FmsParameterUserControl(new FmsParameter(ioElement.Name, ioElement.Size, ioElement.Units));
                parameterControl.SendDataChanged += ParameterControl_SendDataChanged;
                _fmsRows.Add(ioElement.Id, parameterControl);
                var row = CreateRow(ioElement.Name, parameterControl);
                BindingOperations.SetBinding(row, VisibilityProperty, new Binding("Visible") { Source = parameterControl, Converter = new BooleanToVisibilityConverter() });
                FmsPanel.Children.Add(row);
            }

            foreach (var ioElement in IoElementFactory.GetIoElements(IoGroup.ManualCan))
            {
                var parameterControl = new FmsParameterUserControl(new FmsParameter(ioElement.Name, ioElement.Size, ioElement.Units));
                parameterControl.SendDataChanged += ParameterControl_SendDataChanged;
                var manualCanControl = new ManualCanUserControl(ioElement.Name);
                _manualCanRows.Add(ioElement.Id, Tuple.Create(parameterControl, manualCanControl));
                ManualCanPanel.Children.Add(CreateRow(ioElement.Name, parameterControl, manualCanControl));
            }

            // The values are read once now and then by the main window's periodic ping, which asks
            // for FMS data only while NeedPingFms is set.
            _port.FMSDataReceived += _port_FMSDataReceived;
            _port.NeedPingFms = true;
            _port.ReadFmsData();
        }

        private void _port_FMSDataReceived(object sender, CanDataReceivedEventArgs e)
        {
            if (!e.Success || e.CanData == null)
                return;

            // Raised on the port's thread; the rows belong to this control's thread.
            Dispatcher.BeginInvoke((Action)(() =>
            {
                foreach (var fmsRow in _fmsRows)
                {
                    // FmsDataResponse spreads field 10, the 15 axle weights (rows 10 to 24), over
                    // 45 entries, so the rows after them sit 30 entries further on.
                    fmsRow.Value.DataValue = e.CanData[fmsRow.Key < 25 ? fmsRow.Key : fmsRow.Key + 30];
                }
            }));
        }

        private void ParameterControl_SendDataChanged(object sender, EventArgs e)
        {
            // The byte budget counts the FMS and manual CAN rows by their priority.
            IoCalculator.Instance.Update(_profile, _currentProfileNumber);
        }

        private static UIElement CreateRow(string name, params UIElement[] controls)
        {
            var row = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(2) };
            row.Children.Add(new TextBlock { Text = name, Width = 250, VerticalAlignment = VerticalAlignment.Center });
            foreach (var control in controls)
            {
                row.Children.Add(control);
            }
            return row;
        }

        public void SetDataBindings(Profile profile, int currentProfileNumber)
        {
            _profile = profile;
            _currentProfileNumber = currentProfileNumber;
            var fmsView = GetProfileView(profile.FMS, "FMSId", currentProfileNumber);
            foreach (var fmsRow in _fmsRows)
            {
                var index = fmsView.Find(fmsRow.Key);
                if (index >= 0)
                {
                    fmsRow.Value.SetDataBindings(fmsView[index], profile, currentProfileNumber);
                }
            }

            var canView = GetProfileView(profile.CANConfig, "CANConfigId", currentProfileNumber);
            foreach (var canRow in _manualCanRows)
            {
                var index = canView.Find(canRow.Key);
                if (index >= 0)
                {
                    canRow.Value.Item1.SetDataBindings(canView[index], profile, currentProfileNumber);
                    canRow.Value.Item2.SetDataBindings(canView[index]);
                }
            }
        }

        /// <summary>
        /// The table's shared DefaultView, filtered to the profile and sorted by the id column so
        /// Find looks up a row by its id.
        /// </summary>
        private static DataView GetProfileView(DataTable table, string idColumn, int currentProfileNumber)
        {
            var view = table.DefaultView;
            view.RowFilter = string.Format("ProfileNumber={0}", currentProfileNumber);
            view.Sort = idColumn;
            return view;
        }
    }
}
