/*
 * Turns the device's SGeofence reply into one Geofencing row holding the frame border size, plus
 * one Frame row per geofence frame. As with the other profile parsers, an unreadable reply is
 * replaced by DefaultValue and suppliedInputParsed reports it. Each frame is seven comma-separated
 * values: shape type, priority and event as bytes, then four coordinates as doubles.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses P:SGeofence:... reponse
    /// </summary>
    internal class ProfileParserGeofence : IProfileParser
    {
        private static readonly Regex geofenceRegex = new Regex(
            @"^P:SGeofence:(?<frameBorderSize>\d+)(?<frames>(,(\d,\d,\d(,\s?[-+]?\d+.\d+){4})){20})" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled |
            RegexOptions.CultureInvariant);

        /// <summary>
        /// Fills the profile with the SGeofence information supplied in 'input' argument.
        /// </summary>
        /// <returns>Parsing result. True for success, otherwise - false.</returns>
        public bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed)
        {
            Match geofenceMatch = geofenceRegex.Match(input);

            suppliedInputParsed = geofenceMatch.Success;

            if (!suppliedInputParsed)
            {
                input = this.DefaultValue;
                geofenceMatch = geofenceRegex.Match(input);
            }

            if (geofenceMatch.Success)
            {
                Profile.GeofencingRow geofence = profile.Geofencing.NewGeofencingRow();
                geofence.ProfileNumber = profileNumber;
                geofence.FrameBorderSize = UInt32.Parse(geofenceMatch.Groups["frameBorderSize"].Value);
                profile.Geofencing.AddGeofencingRow(geofence);

                // The whole frame block is split at once, and dropping empty entries removes the
                // one before its leading comma, so 20 frames give 140 entries read in steps of
                // seven.
                string[] framePropety = geofenceMatch.Groups["frames"].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                const int countParses = 7;
                for (int i = 0; i < framePropety.Length; i += countParses)
                {
                    Profile.FrameRow frame = profile.Frame.NewFrameRow();
                    frame.ProfileNumber = profileNumber;
                    frame.FrameId = profile.FrameId(profileNumber);

                    // Offsets 0 to 6 within each step: the default frame
                    // ",0,0,2,0.000000,0.000000,0.000000,0.000000" gives shape 0, priority 0,
                    // event 2 and all four coordinates 0.
                    frame.ShapeType = Byte.Parse(framePropety[i], NumberStyles.Integer, Globalization.FormatProvider);
                    frame.Priority = Byte.Parse(framePropety[i + 1], NumberStyles.Integer, Globalization.FormatProvider);
                    frame.Event = Byte.Parse(framePropety[i + 2], NumberStyles.Integer, Globalization.FormatProvider);
                    frame.X1 = Double.Parse(framePropety[i + 3], NumberStyles.Float, Globalization.FormatProvider);
                    frame.Y1 = Double.Parse(framePropety[i + 4], NumberStyles.Float, Globalization.FormatProvider);
                    frame.X2 = Double.Parse(framePropety[i + 5], NumberStyles.Float, Globalization.FormatProvider);
                    frame.Y2 = Double.Parse(framePropety[i + 6], NumberStyles.Float, Globalization.FormatProvider);

                    profile.Frame.AddFrameRow(frame);
                }
                                               
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                string zeroFrames = string.Empty;
                // Builds one zero frame per ProfileGeoFencesCount after a border size of 1000; the
                // text matches geofenceRegex only when that count equals the 20 frames the pattern
                // requires.
                for (int i = 0; i < Common.Constants.ProfileGeoFencesCount; i++)
                {
                    zeroFrames += ",0,0,2,0.000000,0.000000,0.000000,0.000000";
                }
                return string.Format("P:SGeofence:1000{0}{1}", zeroFrames, Constants.ResponsePacketEndToken);
            }
        }
        
        public short ID
        {
            get
            {
                // Routing key ProfileParseInvoker uses for SGeofence replies.
                return 4;
            }
        }
    }
}
