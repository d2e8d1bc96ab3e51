namespace FM6300Configurator.Protocol
{
    /// <summary>
    /// A request sent to the device as text; ResponsePacket parses the device's reply to it.
    /// </summary>
    public interface IRequestPacket
    {
        string Request { get; }

        IResponsePacket ResponsePacket(string input);
    }
}
