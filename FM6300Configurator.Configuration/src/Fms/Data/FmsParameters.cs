/*
 * Each FmsParameter subclass here turns a raw FMS value, given as a decimal string, into a
 * localized label from the Resources table, and leaves name, size, units and the configurable flag
 * to the base constructor. Matching is by exact string, so only the listed codes are translated;
 * anything else, including padded or leading-zero forms such as "01", is returned unchanged.
 * Two-state classes map "0" and "1"; the others add further codes, and some labels such as Error
 * and NotAvailable are shared between classes at different codes.
 */
using FM6300Configurator.Configuration.Properties;

namespace FM6300Configurator.Configuration.Fms.Data
{
    public class HandlingStateFmsParameter : FmsParameter
    {
        /// <summary>
        /// All four arguments go unchanged to FmsParameter; units defaults to null and configurable
        /// to true, and every constructor below follows the same pattern.
        /// </summary>
        public HandlingStateFmsParameter(string name, int size, string units = null, bool configurable = true) : base(name, size, units, configurable)
        {
        }

        /// <summary>
        /// Example: "1" becomes Resources.HandlingInformation, while "2" has no case and is shown
        /// as "2".
        /// </summary>
        public override string GetDisplayValue(string value)
        {
            switch (value)
            {
                case "0":
                    return Resources.NoHandlingInformation;
                case "1":
                    return Resources.HandlingInformation;
                default:
                    return value;
            }
        }
    }

    public class MotionFmsParameter : FmsParameter
    {
        public MotionFmsParameter(string name, int size, string units = null, bool configurable = true) : base(name, size, units, configurable)
        {
        }

        /// <summary>
        /// Only "0" and "1" carry labels; a null value matches no case and is returned as null.
        /// </summary>
        public override string GetDisplayValue(string value)
        {
            switch (value)
            {
                case "0":
                    return Resources.MotionNotDetected;
                case "1":
                    return Resources.MotionDetected;
                default:
                    return value;
            }
        }
    }

    public class OverspeedFmsParameter : FmsParameter
    {
        public OverspeedFmsParameter(string name, int size, string units = null, bool configurable = true) : base(name, size, units, configurable)
        {
        }

        public override string GetDisplayValue(string value)
        {
            switch (value)
            {
                case "0":
                    return Resources.NoOverspeed;
                case "1":
                    return Resources.Overspeed;
                default:
                    return value;
            }
        }
    }

    public class PedalFmsParameter : FmsParameter
    {
        public PedalFmsParameter(string name, int size, string units = null, bool configurable = true) : base(name, size, units, configurable)
        {
        }

        /// <summary>
        /// A value of "0" reads as released and "1" as depressed; any other string is echoed back
        /// as given.
        /// </summary>
        public override string GetDisplayValue(string value)
        {
            switch (value)
            {
                case "0":
                    return Resources.FMS_pedal_released;
                case "1":
                    return Resources.FMS_pedal_depressed;
                default:
                    return value;
            }
        }
    }

    public class PerformanceStateFmsParameter : FmsParameter
    {
        public PerformanceStateFmsParameter(string name, int size, string units = null, bool configurable = true) : base(name, size, units, configurable)
        {
        }

        public override string GetDisplayValue(string value)
        {
            switch (value)
            {
                case "0":
                    return Resources.NormalPerformance;
                case "1":
                    return Resources.PerfornamceAnalysis;
                default:
                    return value;
            }
        }
    }

    public class PtoEngagementFmsParameter : FmsParameter
    {
        public PtoEngagementFmsParameter(string name, int size, string units = null, bool configurable = true) : base(name, size, units, configurable)
        {
        }

        /// <summary>
        /// Four codes are known here, with "2" mapping to Error and "3" to NotAvailable, so a value
        /// of "4" falls through and is displayed as the raw "4".
        /// </summary>
        public override string GetDisplayValue(string value)
        {
            switch (value)
            {
                case "0":
                    return Resources.NoPtoDriveEngaged;
                case "1":
                    return Resources.AtLeastOnePtoDriveEngaged;
                case "2":
                    return Resources.Error;
                case "3":
                    return Resources.NotAvailable;
                default:
                    return value;
            }
        }
    }

    public class PtoFmsParameter : FmsParameter
    {
        public PtoFmsParameter(string name, int size, string units = null, bool configurable = true) : base(name, size, units, configurable)
        {
        }

        /// <summary>
        /// The known codes are not consecutive: only "0", "5" and "31" get labels, so any value in
        /// between, such as "3", is shown as the number itself.
        /// </summary>
        public override string GetDisplayValue(string value)
        {
            switch (value)
            {
                case "0":
                    return Resources.FMS_off_disabled;
                case "5":
                    return Resources.FMS_Set;
                case "31":
                    return Resources.FMS_not_available;
                default:
                    return value;
            }
        }
    }

    public class RequestsFmsParameter : FmsParameter
    {
        public RequestsFmsParameter(string name, int size, string units = null, bool configurable = true) : base(name, size, units, configurable)
        {
        }

        /// <summary>
        /// Codes "0" through "3" each have a label, "2" giving Reserved and "3" DontCare; larger
        /// values pass through unchanged.
        /// </summary>
        public override string GetDisplayValue(string value)
        {
            switch (value)
            {
                case "0":
                    return Resources.RequestNotSupported;
                case "1":
                    return Resources.RequestSupported;
                case "2":
                    return Resources.Reserved;
                case "3":
                    return Resources.DontCare;
                default:
                    return value;
            }
        }
    }

    public class SystemEventStateFmsParameter : FmsParameter
    {
        public SystemEventStateFmsParameter(string name, int size, string units = null, bool configurable = true) : base(name, size, units, configurable)
        {
        }

        public override string GetDisplayValue(string value)
        {
            switch (value)
            {
                case "0":
                    return Resources.NoTachoEvent;
                case "1":
                    return Resources.TachoEvent;
                default:
                    return value;
            }
        }
    }

    public class WorkingStateFmsParameter : FmsParameter
    {
        public WorkingStateFmsParameter(string name, int size, string units = null, bool configurable = true) : base(name, size, units, configurable)
        {
        }

        /// <summary>
        /// Six codes are labeled; Error and NotAvailable sit at "4" and "5" here, not at "2" and
        /// "3" as in PtoEngagementFmsParameter, so a shared label does not imply a shared code.
        /// </summary>
        public override string GetDisplayValue(string value)
        {
            switch (value)
            {
                case "0":
                    return Resources.Rest;
                case "1":
                    return Resources.DriverAvailable;
                case "2":
                    return Resources.Work;
                case "3":
                    return Resources.Drive;
                case "4":
                    return Resources.Error;
                case "5":
                    return Resources.NotAvailable;
                default:
                    return value;
            }
        }
    }
}
