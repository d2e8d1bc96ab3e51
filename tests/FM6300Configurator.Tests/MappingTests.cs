using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using FM6300Configurator.Common;
using FM6300Configurator.Common.ParameterMapping;
using Jalterex.Configurator.Mapping;
using Xunit;

namespace FM6300Configurator.Tests
{
    using Configuration = Jalterex.Configurator.Mapping.Configuration;

    public class MappingTests
    {
        internal static Profile ReadDefaultProfile()
        {
            using (var reader = new ProfileReader<Profile>())
            {
                Assert.Equal(ProfileReaderResult.Success, reader.ReadFile(Constants.DefaultProfilePath));
                return (Profile)reader.Profile.Copy();
            }
        }

        [Fact]
        public void EditedProfileComesBackThroughParameters()
        {
            Profile edited = ReadDefaultProfile();
            edited.Trip.FindByProfileNumber(2).Timeout = 321;
            edited.IO.FindByIOIdProfileNumber(5, 3).HighLevel = -40;
            edited.GlobalParameters.FindById(((int)GlobalType.Apn1).ToString(CultureInfo.InvariantCulture)).Value = "internet";
            var mapping = new Fm53ParameterMapping();
            IList<ConfigurationParameter> parameters = new ConfigurationParameterCreator(mapping).CreateConfigParameters(edited);

            Profile filled = ReadDefaultProfile();
            new ConfigurationParser(mapping).FillProfile(filled, parameters);

            foreach (DataTable table in edited.Tables)
            {
                DataTable read = filled.Tables[table.TableName];
                Assert.Equal(table.Rows.Count, read.Rows.Count);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    Assert.Equal(table.Rows[i].ItemArray, read.Rows[i].ItemArray);
                }
            }
        }

        [Fact]
        public void BinFileKeepsHeaderAndParameters()
        {
            IList<ConfigurationParameter> parameters = new ConfigurationParameterCreator(new Fm53ParameterMapping()).CreateConfigParameters(ReadDefaultProfile());
            string path = Path.GetTempFileName();
            try
            {
                using (FileStream stream = File.Open(path, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                using (var writer = new ConfigurationWriter(stream))
                {
                    writer.Write(new Configuration(parameters)
                    {
                        Imei = "352093081234567", ModuleType = "FM63", FirmwareVersion = "01.02.03", ConfiguratorName = "Configurator", ConfiguratorVersion = "1.4.0.0"
                    });
                }

                Configuration read = ConfigurationReader.Read(path);

                Assert.Equal(new[] { "352093081234567", "FM63", "01.02.03", "Configurator", "1.4.0.0" },
                    new[] { read.Imei, read.ModuleType, read.FirmwareVersion, read.ConfiguratorName, read.ConfiguratorVersion });
                Assert.Equal(parameters.Select(x => x.Id + ":" + x.Type + ":" + x.Value), read.ConfigurationParameters.Select(x => x.Id + ":" + x.Type + ":" + x.Value));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ProfileReaderTellsBrokenXmlFromEmptyProfile()
        {
            using (var reader = new ProfileReader<Profile>())
            {
                Assert.Equal(ProfileReaderResult.InvalidXml, reader.ReadFromMemory(Encoding.UTF8.GetBytes("<Profile><Profile>")));
                Assert.Equal(ProfileReaderResult.ValidXmlButNoData, reader.ReadFromMemory(Encoding.UTF8.GetBytes("<Profile xmlns=\"http://tracker.example/GpsConfigurator/Profile\" />")));
            }
        }
    }
}
