/*
 * Matches a security reply that starts with [CONF, any character, SECURITY]-> and captures the
 * rest up to a carriage return as status. NewKeywordSaved, KeywordChanged and SecurityOff each
 * search that status for a fixed phrase anywhere in it, and Response returns the status text.
 * Without a match the status is empty, so every flag is false.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    class ConfSecurityResponse : IResponsePacket
    {
        #region Fields

        /// <summary>
        /// The dot between CONF and SECURITY is unescaped, so any character is accepted there, and
        /// .+ needs at least one status character before the carriage return.
        /// </summary>
        private static readonly Regex confSecurityRegex = new Regex(@"\[CONF.SECURITY\]->(?<status>.+)" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private static readonly Regex addKeywordRegex = new Regex("New keyword saved", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private static readonly Regex changeKeywordRegex = new Regex("Keyword changed", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private static readonly Regex securityOffRegex = new Regex("Configurator security off", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private Match _confSecurityMatch;



        #endregion

        public ConfSecurityResponse(string input)
        {
            _confSecurityMatch = confSecurityRegex.Match(input);
        }

        public bool IsValid
        {
            get
            {
                return _confSecurityMatch.Success;
            }
        }

        public bool NewKeywordSaved
        {
            get
            {
                // A status such as "OK, New keyword saved" also counts, since the phrase need not
                // fill the whole status.
                var match = addKeywordRegex.Match(_confSecurityMatch.Groups["status"].Value);
                return match.Success;
            }
        }
        public bool KeywordChanged
        {
            get
            {
                var match = changeKeywordRegex.Match(_confSecurityMatch.Groups["status"].Value);
                return match.Success;
            }
        }
        public bool SecurityOff
        {
            get
            {
                var match = securityOffRegex.Match(_confSecurityMatch.Groups["status"].Value);
                return match.Success;
            }
        }

        public string Response
        {
            get
            {
                return _confSecurityMatch.Groups["status"].Value;
            }
        }
    }
}
