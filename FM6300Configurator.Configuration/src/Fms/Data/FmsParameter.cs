namespace FM6300Configurator.Configuration.Fms.Data
{
    /// <summary>
    /// One FMS value the device reports: its name, its limits and how a raw value is shown.
    /// </summary>
    public class FmsParameter
    {
        private readonly string _units;

        /// <summary>
        /// size is the value's length in bytes; the limits run from 0 to the largest value that
        /// fits, capped at int.MaxValue.
        /// </summary>
        public FmsParameter(string name, int size, string units = null, bool configurable = true)
        {
            Name = name;
            _units = units;
            Configurable = configurable;
            Min = 0;
            Max = size >= 4 ? int.MaxValue : (1 << (8 * size)) - 1;
        }

        public string Name { get; private set; }

        public int Min { get; private set; }

        public int Max { get; private set; }

        public bool Configurable { get; private set; }

        /// <summary>
        /// Shows the raw value followed by its units, if any.
        /// </summary>
        public virtual string GetDisplayValue(string value)
        {
            return string.IsNullOrEmpty(_units) || string.IsNullOrEmpty(value) ? value : value + " " + _units;
        }
    }
}
