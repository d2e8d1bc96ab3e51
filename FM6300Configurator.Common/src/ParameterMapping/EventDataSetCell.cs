/*
 * Converts one SMS event row, looked up by the event index given at construction, to and from an
 * "id,index,text" string. Each part is separated by a comma.
 */
using System;
using System.Text.RegularExpressions;

namespace FM6300Configurator.Common.ParameterMapping
{
    public sealed class EventDataSetCell : FmDataSetCell
    {
        /// <summary>
        /// The pattern is not anchored and every group may be empty. Only the first three
        /// comma-separated fields are taken, so "1,2,a,b" gives text "a".
        /// </summary>
        private static readonly Regex EventDataRegex = new Regex(@"(?<EVENT_ID>\d*),(?<INDEX>\d*),(?<TEXT>[^,]*)");

        private readonly int _eventIndex;

        public EventDataSetCell( int eventIndex )
        {
            _eventIndex = eventIndex;
        }

        protected override object GetValue( Profile profile )
        {
            var row = profile.SmsEvent.FindByEventId(_eventIndex);

            return new System.Text.StringBuilder()
                .Append( row.Event_ID ).Append( "," )
                .Append( row.NumberIndex ).Append( "," )
                .Append( row.Text ).ToString();
        }

        protected override void SetValue( Profile profile, string value )
        {
            var match = EventDataRegex.Match( value );

            if( !match.Success )
            {
                throw new ArgumentException( "The value is not valid." );
            }

            // Empty numeric fields default to 0. Digits beyond the ushort or byte range make Parse
            // throw OverflowException rather than ArgumentException.
            var id = ushort.Parse( match.Groups[ "EVENT_ID" ].Value != "" ? match.Groups[ "EVENT_ID" ].Value : "0" );
            var index = byte.Parse( match.Groups[ "INDEX" ].Value != "" ? match.Groups[ "INDEX" ].Value : "0" );
            var text = match.Groups[ "TEXT" ].Value;

            // The lookup happens after all parsing, so a malformed number leaves the row
            // untouched. When no row has this event id, the value is dropped without error.
            var row = profile.SmsEvent.FindByEventId(_eventIndex);

            if( row != null )
            {
                // Any exception from the three assignments is replaced by an
                // InvalidOperationException with no inner exception. Assignments made before the
                // failure stay in place.
                try
                {
                    row.Event_ID = id;
                    row.NumberIndex = index;
                    row.Text = text;
                }
                catch( Exception )
                {
                    throw new InvalidOperationException();
                }
            }
        }
    }
}
