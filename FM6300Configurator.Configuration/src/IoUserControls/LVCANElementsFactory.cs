/*
 * Builds one LVCANElementUserControl for each IoElement of a group and exposes them as
 * ILVCANElements.
 */
using System.Collections.Generic;
using System.Linq;
using FM6300Configurator.Common.InputOutput;

namespace FM6300Configurator.Configuration.IoUserControls
{
    public static class LVCANElementsFactory
    {
        public static IEnumerable<ILVCANElements> Create(IoGroup ioGroup)
        {
            // Select is deferred, so each enumeration builds new controls, and each new control
            // subscribes to CAN mode changes.
            return IoElementFactory.GetIoElements(ioGroup).Select(x => CreateLVCANElementUserControl(x,ioGroup));
        }

        private static ILVCANElements CreateLVCANElementUserControl(this IoElement ioElement, IoGroup ioGroup)
        {
                return new LVCANElementUserControl(ioElement);
        }
    }
}
