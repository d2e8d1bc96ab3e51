/*
 * Builds a table of profile parsers by reflection and dispatches each received profile reply to
 * the parser whose ID matches its key. Fill runs every reply through its parser, combines the
 * results, and records, for each reply that had to fall back, the default text used in its place.
 * The parsers write their rows into the Profile passed to Fill.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Jalterex.Logging;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Invokes profile response parsing
    /// </summary>
    internal class ProfileParseInvoker
    {
        /// <summary>
        /// Keyed by IProfileParser.ID; the reply dictionary given to Fill must use the same keys,
        /// or the lookup throws KeyNotFoundException.
        /// </summary>
        Dictionary<short, IProfileParser> parsers = new Dictionary<short, IProfileParser>();
        ILog _log = LogManager.GetLogger("GpsSerialPort");

        public ProfileParseInvoker()
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                foreach (Type type in assembly.GetTypes())
                {
                    // Picks up every type in this assembly named with the ProfileParser prefix;
                    // each must have a parameterless constructor, implement IProfileParser and
                    // carry its own ID, since a duplicate ID makes Add throw.
                    if (type.FullName.StartsWith("FM6300Configurator.Protocol.Parsing.ProfileParser"))
                    {
                        ConstructorInfo ctor = type.GetConstructor(new Type[0]);
                        IProfileParser parser = (IProfileParser)ctor.Invoke(new object[0]);
                        parsers.Add(parser.ID, parser);
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is logged only when debug logging is enabled, then rethrown, so the
                // constructor never returns with a partial table.
                if (_log.IsDebugEnabled)
                {
                    _log.ErrorFormat("ProfileParseInvoker().", ex);
                }
                throw ex;
            }
        }

        public bool Fill(Dictionary<short, IResponsePacket> responses, Profile profile, int profileNumber, out bool suppliedInputParsed, out Dictionary<string, string> validatedResponses)
        {
            foreach (short id in responses.Keys)
            {
                _log.DebugFormat("response [{0}]={1} {2}", id, responses[id].Response, responses[id].IsValid ? "VALID" : "INVALID");
            }

            suppliedInputParsed = true;

            // Both flags are ANDed over all replies: with three replies where one fell back to its
            // default, res stays true if each Fill returned true, but suppliedInputParsed ends
            // false.
            bool res = true;
            bool suppliedResponseParsed, parsingResult;
            validatedResponses = new Dictionary<string, string>();
            foreach (short id in responses.Keys)
            {
                parsingResult = parsers[id].Fill(responses[id].Response, profile, profileNumber, out suppliedResponseParsed);
                suppliedInputParsed = suppliedInputParsed && suppliedResponseParsed;
                res &= parsingResult;

                if (!suppliedResponseParsed)
                {
                    // Maps each raw reply that failed to parse to the default used in its place. A
                    // duplicate raw reply text keeps the default of the last such reply.
                    validatedResponses[responses[id].Response] = parsers[id].DefaultValue;
                }

                _log.DebugFormat("{1} - PARSING PACKET: {0}", responses[id].Response, parsingResult ? "OK" : "FAILED");
                _log.DebugFormat("suppliedResponseParsed {0}, parsers[id].DefaultValue={1}", suppliedResponseParsed ? "OK" : "FAILED", parsers[id].DefaultValue);
            }
            return res;
        }
    }
}
