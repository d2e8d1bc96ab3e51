using System.Collections.Generic;

namespace FM6300Configurator.Protocol.Requesting
{
    /// <summary>
    /// A settings command made of a prefix and the values sent after it.
    /// </summary>
    internal interface ISetProfileRequest
    {
        string Prefix { get; }

        IList<object> RequestValues { get; }
    }
}
