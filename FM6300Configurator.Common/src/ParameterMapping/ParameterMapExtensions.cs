namespace FM6300Configurator.Common.ParameterMapping
{
    using Jalterex.Configurator.Mapping;
    
    /// <summary>
    /// Helper utility providing additional extension methods for 
    /// configurator parameter mapping interaction.
    /// </summary>
    public static class ParameterMapExtensions
    {
        /// <summary>
        /// Sets ID for profile parameter map
        /// </summary>
        /// <param name="dataSetCell">Data set cell storing actual configuration data</param>
        /// <param name="pr">Profile type value from ConfigurationProfile enum.</param>
        /// <param name="id">Profile ID</param>
        public static IParameterMap Profile(this IDataSetCell dataSetCell, ConfigurationProfile pr, int id)
        {
            // A profile not in First to Fourth keeps offset 0, so its ID stays unchanged.
            int profileId = 0;
            // Sets 1st type Profile id's to begin with 1xxx
            if (pr == ConfigurationProfile.First) { profileId = 1000; }
            // Sets 2nd type Profile id's to begin with 2xxx
            else if (pr == ConfigurationProfile.Second) { profileId = 2000; }
            // Sets 3rd type Profile id's to begin with 3xxx
            else if (pr == ConfigurationProfile.Third) { profileId = 3000; }
            // Sets 4th type Profile id's to begin with 4xxx
            else if (pr == ConfigurationProfile.Fourth) { profileId = 4000; }

            // The ID is offset by profile: id 50 in Second becomes 2050. IDs of 1000 or more would
            // run into the next profile's range.
            return new ParameterMap(pr, id + profileId, dataSetCell);
        }

        /// <summary>
        /// Sets ID for global parameter map
        /// </summary>
        /// <param name="dataSetCell">Data set cell storing actual configuration data</param>
        /// <param name="id">Parameter ID</param>
        public static IParameterMap Global(this IDataSetCell dataSetCell, int id)
        {
            //ConfigurationProfile = 0 since Global parameters don't have 1 - 4 index
            return new ParameterMap(ConfigurationProfile.Global, id, dataSetCell);
        }
    }
}
