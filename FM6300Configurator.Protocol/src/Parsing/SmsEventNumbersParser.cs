/*
 * Parses an "S:SMS_EventNumbers:" reply and appends one Eventnum row to the given profile for each
 * comma-separated number. IsValid is true only when the reply matched, and Response returns the
 * raw number list.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    public class SmsEventNumbersParser : IResponsePacket
    {
        /// <summary>
        /// Expands to nine optional groups of "+" and up to 16 digits plus a comma, then trailing
        /// digits. This allows up to ten numbers, the last one without a "+". For example,
        /// "+37061234567,,123" yields three entries.
        /// </summary>
        private static readonly Regex EventnumRegex = new Regex(
            string.Format(@"S:SMS_EventNumbers:(?<smsPhoneNum>((\x2B?\d{{0,{0}}},)?){{{1}}}\d*)\s*{2}",
            16,
            9,
            Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private readonly Common.Profile _profile;
        private readonly Match _match;
        public bool IsValid { get; private set; }

        public SmsEventNumbersParser( Common.Profile profile, string input)
        {
            _profile = profile;
            _match = EventnumRegex.Match(input);
            if (!_match.Success)
            {
                return;
            }
            // Empty entries between commas become rows with an empty AuthPhoneNum. Existing rows
            // aren't removed, so new rows are added after whatever the profile already holds.
            var numbers = _match.Groups["smsPhoneNum"].Value.Split(',');
            foreach (var number in numbers)
            {
                Common.Profile.EventnumRow eventnumRow = _profile.Eventnum.NewEventnumRow();
                eventnumRow.AuthPhoneNum = number;
                _profile.Eventnum.AddEventnumRow(eventnumRow);
            }
            IsValid = true;
        }

        public string Response
        {
            get
            {
                return _match.Groups["smsPhoneNum"].Value;
            }
        }

        public Common.Profile Profile
        {
            get
            {
                return _profile;
            }
        }
    }
}
