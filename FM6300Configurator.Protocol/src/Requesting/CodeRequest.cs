/*
 * Provides the stateless ":CFG_Gen:" request. The end token is concatenated into the format
 * pattern itself, so string.Format with InvariantCulture receives no arguments and returns that
 * combined text.
 */
using System;
using System.Globalization;
using FM6300Configurator.Protocol;

namespace FM6300Configurator.Protocol.Requesting
{
    public class CodeRequest : IRequestPacket
    {
        public CodeRequest()
        {
        }

        public string Request
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, ":CFG_Gen:" + Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
