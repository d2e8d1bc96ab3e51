using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using FM6300Configurator.Common;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.ControlsEx;
using FM6300Configurator.Configuration.Fms.Data;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// The CAN page: one row per FMS parameter (FMS table) and one per manual CAN parameter
    /// (CANConfig table), each bound to the current profile's row with the same id.
    /// </summary>
    public partial class FmsUserControl : UserControl
    {
        private readonly Dictionary<int, FmsParameterUserControl> _fmsRows = new Dictionary<int, FmsParameterUserControl>();
        private readonly Dictionary<int, Tuple<FmsParameterUserControl, ManualCanUserControl>> _manualCanRows = new Dictionary<int, Tuple<FmsParameterUserControl, ManualCanUserControl>>();

        public FmsUserControl()
        {
            InitializeComponent();

            foreach (var ioElement in IoElementFactory.GetIoElements(IoGroup.FmsCan))
            {
                var parameterControl = new FmsParameterUserControl(new FmsParameter(ioElement.Name, ioElement.Size, ioElement.Units));
                _fmsRows.Add(ioElement.Id, parameterControl);
                FmsPanel.Children.Add(CreateRow(ioElement.Name, parameterControl));
            }

            foreach (var ioElement in IoElementFactory.GetIoElements(IoGroup.ManualCan))
            {
                var parameterControl = new FmsParameterUserControl(new FmsParameter(ioElement.Name, ioElement.Size, ioElement.Units));
                var manualCanControl = new ManualCanUserControl(ioElement.Name);
                _manualCanRows.Add(ioElement.Id, Tuple.Create(parameterControl, manualCanControl));
                ManualCanPanel.Children.Add(CreateRow(ioElement.Name, parameterControl, manualCanControl));
            }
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
