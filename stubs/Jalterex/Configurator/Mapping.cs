// Stand-in for the maker's Jalterex.Configurator.Mapping library (not available): the profile <-> parameter
// mapping types, the parameter list built from a mapping and filled back into a data set, the binary
// configuration file (a format of this stand-in's own) and the profile XML reader. Written from its callers.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Jalterex.Configurator.Mapping
{
    /// <summary>
    /// Global parameters, or profile 1 to 4 under the three spellings the cells use.
    /// </summary>
    public enum ConfigurationProfile
    {
        Global = 0,
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Profile1 = First,
        Profile2 = Second,
        Profile3 = Third,
        Profile4 = Fourth,
        RECORDS_ON_STOP = First,
        REMOTE_CONFIGURATION = Second,
        UNKNOWN_MOVEMENT = Third,
        RECORDS_ON_MOVING = Fourth
    }

    /// <summary>
    /// Marks a data set that a mapping reads and fills.
    /// </summary>
    public interface IProfile
    {
    }

    public interface IDataSetCell
    {
        object GetValue(DataSet dataSet);

        void SetValue(DataSet dataSet, string value);
    }

    public interface IParameterMap
    {
        ConfigurationProfile ConfigurationProfile { get; }

        ushort Id { get; }

        object GetValue(DataSet dataSet);

        void SetValue(DataSet dataSet, string value);
    }

    /// <summary>
    /// One parameter ID bound to one data set cell.
    /// </summary>
    public class ParameterMap : IParameterMap
    {
        private readonly IDataSetCell _dataSetCell;

        public ConfigurationProfile ConfigurationProfile { get; private set; }

        public ushort Id { get; private set; }

        public ParameterMap(ConfigurationProfile configurationProfile, int id, IDataSetCell dataSetCell)
        {
            if (id < UInt16.MinValue || UInt16.MaxValue < id)
            {
                throw new ArgumentOutOfRangeException(String.Format("Parameter ID is out of allowed range [{0}-{1}]", UInt16.MinValue, UInt16.MaxValue));
            }
            ConfigurationProfile = configurationProfile;
            Id = (ushort)id;
            _dataSetCell = dataSetCell;
        }

        public virtual object GetValue(DataSet dataSet)
        {
            return _dataSetCell.GetValue(dataSet);
        }

        public virtual void SetValue(DataSet dataSet, string value)
        {
            _dataSetCell.SetValue(dataSet, value);
        }
    }

    public abstract class ParameterMappingBase
    {
        public abstract IEnumerable<IParameterMap> CreateParameterMapping();
    }

    public enum ConfigurationParameterType
    {
        Global,
        Profile,
        Unknown
    }

    public class ConfigurationParameter
    {
        public ConfigurationParameter(ushort id, string value, ConfigurationParameterType type)
        {
            Id = id;
            Value = value;
            Type = type;
        }

        public ushort Id { get; private set; }

        public string Value { get; private set; }

        public ConfigurationParameterType Type { get; private set; }
    }

    /// <summary>
    /// Reads every mapped parameter out of a data set.
    /// </summary>
    public class ConfigurationParameterCreator
    {
        private readonly ParameterMappingBase _parameterMapping;

        public ConfigurationParameterCreator(ParameterMappingBase parameterMapping)
        {
            _parameterMapping = parameterMapping;
        }

        public IList<ConfigurationParameter> CreateConfigParameters(DataSet dataSet)
        {
            return _parameterMapping.CreateParameterMapping()
                .Select(map => new ConfigurationParameter(map.Id, Convert.ToString(map.GetValue(dataSet), System.Globalization.CultureInfo.InvariantCulture),
                    map.ConfigurationProfile == ConfigurationProfile.Global ? ConfigurationParameterType.Global : ConfigurationParameterType.Profile))
                .ToList();
        }
    }

    /// <summary>
    /// Writes parameters back into a data set through the mapping; parameters without a map are skipped.
    /// </summary>
    public class ConfigurationParser
    {
        private readonly ParameterMappingBase _parameterMapping;

        public ConfigurationParser(ParameterMappingBase parameterMapping)
        {
            _parameterMapping = parameterMapping;
        }

        public void FillProfile(DataSet dataSet, IEnumerable<ConfigurationParameter> configurationParameters)
        {
            Dictionary<ushort, string> values = configurationParameters.ToDictionary(p => p.Id, p => p.Value);
            foreach (IParameterMap map in _parameterMapping.CreateParameterMapping())
            {
                string value;
                if (values.TryGetValue(map.Id, out value))
                {
                    map.SetValue(dataSet, value);
                }
            }
        }
    }

    /// <summary>
    /// A configuration file: its header and its parameters.
    /// </summary>
    public class Configuration
    {
        public Configuration(IEnumerable<ConfigurationParameter> configurationParameters)
        {
            ConfigurationParameters = configurationParameters.ToList();
        }

        public string Imei { get; set; }

        public string ModuleType { get; set; }

        public string FirmwareVersion { get; set; }

        public string ConfiguratorName { get; set; }

        public string ConfiguratorVersion { get; set; }

        public IList<ConfigurationParameter> ConfigurationParameters { get; private set; }
    }

    /// <summary>
    /// The .bin layout: the magic "JCFG", format version 1, the five header texts, the parameter count, then per
    /// parameter its ID, type and value (texts as BinaryWriter writes them: length-prefixed UTF-8).
    /// </summary>
    public sealed class ConfigurationWriter : IDisposable
    {
        internal const string Magic = "JCFG";
        internal const byte FormatVersion = 1;
        private readonly BinaryWriter _writer;

        public ConfigurationWriter(Stream stream)
        {
            _writer = new BinaryWriter(stream, Encoding.UTF8);
        }

        public void Write(Configuration configuration)
        {
            _writer.Write(Encoding.ASCII.GetBytes(Magic));
            _writer.Write(FormatVersion);
            foreach (string text in new[] { configuration.Imei, configuration.ModuleType, configuration.FirmwareVersion, configuration.ConfiguratorName, configuration.ConfiguratorVersion })
            {
                _writer.Write(text ?? "");
            }
            _writer.Write(configuration.ConfigurationParameters.Count);
            foreach (ConfigurationParameter parameter in configuration.ConfigurationParameters)
            {
                _writer.Write(parameter.Id);
                _writer.Write((byte)parameter.Type);
                _writer.Write(parameter.Value ?? "");
            }
            _writer.Flush();
        }

        public void Dispose()
        {
            _writer.Flush();
        }
    }

    public static class ConfigurationReader
    {
        public static Configuration Read(string path)
        {
            using (var reader = new BinaryReader(File.OpenRead(path), Encoding.UTF8))
            {
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != ConfigurationWriter.Magic || reader.ReadByte() != ConfigurationWriter.FormatVersion)
                {
                    throw new InvalidDataException("Not a configuration file.");
                }
                string imei = reader.ReadString(), moduleType = reader.ReadString(), firmwareVersion = reader.ReadString(),
                    configuratorName = reader.ReadString(), configuratorVersion = reader.ReadString();
                int count = reader.ReadInt32();
                var parameters = new List<ConfigurationParameter>(count);
                for (int i = 0; i < count; i++)
                {
                    ushort id = reader.ReadUInt16();
                    var type = (ConfigurationParameterType)reader.ReadByte();
                    parameters.Add(new ConfigurationParameter(id, reader.ReadString(), type));
                }
                return new Configuration(parameters)
                {
                    Imei = imei,
                    ModuleType = moduleType,
                    FirmwareVersion = firmwareVersion,
                    ConfiguratorName = configuratorName,
                    ConfiguratorVersion = configuratorVersion
                };
            }
        }
    }

    public enum ProfileReaderResult
    {
        Success,
        InvalidXml,
        ValidXmlButNoData
    }

    /// <summary>
    /// Reads a profile XML (as DataSet.WriteXml writes it) into a new data set of type T.
    /// </summary>
    public sealed class ProfileReader<T> : IDisposable where T : DataSet, new()
    {
        public T Profile { get; private set; }

        public ProfileReaderResult ReadFile(string path)
        {
            using (Stream stream = File.OpenRead(path))
            {
                return Read(stream);
            }
        }

        public ProfileReaderResult ReadFromMemory(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            {
                return Read(stream);
            }
        }

        private ProfileReaderResult Read(Stream stream)
        {
            Profile = new T();
            try
            {
                Profile.ReadXml(stream, XmlReadMode.IgnoreSchema);
            }
            catch (Exception ex) when (ex is XmlException || ex is ConstraintException || ex is FormatException || ex is ArgumentException)
            {
                return ProfileReaderResult.InvalidXml;
            }
            return Profile.Tables.Cast<DataTable>().Any(table => table.Rows.Count > 0)
                ? ProfileReaderResult.Success
                : ProfileReaderResult.ValidXmlButNoData;
        }

        public void Dispose()
        {
            if (Profile != null)
            {
                Profile.Dispose();
            }
        }
    }
}
