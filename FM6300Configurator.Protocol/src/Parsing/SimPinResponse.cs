/*
 * Pulls the SIM PIN state text out of a raw device response and sorts it into a PinState category.
 * The constructor runs the outer pattern once and keeps the match. IsValid and Response read from
 * that match, and PinState tests the captured text against the four keyword patterns each time it
 * is read. The captured text runs from after the "[SIMPIN.STATE]:" tag up to the response end
 * token.
 */
using System.Text.RegularExpressions;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Classifies the SIM PIN state text reported by the device.
    /// </summary>
    public class SimPinResponse : IResponsePacket
    {
         /// <summary>
         /// The greedy .+ stretches the capture to the last end token that still lets the match
         /// succeed, and without Singleline it cannot span a newline.
         /// </summary>
         private static readonly Regex simpinRegex = new Regex( @"\[SIMPIN\.STATE\]:(?<simpinState>.+)" + Constants.ResponsePacketEndToken
                                                              , RegexOptions.Compiled | RegexOptions.CultureInvariant );

         /// <summary>
         /// NEED PIN counts here only when no 2 follows it, so NEED PIN2 falls through to the
         /// warning pattern.
         /// </summary>
         private static readonly Regex requireSimpinStateRegex = new Regex(@"(?<requireSimPinState>((NEED PIN(?!2))|(WRONG PIN)|(SIM NOT REGISTERED)|(PIN ENTER LIMIT)))"
                                                                          , RegexOptions.Compiled | RegexOptions.CultureInvariant );

         private static readonly Regex initSimpinStateRegex = new Regex(@"(?<initSimPinState>(INIT)|(USER ENTERING PIN))"
                                                                       , RegexOptions.Compiled | RegexOptions.CultureInvariant );

         /// <summary>
         /// NEED PUK2 also contains NEED PUK, so either alternative lands in Warning.
         /// </summary>
         private static readonly Regex warningSimpinStateRegex = new Regex(@"(?<warningSimPinState>((NO SIM)|(NEED PUK)|(NEED PIN2)|(NEED PUK2)))"
                                                                          , RegexOptions.Compiled | RegexOptions.CultureInvariant );

         /// <summary>
         /// The group name is reused from the warning pattern, but only the match success is used.
         /// </summary>
         private static readonly Regex successSimpinStateRegex = new Regex(@"(?<warningSimPinState>WORKING,.+)"
                                                                          , RegexOptions.Compiled | RegexOptions.CultureInvariant ); 

         private Match _simpinMatch;

         public SimPinResponse( string input )
         {
             _simpinMatch = simpinRegex.Match( input );
         }

         public bool IsValid 
         { 
             get 
             { 
                return _simpinMatch.Success;
             }
         }

         public PinState PinState 
         { 
             get 
             {
                 // Order matters: success is tested first, and the other patterns match anywhere
                 // in the text, so a state containing several keywords takes the first hit.
                 if ( successSimpinStateRegex.Match( Response ).Success )
                     return PinState.Accepted;
                 else if ( requireSimpinStateRegex.Match( Response ).Success )
                     return PinState.Required;
                 else if ( initSimpinStateRegex.Match( Response ).Success )
                     return PinState.Init;
                 else if ( warningSimpinStateRegex.Match( Response ).Success )
                     return PinState.Warning;
                 else
                     return PinState.Unknow;
             } 
         }

         public string Response 
         {
            get
            {
                // When the outer match failed, this group's Value is an empty string, so IsValid
                // is false and PinState returns Unknow.
                return _simpinMatch.Groups["simpinState"].Value;
            }
         }
    }
}
