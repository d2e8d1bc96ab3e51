using System;

namespace FM6300Configurator.Protocol.FMEventArgs
{
    /// <summary>
    /// Carries the list of added sensors.
    /// </summary>
    public class SensorsEventArgs : EventArgs
    {
        /// <summary>
        /// Added sensors.
        /// </summary>
        private string[] _sensors;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="sensors">Sensors.</param>
        public SensorsEventArgs(string[] sensors)
        {
            // The array is kept by reference, so changes by the caller show through Sensors.
            _sensors = sensors;
        }

        /// <summary>
        /// Added sensors.
        /// </summary>
        public string[] Sensors
        {
            get
            {
                return _sensors;
            }
        }
    }
}
