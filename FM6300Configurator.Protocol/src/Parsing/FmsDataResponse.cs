/*
 * Fill extracts the values of a FMSDAT packet. A first regex isolates the packet text, a second
 * captures its data, and the field count must be 27 or 37 to 40. Field 10 is then expanded into
 * its own sub-values, the packet is rebuilt and split again, and the result becomes CanData.
 * IsValid reads the last match, so Fill must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    class FmsDataResponse : IPacket
    {
        static readonly Regex Regex = new Regex(@"P:FMSDAT:(?<data>.*)" + Constants.ResponsePacketEndToken,
											RegexOptions.Compiled | RegexOptions.CultureInvariant);
        
        private Match _match;

        public bool Fill(string input)
        {


            Regex regex = new Regex("P:FMSDAT:.*" + Constants.ResponsePacketEndToken,
                                           RegexOptions.Compiled | RegexOptions.CultureInvariant);

            _match = regex.Match(input);

            if (_match.Success == false)
            {
                return false;
            }

            // Only the matched packet text is kept, so anything around it in the input is dropped.
            string matchString = _match.ToString();


            _match = Regex.Match(matchString);
            if (_match.Success == false)
            {
                return false;
            }

            string[] canData = _match.Groups["data"].Value.Split(',');

            if (canData.Length != 27 && canData.Length != 37 && canData.Length != 38 && canData.Length != 39 && canData.Length != 40)
            {
                return false;
            }
            

            // Dots and semicolons in field 10 become commas. Commas are then appended until the
            // field holds 44, giving 45 sub-values, and a field with more than 44 gets none.
            // Example: "1.2;3" becomes "1,2,3" with 2 commas, so 42 more are added.
            string data9 = canData[10];
            data9 = data9.Replace(".", ",");
            data9 = data9.Replace(";", ",");
            int num_c = 0;
            for (int i = 0; i < data9.Length; i++)
            {
                if (data9[i] == ',')
                {
                    num_c += 1;
                }

            }

            for (int i=0; i < (44 - num_c); i++)
            {      
                data9 += "," ;            
            }
            canData[10] = data9;

            string corrMatchString = "P:FMSDAT:";
            for (int i = 0; i < canData.Length; i++)
            {
                corrMatchString = corrMatchString + canData[i] + ",";
            }

            // Drops the trailing comma left by the join loop.
            corrMatchString = corrMatchString.Remove(corrMatchString.Length - 1);

            corrMatchString += Constants.ResponsePacketEndToken;

            Regex regexCor = new Regex(@"^P:FMSDAT:(?<data>.*)" + Constants.ResponsePacketEndToken,
                                           RegexOptions.Compiled | RegexOptions.CultureInvariant);
            _match = regexCor.Match(corrMatchString);

            if (_match.Success == true)
            {
                // This split flattens field 10, so a 27-field packet yields 26 + 45 = 71 entries
                // when that field has at most 44 separators.
                CanData = _match.Groups["data"].Value.Split(',');
                return true;
            }

            return false;

        }


        public bool IsValid
        {
            get
            {
                return _match.Success;
            }
        }

        public bool IsEmpty
        {
            get
            {
                // False before any successful Fill; otherwise true only if every entry is null or
                // empty.
                return ((CanData != null) && (CanData.All(string.IsNullOrEmpty)));
            }
        }
        public IList<string> CanData { get; private set; }

    }
}
