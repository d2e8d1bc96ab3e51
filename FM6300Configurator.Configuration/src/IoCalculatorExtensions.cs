/*
 * Estimates how many bytes a profile's records take, counting each enabled element as its size
 * plus one byte. A static constructor loads the element definitions of seven I/O groups once from
 * IoElementFactory into arrays. GetMonitoringIoSizes joins a profile's enabled rows against six of
 * them. GetEventualIoSizes adds fixed-size scenario entries plus the geofence frame group. Both
 * methods pass every size through GetRecordSize, so zero-sized entries add nothing.
 */
using System.Collections.Generic;
using System.Linq;
using FM6300Configurator.Common;
using FM6300Configurator.Common.InputOutput;

namespace FM6300Configurator.Configuration
{
    internal static class IoCalculatorExtensions
    {
        /// <summary>
        /// Element definitions per group, filled once in the static constructor; their Id values
        /// are the join keys against the profile's row ids, and their Size is what gets summed.
        /// </summary>
        private static readonly IoElement[] StandardIoElements;
        private static readonly IoElement[] LvCanIoElements;
        private static readonly IoElement[] MCanIoElements;
        private static readonly IoElement[] FmsCanIoElements;
        private static readonly IoElement[] MobileyeIoElements;
        private static readonly IoElement[] IboxIoElements;
        /// <summary>
        /// Read only by GetEventualIoSizes, not by the monitoring total.
        /// </summary>
        private static readonly IoElement[] GeoFrameIOElements;

        static IoCalculatorExtensions()
        {
            var standardIoElements = new List<IoElement>();
            var lvCanIoElements = new List<IoElement>();
            var mCanIoElements = new List<IoElement>();
            var fmsCanIoElements = new List<IoElement>();
            var mobileyeIoElements = new List<IoElement>();
            var iboxIoElements = new List<IoElement>();
            var geoFrameIoElements = new List<IoElement>();

            // Each group is copied into a list and then frozen into an array, so later calls never
            // query the factory again.
            standardIoElements.AddRange(IoElementFactory.GetIoElements(IoGroup.BaseIo));
            lvCanIoElements.AddRange(IoElementFactory.GetIoElements(IoGroup.LvCanIo));
            mCanIoElements.AddRange(IoElementFactory.GetIoElements(IoGroup.ManualCan));
            fmsCanIoElements.AddRange(IoElementFactory.GetIoElements(IoGroup.FmsCan));
            mobileyeIoElements.AddRange(IoElementFactory.GetIoElements(IoGroup.Mobileye));
            iboxIoElements.AddRange(IoElementFactory.GetIoElements(IoGroup.Ibox));
            geoFrameIoElements.AddRange(IoElementFactory.GetIoElements(IoGroup.GeoFenceFrame));

            StandardIoElements = standardIoElements.ToArray();
            LvCanIoElements = lvCanIoElements.ToArray();
            MCanIoElements = mCanIoElements.ToArray();
            FmsCanIoElements = fmsCanIoElements.ToArray();
            MobileyeIoElements = mobileyeIoElements.ToArray();
            IboxIoElements = iboxIoElements.ToArray();
            GeoFrameIOElements = geoFrameIoElements.ToArray();
        }

        public static int GetMonitoringIoSizes(this Profile profile, int profile_nr)
        {
            // Rows with Priority above zero in the requested profile are matched by id to the
            // group definitions, and rows whose id has no definition drop out of the inner join.
            // Example: two enabled elements of sizes 1 and 4 give (1+1)+(4+1) = 7.
            var standart = profile.IO.Select(r => new { IO_ID = r.IOId, Enable = r.Priority > 0, Profile_Nr = r.ProfileNumber }).Where(x => x.Enable == true).Where(x => x.Profile_Nr == profile_nr).Join(StandardIoElements, io => io.IO_ID, el => el.Id, (io, el) => el.Size).Select(GetRecordSize).Sum();
            var lvcan = profile.LvCan.Select(r => new { IO_ID = r.IOId, Enable = r.Priority > 0, Profile_Nr = r.ProfileNumber }).Where(x => x.Enable == true).Where(x => x.Profile_Nr == profile_nr).Join(LvCanIoElements, io => io.IO_ID, el => el.Id, (io, el) => el.Size).Select(GetRecordSize).Sum();
            // Manual CAN rows are keyed by CANConfigId; the other sources follow the same pattern
            // with their own id fields.
            var mcan = profile.CANConfig.Select(r => new { IO_ID = r.CANConfigId, Enable = r.Priority > 0, Profile_Nr = r.ProfileNumber }).Where(x => x.Enable == true).Where(x => x.Profile_Nr == profile_nr).Join(MCanIoElements, io => io.IO_ID, el => el.Id, (io, el) => el.Size).Select(GetRecordSize).Sum();
            var fms = profile.FMS.Select(r => new { IO_ID = r.FMSId, Enable = r.Priority > 0, Profile_Nr = r.ProfileNumber }).Where(x => x.Enable == true).Where(x => x.Profile_Nr == profile_nr).Join(FmsCanIoElements, io => io.IO_ID, el => el.Id, (io, el) => el.Size).Select(GetRecordSize).Sum();
            var mobileye = profile.Mobileye.Select(r => new { IO_ID = r.MobileyeId, Enable = r.Priority > 0, Profile_Nr = r.ProfileNumber }).Where(x => x.Enable == true).Where(x => x.Profile_Nr == profile_nr).Join(MobileyeIoElements, io => io.IO_ID, el => el.Id, (io, el) => el.Size).Select(GetRecordSize).Sum();
            var ibox = profile.Ibox.Select(r => new { IO_ID = r.IboxId, Enable = r.Priority > 0, Profile_Nr = r.ProfileNumber }).Where(x => x.Enable == true).Where(x => x.Profile_Nr == profile_nr).Join(IboxIoElements, io => io.IO_ID, el => el.Id, (io, el) => el.Size).Select(GetRecordSize).Sum();
            return standart + lvcan + mcan + fms + mobileye + ibox;
        }

        public static int GetEventualIoSizes(this Profile profile, int profile_nr)
        {
            var tripSize = 0;
            var ecoSize = 0;
            var overspeedingSize = 0;
            var immobilizerSize = 0;
            var eIdleSize = 0;
            var jammingDetectionSize = 0;
            var cameraSize = 0;
            var geofenceSize = 0;
            var geoFrameSize = 0;
            var towingSize = 0;

            // Per-profile arrays are indexed by profile_nr - 1, so only numbers 1 to 4 are read;
            // any other number leaves every part at zero and the method returns 0.
            if (profile_nr > 0 && profile_nr < 5)
            {
                // The trip Enable value itself is taken as the size, so 0 adds nothing and 1 adds
                // 2 bytes.
                tripSize = GetRecordSize(profile.Trip[profile_nr - 1].Enable);

                if (profile.Scenarios[profile_nr - 1].EcoDriving > 0)
                    ecoSize = GetRecordSize(1);

                if (profile.Scenarios[profile_nr - 1].Overspeeding > 0)
                    overspeedingSize = GetRecordSize(1);

                if (profile.Scenarios[profile_nr - 1].Immobilizer > 0)
                    immobilizerSize = GetRecordSize(1);

                if (profile.Scenarios[profile_nr - 1].EIdling_en > 0)
                    eIdleSize = GetRecordSize(1);

                if (profile.Scenarios[profile_nr - 1].JammingDetection > 0)
                    jammingDetectionSize = GetRecordSize(1);

                // A powered camera counts as a 4-byte element, adding 5 bytes.
                if (profile.Camera[profile_nr - 1].cam_power > 0)
                    cameraSize = GetRecordSize(4);

                if (profile.AutoGeofencing[profile_nr - 1].Priority > 0)
                    geofenceSize = GetRecordSize(1);

                // Geofence frames use the same enabled and matching-profile join as the monitoring
                // groups.
                geoFrameSize = profile.Frame.Select(r => new { IO_ID = r.FrameId, Enable = r.Priority > 0, Profile_Nr = r.ProfileNumber }).Where(x => x.Enable == true).Where(x => x.Profile_Nr == profile_nr).Join(GeoFrameIOElements, io => io.IO_ID, el => el.Id, (io, el) => el.Size).Select(GetRecordSize).Sum();
                if (profile.Towing[profile_nr - 1].TowingDetectionPrio > 0)
                    towingSize = GetRecordSize(1);
            }

            return tripSize + ecoSize + overspeedingSize + immobilizerSize + eIdleSize + jammingDetectionSize + cameraSize + geofenceSize + geoFrameSize + towingSize;
        }

        /// <summary>
        /// Adds one byte to every positive size, so 2 becomes 3; zero or negative sizes count as 0.
        /// </summary>
        private static int GetRecordSize(int size)
        {
            return size > 0 ? size + 1 : 0;
        }
    }
}
