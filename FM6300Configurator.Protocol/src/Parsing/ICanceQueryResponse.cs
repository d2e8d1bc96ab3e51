using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Represents the low level response of "Cancel query" Bluetooth command.
    /// </summary>
    public class CancelQueryResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private readonly Match regex_match;

        /// <summary>
        /// Regular expression which parses Bluetooth command response packet.
        /// </summary>
        private static readonly Regex responseBTRegex = new Regex(@"\<BTCMDRES\>0,0,(?<result>\d)" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Low level response constructor.
        /// </summary>
        /// <param name="data">Response packet.</param>
        public CancelQueryResponse(string data)
        {
            // A failed match is kept rather than thrown. IsValid reports whether it matched.
            regex_match = responseBTRegex.Match(data);
        }

        /// <summary>
        /// Response is valid.
        /// </summary>
        public bool IsValid
        {
            get { return regex_match.Success; }
        }

        /// <summary>
        /// True when the single result digit is nonzero. It is false for a digit of 0 or when there
        /// is no match.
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
                        // The group always holds exactly one digit when matched, so the parse does
                        // not fail in practice. The catch still maps any failure to false.
                        short nResult = short.Parse(regex_match.Groups["result"].Value);
                        result = (nResult != 0) ? true : false;
                    }
                    catch
                    {
                        return false;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the response packet.
        /// </summary>
        public string Response { get; set; }
    }
    #region BTDeleteAll
    /// <summary>
    /// Parses the reply to the Bluetooth "delete all" command, matching the prefix 1,2.
    /// </summary>
    public class DeleteAllResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private readonly Match regex_match;

        /// <summary>
        /// Regular expression which parses Bluetooth command response packet.
        /// </summary>
        private static readonly Regex responseBTRegex = new Regex(@"\<BTCMDRES\>1,2,(?<result>\d)" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Low level response constructor.
        /// </summary>
        /// <param name="data">Response packet.</param>
        public DeleteAllResponse(string data)
        {
            regex_match = responseBTRegex.Match(data);
        }

        /// <summary>
        /// Response is valid.
        /// </summary>
        public bool IsValid
        {
            get { return regex_match.Success; }
        }

        /// <summary>
        /// Nonzero digit means true. A 0 digit or a failed match gives false.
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
                        short nResult = short.Parse(regex_match.Groups["result"].Value);
                        result = (nResult != 0) ? true : false;
                    }
                    catch
                    {
                        return false;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the response packet.
        /// </summary>
        public string Response { get; set; }
    }
    #endregion
    #region BTGetPairStatus
    /// <summary>
    /// Parses the pair-status reply, matching the prefix 2,0.
    /// </summary>
    public class GetPairStatusResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private readonly Match regex_match;

        /// <summary>
        /// Regular expression which parses Bluetooth command response packet.
        /// </summary>
        private static readonly Regex responseBTRegex = new Regex(@"\<BTCMDRES\>2,0,(?<result>\d)" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Low level response constructor.
        /// </summary>
        /// <param name="data">Response packet.</param>
        public GetPairStatusResponse(string data)
        {
            regex_match = responseBTRegex.Match(data);
        }

        /// <summary>
        /// Response is valid.
        /// </summary>
        public bool IsValid
        {
            get { return regex_match.Success; }
        }

        /// <summary>
        /// Unlike the other replies, returns the raw digit 0–9 rather than a flag. It is 0 when
        /// there is no match.
        /// </summary>
        public short bluetoothCmdResult
        {
            get
            {
                short result = 0;
                if (regex_match.Success)
                {
                    try
                    {
                        result = short.Parse(regex_match.Groups["result"].Value);
                    }
                    catch
                    {
                        return result;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the response packet.
        /// </summary>
        public string Response { get; set; }
    }
    #endregion
    #region BTPinEnter
    /// <summary>
    /// Parses the PIN-enter reply, matching the prefix 2,2.
    /// </summary>
    public class PinEnterResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private readonly Match regex_match;

        /// <summary>
        /// Regular expression which parses Bluetooth command response packet.
        /// </summary>
        private static readonly Regex responseBTRegex = new Regex(@"\<BTCMDRES\>2,2,(?<result>\d)" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Low level response constructor.
        /// </summary>
        /// <param name="data">Response packet.</param>
        public PinEnterResponse(string data)
        {
            regex_match = responseBTRegex.Match(data);
        }

        /// <summary>
        /// Response is valid.
        /// </summary>
        public bool IsValid
        {
            get { return regex_match.Success; }
        }

        public bool bluetoothCmdResult
        {
            get
            {
                bool result = false;
                if (regex_match.Success)
                {
                    try
                    {
                        short nResult = short.Parse(regex_match.Groups["result"].Value);
                        result = (nResult != 0) ? true : false;
                    }
                    catch
                    {
                        return false;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the response packet.
        /// </summary>
        public string Response { get; set; }
    }
    #endregion
    #region BTPairRequest
    /// <summary>
    /// Parses the pair-request reply, matching the prefix 2,1.
    /// </summary>
    public class PairRequestResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private readonly Match regex_match;

        /// <summary>
        /// Regular expression which parses Bluetooth command response packet.
        /// </summary>
        private static readonly Regex responseBTRegex = new Regex(@"\<BTCMDRES\>2,1,(?<result>\d)" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Low level response constructor.
        /// </summary>
        /// <param name="data">Response packet.</param>
        public PairRequestResponse(string data)
        {
            regex_match = responseBTRegex.Match(data);
        }

        /// <summary>
        /// Response is valid.
        /// </summary>
        public bool IsValid
        {
            get { return regex_match.Success; }
        }

        public bool bluetoothCmdResult
        {
            get
            {
                bool result = false;
                if (regex_match.Success)
                {
                    try
                    {
                        short nResult = short.Parse(regex_match.Groups["result"].Value);
                        result = (nResult != 0) ? true : false;
                    }
                    catch
                    {
                        return false;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the response packet.
        /// </summary>
        public string Response { get; set; }
    }
    #endregion
    #region BTDeletePairedByAddress
    /// <summary>
    /// Parses the reply to deleting a paired device by address, matching the prefix 1,3.
    /// </summary>
    public class DeletePairedByAddressResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private readonly Match regex_match;

        /// <summary>
        /// Regular expression which parses Bluetooth command response packet.
        /// </summary>
        private static readonly Regex responseBTRegex = new Regex(@"\<BTCMDRES\>1,3,(?<result>\d)" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Low level response constructor.
        /// </summary>
        /// <param name="data">Response packet.</param>
        public DeletePairedByAddressResponse(string data)
        {
            regex_match = responseBTRegex.Match(data);
        }

        /// <summary>
        /// Response is valid.
        /// </summary>
        public bool IsValid
        {
            get { return regex_match.Success; }
        }

        public bool bluetoothCmdResult
        {
            get
            {
                bool result = false;
                if (regex_match.Success)
                {
                    try
                    {
                        short nResult = short.Parse(regex_match.Groups["result"].Value);
                        result = (nResult != 0) ? true : false;
                    }
                    catch
                    {
                        return false;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the response packet.
        /// </summary>
        public string Response { get; set; }
    }
    #endregion
    #region BTGetScanStatus
    /// <summary>
    /// Parses the scan-status reply, matching the prefix 0,2.
    /// </summary>
    public class GetScanStatusResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private readonly Match regex_match;

        /// <summary>
        /// Regular expression which parses Bluetooth command response packet.
        /// </summary>
        private static readonly Regex responseBTRegex = new Regex(@"\<BTCMDRES\>0,2,(?<result>\d)" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Low level response constructor.
        /// </summary>
        /// <param name="data">Response packet.</param>
        public GetScanStatusResponse(string data)
        {
            regex_match = responseBTRegex.Match(data);
        }

        /// <summary>
        /// Response is valid.
        /// </summary>
        public bool IsValid
        {
            get { return regex_match.Success; }
        }

        public bool bluetoothCmdResult
        {
            get
            {
                bool result = false;
                if (regex_match.Success)
                {
                    try
                    {
                        short nResult = short.Parse(regex_match.Groups["result"].Value);
                        result = (nResult != 0) ? true : false;
                    }
                    catch
                    {
                        return false;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the response packet.
        /// </summary>
        public string Response { get; set; }
    }
    #endregion
    #region BTSetVisible
    /// <summary>
    /// Parses the set-visible reply, matching the prefix 0,3.
    /// </summary>
    public class SetVisibleResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private readonly Match regex_match;

        /// <summary>
        /// Regular expression which parses Bluetooth command response packet.
        /// </summary>
        private static readonly Regex responseBTRegex = new Regex(@"\<BTCMDRES\>0,3,(?<result>\d)" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Low level response constructor.
        /// </summary>
        /// <param name="data">Response packet.</param>
        public SetVisibleResponse(string data)
        {
            regex_match = responseBTRegex.Match(data);
        }

        /// <summary>
        /// Response is valid.
        /// </summary>
        public bool IsValid
        {
            get { return regex_match.Success; }
        }

        public bool bluetoothCmdResult
        {
            get
            {
                bool result = false;
                if (regex_match.Success)
                {
                    try
                    {
                        short nResult = short.Parse(regex_match.Groups["result"].Value);
                        result = (nResult != 0) ? true : false;
                    }
                    catch
                    {
                        return false;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the response packet.
        /// </summary>
        public string Response { get; set; }
    }
    #endregion
    #region BTGetPaired
    /// <summary>
    /// Parses the paired-devices reply. It must contain exactly 10 address,name pairs after the
    /// result digit.
    /// </summary>
    public class GetPairedResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private readonly Match regex_match;
        private System.Collections.Generic.Dictionary<string, string> BTDeviceInfoInternal = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// Regular expression which parses Bluetooth command response packet.
        /// </summary>
        private static readonly Regex responseBTRegex = new Regex(@"\<BTCMDRES\>1,1,(?<result>\d)(,(?<addr>[^,]*),(?<name>[^,]*)){10}" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Low level response constructor.
        /// </summary>
        /// <param name="data">Response packet.</param>
        public GetPairedResponse(string data)
        {
            regex_match = responseBTRegex.Match(data);
        }

        /// <summary>
        /// The dictionary is rebuilt on every get and the same instance is returned, so earlier
        /// references see the new contents.
        /// </summary>
        public System.Collections.Generic.Dictionary<string,string> BTDeviceInfo
        {
            get
            {
                BTDeviceInfoInternal.Clear();
                if (regex_match.Success && this.bluetoothCmdResult)
                {
                    try
                    {
                        // Group 0 (the whole match) is skipped. Every capture of the repeated
                        // outer group is re-parsed into an address and a name.
                        for (int i = 1; i < regex_match.Groups.Count; i++)
                        {
                            for (int x = 0; x < regex_match.Groups[i].Captures.Count; x++)
                            {
                                Regex tmpRegex = new Regex(@",(?<addr>[^,]*),(?<name>[^,]*)", RegexOptions.Compiled | RegexOptions.CultureInvariant);
                                Match tmpMatch = tmpRegex.Match(regex_match.Groups[i].Captures[x].Value);
                                // Entries with an all-zero address are skipped as empty slots.
                                if (tmpMatch.Success && tmpMatch.Groups["addr"].Value != "000000000000")
                                {
                                    // Add throws on a duplicate address. The empty catch then
                                    // stops filling and keeps the entries added so far.
                                    BTDeviceInfoInternal.Add(tmpMatch.Groups["addr"].Value, tmpMatch.Groups["name"].Value);
                                }
                            }
                        }
                    }
                    catch { }
                }
                return BTDeviceInfoInternal;
            }
        }

        /// <summary>
        /// Response is valid.
        /// </summary>
        public bool IsValid
        {
            get { return regex_match.Success; }
        }

        public bool bluetoothCmdResult
        {
            get
            {
                bool result = false;
                if (regex_match.Success)
                {
                    try
                    {
                        short nResult = short.Parse(regex_match.Groups["result"].Value);
                        result = (nResult != 0) ? true : false;
                    }
                    catch
                    {
                        result = false;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the response packet.
        /// </summary>
        public string Response { get; set; }
    }
    #endregion
    #region BTGetQuery
    /// <summary>
    /// Parses the discovered-devices reply: 10 pairs, each with a 12-hex-digit address and a name
    /// that runs up to a carriage return.
    /// </summary>
    public class GetDiscoveredResponse : IResponsePacket
    {
        /// <summary>
        /// Regex which match the response packet.
        /// </summary>
        private readonly Match regex_match;
        private System.Collections.Generic.Dictionary<string, string> BTDeviceInfoInternal = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// Regular expression which parses Bluetooth command response packet.
        /// </summary>
        private static readonly Regex responseBTRegex = new Regex(@"\<BTCMDRES\>1,0,(?<result>\d)(,(?<addr>[0-9a-fA-F]{12}),(?<name>[^\r]*)){10}" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Low level response constructor.
        /// </summary>
        /// <param name="data">Response packet.</param>
        public GetDiscoveredResponse(string data)
        {
            regex_match = responseBTRegex.Match(data);
        }

        public System.Collections.Generic.Dictionary<string,string> BTDeviceInfo
        {
            get
            {
                BTDeviceInfoInternal.Clear();
                if (regex_match.Success && this.bluetoothCmdResult)
                {
                    try
                    {
                        for (int i = 1; i < regex_match.Groups.Count; i++)
                        {
                            for (int x = 0; x < regex_match.Groups[i].Captures.Count; x++)
                            {
                                // The inner split uses commas, so a discovered name containing a
                                // comma is truncated at the first comma.
                                Regex tmpRegex = new Regex(@",(?<addr>[^,]*),(?<name>[^,]*)", RegexOptions.Compiled | RegexOptions.CultureInvariant);
                                Match tmpMatch = tmpRegex.Match(regex_match.Groups[i].Captures[x].Value);
                                if (tmpMatch.Success && tmpMatch.Groups["addr"].Value != "000000000000")
                                {
                                    // On a duplicate address, the empty catch stops filling.
                                    // Entries added before it are kept.
                                    BTDeviceInfoInternal.Add(tmpMatch.Groups["addr"].Value, tmpMatch.Groups["name"].Value);
                                }
                            }
                        }
                    }
                    catch {}
                }
                return BTDeviceInfoInternal;
            }
        }

        /// <summary>
        /// Response is valid.
        /// </summary>
        public bool IsValid
        {
            get { return regex_match.Success; }
        }

        public bool bluetoothCmdResult
        {
            get
            {
                 bool result = false;
                if (regex_match.Success)
                {
                    try
                    {
                        short nResult = short.Parse(regex_match.Groups["result"].Value);
                        result = (nResult != 0) ? true : false;
                    }
                    catch
                    {
                        result = false;
                    }
                 }
                 return result;
            }
        }

        /// <summary>
        /// Gets the response packet.
        /// </summary>
        public string Response { get; set; }
    }
#endregion
}
