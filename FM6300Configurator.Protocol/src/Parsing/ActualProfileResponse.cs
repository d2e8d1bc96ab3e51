/*
 * Recognises a reply of the form PROFILE: followed by one digit and a carriage return. IsValid
 * reports the match, Response returns the digit text and ActualProfile returns its number; for
 * example "PROFILE:2\r" gives 2.
 */
using System;
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    public class ActualProfileResponse : IResponsePacket
    {
        private static readonly Regex actualProfileRegex = new Regex
                         (@"PROFILE:(?<actualProfile>\d)" + Constants.ResponsePacketEndToken, 
                                            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _sensorsMatch;
        public ActualProfileResponse(string input)
        {
            _sensorsMatch = actualProfileRegex.Match(input);
            
        }

        public bool IsValid
        {
            get
            {
                return _sensorsMatch.Success;

            }
        }

        public string Response
        {
            get
            {
                return _sensorsMatch.Groups["actualProfile"].Value;
                
            }
        }

        public int ActualProfile
        {
            get
            {
                // Check IsValid first: without a match the group is empty and Convert.ToInt16
                // throws a FormatException.
                return Convert.ToInt16(_sensorsMatch.Groups["actualProfile"].Value);
            }
        }
    }
}
