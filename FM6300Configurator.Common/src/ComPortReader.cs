/*
 * Lists serial port names that start with "COM", sorted by the number after that prefix, so a
 * caller can offer them as connection choices. GetComPortNames filters the system list with
 * IsComPort, then sorts it with CompareCOMPorts. If the sort throws, a warning is logged and the
 * filtered names come back in the order the system gave them.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using Jalterex.Logging;

namespace FM6300Configurator.Common
{
    public class ComPortReader
    {        
        public static string[] GetComPortNames()
        {
            string[] ports = Array.FindAll(SerialPort.GetPortNames(), IsComPort);

            try
            {
                Array.Sort(ports, CompareCOMPorts);
            }
            catch
            {
                LogManager.GetLogger("Protocol.PanelInfo").Warn("Com port sorting error, showing unsorted");
            }

            return ports;
        }

        private static bool IsComPort(string strPort)
        {
            if (strPort.StartsWith("COM"))
                return true;

            return false;
        }

        private static int CompareCOMPorts(string port1, string port2)
        {
            int num1 = 0;
            int num2 = 0;
            Regex regex = new Regex(@"COM(?<num>\d+).*");

            Match match = regex.Match(port1);

            if (match.Success)
            {
                num1 = int.Parse(match.Groups["num"].Value);
            }
            else
            {
                return 0;
            }

            match = regex.Match(port2);

            if (match.Success)
            {
                num2 = int.Parse(match.Groups["num"].Value);
            }
            else
            {
                return 0;
            }

            // Compares by number, not by text: "COM10" against "COM2" gives 10 - 2 = 8, so COM2
            // sorts first; a name the regex cannot match counts as equal to anything.
            return num1 - num2;
        }
    }
}
