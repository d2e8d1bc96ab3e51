/*
 * Declares an internal class whose only member is an empty public constructor.
 */
namespace FM6300Configurator.Configuration
{
    internal class DefaultEvents
    {
        public DefaultEvents() { }
    }
}
