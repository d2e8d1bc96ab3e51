/*
 * Holds one LvCan parameter's name, category index, size, minimum, maximum and units; the
 * constructor sets all six values, and the private setters keep them unchanged from outside the
 * class.
 */
namespace FM6300Configurator.Common.IOS
{
    public class LvCanParameter
    {
        public string Name { get; private set; }
        public int CategoryIndex { get; private set; }
        public int Size { get; private set; }
        public int Minimum { get; private set; }
        public int Maximum { get; private set; }
        public string Units { get; private set; }

        public LvCanParameter(string name, int categoryIndex, int size, int minimum, int maximum, string units)
        {
            Name = name;
            CategoryIndex = categoryIndex;
            Size = size;
            Minimum = minimum;
            Maximum = maximum;
            Units = units;
        }
    }
}
