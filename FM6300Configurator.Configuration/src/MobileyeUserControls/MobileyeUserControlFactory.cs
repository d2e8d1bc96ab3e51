/*
 * Builds one Mobileye element control for each I/O element that IoElementFactory returns for a
 * group.
 */
using System.Collections.Generic;
using System.Linq;
using FM6300Configurator.Common.InputOutput;

namespace FM6300Configurator.Configuration.MobileyeUserControls
{
  public static class MobileyeUserControlFactory
  {
    public static IEnumerable<IMobileyeElement> Create(IoGroup ioGroup)
    {
      // Select is deferred, so every enumeration of the result creates new control instances.
      return IoElementFactory.GetIoElements(ioGroup)
        .Select(x => CreateMobileyeElementUserControl(x, ioGroup));
    }

    private static IMobileyeElement CreateMobileyeElementUserControl(this IoElement ioElement, IoGroup ioGroup)
    {
      return new MobileyeElementsUserControl(ioElement);
    }
  }
}
