using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jalterex.Configurator.Mapping;
using Jalterex.Logging;

namespace FM6300Configurator.Protocol
{
    /// <summary>
    /// Parses configuration that is contained within a <see cref="DataSet"/>
    /// </summary>
    public class Fm63ConfigurationParser
    {
        /// <summary>
        /// Parameter mapping instance.
        /// </summary>
        private readonly IEnumerable<IParameterMap> _parameterMapping;
        /// <summary>
        /// Log instance.
        /// </summary>
        private readonly ILog _log = LogManager.GetLogger(typeof(Fm63ConfigurationParser));

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parameterMapping">Parameter mapping instance.</param>
        public Fm63ConfigurationParser(ParameterMappingBase parameterMapping)
        {
            _parameterMapping = parameterMapping.CreateParameterMapping();
        }


        /// <summary>
        /// Fills configuration profile with values.
        /// </summary>
        /// <param name="profile">Profile which to fill.</param>
        /// <param name="dict">Parameters to be filled.</param>
        public void FillProfile(DataSet profile, Dictionary<UInt16, string> dict)
        {
            // Every mapped parameter is looked up by its Id. A missing one only logs a warning and
            // leaves that profile field unchanged, so a partial reply still fills what it can.
            foreach (IParameterMap map in _parameterMapping)
            {
                {
                    string value;
                    if (dict.TryGetValue(map.Id, out value))
                    {
                        // The raw string value is passed as read. Any conversion to the column
                        // type happens inside the map.
                        map.SetValue(profile, value);
                    }
                    else
                    {
                        _log.WarnFormat("Missing TCP configuration parameter: {0}", map);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the parameter values into dict by Id, overwriting any existing entries. A null
        /// dict makes this a no-op.
        /// </summary>
        public void FillProfileDict(Dictionary<UInt16, string> dict, IList<ConfigurationParameter> configurationParameters)
        {
            if (dict == null)
            {
                return;
            }
            // ToDictionary throws ArgumentException if two parameters share an Id, before anything
            // is copied into dict.
            foreach (KeyValuePair<UInt16, string> pair in configurationParameters.ToDictionary(k => k.Id, v => v.Value))
            {
                dict[pair.Key] = pair.Value;
            }
        }
    }
}
