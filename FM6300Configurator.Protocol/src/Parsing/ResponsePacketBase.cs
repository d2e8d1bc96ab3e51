/*
 * Matches one regular expression against the input once, in the constructor, and reports the
 * outcome as an IResponsePacket. IsValid tells whether it matched, and Response gives the matched
 * text, or an empty string otherwise; both are virtual.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    public class ResponsePacketBase : IResponsePacket
    {
        protected Regex _responseRegex;
        protected Match _responseMatch;

        public ResponsePacketBase(Regex responseRegex, string input = "")
        {
            _responseRegex = responseRegex;
            _responseMatch = _responseRegex.Match(input);
        }

        #region IResponsePacket implementation

        public virtual bool IsValid
        {
            get { return _responseMatch.Success; }
        }

        public virtual string Response
        {
            get
            {
                return _responseMatch.Value;
            }
        }
        #endregion

    }

}
