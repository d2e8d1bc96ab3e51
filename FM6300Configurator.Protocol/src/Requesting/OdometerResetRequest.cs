/*
 * Builds the command that sets the odometer to a given value, adding the protocol end token each
 * time Request is read.
 */
using System;
using System.Text;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class OdometerResetRequest : IRequestPacket
    {
        private StringBuilder _req;

        /// <summary>
        /// Produces ".odo_set:" followed by the value, for example 1500 gives ".odo_set:1500".
        /// </summary>
        public OdometerResetRequest(uint new_val)
        {
            _req = new StringBuilder(".odo_set:").Append( new_val );
        }

        public string Request
        {
            get
            {
                // The end token is added here and not stored, so _req keeps only the command body,
                // e.g. ".odo_set:1500" followed by the token.
                var packet = string.Format(Globalization.FormatProvider, "{0}{1}", _req, Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
