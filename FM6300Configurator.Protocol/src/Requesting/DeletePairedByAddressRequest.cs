/*
 * Builds the ".btcmd:1,3,<address>" command with the request end token and inserts the address
 * exactly as given; the device's reply is parsed by DeletePairedByAddressResponse.
 */
namespace FM6300Configurator.Protocol.Requesting
{
    internal class DeletePairedByAddressRequest : IRequestPacket
    {
        private string _device_address;

        public DeletePairedByAddressRequest(string device_address)
        {
            _device_address = device_address;
        }

        public string Request
        {
            get
            {
                string request = string.Format(Globalization.FormatProvider, @".btcmd:1,3,{0}{1}", _device_address, Constants.RequestPacketEndToken);
                return request;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            return new Parsing.DeletePairedByAddressResponse(input);
        }
    }
}
