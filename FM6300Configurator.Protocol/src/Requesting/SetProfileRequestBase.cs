/*
 * Turns named tables of a Profile into one comma-separated profile-set command and compares such
 * commands value by value. The constructor flattens, in table order, every non-key cell of the
 * rows for one profile number into RequestValues. ToString, and therefore Request, renders Prefix,
 * the joined values and Constants.RequestPacketEndToken, choosing a formatter by walking a value's
 * base types. Equals checks the prefix, the count and each value in turn.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal abstract class SetProfileRequestBase : RequestPacketBase, ISetProfileRequest
    {
        readonly string _prefix;
        readonly List<object> _requestValues = new List<object>();
        /// <summary>
        /// Comparers are looked up by a value's exact runtime type in Equals. Other types fall back
        /// to object.Equals, so a boxed int 5 does not equal a boxed long 5.
        /// </summary>
        readonly Dictionary<Type, IEqualityComparer> _equalityComparers = new Dictionary<Type, IEqualityComparer>
        {
            {typeof (double), new FloatComparer()},
            {typeof (string), new StringComparer()},
            {typeof (decimal), new DecimalComparer()},
        };

        /// <summary>
        /// GetFormatter walks base types, so the object entry catches every unlisted type; for
        /// example, int goes to ValueType and then to Object.
        /// </summary>
        readonly Dictionary<Type, Func<object, string>> _stringFormatters = new Dictionary<Type, Func<object, string>>
        {
            {typeof (bool), BoolToString},
            {typeof (double), DoubleToString},
            {typeof (decimal), DecimalToString},
            {typeof (object), x => x.ToString()},
        };

        protected SetProfileRequestBase(Profile profile, int profileNumber, string prefix, params string[] tableNames)
        {
            _prefix = prefix;

            foreach(var tableName in tableNames)
            {
                var table = profile.Tables[tableName];
                // When a ProfileNumber column exists, rows for other profiles are skipped. The
                // unboxing cast needs that column to hold int values, otherwise it throws
                // InvalidCastException.
                foreach(DataRow row in table.Rows)
                {
                    // Check for existance of profileNumber column
                    if (row.Table.Columns.Contains("ProfileNumber") && (int)row["ProfileNumber"] != profileNumber)
                    {
                        continue;
                    }
                    var dataRow = row;
                    foreach(DataColumn column in table.Columns)
                    {
                        // Primary-key columns are left out and the rest are appended in column
                        // order, so the output order follows the table schema.
                        if (Array.IndexOf(table.PrimaryKey, column) == -1)
                        {
                            if (tableName.Equals("IButtonList", StringComparison.InvariantCulture))
                            {
                                // IButtonList cells are cast to string, passed through
                                // HexConverter.ReverseString with 2, and upper-cased. A DBNull
                                // here fails the cast instead of becoming empty.
                                _requestValues.Add(HexConverter.ReverseString((string)dataRow[column], 2).ToUpperInvariant());
                            }
                            else
                            {
                                // DBNull becomes string.Empty, which renders as an empty field
                                // between commas.
                                _requestValues.Add(dataRow[column] == DBNull.Value ? string.Empty : dataRow[column]);
                            }
                        }
                    }
                }
            }
        }

        public override string Request
        {
            get { return ToString(); }
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            // The base ResponseRegex returns null, so a subclass must override either
            // ResponseRegex or this method. Otherwise an ArgumentNullException is thrown.
            if (ResponseRegex == null)
                throw new ArgumentNullException("Response Regex");

            return new ResponsePacketBase(ResponseRegex, input);
        }

        public string Prefix
        {
            get { return _prefix; }
        }

        public virtual Regex ResponseRegex
        {
            get { return null; }
        }

        /// <summary>
        /// Values are compared index by index, so the same values in a different order are unequal.
        /// </summary>
        public bool Equals(ISetProfileRequest other)
        {
            if (Prefix != other.Prefix)
            {
                return false;
            }

            if(RequestValues.Count != other.RequestValues.Count)
            {
                return false;
            }

            for(int i=0; i<RequestValues.Count; i++)
            {
                var value = RequestValues[i];
                IEqualityComparer comparer;
                if(_equalityComparers.TryGetValue(value.GetType(), out comparer) && comparer != null)
                {
                    if(!comparer.Equals(value, other.RequestValues[i]))
                    {
                        return false;
                    }
                }
                else if(!RequestValues[i].Equals(other.RequestValues[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public Dictionary<Type, IEqualityComparer> EqualityComparers
        {
            // Returns the live dictionary, so entries added by callers change how Equals compares
            // values.
            get { return _equalityComparers; }
        }

        public IList<object> RequestValues
        {
            get { return _requestValues; }
        }

        public bool Equals(IRequestPacket other)
        {
            var setProfileRequest = other as ISetProfileRequest;
            if (setProfileRequest != null) return Equals(setProfileRequest);
            // Requests that are not profile-set requests compare by their rendered text.
            return Request.Equals(other.Request);
        }

        string GetStringRepresentation(Type type, object value)
        {
            var formatter = GetFormatter(type);
            return formatter(value);
        }

        Func<object, string> GetFormatter(Type type)
        {
            while (true)
            {
                // A null type yields no formatter. Because Object is in the table, every class or
                // struct value stops there at the latest.
                if (type == null)
                    return null;

                Func<object, string> formatter;
                if (_stringFormatters.TryGetValue(type, out formatter) && formatter != null)
                    return formatter;

                if (type == type.BaseType)
                    return null;

                type = type.BaseType;
            }
        }

        static string BoolToString(object value)
        {
            // Convert.ToInt16 maps true to 1 and false to 0, sent as "1" or "0".
            return Convert.ToInt16(value).ToString(Globalization.FormatProvider);
        }

        static string DoubleToString(object value)
        {
            double val;
            // The value round-trips through the current culture: with a comma-decimal culture, 2.5
            // prints as "2,5", parses back to 2.5 and is sent as "2.5". Unparsable text leaves val
            // at 0.
            double.TryParse(value.ToString(), NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out val);

            var str = string.Format(Globalization.FormatProvider, "{0}", val.ToString(CultureInfo.InvariantCulture.NumberFormat));

            return str;
        }

        static string DecimalToString(object value)
        {
            decimal val;
            // AllowDecimalPoint permits only digits and one decimal point. Text that fails to
            // parse leaves val at 0, which is sent as "0".
            decimal.TryParse(value.ToString(), NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.CurrentCulture, out val);

            var str = string.Format(Globalization.FormatProvider, "{0}", val.ToString(CultureInfo.InvariantCulture.NumberFormat));

            return str;
        }


        public override string ToString()
        {
            // The placeholders are reordered so the joined values sit between Prefix and the end
            // token. For example, prefix "P:SGprs:" with true, 5 and "x" gives "P:SGprs:1,5,x"
            // followed by the end token.
            var str = string.Format("{0}{2}{1}", Prefix,
                                    Constants.RequestPacketEndToken,
                                    string.Join(",", _requestValues.Select(x => GetStringRepresentation(x.GetType(), x)).ToArray()));

            return str;
        }

        public override int GetHashCode()
        {
            return Request.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var request = obj as IRequestPacket;
            // Anything that is not an IRequestPacket, including null, is unequal.
            return request != null && Equals(request);
        }
    }
}
