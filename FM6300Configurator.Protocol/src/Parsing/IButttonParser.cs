/*
 * Rebuilds a profile's iButton list from the S:IBCFG: lines of a multi-line reply. The constructor
 * keeps lines with that prefix and needs exactly 63 of them. It then gathers each part's hex
 * payload until a part number reaches its total, cuts the gathered hex into 16-digit ids and adds
 * them as table rows. IsValid turns true only when every line matched.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    public class IButttonParser : IResponsePacket
    {
        public IButttonParser(Profile profile, string input)
        {
            _profile = profile;

            var lines = input.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            var correctLines = lines.Where(x => x.StartsWith("S:IBCFG:")).ToArray();
            int lineCount = correctLines.Count();
            // With any other count the constructor returns before touching the profile, and
            // IsValid stays false.
            if (lineCount != 63)
            {
                return;
            }

            // After this point, a line that fails the regex returns early with the table cleared
            // and maybe partly refilled.
            _profile.IButtonList.Rows.Clear();

            foreach (var line in correctLines.Select(line => _ibRegex.Match(line)))
            {
                if (!line.Success)
                {
                    return;
                }

                int current = int.Parse(line.Groups["thispart"].Value);
                int total = int.Parse(line.Groups["totalpart"].Value);
                string str = line.Groups["iButtonList"].Value;

                // total_data starts null, and string concatenation treats null as empty, so the
                // first part becomes the whole buffer.
                if (current < total)
                {
                    total_data += str;
                    continue;
                }
                
                total_data += str;

                int j = 0;
                // Hex pairs become bytes and are laid over ibutton_list_t, which is 500 UInt64
                // values or 4000 bytes. With fewer bytes, RawDeserializeEx returns null.
                byte[] bytes = total_data.SplitBy(2).Select(s => byte.Parse(s, NumberStyles.HexNumber)).ToArray();

                var ib_list = RawDeserializeEx(bytes, typeof(ibutton_list_t)) as ibutton_list_t?;

                // Each run of 16 hex digits is one 8-byte id, stored after
                // HexConverter.ReverseString with step 2 and numbered from 0. For example, 8000
                // hex digits give 500 rows.
                for (int i = 0; i < total_data.Length; i += 16)
                {
                    var iButton = _profile.IButtonList.NewIButtonListRow();
                    var iButtonString = total_data.Substring(i, 16);
                    iButton.IButtonId = HexConverter.ReverseString(iButtonString, 2);
                    iButton.IButtonListId = j;
                    _profile.IButtonList.AddIButtonListRow(iButton);
                    j++;
                }
            }

            IsValid = true;

        }

        public bool IsValid
        {
            get;
            private set;
        }
        public string Response
        {
            get
            {
                return string.Empty;
            }
        }

        public Profile Profile { get { return _profile; } }
        
        #region IButton Functions

        [StructLayout(LayoutKind.Sequential)]
        public struct ibutton_list_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NUM_OF_BUTTONS)]
            public UInt64[] ibutton_id;
        }

        /// <summary>
        /// The array must hold at least Marshal.SizeOf(anytype) bytes. It is pinned so its address
        /// stays fixed while PtrToStructure copies from it.
        /// </summary>
        public static object RawDeserializeEx(byte[] rawdatas, Type anytype)
        {
            int rawsister = Marshal.SizeOf(anytype);

            if (rawsister > rawdatas.Length)
            {
                return null;
            }

            GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
            IntPtr buffer = handle.AddrOfPinnedObject();
            object obj = Marshal.PtrToStructure(buffer, anytype);
            handle.Free();

            return obj;
        }

        /// <summary>
        /// Works the other way from RawDeserializeEx: it marshals the struct into a new pinned
        /// array sized by Marshal.SizeOf.
        /// </summary>
        public static byte[] RawSerializeEx(object anything)
        {
            int rawsize = Marshal.SizeOf(anything);
            byte[] rawdatas = new byte[rawsize];
            GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
            IntPtr buffer = handle.AddrOfPinnedObject();
            Marshal.StructureToPtr(anything, buffer, false);
            handle.Free();
            return rawdatas;
        }
        
        #endregion

        /// <summary>
        /// Copies the raw UTF-16 code units, two bytes per character.
        /// </summary>
        static byte[] GetBytes(string str)
        {
            byte[] bytes = new byte[str.Length * sizeof(char)];
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        public const uint NUM_OF_BUTTONS = 500;

        readonly Profile _profile;
        readonly Regex _ibRegex = new Regex(@"^S:IBCFG:(?<thispart>\d+):(?<totalpart>\d+):(?<iButtonList>[A-Fa-f0-9]+):(?<frame_crc>\d+)",
                                                        RegexOptions.Compiled | RegexOptions.CultureInvariant);

        string total_data;

    }	
}
