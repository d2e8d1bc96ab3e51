/*
 * Serializes a configuration's parameters into one byte packet. Parameters of type Global, then
 * Profile, then Unknown, each group sorted by Id, are written as id/length/value records into a
 * scratch buffer. Write then adds a header in front and copies the records out. WriteGlobals,
 * WriteProfile and WriteUnknown each move a private state forward through ChangeState before
 * writing, so they must run in that order. Because the state never resets, one instance can
 * complete only one Write.
 */
using System;
using Jalterex;
using Jalterex.Configurator.Mapping;
using System.Collections.Generic;
using System.Linq;

namespace FM6300Configurator.Protocol
{
    public sealed class ConfigurationWriterRaw : IDisposable
    {
        /// <summary>
        /// Output layout: two bytes big-endian length, protocol byte 8, two bytes big-endian record
        /// count, then the records. Example: 10 record bytes give a length of 13 (protocol byte,
        /// count and records, but not the length bytes), a 15-byte cfg starting 0x00 0x0D, and
        /// records at cfg[5..14].
        /// </summary>
        public void Write(Configuration configuration, out byte[] cfg)
        {
            Int32 bytesWritten = 0;

            // Globals.
            IEnumerable<ConfigurationParameter> globalParameters =
                configuration.ConfigurationParameters
                    .Where(x => x.Type == ConfigurationParameterType.Global)
                    .OrderBy(x => x.Id)
                    .ToArray();

            // Each writer returns the next free offset in NewArray, and the next group starts
            // there, so the groups sit back to back.
            bytesWritten = WriteGlobals(globalParameters, bytesWritten);

            // Profile.
            IEnumerable<ConfigurationParameter> profileParameters =
                configuration.ConfigurationParameters
                    .Where(x => x.Type == ConfigurationParameterType.Profile)
                    .OrderBy(x => x.Id)
                    .ToArray();
            bytesWritten = WriteProfile(profileParameters, bytesWritten);

            // Unknown.
            IEnumerable<ConfigurationParameter> unknownParameters =
                configuration.ConfigurationParameters
                    .Where(x => x.Type == ConfigurationParameterType.Unknown)
                    .OrderBy(x => x.Id)
                    .ToArray();
            bytesWritten = WriteUnknown(unknownParameters, bytesWritten);
            // Counts every parameter in the configuration, not only those of the three written
            // types.
            int noOfRecords = configuration.ConfigurationParameters.Count();

            bytesWritten = bytesWritten + 3;
            cfg =  new byte[bytesWritten + 2];

            cfg[0] = (byte)((bytesWritten & 0xFF00) >> 8);
            cfg[1] = (byte)(bytesWritten & 0x00FF);

            // Protocol number.
            cfg[2] = (byte)8;
            cfg[3]  = (byte)((noOfRecords & 0xFF00) >> 8);

            // number of records

            cfg[4] = (byte)(noOfRecords & 0x00FF);

            // bytesWritten - 3 is again the record byte count, since the 3 header bytes were added
            // above.
            for (int i = 0; i < (bytesWritten - 3); i++)
            {
                cfg[5 + i] = NewArray[i];
            }
        }


        /// <summary>
        /// Writes globals to <see cref="NewArray"/>
        /// </summary>
        /// <param name="globalParameters">Parameters to write.</param>
        /// <param name="Index">Index where writing should be done.</param>
        /// <returns>Final index.</returns>
        private Int32 WriteGlobals(IEnumerable<ConfigurationParameter> globalParameters, Int32 Index)
        {
            ChangeState(State.Globals);

            return WriteParameters(globalParameters, Index);
        }
        /// <summary>
        /// Writes profile parameters to <see cref="NewArray"/>
        /// </summary>
        /// <param name="profileParameters">Parameters to write.</param>
        /// <param name="Index">Index where writing should be done.</param>
        /// <returns>Final index.</returns>
        private Int32 WriteProfile(IEnumerable<ConfigurationParameter> profileParameters, Int32 Index)
        {
            ChangeState(State.Profile);

            return WriteParameters(profileParameters, Index);
        }
        /// <summary>
        /// Writes unknown parameters to <see cref="NewArray"/>
        /// </summary>
        /// <param name="unknownParameters">Parameters to write.</param>
        /// <param name="Index">Index where writing should be done.</param>
        /// <returns>Final index.</returns>
        private Int32 WriteUnknown(IEnumerable<ConfigurationParameter> unknownParameters, Int32 Index)
        {
            ChangeState(State.Unknown);

            return WriteParameters(unknownParameters, Index);
        }
        /// <summary>
        /// Writes all specified parameters to <see cref="NewArray"/>
        /// </summary>
        /// <param name="parameters">Parameters to write.</param>
        /// <param name="Index">Index where writing should be done.</param>
        /// <returns>Final index.</returns>
        private Int32 WriteParameters(IEnumerable<ConfigurationParameter> parameters, Int32 Index)

        {
            // Each record is a two-byte Id and a two-byte value length, both big-endian, then one
            // byte per value character. Example: Id 0x0102 with value "ab" gives 01 02 00 02 61
            // 62.
            Int32 Idx = Index;
            byte b = 0;
            foreach (ConfigurationParameter p in parameters)
            {
                b = 0;
                UInt16 len = (UInt16)p.Value.Length;

                // Parameter Id.
                b = (byte)((p.Id&0xFF00)>>8);
                NewArray[Idx++] = b;
                b = (byte)(p.Id&0x00FF);
                NewArray[Idx++] = b;

                // Parameter length.
                b = (byte)((len&0xFF00)>>8);
                NewArray[Idx++] = b;
                b = (byte)(len&0x00FF);
                NewArray[Idx++] = b;

                // Parameter value.
                for (int i = 0; i < len; i++)
                {
                    b = 0;
                    
                    // The cast keeps only the low 8 bits of each char, and the length field counts
                    // characters.
                    b = (byte)p.Value[i];
                        
                    NewArray[Idx++] = b;
                }
            }
            return Idx;
        }

        private enum State
        {
            None = 0,
            Globals = 1,
            Profile = 2,
            Unknown = 3,
            End = 4,
        }

        private State _state;

        /// <summary>
        /// Allows only a step of exactly one. From None, the first Write goes Globals, Profile,
        /// Unknown. Any other move throws InvalidOperationException, including a second Write from
        /// Unknown back to Globals.
        /// </summary>
        private void ChangeState(State state)
        {
            int Diff = state - _state;
            if (1 == Diff)
            {
                _state = state;
            }
            else
            {
                throw new InvalidOperationException(string.Format("Invalid writer state. Cannot go from state {0} to {1}",_state,state));
            }
        }

        /// <summary>
        /// Scratch buffer shared by all groups. Writing past 40000 bytes throws
        /// IndexOutOfRangeException.
        /// </summary>
        private byte[] NewArray = new byte[40000];
        #region IDisposable Members

        /// <summary>
        /// No unmanaged resources are held; Dispose only suppresses this finalizer.
        /// </summary>
        ~ConfigurationWriterRaw()
        {
            Dispose();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
