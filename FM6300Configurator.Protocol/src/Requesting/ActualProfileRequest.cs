/*
 * Supplies the ".profile" command string, with the request end token appended and formatted
 * through Globalization.FormatProvider.
 */
namespace FM6300Configurator.Protocol.Requesting
{
    internal class ActualProfileRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                string request = string.Format(Globalization.FormatProvider, @".profile{0}", Constants.RequestPacketEndToken);
                return request;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket( string input )
        {
            throw new System.NotImplementedException();
        }
    }
}
