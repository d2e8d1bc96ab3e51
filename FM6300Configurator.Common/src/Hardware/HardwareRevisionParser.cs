/*
 * Turns a revision name into the option values it names. The regex pulls letter-digit pairs from
 * the name. Each pair is looked up first by letter in HardwareOptions, then by number in that
 * option's value table. Pairs that fail either lookup are logged and skipped, and a name that does
 * not match at all yields an empty array.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalterex.Logging;

namespace FM6300Configurator.Common.Hardware
{
    public static class HardwareRevisionParser
    {
        /// <summary>
        /// Each repetition of the outer group adds one capture to both letter and value, so capture
        /// i of each belongs to the same pair. For "FM12_A1:B4" that gives A/1 and B/4. The colon
        /// is optional, so "A1B4" splits the same way.
        /// </summary>
        private static readonly Regex HardwareRegex = new Regex("FM.+_((?<letter>[A-Z])(?<value>\\d+):?)+", RegexOptions.CultureInvariant | RegexOptions.Compiled);

        private static readonly Dictionary<char, HardwareOption> HardwareOptions = new Dictionary<char, HardwareOption>();
        static readonly ILog Logger = LogManager.GetLogger("HardwareRevisionParser");

        internal static HardwareOptionValue[] Parse(string name)
        {
            var values = new List<HardwareOptionValue>();
            var match = HardwareRegex.Match(name);

            if (!match.Success)
            {
                Logger.Warn("Could not parse hardware revision " + name);
                return values.ToArray();
            }

            for (var i = 0; i < match.Groups["letter"].Captures.Count; i++)
            {
                var letter = match.Groups["letter"].Captures[i].Value[0];
                // A digit run too long for int makes int.Parse throw OverflowException.
                var value = int.Parse(match.Groups["value"].Captures[i].Value);
                HardwareOption option;
                HardwareOptionValue optionValue;
                if (HardwareOptions.TryGetValue(letter, out option) && option.HardwareOptionValues.TryGetValue(value, out optionValue))
                {
                    values.Add(optionValue);
                }
                else
                {
                    Logger.WarnFormat("Could not parse hardware option [{0}{1}]", letter, value);
                }
            }

            return values.ToArray();
        }
    }
}
