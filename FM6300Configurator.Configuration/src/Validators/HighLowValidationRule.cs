/*
 * Checks that text parses as an int inside a range. MinMaxRange holds the Min and Max bounds as
 * dependency properties, and HighLowValidationRule reads them through ValidRange when it validates
 * a value.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace FM6300Configurator.Configuration.Validators
{
    public class MinMaxRange : FrameworkElement
    {
        /// <summary>
        /// With the defaults Int32.MinValue and Int32.MaxValue, a range whose bounds are never set
        /// accepts every int.
        /// </summary>
        public static readonly DependencyProperty MinProperty = DependencyProperty.Register(
            "Min", typeof(int), typeof(MinMaxRange), new UIPropertyMetadata(Int32.MinValue));

        public static readonly DependencyProperty MaxProperty = DependencyProperty.Register(
            "Max", typeof(int), typeof(MinMaxRange), new UIPropertyMetadata(Int32.MaxValue));

        public int Min
        {
            get
            {
                return GetMin(this);
            }

            set
            {
                SetMin(this, value);
            }
        }

        public int Max
        {
            get
            {
                return GetMax(this);
            }

            set
            {
                SetMax(this, value);
            }
        }

        public static int GetMin(DependencyObject obj)
        {
            return (int)obj.GetValue(MinProperty);
        }

        public static void SetMin(DependencyObject obj, int value)
        {
            obj.SetValue(MinProperty, value);
        }

        public static int GetMax(DependencyObject obj)
        {
            return (int)obj.GetValue(MaxProperty);
        }

        public static void SetMax(DependencyObject obj, int value)
        {
            obj.SetValue(MaxProperty, value);
        }
    }

    public class HighLowValidationRule : ValidationRule
    {
        public MinMaxRange ValidRange { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            int numValue;
            // If parsing fails, numValue is 0. The range test below still runs, but the result is
            // false with the format message either way.
            bool canConvert = Int32.TryParse(value.ToString(), out numValue);

            bool defaultIsLessThanHighValue = ValidRange == null ? true : ((numValue >= ValidRange.Min) && (numValue <= ValidRange.Max));

             var validationErrorString = !canConvert ? "The string is in incorrect format" :
                            (!defaultIsLessThanHighValue ? Configuration.Properties.Resources.HighLevelLowLevelWarning : String.Empty);

            // With Min 0 and Max 100, "150" parses but fails the range and returns the
            // HighLevelLowLevelWarning text. "abc" returns the format error, and "50" is valid
            // with an empty message. A null ValidRange skips the range test.
            return new ValidationResult(((!canConvert) ? false : (defaultIsLessThanHighValue)), validationErrorString);
        }
    }
}
