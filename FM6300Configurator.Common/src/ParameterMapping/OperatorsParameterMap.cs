using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jalterex.Configurator.Mapping;

namespace FM6300Configurator.Common.ParameterMapping
 {
    /// <summary>
    /// This joins several cells into one comma-separated parameter, with each cell taking its own
    /// slice of the value.
    /// </summary>
    public class OperatorsParameterMap : IParameterMap
    {
        private readonly IList<IDataSetCell> _dataSetCellList;
        /// <summary>
        /// Configurator profile to which current parameter belongs too.
        /// </summary>
        public ConfigurationProfile ConfigurationProfile
        {
            get;
            private set;
        }
        /// <summary>
        /// Parameter ID
        /// </summary>
        public ushort Id
        {
            get;
            private set;
        }

        public OperatorsParameterMap(ConfigurationProfile configurationProfile, int id, IList<IDataSetCell> dataSetCellList)
        {
            ConfigurationProfile = configurationProfile;
            // The id must fit in a ushort, from 0 to 65535, or the constructor throws.
            if (id < 0 || UInt16.MaxValue < id)
            {
                throw new ArgumentOutOfRangeException(String.Format("Parameter ID is out of allowed range [{0}-{1}]", 0, UInt16.MaxValue));
            }
            Id = (ushort)id;
            _dataSetCellList = dataSetCellList;
        }

        /// <summary>
        /// Returns parameter value from the specified data set.
        /// </summary>
        /// <param name="dataSet">Target data set.</param>
        /// <returns>Parameter value</returns>
        public virtual object GetValue(DataSet dataSet)
        {
            string[] values = _dataSetCellList.Select(
                dataSetCell => dataSetCell.GetValue(dataSet).ToString()).ToArray();
            // The values of the cells are joined in list order with commas. A cell whose own value
            // contains commas adds more fields.
            return String.Join(",", values);
        }

        /// <summary>
        /// Sets parameter value to the specified data set.
        /// </summary>
        /// <param name="dataSet">Target data set.</param>
        /// <param name="value">Sets the parameter value.</param>
        public virtual void SetValue(DataSet dataSet, string value)
        {
            // The value is split on every comma. Because of this, every cell in the list must take
            // exactly one field, or the count check below fails.
            string[] values = value.Split(',');
            if(values.Length != _dataSetCellList.Count)
            {
                throw new ArgumentException("ParameterMultiMap() value you are trying to set does not meet mapped DataSetCell list");
            }

            // Cells are set in order, and a failure partway through leaves the earlier cells
            // already changed.
            for (int i = 0; i < _dataSetCellList.Count; i++)
            {
                _dataSetCellList[i].SetValue(dataSet, values[i]);
            }
        }
    }
}
