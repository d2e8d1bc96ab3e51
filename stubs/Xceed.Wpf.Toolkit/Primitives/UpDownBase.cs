// Stand-in for the outside Xceed WPF toolkit (not the real library): a plain text box holding a nullable
// number, with the Value/Minimum/Maximum/Increment/FormatString members the project sets. Arrow keys step
// the value by Increment; typed text is parsed back into Value.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Xceed.Wpf.Toolkit.Primitives
{
    /// <summary>
    /// Derives from TextBox and draws no spinner buttons, unlike the Xceed toolkit, whose
    /// UpDownBase is a templated control with a spinner.
    /// </summary>
    public abstract class UpDownBase<T> : TextBox where T : struct, IComparable<T>, IFormattable
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T?), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(T?), typeof(UpDownBase<T>), new PropertyMetadata(null, OnRangeChanged));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(T?), typeof(UpDownBase<T>), new PropertyMetadata(null, OnRangeChanged));
        public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register("Increment", typeof(T?), typeof(UpDownBase<T>));
        public static readonly DependencyProperty DefaultValueProperty = DependencyProperty.Register("DefaultValue", typeof(T?), typeof(UpDownBase<T>));
        public static readonly DependencyProperty FormatStringProperty = DependencyProperty.Register("FormatString", typeof(string), typeof(UpDownBase<T>),
            new PropertyMetadata(string.Empty, (d, e) => ((UpDownBase<T>)d).SyncText()));
        public static readonly DependencyProperty FirstButtonPlacementProperty = DependencyProperty.Register("FirstButtonPlacement", typeof(Location), typeof(UpDownBase<T>),
            new PropertyMetadata(Location.Left));
        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>), typeof(UpDownBase<T>));

        private bool _syncing;

        public T? Value { get { return (T?)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public T? Minimum { get { return (T?)GetValue(MinimumProperty); } set { SetValue(MinimumProperty, value); } }
        public T? Maximum { get { return (T?)GetValue(MaximumProperty); } set { SetValue(MaximumProperty, value); } }
        public T? Increment { get { return (T?)GetValue(IncrementProperty); } set { SetValue(IncrementProperty, value); } }
        public T? DefaultValue { get { return (T?)GetValue(DefaultValueProperty); } set { SetValue(DefaultValueProperty, value); } }
        public string FormatString { get { return (string)GetValue(FormatStringProperty); } set { SetValue(FormatStringProperty, value); } }
        public Location FirstButtonPlacement { get { return (Location)GetValue(FirstButtonPlacementProperty); } set { SetValue(FirstButtonPlacementProperty, value); } }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        protected abstract T Add(T value, T step, int sign);

        private static object CoerceValue(DependencyObject d, object baseValue)
        {
            var c = (UpDownBase<T>)d;
            var v = (T?)baseValue;
            if (v == null)
                return null;
            if (c.Minimum != null && v.Value.CompareTo(c.Minimum.Value) < 0)
                return c.Minimum;
            if (c.Maximum != null && v.Value.CompareTo(c.Maximum.Value) > 0)
                return c.Maximum;
            return v;
        }

        private static void OnRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(ValueProperty);
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = (UpDownBase<T>)d;
            c.SyncText();
            c.RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
        }

        private void SyncText()
        {
            if (_syncing)
                return;
            _syncing = true;
            Text = Value == null ? string.Empty : Value.Value.ToString(FormatString, CultureInfo.CurrentCulture);
            _syncing = false;
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (_syncing)
                return;
            // The format may add a unit ("0.### V"), so only the number part of the text is parsed.
            var number = Regex.Match(Text, @"[-+]?[\d.,]+").Value;
            _syncing = true;
            try
            {
                if (number.Length == 0)
                    Value = null;
                else
                    Value = (T)Convert.ChangeType(decimal.Parse(number, NumberStyles.Number, CultureInfo.CurrentCulture), typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException) { }
            catch (OverflowException) { }
            finally { _syncing = false; }
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            SyncText();
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Only the Up and Down keys step the value in this stub. The toolkit's control also spins
        /// with its buttons and the mouse wheel.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if ((e.Key == Key.Up || e.Key == Key.Down) && Increment != null)
            {
                Value = Add(Value ?? DefaultValue ?? default(T), Increment.Value, e.Key == Key.Up ? 1 : -1);
                e.Handled = true;
            }
            base.OnPreviewKeyDown(e);
        }
    }
}
