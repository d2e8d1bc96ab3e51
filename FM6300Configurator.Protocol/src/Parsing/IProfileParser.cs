using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses one packet of a profile read into the profile; ID is the packet's place in the read.
    /// </summary>
    internal interface IProfileParser
    {
        bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed);

        string DefaultValue { get; }

        short ID { get; }
    }
}
