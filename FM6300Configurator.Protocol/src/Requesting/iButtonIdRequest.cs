/*
 * Public request that yields the fixed ".ib_test" command plus Constants.RequestPacketEndToken,
 * built by string.Format without a provider. No state is kept.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    public class iButtonIdRequest : IRequestPacket
    {
        public string Request
        {
            get
            {

                var packet = string.Format(".ib_test{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
