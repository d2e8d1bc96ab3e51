using FM6300Configurator.Common;
using Xunit;

// Mono 6.8 can crash when several threads load the program's types at once: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FM6300Configurator.Tests
{
    public class CommonTests
    {
        [Fact]
        public void Crc16OfCheckTextIsArc()
        {
            Assert.Equal(0xBB3D, Crc16Program.Crc16.ComputeChecksum("123456789"));
        }
    }
}
