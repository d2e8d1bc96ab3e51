/*
 * Supplies the ".btcmd:0,0" command string with the request end token; the device's reply is
 * parsed by CancelQueryResponse.
 */
namespace FM6300Configurator.Protocol.Requesting
{
    internal class CancelQueryRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                string request = string.Format(Globalization.FormatProvider, @".btcmd:0,0{0}", Constants.RequestPacketEndToken);
                return request;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket( string input )
        {
            return new Parsing.CancelQueryResponse(input);
        }
    }
}
