// Stand-in for the maker's Jalterex.IO library (not available): the bit stream interfaces that
// Jalterex.Common.IEncoding names, and the serial port name helper that MainForm calls.
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Jalterex.IO
{
    public interface IBitWriter
    {
    }

    public interface IBitReader
    {
    }
}

namespace Jalterex.IO.SerialPort
{
    public static class Utilities
    {
        /// <summary>
        /// The system's serial port names, ordered by name without its number, then by the number at its end
        /// (COM2 before COM10, /dev/ttyUSB2 before /dev/ttyUSB10).
        /// </summary>
        public static string[] GetPortNamesSortedByNumber()
        {
            return System.IO.Ports.SerialPort.GetPortNames()
                .Distinct()
                .OrderBy(name => Regex.Replace(name, @"\d+$", ""), StringComparer.Ordinal)
                .ThenBy(name => { Match m = Regex.Match(name, @"\d+$"); return m.Success ? long.Parse(m.Value) : -1; })
                .ToArray();
        }
    }
}
