/*
 * Builds the ".btcmd:2,1,<address>" command with the request end token, inserting the device
 * address exactly as given; the device's reply is parsed by PairRequestResponse.
 */
namespace FM6300Configurator.Protocol.Requesting
{
    internal class PairRequest : IRequestPacket
    {
        private string _device_addr;

        public PairRequest( string device_addr)
        {
            _device_addr = device_addr;
        }

        public string Request
        {
            get
            {
                string request = string.Format(Globalization.FormatProvider, @".btcmd:2,1,{0}{1}", _device_addr, Constants.RequestPacketEndToken);
                return request;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket( string input )
        {
            return new Parsing.PairRequestResponse(input);
        }
    }
}
