/*
 * Matches a <BTCMDRES>0,1,<digit> reply and turns the final digit into a bool. Response is a plain
 * settable property that this class never assigns, so it stays null until a caller sets it.
 */
#region Using directives

using System;
using System.Text.RegularExpressions;

#endregion

namespace FM6300Configurator.Protocol.Parsing
{
    public class QueryBTResponse : IResponsePacket
    {
        #region Regex definitions

        static readonly Regex responseBTRegex = new Regex("\\<BTCMDRES\\>0,1,(?<result>\\d)" + Constants.ResponsePacketEndToken,
                                                RegexOptions.Compiled | RegexOptions.CultureInvariant);

        #endregion

        #region Private fields

        /// <summary>
        /// Assigned once in the constructor, and every property reads this match.
        /// </summary>
        readonly Match regex_match = null;

        #endregion

        #region Constructors

        public QueryBTResponse(string data)
        {
            regex_match = responseBTRegex.Match(data);
        }

        #endregion

        #region Properties

        public bool IsValid
        {
            get
            {
                return regex_match.Success;
            }
        }

        /// <summary>
        /// False when the reply did not match. Otherwise it is true for any non-zero digit, and a
        /// parse failure in the try block also gives false.
        /// </summary>
        public bool bluetoothCmdResult
        {
            get
            {
                bool result = false;
                if (regex_match.Success)
                {
                    try
                    {
                        short bt_result = Int16.Parse(regex_match.Groups["result"].Value);
                        result = bt_result == 0 ? false : true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                return result;
            }
        }

        public string Response
        {
            get;
            set;
        }

        #endregion
    }
}
