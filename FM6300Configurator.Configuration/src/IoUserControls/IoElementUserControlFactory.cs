/*
 * Builds one IoElementUserControl per IoElement in the group. Select is deferred, so every
 * enumeration of the result creates new controls; IoListUserControl enumerates it once into its
 * list.
 */
using FM6300Configurator.Common.InputOutput;
using System.Collections.Generic;
using System.Linq;

namespace FM6300Configurator.Configuration.IoUserControls
{
    public static class IoElementUserControlFactory
    {
        public static IEnumerable<IIoElement> Create(IoGroup ioGroup)
        {
            return IoElementFactory.GetIoElements(ioGroup).Select(x => x.CreateIoElementUserControl(ioGroup));
        }

        private static IIoElement CreateIoElementUserControl(this IoElement ioElement, IoGroup ioGroup)
        {
                return  new IoElementUserControl(ioElement);
        }
    }
}
