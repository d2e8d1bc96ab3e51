/*
 * Recognises a configuration write acknowledgement. The end token binds only to the
 * "[CFG]->Written" alternative, so "[CFG]->Part Configured" matches on its own.
 */
using System.Text.RegularExpressions;
namespace FM6300Configurator.Protocol.Parsing
{
    internal class SetGlobalParametersResponse : ResponsePacketBase
    {
        private static readonly Regex SetGlobalParamRegex = new Regex(@"\[CFG\]->\s*(Part)\s*Configured|\[CFG\]->\s*Written" + Constants.ResponsePacketEndToken);
        public SetGlobalParametersResponse( string input ) : base(SetGlobalParamRegex ,input)
        {

        }
    }
}
