using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Sends one part of the binary configuration, as made by Profile.SerializeFMRequestString,
    /// followed by the end token.
    /// </summary>
    internal class SetGlobalParametersRequest : IRequestPacket
    {
        private string _packet;

        public SetGlobalParametersRequest(string packet)
        {
            _packet = packet;
        }

        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, "{0}{1}", _packet, Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            return new SetGlobalParametersResponse(input);
        }
    }
}
