using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// Sends ".get_reset_cnt" plus the end token to read the device's restart counter.
    /// </summary>
    internal class GetResetCountRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".get_reset_cnt{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            return new GetResetCountResponse(input);
        }
    }
}
