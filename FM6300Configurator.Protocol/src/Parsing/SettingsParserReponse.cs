/*
 * Rebuilds a device configuration from numbered hex frames ("I:CFGM:" or "I:CFGF:" lines), each
 * checked against its own CRC16. The joined bytes are decoded as a run of records (2-byte ID,
 * 2-byte size, value) into a dictionary, which Fm63ConfigurationParser uses to fill a copy of the
 * profile read from default.xml. SettingsParserReponseM reads IDs and sizes in host byte order and
 * formats 1, 2, 4 and 8-byte values as numbers. SettingsParserReponseF reads them big-endian and
 * keeps every value as UTF-8 text. Both return 0 until a complete frame set is present. dict and
 * total_data are never cleared, so a second full decode on one instance re-adds existing IDs and
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using FM6300Configurator.Common.ParameterMapping;
using static FM6300Configurator.Common.Crc16Program;
using System.Globalization;
using System.Text;
using System.Windows;
using FM6300Configurator.Common;
using Jalterex.Configurator.Mapping;
using Jalterex.Logging;

namespace FM6300Configurator.Protocol.Parsing
{
    public class SettingsParserReponse : IResponsePacket
    {
        /// <summary>
        /// The logger is created under the Fm63ConfigurationParser type, so entries from this class
        /// appear under that name.
        /// </summary>
        private readonly ILog _log = LogManager.GetLogger( typeof( Fm63ConfigurationParser ) );
        /// <summary>
        /// Starts as Match.Empty rather than null, so Response can read Value before any frame has
        /// matched.
        /// </summary>
        Match _match = Match.Empty;

        public SettingsParserReponse()
        {
            this.IsValid = false;
        }

        /// <summary>
        /// Anchored at a line start, it takes the part number, the total parts (both decimal), the
        /// frame data as hex of any length and exactly four hex digits of CRC; text after the CRC
        /// is ignored. For example, "I:CFGM:2:3:0500...:1A2B" is part 2 of 3.
        /// </summary>
        readonly Regex ParametersRegexM = new Regex( @"^I:CFGM:(?<thispart>\d+):(?<totalpart>\d+):(?<data>[A-Fa-f0-9]+):(?<frame_crc>[A-Fa-f0-9]{4})"
            , RegexOptions.Compiled | RegexOptions.CultureInvariant );
        readonly Regex ParametersRegexF = new Regex( @"^I:CFGF:(?<thispart>\d+):(?<totalpart>\d+):(?<data>[A-Fa-f0-9]+):(?<frame_crc>[A-Fa-f0-9]{4})"
            , RegexOptions.Compiled | RegexOptions.CultureInvariant );

        /// <summary>
        /// Maps each parameter ID to its value text and is filled by the record decoder; because it
        /// uses Add, an ID seen twice throws.
        /// </summary>
        private Dictionary<UInt16, String> dict = new Dictionary<UInt16, String>();
        
        /// <summary>
        /// Holds the hex data of every frame, joined in line order; it starts null, which string +=
        /// treats as empty.
        /// </summary>
        private String total_data;

        /// <summary>
        /// Null until a decode completes and default.xml has been read.
        /// </summary>
        Profile _profile;

        /// <summary>
        /// Returns 0 when there is nothing to decode yet or a frame is malformed, and 1 once the
        /// profile has been filled; a CRC mismatch throws InvalidOperationException instead of
        /// returning 0.
        /// </summary>
        public Int32 SettingsParserReponseM( String input )
        {
            if ( input.Length < 1 )
                return 0;

            String[] ArrStr = input.Split( new Char[ ] { '\r' , '\n' } , StringSplitOptions.RemoveEmptyEntries );

            // Only CFGM frames are kept; any other lines the device prints in between are ignored.
            var lines = ArrStr.Where( x => x.StartsWith( "I:CFGM:" ) ).ToArray();
            
            Int32 this_im = 0;
            Int32 total_im = 0;
            Int32 this_i = 0;
            Int32 total_i = 0;
            
            String input_data;
            Int32 input_crc;
            UInt16 calculated_crc;

            // The first pass only checks that every frame matches and keeps the part numbers of
            // the last one. For example, frames 1:3, 2:3 and 3:3 leave this_im = 3, total_im = 3
            // and three lines, so decoding goes ahead; with only 1:3 and 2:3 the method returns 0.
            foreach ( Match match in lines.Select( line => ParametersRegexM.Match( line ) ) )
            {
                if ( !match.Success )
                {
                    return 0;
                }

                this_im = int.Parse( match.Groups[ "thispart" ].Value );
                total_im = int.Parse( match.Groups[ "totalpart" ].Value );
            }

            // If the last frame is not the final part, or a part is missing, nothing is decoded
            // yet.
            if ( this_im != total_im || lines.Length != total_im )
            {
                return 0;
            }

            // Reached when there are no CFGM lines at all (both counters stay 0 and the length
            // check passes) or when the frames claim 0 parts.
            if ( total_im == 0 )
            {
                return 0;
            }

            // The second pass joins frames in the order they appear, not sorted by part number.
            // The full buffer is decoded only at the frame whose part number is not below the
            // total.
            foreach ( Match match in lines.Select( line => ParametersRegexM.Match( line ) ) )
            {
                if ( !match.Success )
                {
                    return 0;
                }
                else
                {
                    _match = match;
                    this_i = int.Parse( match.Groups[ "thispart" ].Value );
                    total_i = int.Parse( match.Groups[ "totalpart" ].Value );

                    input_data = match.Groups[ "data" ].Value;
                    // The CRC field is read as hex and compared with Crc16.ComputeChecksum over
                    // the frame's data text; any mismatch aborts the whole set by throwing.
                    input_crc = Convert.ToInt32( match.Groups[ "frame_crc" ].Value , 16 );
                    calculated_crc = Crc16.ComputeChecksum( input_data );

                    if ( input_crc != calculated_crc )
                        throw new InvalidOperationException( "CRC Caclulatio failed" );

                    if ( this_i < total_i )
                    {
                        this.total_data += input_data;
                    }
                    else
                    {
                        this.total_data += input_data;

                        // SplitBy(2) cuts the joined hex text, and each piece is parsed as one hex
                        // byte, giving the record stream.
                        byte[] byte_arr = total_data.SplitBy( 2 ).Select( s => byte.Parse( s , System.Globalization.NumberStyles.HexNumber ) ).ToArray();

                        UInt16 ID_ = 0;
                        UInt16 size = 0;

                        int cur_byte = 0;
                        int cur_byte_i = 0;

                        byte[] current_byte_arr = new byte[ 2 ];
                        StringBuilder text = null;

                        // cur_byte is the decoder state: 0 collects two ID bytes, 1 collects two
                        // size bytes, 2 collects size value bytes and then returns to 0. For
                        // example, on a little-endian host 05 00 02 00 2C 01 gives ID 5, size 2
                        // and value 0x012C, stored as "300".
                        for ( int i = 0; i < byte_arr.Length; i++ )
                        {
                            switch ( cur_byte )
                            {
                                case 0:
                                    current_byte_arr[ cur_byte_i ] = byte_arr[ i ];

                                    cur_byte_i += 1;
                                    if ( cur_byte_i == 2 )
                                    {
                                        cur_byte_i = 0;
                                        cur_byte = 1;

                                        // BitConverter uses host byte order, so on a little-endian
                                        // machine the first byte is the low byte.
                                        ID_ = BitConverter.ToUInt16( current_byte_arr , 0 );
                                    }
                                    break;
                                case 1:
                                    current_byte_arr[ cur_byte_i ] = byte_arr[ i ];

                                    cur_byte_i += 1;
                                    if ( cur_byte_i == 2 )
                                    {
                                        size = BitConverter.ToUInt16( current_byte_arr , 0 );
                                    
                                        cur_byte_i = 0;
                                        cur_byte = 2;

                                        // A zero-length value is stored as an empty string, and
                                        // the decoder goes straight back to reading an ID.
                                        if ( size == 0 )
                                        {
                                            this.dict.Add( ID_ , "" );
                                            cur_byte = 0;
                                            current_byte_arr = new byte[ 2 ];
                                        }
                                        else
                                            current_byte_arr = new byte[ size + 1 ];
                                    }
                                    break;
                                case 2:
                                    current_byte_arr[ cur_byte_i ] = byte_arr[ i ];

                                    cur_byte_i += 1;
                                    if ( cur_byte_i == size )
                                    {
                                        cur_byte_i = 0;
                                        cur_byte = 0;

                                        try
                                        {
                                            text = new StringBuilder( "" );

                                            // Sizes 1 and 2 become decimal UInt16 text and size 4
                                            // becomes decimal UInt32 text (10 27 00 00 gives
                                            // "10000"). Size 8 becomes a 16-digit upper-case hex
                                            // string, and any other size is decoded as text with
                                            // Encoding.Default.
                                            if ( size == 1 )
                                                text.AppendFormat( "{0}" , BitConverter.ToUInt16( current_byte_arr , 0 ) );

                                            else if ( size == 2 )
                                                text.AppendFormat( "{0}" , BitConverter.ToUInt16( current_byte_arr , 0 ) );

                                            else if ( size == 4 )
                                                text.AppendFormat( "{0}" , BitConverter.ToUInt32( current_byte_arr , 0 ) );

                                            else if ( size == 8 )
                                                text.AppendFormat( "{0:X16}" , BitConverter.ToUInt64( current_byte_arr , 0 ) );

                                            else
                                            {
                                                String text_ = System.Text.Encoding.Default.GetString( current_byte_arr );

                                                text.AppendFormat( "{0}" , text_ );
                                            }

                                            // Any failure here, including a repeated ID, is
                                            // rethrown as InvalidOperationException without the
                                            // original exception.
                                            this.dict.Add( ID_ , text.ToString() );
                                        }
                                        catch ( Exception )
                                        {
                                            throw new InvalidOperationException( "Error adding key" );
                                        }
                                        size = 0;
                                    }
                                    break;

                            }
                        }
                    }
                }
            }

            // Bytes at the end of the data that don't complete a record are dropped without error.
            // The decoded values go into a copy of the profile read from default.xml; a read
            // failure returns 0 and leaves IsValid false.
            using ( var profileReader = new ProfileReader<Profile>() )
            {
                var result = profileReader.ReadFile( "default.xml" );

                if ( result != ProfileReaderResult.Success )
                    return 0;

                _profile = ( Profile )profileReader.Profile.Copy();
            }

            // Fm63ConfigurationParser, built with Fm53ParameterMapping, maps the decoded
            // dictionary onto _profile.
            var parser = new Fm63ConfigurationParser( new Fm53ParameterMapping() );

            parser.FillProfile( _profile , dict );
            // Returns 1 even when no record was decoded, but IsValid becomes true only if at least
            // one was.
            if ( dict.Count > 0 )
                    this.IsValid = true;

            return 1;
        }

        /// <summary>
        /// Follows the same flow as SettingsParserReponseM for CFGF frames, with two differences.
        /// Input shorter than 100 characters returns 1 without decoding or setting IsValid, and
        /// from_bluetooth makes '*' the frame separator instead of CR/LF.
        /// </summary>
        public Int32 SettingsParserReponseF( String input , bool from_bluetooth )
        {
            if ( input.Length < 100 )
                return 1;
            
            String[ ] ArrStr;

            if ( from_bluetooth )
            {
                // Over Bluetooth, frames are separated by '*'. The lines filtered here only feed
                // the log entry; the frames actually decoded are selected below.
                ArrStr = input.Split( new Char[ ] { '*' } , StringSplitOptions.RemoveEmptyEntries );

                var lines = ArrStr.Where( x => x.StartsWith( "I:CFGF:" ) ).ToArray();

                _log.WarnFormat("Line: {0}", lines);
            }
            else
            {
                ArrStr = input.Split( new Char[ ] { '\r' , '\n' } , StringSplitOptions.RemoveEmptyEntries );
            }

            // Keeps only CFGF frames from either source; other text is ignored.
            var lines_f = ArrStr.Where( x => x.StartsWith( "I:CFGF:" ) ).ToArray();
            
            Int32 this_im = 0;
            Int32 total_im = 0;
            Int32 this_i = 0;
            Int32 total_i = 0;

            String input_data;
            Int32 input_crc;
            UInt16 calculated_crc;

            // As with CFGM, decoding waits until the last frame seen is the final part and every
            // part has arrived.
            foreach ( Match match in lines_f.Select( line => ParametersRegexF.Match( line ) ) )
            {
                if ( !match.Success )
                    return 0;

                this_im = int.Parse( match.Groups[ "thispart" ].Value );
                total_im = int.Parse( match.Groups[ "totalpart" ].Value );
            }

            if ( this_im != total_im || lines_f.Length != total_im )
                return 0;

            // Zero when no CFGF frames were found or when they claim 0 parts.
            if ( total_im == 0 )
                return 0;


            // Performs the same per-frame CRC check and in-order joining as the CFGM pass.
            foreach ( Match match in lines_f.Select( line => ParametersRegexF.Match( line ) ) )
            {
                if ( !match.Success )
                {
                    return 0;
                }
                else
                {
                    _match = match;
                    this_i = int.Parse( match.Groups[ "thispart" ].Value );
                    total_i = int.Parse( match.Groups[ "totalpart" ].Value );

                    input_data = match.Groups[ "data" ].Value;
                    input_crc = Convert.ToInt32( match.Groups[ "frame_crc" ].Value , 16 );
                    calculated_crc = Crc16.ComputeChecksum( input_data );

                    if ( input_crc != calculated_crc )
                        throw new InvalidOperationException( "CRC Caclulatio failed" );

                    if ( this_i < total_i )
                    {
                        this.total_data += input_data;
                    }
                    else
                    {
                        this.total_data += input_data;

                        byte[] byte_arr = total_data.SplitBy( 2 ).Select( s => byte.Parse( s , System.Globalization.NumberStyles.HexNumber ) ).ToArray();

                        UInt16 ID_ = 0;
                        UInt16 size = 0;

                        int cur_byte = 0;
                        int cur_byte_i = 0;

                        byte[] current_byte_arr = new byte[ 2 ];

                        for ( int i = 0; i < byte_arr.Length; i++ )
                        {
                            switch ( cur_byte )
                            {
                                case 0:
                                    current_byte_arr[ cur_byte_i ] = byte_arr[ i ];

                                    cur_byte_i += 1;
                                    if ( cur_byte_i == 2 )
                                    {
                                        cur_byte_i = 0;
                                        cur_byte = 1;

                                        // CFGF IDs and sizes are big-endian, so the two bytes are
                                        // reversed on a little-endian host before conversion. For
                                        // example, 00 05 00 03 41 42 43 gives ID 5, size 3 and the
                                        // text "ABC".
                                        if ( BitConverter.IsLittleEndian )
                                            Array.Reverse( current_byte_arr );

                                        ID_ = BitConverter.ToUInt16( current_byte_arr , 0 );
                                    }
                                    break;
                                case 1:
                                    current_byte_arr[ cur_byte_i ] = byte_arr[ i ];

                                    cur_byte_i += 1;
                                    if ( cur_byte_i == 2 )
                                    {
                                        if ( BitConverter.IsLittleEndian )
                                            Array.Reverse( current_byte_arr );

                                        size = BitConverter.ToUInt16( current_byte_arr , 0 );
                                    
                                        cur_byte_i = 0;
                                        cur_byte = 2;

                                        // A zero size stores "" and keeps the 2-byte buffer for
                                        // the next ID. Otherwise the buffer is sized exactly to
                                        // the value, with no spare byte, because every value is
                                        // decoded as text.
                                        if ( size == 0 )
                                        {
                                            this.dict.Add(ID_, "");
                                            cur_byte = 0;
                                        }
                                        else
                                            current_byte_arr = new byte[size];
                                            
                                    }
                                    break;
                                case 2:
                                    try
                                    {
                                        current_byte_arr[cur_byte_i] = byte_arr[i];
                                    }
                                    catch (Exception)
                                    {
                                        throw new InvalidOperationException("Error adding value");
                                    }
                                    cur_byte_i += 1;
                                    if ( cur_byte_i == size )
                                    {
                                        cur_byte_i = 0;
                                        cur_byte = 0;

                                        try
                                        {
                                            // Every value, whatever its size, is stored as UTF-8
                                            // text, with none of the numeric formatting the CFGM
                                            // path applies.
                                            string value = Encoding.UTF8.GetString(current_byte_arr);
                                            this.dict.Add(ID_, value);
                                        }
                                        catch (Exception)
                                        {
                                            throw new InvalidOperationException("Error adding key");
                                        }
                                    
                                        size = 0;
                                        // Reset to two bytes because a 1-byte value buffer would
                                        // be too short for the next ID.
                                        current_byte_arr = new byte[2];
                                    }
                                    break;

                            }
                        }
                    }
                }
            }

            // Uses the same profile template step as CFGM; failing to read default.xml returns 0.
            using ( var profileReader = new ProfileReader<Profile>() )
            {
                var result = profileReader.ReadFile( "default.xml" );
                if ( result != ProfileReaderResult.Success )
                    return 0;

                _profile = ( Profile )profileReader.Profile.Copy();
            }

            var parser = new Fm63ConfigurationParser( new Fm53ParameterMapping() );

            parser.FillProfile( _profile , dict );
            // Unlike CFGM, IsValid is set even when no record was decoded.
            this.IsValid = true;

            return 1;
        }

        /// <summary>
        /// False until one of the decode methods has filled the profile.
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// The last configuration frame decoded; empty until all parts of a frame set have arrived.
        /// </summary>
        public String Response
        {
            get
            {
                return _match.Value;
            }
        }

        /// <summary>
        /// Null until a decode has completed; afterwards it is the profile copy filled from the
        /// decoded values.
        /// </summary>
        public Profile Profile
        {
            get
            {
                return _profile;
            }
        }

    }
}
