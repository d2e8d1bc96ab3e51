/*
 * Abstract base that leaves Request to subclasses. It gives ResponsePacket a virtual body that
 * derived types can override.
 */
using System;

namespace FM6300Configurator.Protocol.Requesting
{
    internal abstract class RequestPacketBase : IRequestPacket
    {
        public abstract string Request { get; }

        public virtual IResponsePacket ResponsePacket(string input)
        {
            throw new NotImplementedException();
        }
    }
}
