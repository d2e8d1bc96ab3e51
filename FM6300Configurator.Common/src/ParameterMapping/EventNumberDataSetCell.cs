/*
 * Joins the authorized phone numbers of all event-number rows into one comma-separated string, in
 * ascending id order. SetValue splits such a string and writes piece i to the row whose id is i.
 */
using System;
using System.Data;
using System.Linq;

namespace FM6300Configurator.Common.ParameterMapping
{
    public sealed class EventNumberDataSetCell : FmDataSetCell
    {
        protected override object GetValue(Profile profile)
        {
            var numbers = profile.Eventnum.OrderBy(x => x.EventnumId).Select( x => x.AuthPhoneNum ).ToArray();

            return string.Join( ",", numbers );
        }

        protected override void SetValue(Profile profile, string value)
        {
            var numbers = value.Split(',');

            var table = profile.Eventnum;

            for (int i = 0; i < numbers.Length; i++)
            {
                var row = table.FindByEventnumId( i );

                row.AuthPhoneNum = numbers[ i ];
            }
        }
    }
}
