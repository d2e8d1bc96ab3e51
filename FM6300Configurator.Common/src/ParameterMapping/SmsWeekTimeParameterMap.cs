/*
 * Wraps a parameter map so that a week-time value stored as comma-separated decimal bytes is
 * exchanged as hex text. GetValue reads the stored string through the base map and hex-encodes it.
 * SetValue decodes incoming text back to the decimal list before the base map stores it.
 */
namespace FM6300Configurator.Common.ParameterMapping
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Text;

    using Jalterex.Configurator.Mapping;
    
    public  class SmsWeekTimeParameterMap : ParameterMap
    {
        public SmsWeekTimeParameterMap(ConfigurationProfile configurationProfile, int id, IDataSetCell dataSetCell)
            : base(configurationProfile, id, dataSetCell)
        {
        }

        public override object GetValue(DataSet dataset)
        {
            string value = base.GetValue(dataset).ToString();
            return ToTcpString(value);
        }

        public override void SetValue(DataSet dataSet, string value)
        {
            string formattedValue = FromTcpString(value);
            base.SetValue(dataSet, formattedValue);
        }

        /// <summary>
        /// Converts the comma-separated week time byte values into a hexadecimal string.
        /// </summary>
        /// <example> 
        /// "1,0,0,7,23,59" becomes "01000007173B".
        /// </example>
        private static string ToTcpString(string smsWeekTime)
        {
            string[] bytes = smsWeekTime.Split(',');
            byte[] byteArray = new byte[bytes.Length];

            for (int i = 0; i < bytes.Length; i++)
            {
                // TryParse sets the element to 0 on failure, so "1,x,3" becomes "010003" rather
                // than throwing.
                Byte.TryParse(bytes[i], out byteArray[i]);
            }
            
            StringBuilder builder = new StringBuilder();

            foreach (byte b in byteArray)
            {
                // Each byte gives exactly two uppercase hex digits, so the output is twice as long
                // as the number of fields.
                builder.AppendFormat("{0:X2}", b);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Converts the hexadecimal week time string into comma-separated byte values.
        /// A 21 character string is taken as raw characters instead of hexadecimal data.
        /// </summary>
        /// <example> 
        /// "01000007173B" becomes "1,0,0,7,23,59".
        /// </example>
        private static string FromTcpString(string smsWeekTime)
        {
            StringBuilder builder = new StringBuilder();

            // Each character's low eight bits become one value, so "A" gives 65.
            if (smsWeekTime.Length == 21)
            {
                foreach (char strChar in smsWeekTime)
                    builder.AppendFormat("{0},", (int)(byte)strChar);
            }
            else
            {
                int smsWeekTimeLen = smsWeekTime.Length;
                // Clearing the low bit drops a trailing odd character, so an 11-character input
                // decodes only its first 10 characters into five values.
                smsWeekTimeLen &= ~1;

                for (int i = 0; i < smsWeekTimeLen; i += 2)
                {
                    // A pair that is not two hex digits throws FormatException.
                    int value = int.Parse(smsWeekTime.Substring(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    builder.AppendFormat("{0},", value);
                }
            }
            

            // Removes the trailing comma; an empty input gives an empty string.
            if (builder.Length > 0)
                builder.Remove(builder.Length - 1, 1);
            return builder.ToString();
        }
    }
}
