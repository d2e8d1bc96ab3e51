/*
 * Builds the ".btcmd:2,2,<pin>" command with the request end token, inserting the PIN exactly as
 * given; the device's reply is parsed by PinEnterResponse.
 */
namespace FM6300Configurator.Protocol.Requesting
{
    internal class PinEnterRequest : IRequestPacket
    {
        private string _pin_code;

        public PinEnterRequest(string pin_code)
        {
            _pin_code = pin_code;
        }

        public string Request
        {
            get
            {
                string request = string.Format(Globalization.FormatProvider, @".btcmd:2,2,{0}{1}", _pin_code, Constants.RequestPacketEndToken);
                return request;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket( string input )
        {
            return new Parsing.PinEnterResponse(input);
        }
    }
}
