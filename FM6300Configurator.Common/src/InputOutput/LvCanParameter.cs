/*
 * Read-only LvCan parameter record of the same shape as the one in the IOS namespace, plus an
 * Index. Its constructor takes categoryIndex before name, so positional calls written for the IOS
 * class do not fit this one.
 */
using System;

namespace FM6300Configurator.Common.InputOutput
{
    public class LvCanParameter
    {
        public int Index { get; private set; }
        public string Name { get; private set; }
        public int CategoryIndex { get; private set; }
        public int Size { get; private set; }
        public int Minimum { get; private set; }
        public int Maximum { get; private set; }
        public string Units { get; private set; }

        public LvCanParameter(int index, int categoryIndex, string name, int size, int minimum, int maximum, string units)
        {
            Index = index;
            Name = name;
            CategoryIndex = categoryIndex;
            Size = size;
            Minimum = minimum;
            Maximum = maximum;
            Units = units;
        }
    }
}
