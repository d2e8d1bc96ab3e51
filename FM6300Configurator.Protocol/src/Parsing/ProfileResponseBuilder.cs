using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>Finds the profile response packets in the data received from the device and exposes them
    /// one by one as ProfileResponse objects.</summary>
    internal class ProfileResponseBuilder
    {
        /// <summary>
        /// Each packet runs from "P:name:" to the first end token. The class [^{0}] excludes only
        /// the token's characters, so the token must not contain regex-special characters.
        /// </summary>
        private static readonly string _ProfilePacketPattern = string.Format(Globalization.FormatProvider, "P:(\\w+|\\w+_\\w+|P:Version):([^{0}])*{0}", Constants.ResponsePacketEndToken);
        private static readonly Regex _ProfilePacketRegex = new Regex(_ProfilePacketPattern, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Queue<ProfileResponse> _responses;

        ///<summary> No - argument object constructor </summary>
        public ProfileResponseBuilder()
        {
            _responses = new Queue<ProfileResponse>();
        }

        ///<summary> Finds all profile responses, builds individual strings and enqueues them </summary>
        public bool TryBuild(string input)
        {
            MatchCollection mCol = _ProfilePacketRegex.Matches(input);
            // Returns false and enqueues nothing when no packet is found. Each call adds to the
            // packets already queued.
            if (mCol.Count > 0)
            {
                foreach (Match profieResponseMatch in mCol)
                {
                    if (profieResponseMatch.Success)
                    {
                        _responses.Enqueue(new ProfileResponse(profieResponseMatch.Value));
                    }
                }

                return true;
            }

            return false;
        }

        public ProfileResponse GetProfileResponse()
        {
            // Throws InvalidOperationException when the queue is empty, so check
            // HasProfileResponse first.
            return _responses.Dequeue();
        }

        ///<summary> Checks if there are any queued responses not yet retrieved by calling GetProfileResponse </summary>
        public bool HasProfileResponse
        {
            get
            {
                return _responses.Count > 0;
            }
        }
    }
}
