/*
 * Supplies the ".wrtobackup" command string, with the request end token appended and formatted
 * through Globalization.FormatProvider.
 */
namespace FM6300Configurator.Protocol.Requesting
{
    internal class BackupConfigurationRequest : IRequestPacket
    {
        public string Request
        {
            get
            {
                string request = string.Format(Globalization.FormatProvider, @".wrtobackup{0}", Constants.RequestPacketEndToken);
                return request;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket( string input )
        {
            throw new System.NotImplementedException();
        }
    }
}
