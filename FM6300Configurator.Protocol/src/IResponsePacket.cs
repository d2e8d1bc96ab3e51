namespace FM6300Configurator.Protocol
{
    /// <summary>
    /// A reply parsed from the text read from the device.
    /// </summary>
    public interface IResponsePacket
    {
        bool IsValid { get; }

        string Response { get; }
    }
}
