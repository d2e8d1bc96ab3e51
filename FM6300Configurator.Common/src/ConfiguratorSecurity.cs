namespace FM6300Configurator.Common
{
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Utility methods for security related things.
    /// </summary>
    public class ConfiguratorSecurity
    {
        /// <summary>
        /// Deduces device security state from imei, firmware version, hash and login counter.
        /// </summary>
        /// <param name="imei">Device imei</param>
        /// <param name="fwVersion">Device firmware version</param>
        /// <param name="hash">Hashed device imei and major version</param>
        /// <param name="loginCounter">Login counter</param>
        /// <returns>Device security state.</returns>
        public static SecurityState GetSecurityStatus(string imei, FirmwareVersion fwVersion, string hash, byte loginCounter)
        {
            // Only the length is checked; the characters are not required to be digits.
            if (imei.Length != 15)
            {
                return SecurityState.UnknowIMEI;
            }

            // A zero counter gives Locked without the hash being looked at.
            if (loginCounter > 0)
            {
                // Major is zero-padded to two digits: major 3 hashes the IMEI followed by "03".
                // Majors of 100 or more add three or more digits.
                string s = imei + fwVersion.Major.ToString("D2");

                // Exact, case-sensitive comparison against the upper-case hex from GetSHA1, so a
                // lower-case hash yields Secured.
                if (string.Equals(hash, GetSHA1(s)))
                {
                    return SecurityState.Unsecured;
                }

                return SecurityState.Secured;
            }

            return SecurityState.Locked;
        }

        /// <summary>
        /// Returns SHA1 hash of the string argument.
        /// </summary>
        /// <param name="input">Input string.</param>
        /// <returns>All caps hex string of the SHA1 hash</returns>
        public static string GetSHA1(string input)
        {
            // ASCII encoding turns non-ASCII characters into '?' before hashing.
            byte[] Data = Encoding.ASCII.GetBytes(input);
            byte[] sha = new SHA1Managed().ComputeHash(Data);

            var sb = new StringBuilder();
            foreach (byte b in sha)
            {
                // The 20 hash bytes give a 40-character upper-case string.
                sb.Append(b.ToString("X2"));
            }

            return sb.ToString();
        }
    }
}
