/*
 * Four cell maps that each bind one block of Profile settings to a single comma-separated string.
 * Each constructor turns Profile1 to Profile4 into row number 1 to 4 and rejects any other value.
 * GetValue writes the row's fields in the same order as the regex groups. SetValue matches the
 * regex, parses every field, and only then looks up the row and assigns it. Three maps use the
 * Scenarios row for the profile; KlineDataCellMap uses a Vehicle row keyed by an index and the
 * profile number.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Jalterex.Configurator.Mapping;

namespace FM6300Configurator.Common.ParameterMapping
{
    public class ImmobDataCellMap : FmDataSetCell
    {
        /// <summary>
        /// This is the Scenarios row key, 1 to 4, and it is set only in the constructor.
        /// </summary>
        int _profile_nr;

        public ImmobDataCellMap(ConfigurationProfile pr)
        {
            // Any enum value other than the four named profiles, including an integer cast to
            // ConfigurationProfile, throws ArgumentException.
            switch (pr)
            {
                case ConfigurationProfile.Profile1:
                    _profile_nr = 1;
                    break;

                case ConfigurationProfile.Profile2:
                    _profile_nr = 2;
                    break;

                case ConfigurationProfile.Profile3:
                    _profile_nr = 3;
                    break;

                case ConfigurationProfile.Profile4:
                    _profile_nr = 4;
                    break;

                default:
                    throw new ArgumentException("The value is not valid.");
            }
        }

        /// <summary>
        /// Not anchored, so the match may start anywhere and text after the fourth field is
        /// ignored. enable and button_check may be empty, but tmo and authtmo need at least one
        /// digit. So ",,30,60" parses, while "1,1,,60" finds no match and throws.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<enable>\d*),(?<button_check>\d*),(?<tmo>\d+),(?<authtmo>\d+)");

        protected override object GetValue( Profile profile )
        {
            // For example, Immobilizer 1, iButtonCheck 0, immoTmo 30 and AuthTmo 60 give
            // "1,0,30,60".
            var row = profile.Scenarios.FindByProfileNumber( _profile_nr );

            return new StringBuilder()
                    .Append(row.Immobilizer).Append(",")
                    .Append(row.iButtonCheck).Append(",")
                    .Append(row.immoTmo).Append(",")
                    .Append(row.AuthTmo)
                    .ToString();
        }

        protected override void SetValue( Profile profile , string value )
        {
            var match = EventDataRegex.Match( value );

            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            // Empty flags default to 0. A value above 255 makes byte.Parse throw
            // OverflowException.
            byte enable = byte.Parse( match.Groups[ "enable" ].Value != "" ? match.Groups[ "enable" ].Value : "0" );
            byte button_check = byte.Parse(match.Groups["button_check"].Value != "" ? match.Groups["button_check"].Value : "0");
            // No empty check is needed because \d+ guarantees digits, but values above 65535 still
            // overflow.
            ushort tmo = ushort.Parse( match.Groups[ "tmo" ].Value );
            ushort authtmo = ushort.Parse(match.Groups["authtmo"].Value);

            var row = profile.Scenarios.FindByProfileNumber( _profile_nr );

            row.Immobilizer = enable;
            row.iButtonCheck = button_check;
            row.immoTmo = tmo;
            row.AuthTmo = authtmo;
        }
    }

    /// <summary>
    /// Same scheme as ImmobDataCellMap, applied to the jamming detection fields of the Scenarios
    /// row.
    /// </summary>
    public class JammingDataCellMap : FmDataSetCell
    {
        int _profile_nr;

        public JammingDataCellMap(ConfigurationProfile pr)
        {
            switch (pr)
            {
                case ConfigurationProfile.Profile1:
                    _profile_nr = 1;
                    break;

                case ConfigurationProfile.Profile2:
                    _profile_nr = 2;
                    break;

                case ConfigurationProfile.Profile3:
                    _profile_nr = 3;
                    break;

                case ConfigurationProfile.Profile4:
                    _profile_nr = 4;
                    break;

                default:
                    throw new ArgumentException("The value is not valid.");
            }
        }

        /// <summary>
        /// Every group may be empty, so ",,," matches. enable and sensitivity then default to 0,
        /// but tmo and doutDurationTmo have no default and must hold digits for ushort.Parse to
        /// succeed.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<enable>\d*),(?<sensitivity>\d*),(?<tmo>\d*),(?<doutDurationTmo>\d*)");

        protected override object GetValue(Profile profile)
        {
            var row = profile.Scenarios.FindByProfileNumber(_profile_nr);

            return new StringBuilder()
                    .Append(row.JammingDetection).Append(",")
                    .Append(row.JammingSensitivity).Append(",")
                    .Append(row.JammingTimeout).Append(",")
                    .Append(row.JammingDoutDuration)
                    .ToString();
        }

        protected override void SetValue(Profile profile, string value)
        {
            var match = EventDataRegex.Match( value );

            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            // Example: "1,3,20,5" sets detection 1, sensitivity 3, timeout 20 and output duration
            // 5.
            byte   enable              = byte  .Parse( match.Groups[ "enable"           ].Value != "" ? match.Groups[ "enable"           ].Value : "0" );
            byte   sensitivity         = byte  .Parse( match.Groups[ "sensitivity"      ].Value != "" ? match.Groups[ "sensitivity"      ].Value : "0" );
            ushort tmo                 = ushort.Parse( match.Groups[ "tmo"              ].Value );
            ushort doutDurationTmo     = ushort.Parse( match.Groups[ "doutDurationTmo"  ].Value );

            var row = profile.Scenarios.FindByProfileNumber(_profile_nr);

            row.JammingDetection       = enable;
            row.JammingSensitivity     = sensitivity;
            row.JammingTimeout         = tmo;
            row.JammingDoutDuration    = doutDurationTmo;
        }
    }

    /// <summary>
    /// Binds one Vehicle row, chosen by the index and profile given at construction, to a
    /// "priority,high,low,operand" string.
    /// </summary>
    public class KlineDataCellMap : FmDataSetCell
    {
        /// <summary>
        /// Passed unchanged as the first key of FindByVehicleIdProfileNumber.
        /// </summary>
        private readonly int _eventIndex;
        private int _profile_nr;

        public KlineDataCellMap(int eventIndex, ConfigurationProfile pr)
        {
            _eventIndex = eventIndex;

            switch (pr)
            {
                case ConfigurationProfile.Profile1:
                    _profile_nr = 1;
                    break;

                case ConfigurationProfile.Profile2:
                    _profile_nr = 2;
                    break;

                case ConfigurationProfile.Profile3:
                    _profile_nr = 3;
                    break;

                case ConfigurationProfile.Profile4:
                    _profile_nr = 4;
                    break;

                default:
                    throw new ArgumentException("The value is not valid.");
            }
        }

        /// <summary>
        /// All four groups may be empty; each empty group takes the default chosen in SetValue.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<priority>\d*),(?<high>\d*),(?<low>\d*),(?<operand>\d*)");

        protected override object GetValue( Profile profile )
        {
            var row = profile.Vehicle.FindByVehicleIdProfileNumber(_eventIndex, _profile_nr);

            return new StringBuilder()
                    .Append( row.Priority ).Append(",")
                    .Append( row.HighLevel ).Append(",")
                    .Append( row.LowLevel ).Append(",")
                    .Append( row.GenerateEvent )
                    .ToString();
        }

        protected override void SetValue( Profile profile, string value )
        {
            var match = EventDataRegex.Match( value );

            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            // Empty priority, high and low become 0, but an empty operand becomes 5. So ",100,50,"
            // gives priority 0, high 100, low 50 and GenerateEvent 5.
            byte priority = byte.Parse( match.Groups[ "priority" ].Value != "" ? match.Groups[ "priority" ].Value : "0" );
            // \d captures no sign, so a leading minus is never part of the group: the match starts
            // after it.
            int high = int.Parse(match.Groups["high"].Value != "" ? match.Groups["high"].Value : "0");
            int low = int.Parse(match.Groups["low"].Value != "" ? match.Groups["low"].Value : "0");
            byte operand = byte.Parse(match.Groups["operand"].Value != "" ? match.Groups["operand"].Value : "5");

            var row = profile.Vehicle.FindByVehicleIdProfileNumber(_eventIndex, _profile_nr);

            row.Priority      = priority;
            row.HighLevel     = high;
            row.LowLevel      = low;
            row.GenerateEvent = operand;
        }
    }

    /// <summary>
    /// Binds the eco-driving fields of a Scenarios row to an eight-field comma-separated string.
    /// </summary>
    public class EcoDrivingDataCellMap : FmDataSetCell
    {
        private readonly int _eventIndex;
        private int _profile_nr;

        public EcoDrivingDataCellMap(int eventIndex, ConfigurationProfile pr)
        {
            _eventIndex = eventIndex;

            switch (pr)
            {
                case ConfigurationProfile.Profile1:
                    _profile_nr = 1;
                    break;

                case ConfigurationProfile.Profile2:
                    _profile_nr = 2;
                    break;

                case ConfigurationProfile.Profile3:
                    _profile_nr = 3;
                    break;

                case ConfigurationProfile.Profile4:
                    _profile_nr = 4;
                    break;

                default:
                    throw new ArgumentException("The value is not valid.");
            }
        }

        /// <summary>
        /// Fields three to five (maximum acceleration, braking and cornering) require digits. The
        /// first two and last three may be empty and then default to 0.
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<eco_drv>\d*),(?<eco_src>\d*),(?<max_acc>\d+),(?<max_brk>\d+),(?<max_cor>\d+),(?<out_acc>\d*),(?<out_brk>\d*),(?<out_cor>\d*)");

        protected override object GetValue( Profile profile )
        {
            var row = profile.Scenarios.FindByProfileNumber( _profile_nr );

            // For example, EcoDriving 1, EcoSource 0, maxima 250, 300 and 45 and zero output
            // durations give "1,0,250,300,45,0,0,0".
            return new StringBuilder()
                    .Append( row.EcoDriving                     ).Append(",")
                    .Append( row.EcoSource                      ).Append(",")
                    .Append( row.MaxAccelerationForce           ).Append(",")
                    .Append( row.MaxBrakingForce                ).Append(",")
                    .Append( row.MaxCorneringAngle              ).Append(",")
                    .Append( row.AccelerationActiveOutputDuration ).Append(",")
                    .Append( row.BrakingActiveOutputDuration      ).Append(",")
                    .Append( row.CorneringActiveOutputDuration    )
                    .ToString();
        }

        protected override void SetValue( Profile profile, string value )
        {
            var match = EventDataRegex.Match( value );

            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            // Example: "1,2,250,300,45,,," sets eco_drv 1, eco_src 2 and maxima 250, 300 and 45,
            // and leaves all three output durations at 0.
            byte   eco_drv = byte  .Parse( match.Groups[ "eco_drv" ].Value != "" ? match.Groups[ "eco_drv" ].Value : "0" );
            byte   eco_src = byte  .Parse( match.Groups[ "eco_src" ].Value != "" ? match.Groups[ "eco_src" ].Value : "0" );
            ushort max_acc = ushort.Parse( match.Groups[ "max_acc" ].Value );
            ushort max_brk = ushort.Parse( match.Groups[ "max_brk" ].Value );
            ushort max_cor = ushort.Parse( match.Groups[ "max_cor" ].Value );
            ushort out_acc = ushort.Parse( match.Groups[ "out_acc" ].Value != "" ? match.Groups[ "out_acc" ].Value : "0" );
            ushort out_brk = ushort.Parse( match.Groups[ "out_brk" ].Value != "" ? match.Groups[ "out_brk" ].Value : "0" );
            ushort out_cor = ushort.Parse( match.Groups[ "out_cor" ].Value != "" ? match.Groups[ "out_cor" ].Value : "0" );

            var row = profile.Scenarios.FindByProfileNumber( _profile_nr );

            row.EcoDriving                     = eco_drv;
            row.MaxAccelerationForce           = max_acc;
            row.MaxBrakingForce                = max_brk;
            row.MaxCorneringAngle              = max_cor;
            row.AccelerationActiveOutputDuration = out_acc;
            row.BrakingActiveOutputDuration      = out_brk;
            row.CorneringActiveOutputDuration    = out_cor;

            row.EcoSource = eco_src;
        }
    }
}
