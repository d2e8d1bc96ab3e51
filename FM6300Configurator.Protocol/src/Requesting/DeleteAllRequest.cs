/*
 * Supplies the ".btcmd:1,2" command string with the request end token; the device's reply is
 * parsed by DeleteAllResponse.
 */
namespace FM6300Configurator.Protocol.Requesting
{
    internal class DeleteAllRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                string request = string.Format(Globalization.FormatProvider, @".btcmd:1,2{0}", Constants.RequestPacketEndToken);
                return request;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket( string input )
        {
            return new Parsing.DeleteAllResponse(input);
        }
    }
}
