namespace FM6300Configurator.Common
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// A structure holding firmware information: major, minor, patch and revision numbers.
    /// </summary>
    public struct FirmwareVersion
    {
        /// <summary>
        /// Regex used to parse firmware version strings.
        /// </summary>
        static readonly Regex versionRegex = new Regex(@"(?<major>\d+)\.(?<minor>\d+)\.(?<patch>\d+)(?<revision>.*)", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Resulting version of Regex matching.
        /// </summary>
        static Match versionMatch;

        /// <summary>
        /// Major version number.
        /// </summary>
        int _majorNumber;

        /// <summary>
        /// Minor version number.
        /// </summary>
        int _minorNumber;

        /// <summary>
        /// Patch version number.
        /// </summary>
        int _patchNumber;

        /// <summary>
        /// Revision version number.
        /// </summary>
        string _revisionNumber;

        /// <summary>
        /// Initializes a new instance of the FirmwareVersion struct.
        /// </summary>
        /// <param name="major">Major number.</param>
        /// <param name="minor">Minor number.</param>
        /// <param name="patch">Patch number.</param>
        /// <param name="revision">Revision number.</param>
        public FirmwareVersion(int major, int minor, int patch, string revision)
        {
            // No range checks: negative numbers and a null revision are stored as given.
            this._majorNumber = major;
            this._minorNumber = minor;
            this._patchNumber = patch;
            this._revisionNumber = revision;
        }

        /// <summary>
        /// Returns a string representation of the version structure: major.minor.patch.revision.
        /// </summary>
        /// <returns>String version representation.</returns>
        public override string ToString()
        {
            // D2 pads each number to at least two digits. For example, 1.2.3 with an empty
            // revision gives "01.02.03 ", which is trimmed to "01.02.03". Numbers of 100 or more
            // print all their digits.
            var str = string.Format("{0:D2}.{1:D2}.{2:D2} {3}", Major, Minor, Patch, Revision);
            return str.Trim();
        }

        /// <summary>
        /// Gets the major version number.
        /// </summary>
        public int Major
        {
            get { return _majorNumber; }
        }

        /// <summary>
        /// Gets the minor version number.
        /// </summary>
        public int Minor
        {
            get { return _minorNumber; }
        }

        /// <summary>
        /// Gets the patch version number.
        /// </summary>
        public int Patch
        {
            get { return _patchNumber; }
        }

        /// <summary>
        /// Gets the revision version number.
        /// </summary>
        public string Revision
        {
            get { return _revisionNumber; }
        }

        /// <summary>
        /// Tries to parse the input string to FirmwareVersion structure. A regex parser is
        /// used.
        /// </summary>
        /// <param name="input">Input string in format A.B.C foo, where A,B and C are numbers and foo is a revision spec.</param>
        /// <param name="fwversion">Resulting variable.</param>
        /// <returns>True if the parsing was successful</returns>
        public static bool TryParse(string input, out FirmwareVersion fwversion)
        {
            // The pattern is unanchored. The first "digits.digits.digits" found is used, any text
            // before it is ignored, and everything after the patch digits becomes the revision.
            // Null input throws ArgumentNullException.
            versionMatch = versionRegex.Match(input);
            if (versionMatch.Success)
            {
                // A digit run too long for int throws OverflowException here rather than returning
                // false.
                int major = int.Parse(versionMatch.Groups["major"].Value);
                int minor = int.Parse(versionMatch.Groups["minor"].Value);
                int patch = int.Parse(versionMatch.Groups["patch"].Value);
                string revision = versionMatch.Groups["revision"].Value;

                fwversion = new FirmwareVersion(major, minor, patch, revision);
                return true;
            }
            else
            {
                // The default value is 0.0.0 with a null revision; its ToString yields "00.00.00".
                fwversion = default(FirmwareVersion);
                return false;
            }
        }
    }
}
