using System;
using System.Data;
using System.IO;
using System.Linq;
using FM6300Configurator.Common;
using Jalterex.Configurator.Mapping;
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

        [Fact]
        public void ProfileXmlRoundTripKeepsEveryTable()
        {
            var profile = new Profile();
            foreach (DataTable table in profile.Tables)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    row[column] = column.DataType == typeof(string) ? (object)"7" : Convert.ChangeType(7, column.DataType);
                }
                table.Rows.Add(row);
            }

            var stream = new MemoryStream();
            profile.WriteXml(stream, XmlWriteMode.IgnoreSchema);
            using (var reader = new ProfileReader<Profile>())
            {
                Assert.Equal(ProfileReaderResult.Success, reader.ReadFromMemory(stream.ToArray()));
                foreach (DataTable table in profile.Tables)
                {
                    DataTable read = reader.Profile.Tables[table.TableName];
                    Assert.Equal(1, read.Rows.Count);
                    Assert.Equal(table.Rows[0].ItemArray, read.Rows[0].ItemArray);
                }
            }
        }
    }
}
