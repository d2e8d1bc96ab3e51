// Stand-in for the outside Xceed WPF toolkit (not the real library): the numeric up-down boxes and the
// masked text box the project's XAML pages use.
using System.Windows.Controls;
using Xceed.Wpf.Toolkit.Primitives;

namespace Xceed.Wpf.Toolkit
{
    public enum Location
    {
        Left,
        Right
    }

    public class IntegerUpDown : UpDownBase<int>
    {
        public IntegerUpDown()
        {
            Increment = 1;
        }

        protected override int Add(int value, int step, int sign)
        {
            return value + sign * step;
        }
    }

    public class DecimalUpDown : UpDownBase<decimal>
    {
        public DecimalUpDown()
        {
            Increment = 1m;
        }

        protected override decimal Add(decimal value, decimal step, int sign)
        {
            return value + sign * step;
        }
    }

    public class MaskedTextBox : TextBox
    {
    }
}
