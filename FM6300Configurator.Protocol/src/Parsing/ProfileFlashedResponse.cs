/*
 * Classifies the device's reply to a profile write by matching it against a success pattern and a
 * failure pattern, each ending with the packet end token. Both are tried on the same input in the
 * constructor; IsValid reports the success text and Failed the failure text, so a reply with
 * neither leaves both false. No response text is carried.
 */
using System;
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// An object model representing the device's answer to a profile write.
    /// </summary>
    internal class ProfileFlashedResponse : IResponsePacket
    {
        private static readonly Regex ProfileFlashedRegex = new Regex(@"\[CFG\]-> Write Success" + Constants.ResponsePacketEndToken,
                                       RegexOptions.Compiled |
                                       RegexOptions.CultureInvariant);

        private static readonly Regex ProfileFlashFailedRegex = new Regex(@"\[CFG\]-> Write Fail" + Constants.ResponsePacketEndToken,
                                       RegexOptions.Compiled |
                                       RegexOptions.CultureInvariant);

        private Match _match;
        private Match _match_fail;

        public ProfileFlashedResponse(string input)
        {
            _match_fail = ProfileFlashFailedRegex.Match(input);
            _match = ProfileFlashedRegex.Match(input);
        }

        #region IResponsePacket implementation

        public bool IsValid
        {
            get { return _match.Success; }
        }

        /// <summary>
        /// Read together with IsValid: a false IsValid on its own does not mean the device reported
        /// a failure.
        /// </summary>
        public bool Failed
        {
            get { return _match_fail.Success; }
        }

        public string Response
        {
            get { return String.Empty; }
        }

        #endregion

    }
}
