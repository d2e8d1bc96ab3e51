/*
 * Supplies the ".btcmd:2,0" command string with the request end token; the device's reply is
 * parsed by GetPairStatusResponse.
 */
namespace FM6300Configurator.Protocol.Requesting
{
    internal class GetPairStatusRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                string request = string.Format(Globalization.FormatProvider, @".btcmd:2,0{0}", Constants.RequestPacketEndToken);
                return request;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket( string input )
        {
            return new Parsing.GetPairStatusResponse(input);
        }
    }
}
