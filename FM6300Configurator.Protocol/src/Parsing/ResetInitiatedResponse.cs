using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Matches the device's acknowledgement of a reset request, sent just before it restarts.
    /// </summary>
    internal class ResetInitiatedResponse : ResponsePacketBase
    {
        private static readonly Regex ResetInitiatedRegex = new Regex(@"\[SYSTEM\]->Reset initiated" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public ResetInitiatedResponse(string input) : base(ResetInitiatedRegex, input)
        {
        }
    }
}
