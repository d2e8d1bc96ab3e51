/*
 * Builds one K-line element control per I/O element of a group. IoElementFactory supplies the
 * elements, and the private extension wraps each one in a kLineElementsUserControl. The sequence
 * is lazy until it is enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using FM6300Configurator.Common.InputOutput;

namespace FM6300Configurator.Configuration.KlineUserControls
{
    public static class KlineElementUserControlFactory
    {
        public static IEnumerable<IKlineElement> Create(IoGroup ioGroup)
        {
            return
                IoElementFactory.GetIoElements(ioGroup)
                    .Select(x => x.CreateKlineElementUserControl(ioGroup));  
        }



        private static IKlineElement CreateKlineElementUserControl(this IoElement ioElement, IoGroup ioGroup)
        {
            return new kLineElementsUserControl(ioElement);
        }
    }
}
