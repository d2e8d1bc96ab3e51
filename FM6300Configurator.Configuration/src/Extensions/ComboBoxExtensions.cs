/*
 * Extension methods for WinForms combo boxes: they bind key/value pair lists with display and
 * value members, widen the drop-down to fit the longest display text, read the selected value as a
 * requested type, and reset the selection to the first item when the I/O byte budget is exceeded.
 * Each pair overload passes its data to the generic Initialize, which binds the data and then
 * sizes the drop-down.
 */
#region

using System;
using System.Collections.Generic;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.Properties;
using Jalterex.Logging;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

#endregion

namespace FM6300Configurator.Configuration.Extensions
{
    internal static class ComboBoxExtensions
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (ComboBoxExtensions));

        public static void Initialize(this ComboBox comboBox, IEnumerable<KeyValuePair<string, int>> dataSource)
        {
            // String-keyed pairs show the key text and bind the number as the value; the int-keyed
            // overload below does the reverse.
            comboBox.Initialize(dataSource, "Value", "Key");
        }

        public static void Initialize(this ComboBox comboBox, IEnumerable<KeyValuePair<string, byte>> dataSource)
        {
            comboBox.Initialize(dataSource, "Value", "Key");
        }

        public static void Initialize(this ComboBox comboBox, IEnumerable<KeyValuePair<int, string>> dataSource)
        {
            comboBox.Initialize(dataSource, "Key", "Value");
        }

        public static void Initialize<T>(this ComboBox comboBox, IEnumerable<KeyValuePair<T, string>> dataSource)
        {
            comboBox.Initialize(dataSource, "Key", "Value");
        }

        public static void Initialize<T>(this ComboBox comboBox, IEnumerable<T> dataSource, string valueMember, string displayMember)
        {
            // Display and value members are assigned before DataSource, so the binding is created
            // with them already set.
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DataSource = dataSource;

            // A null source still clears the binding, but there is nothing to measure.
            if (dataSource == null)
            {
                return;
            }

            SetDynamicDropDown(comboBox, dataSource, displayMember);
        }

        private static void SetDynamicDropDown<T>(ComboBox comboBox, IEnumerable<T> dataSource, string displayMember)
        {
            try
            {
                // Any exception while reading the display property or measuring the text is caught
                // and only logged, leaving the drop-down width unchanged.
                PropertyInfo property = typeof(T).GetProperty(displayMember);
                var values = dataSource.Select(x => (string)property.GetValue(x, null)).ToList();
                string longestString = values.OrderByDescending(x => x.Length).FirstOrDefault();
                using (Graphics g = comboBox.CreateGraphics())
                {
                    SizeF region = g.MeasureString(longestString, comboBox.Font);
                    if (region.Width > comboBox.Width)
                    {
                        // Capped at twice the combo width: with a 120 px box, 300 px text gives
                        // 240, and 130.4 px text gives 131.
                        comboBox.DropDownWidth = Math.Min((int)Math.Ceiling(region.Width), 2 * comboBox.Width);
                    }
                }
            }
            catch
            {
                Log.WarnFormat("Could not set dynamic dropdown width for {0}", comboBox.Name);
            }
        }

        /// <summary>
        /// Returns the default when nothing is selected. A value already of type T is cast
        /// directly. Otherwise T's TypeConverter is used, falling back to parsing the value's
        /// invariant string.
        /// </summary>
        public static T GetValue<T>(this ComboBox comboBox, T @default = default(T))
        {
            object selectedValue = comboBox.SelectedValue;
            if (selectedValue == null) return @default;

            if (selectedValue is T)
            {
                return (T)selectedValue;
            }

            var converter = TypeDescriptor.GetConverter(typeof(T));
            if (converter.CanConvertFrom(selectedValue.GetType()))
            {
                return (T)converter.ConvertFrom(selectedValue);
            }

            return (T)converter.ConvertFromInvariantString(selectedValue.ToString());
        }

        public static void DisableIfNoBytesAvailable(this ComboBox comboBox, Profile Profile, int currentProfile,
            string comboboxDisableText)
        {
            // Update must run before AvailableBytes is read; a negative count means the profile
            // needs more bytes than are available.
            IoCalculator.Instance.Update(Profile, currentProfile);
            int availableBytes = IoCalculator.Instance.AvailableBytes;
            if (availableBytes >= 0)
                return;

            // The warning appears only when an item other than the first is chosen, but the
            // selection is reset to index 0 in either case.
            if (comboBox.SelectedIndex != 0)
            {
                MessageBox.Show(string.Format("{0}{1}{2} {3}", Resources.NotEnoughSpace,
                    '\n', comboboxDisableText, "is disabled"));
            }

            comboBox.SelectedIndex = 0;
        }
    }
}
