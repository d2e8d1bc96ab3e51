/*
 * Wraps one raw profile reply string so it can travel as an IResponsePacket; it always reports
 * itself valid, and the text is returned unchanged, leaving any checking to whoever reads
 * Response.
 */
using System;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// An object model holding a single raw profile response packet.
    /// </summary>
    internal class ProfileResponse : IResponsePacket
    {
        private String _response;
        public ProfileResponse(string response)
        {
            _response = response;
        }


        #region IResponsePacket implementation

        public bool IsValid
        {
            get
            {
                return true;
            }
        }

        public String Response
        {
            get
            {
                return _response;
            }
        }
        #endregion

    }
}
