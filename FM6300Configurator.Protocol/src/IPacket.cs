namespace FM6300Configurator.Protocol
{
    /// <summary>
    /// A reply that is filled into a profile or a list rather than read as text.
    /// </summary>
    public interface IPacket
    {
        bool IsValid { get; }
    }
}
