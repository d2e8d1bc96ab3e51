using System;
using System.Data;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;

namespace FM6300Configurator.Common
{
    /// <summary>
    /// Converts week time entities to other data types
    /// </summary>
    public sealed class WeekTimeConverter
    {
        #region Constructors
        /// <summary>
        /// Private constructor, because we don't need to instantiate this class
        /// </summary>
        private WeekTimeConverter() {}
        #endregion

        #region Methods
        /// <summary>
        /// Converts array of bytes to week time entity
        /// </summary>
        /// <param name="weekDaysByte">week days as byte</param>
        /// <param name="timeBytes">time as 18 bytes</param>
        /// <returns><see cref="WeekTime"/></returns>
        public static WeekTime Bytes2WeekTime(byte weekDaysByte, byte[] timeBytes)
        {
            // A 17- or 19-byte array yields null rather than an exception, so callers must check
            // for null; a null array throws on reading Length.
            return timeBytes.Length != 18 ? null : new WeekTime(weekDaysByte, timeBytes);
        }

        /// <summary>
        /// Converts  week time entity to array of bytes
        /// </summary>
        /// <returns>array of bytes</returns>
        public static byte[] WeekTime2Bytes(WeekTime weekTime)
        {
            // A null entity still yields a full 19-byte buffer of zeros (no weekdays and no slots
            // enabled), so the output length never varies.
            if (weekTime == null)
            {
                return new byte[19];
            }

            byte[] buffer = new byte[19]; // 1 for week days + 18 for time
            buffer[0] = weekTime.WeekDaysByte;
            // Byte 0 holds the weekdays, so slot byte i lands at offset i + 1; for example, slot
            // byte 17 is written to buffer[18].
            for (int i = 0; i < 18; i++)
            {
                // TimeBytes rebuilds all 144 bits from the table on every read, so this loop
                // repeats that work 18 times.
                buffer[i + 1] = weekTime.TimeBytes[i];
            }
            return buffer;
        }

        /// <summary>
        /// Converts weekTime entity to String
        /// </summary>
        /// <param name="weekTime">week time entity</param>
        /// <returns>string in the following format "number","number","number"</returns>
        public static string WeekTime2String(WeekTime weekTime)
        {
            // Null gives an empty string, which String2WeekTime cannot read back: it fails to
            // parse an empty item and throws.
            if (weekTime == null)
            {
                return String.Empty;
            }

            // Output is the weekday byte followed by the 18 slot bytes, giving 19 comma-separated
            // numbers before the trailing 255.
            String timeString = weekTime.WeekDaysByte.ToString();
            foreach (byte b in weekTime.TimeBytes)
            {
                timeString += "," + b;
            }
            // The trailing 255 is a 20th item; String2WeekTime keeps only the first 19, so
            // round-tripping through text ignores it.
            timeString += ",255";
            return timeString;
        }

        /// <summary>
        /// Converts string into week time entity
        /// </summary>
        /// <param name="text">string in the following format "number","number","number"</param>
        /// <returns><see cref="WeekTime"/></returns>
        public static WeekTime String2WeekTime(string text)
        {
            List<byte> weekTimeItems = String2ByteList(text);

            // Items after the 19th are dropped. Fewer than 19 items returns null, but any item
            // that is not a byte throws before this count check.
            return weekTimeItems.Count < 19 ? null : new WeekTime(weekTimeItems.GetRange(0, 19));
        }

        /// <summary>
        /// Converts string into List of bytes
        /// </summary>
        /// <param name="text">string in the following format "number","number","number"</param>
        /// <returns>List of bytes</returns>
        private static List<byte> String2ByteList(string text)
        {
            List<byte> weekTimeItems = new List<byte>();
            // Items are not trimmed, so an item with spaces fails byte.TryParse; a null text
            // throws on Split.
            string[] buffer = text.Split(',');
            foreach (string s in buffer)
            {
                byte value;
                // Each item must be an integer from 0 to 255; anything else, including an empty
                // item from a doubled comma, aborts the whole parse.
                if (byte.TryParse(s, out value))
                {
                    weekTimeItems.Add(value);
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Week time");
                }
            }
            return weekTimeItems;
        }
        #endregion
    }

    /// <summary>
    /// Holds week time information
    /// </summary>
    public class WeekTime : IDisposable
    {
        #region Fields
        /// <summary>
        /// BitArray built from one byte holds 8 bits, with bit 0 the least significant bit of that
        /// byte.
        /// </summary>
        private BitArray _weekDaysBits;
        /// <summary>
        /// One row per 10-minute slot, 144 rows in all, each with a "Bit" flag and an "HH:mm"
        /// label; UI binding edits this table, and TimeBytes reads back from it.
        /// </summary>
        private DataTable _timeDataTable;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor that creates week time from avl id configuration bytes array
        /// </summary>
        /// <param name="weekDaysByte">week days as byte</param>
        /// <param name="timeBytes">time bytes (total 18 bytes. every bit defines 10 minutes period, 00:00 - 00:10, 00:10 - 00:20 ect...)</param>
        internal WeekTime(byte weekDaysByte, byte[] timeBytes)
        {
            // Must receive exactly 18 bytes (144 bits); fewer make timeBits[i] throw, and extra
            // bits are ignored.
            _weekDaysBits = new BitArray(new byte[] { weekDaysByte });
            _timeDataTable = new DataTable();
            // Invariant locale keeps the "HH:mm" labels and their sorting independent of the
            // user's regional settings.
            _timeDataTable.Locale = CultureInfo.InvariantCulture;
            _timeDataTable.Columns.Add("Bit", typeof(bool));
            _timeDataTable.Columns.Add("Time", typeof(string));
            BitArray timeBits = new BitArray(timeBytes);
            // Starts at midnight on the default date; 144 steps of 10 minutes cover exactly 24
            // hours, so row 0 is "00:00" and row 143 is "23:50".
            DateTime time = new DateTime();
            for (int i = 0; i < 144; i++)
            {
                string hour = time.TimeOfDay.Hours.ToString("00", NumberFormatInfo.InvariantInfo);
                string minute = time.TimeOfDay.Minutes.ToString("00", NumberFormatInfo.InvariantInfo);
                DataRow row = _timeDataTable.NewRow();
                // Bit i is bit (i % 8) of byte (i / 8), low bit first; for example, row 9
                // ("01:30") is bit 1 of the second byte.
                row["Bit"] = timeBits[i];
                row["Time"] = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", hour, minute);
                _timeDataTable.Rows.Add(row);
                time = time.AddMinutes(10);
            }
        }

        /// <summary>
        /// Constructor that creates week time from list of bytes
        /// </summary>
        /// <param name="weekTime">list of bytes</param>
        internal WeekTime(List<byte> weekTime)
        {
            // Expects at least 19 items: the weekday byte followed by 18 slot bytes.
            _weekDaysBits = new BitArray(new[] { weekTime[0] });
            _timeDataTable = new DataTable();
            _timeDataTable.Locale = CultureInfo.InvariantCulture;
            _timeDataTable.Columns.Add("Bit", typeof(bool));
            _timeDataTable.Columns.Add("Time", typeof(string));
            // Changes the caller's list by removing its first item; the String2WeekTime caller
            // passes a fresh GetRange copy.
            weekTime.RemoveAt(0);
            // After removing the weekday byte, at least 18 bytes must remain, or timeBits[i]
            // throws for the later slots.
            BitArray timeBits = new BitArray(weekTime.ToArray());
            DateTime time = new DateTime();
            for (int i = 0; i < 144; i++)
            {
                string hour = time.TimeOfDay.Hours.ToString("00", NumberFormatInfo.InvariantInfo);
                string minute = time.TimeOfDay.Minutes.ToString("00", NumberFormatInfo.InvariantInfo);
                DataRow row = _timeDataTable.NewRow();
                row["Bit"] = timeBits[i];
                row["Time"] = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", hour, minute);
                _timeDataTable.Rows.Add(row);
                time = time.AddMinutes(10);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets week days as bit array
        /// bit0 - monday enabled, .., bit6 - sunday enabled
        /// </summary>
        public BitArray WeekDays
        {
            get
            {
                byte[] weekDayBytes = new byte[1];
                // Returns a fresh copy, so changing the returned array does not alter this entity;
                // use SetWeekDay to change days.
                _weekDaysBits.CopyTo(weekDayBytes, 0);
                var buff = new BitArray(weekDayBytes);
                return buff;
            }
        }

        /// <summary>
        /// Gets week days as byte
        /// bit0 - monday enabled, .., bit6 - sunday enabled
        /// </summary>
        public byte WeekDaysByte
        {
            get
            {
                // All 8 bits are copied, so bit 7, which names no weekday, survives a round trip
                // unchanged.
                byte[] weekDayBytes = new byte[1];
                _weekDaysBits.CopyTo(weekDayBytes, 0);
                return weekDayBytes[0];
            }
        }

        /// <summary>
        /// Sets week day enabled or disabled state
        /// </summary>
        /// <param name="dayOfWeek">select day of week: Monday - 0, Tuesday - 1, Wednesday - 2, Thursday - 3, Friday - 4, Saturday - 5, Sunday - 6</param>
        /// <param name="value">true - enabled, false - disabled</param>
        public void SetWeekDay(int dayOfWeek, bool value)
        {
            // Valid indices are 0 to 7; any other value throws ArgumentOutOfRangeException.
            _weekDaysBits.Set(dayOfWeek, value);
        }

        /// <summary>
        /// Gets time as 18 bytes (144 bits in bit array)
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> TimeBytes
        {
            get
            {
                // Always 144 bits; rows added beyond 144 make Set throw, and missing rows leave
                // their bits false.
                BitArray timeBits = new BitArray(144);
                for (int i = 0; i < TimeDataTable.Rows.Count; i++)
                {
                    // Throws if the cell was set to DBNull, since only bool values unbox here.
                    bool value = (bool)TimeDataTable.Rows[i]["Bit"];
                    timeBits.Set(i, value);
                }
                byte[] timeBytes = new byte[18];
                timeBits.CopyTo(timeBytes, 0);
                // A fresh array on every read, wrapped read-only; slots change only through
                // TimeDataTable.
                return Array.AsReadOnly(timeBytes);
            }
        }

        /// <summary>
        /// Gets DataTable for time
        /// </summary>
        public DataTable TimeDataTable
        {
            get
            {
                // The live table is returned, so edits made through it change the entity directly.
                return _timeDataTable;
            }
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Releases resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases resources
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The table is disposed but not nulled, and the entity stays usable afterwards.
                if (_timeDataTable != null)
                {
                    // free/release the managed resources
                    _timeDataTable.Dispose();
                }
            }
        }
        #endregion
    }
}
