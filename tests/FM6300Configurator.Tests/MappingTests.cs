using System.Collections.Generic;
using System.Data;
using System.Globalization;
using FM6300Configurator.Common;
using FM6300Configurator.Common.ParameterMapping;
using Jalterex.Configurator.Mapping;
using Xunit;

namespace FM6300Configurator.Tests
{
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
    }
}
