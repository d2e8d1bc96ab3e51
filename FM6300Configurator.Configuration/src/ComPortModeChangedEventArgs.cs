/*
 * Empty event-argument type: handlers get only the sender, no extra data.
 */
using System;

namespace FM6300Configurator.Configuration
{
    public class ComPortModeChangedEventArgs : EventArgs
    {
    }
}
