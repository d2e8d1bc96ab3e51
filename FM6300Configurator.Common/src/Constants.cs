using System.IO;
using System;

namespace FM6300Configurator.Common
{
    /// <summary>
    /// A sealed class with a collection of constants, strings and
    /// sizes. Constant strings and dictionary should be localized and
    /// stored in resource maps, while string here can be removed when
    /// we are absolutely sure that they are never going to change.
    /// </summary>
    public sealed class Constants
    {
        /// <summary>
        /// The class holds only const and static members and is never instantiated. Const values
        /// are copied into calling assemblies at compile time, so changing one requires rebuilding
        /// every assembly that uses it.
        /// </summary>
        private Constants()
        {
        }

        /// <summary>
        /// Returns the default profile file path.
        /// </summary>
        public static string DefaultProfilePath
        {
            // Resolves against the application base directory, not the working directory, so the
            // result does not depend on where the process was started. The path is rebuilt on
            // every access.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultProfileFilename); }
        }

        /// <summary>
        /// The number of cans supported per profile.
        /// </summary>
        public const int CansPerProfile = 10;

        /// <summary>
        /// The number of decimal places in coordinates.
        /// </summary>
        public const int CoordDecimalPlaces = 6;

        /// <summary>
        /// The default profile xml file name.
        /// </summary>
        public const string DefaultProfileFilename = "default.xml";

        /// <summary>
        /// Profile phone number.
        /// </summary>
        public const string DefaultPhoneNumer = "";

        /// <summary>
        /// Profile defautl iButton ID.
        /// </summary>
        public const string DefaultIButtonId = "0000000000000000";

        /// <summary>
        /// The maximum dial number length.
        /// </summary>
        public const int DialNumberLength = 10;

        /// <summary>
        /// The maximum host name length.
        /// </summary>
        public const int HostNameLength = 32;

        /// <summary>
        /// The maximum user name length.
        /// </summary>
        public const int UserNameLength = 30;

        /// <summary>
        /// The maximum password length.
        /// </summary>
        public const int PasswordLength = 30;

        /// <summary>
        /// The maximum ip address length.
        /// </summary>
        public const int IpAddressLength = 16;

        /// <summary>
        /// The maximum phone number length.
        /// </summary>
        public const int PhoneNumberLength = 16;

        /// <summary>
        /// The maximum secure number length.
        /// </summary>
        public const int SecureNumberLength = 16;

        /// <summary>
        /// The maximum number of secure numbers per profile.
        /// </summary>
        public const int SecureNumbersCount = 10;

        /// <summary>
        /// The maximum version length.
        /// </summary>
        public const int VersionLength = 10;

        /// <summary>
        /// The maximum number of profile operators per profile.
        /// </summary>
        public const int ProfileOperatorsCount = 50;

        /// <summary>
        /// The maximum number of profile geofences per profile.
        /// </summary>
        public const int ProfileGeoFencesCount = 20;

        /// <summary>
        /// The maximum number of sms events per profile.
        /// </summary>
        public const int SmsEventNumberCount = 10;

        /// <summary>
        /// The maximum number of lv cans per profile.
        /// </summary>
        public const int ProfileLvCanCount = 38;

        /// <summary>
        /// The maximum number of lv can categories per profile.
        /// </summary>
        public const int LvCanCategoryCount = 6;

        /// <summary>
        /// The maximum number of iboxes per profile.
        /// </summary>
        public const int ProfileIboxCount = 32;

        /// <summary>
        /// The maximum number of fms monitoring elements per profile.
        /// </summary>
        public const int ProfileFmsMonitoringElementCount = 83;

        /// <summary>
        /// The maximum number of fms configurable elements per profile.
        /// </summary>
        public const int ProfileFmsConfigurableElementCount = 40;

        /// <summary>
        /// The maximum number of sensors per profile.
        /// </summary>
        public const int SensorCount = 3;

        /// <summary>
        /// The maximum number of buttons per profile.
        /// </summary>
        public const int ProfileButtonsCount = 50;

        /// <summary>
        /// The maximum number of cans per profile.
        /// </summary>
        public const int ProfileCanCount = 10;
    }
}
