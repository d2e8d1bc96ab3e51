/*
 * Serializes OperatorsList rows and then OperatorTimeStep rows for the selected profile under
 * "P:SOperator:" via SetProfileRequestBase. Replies become ProfileSetOperatorResponse.
 */
using FM6300Configurator.Common;
using FM6300Configurator.Protocol.Parsing;

namespace FM6300Configurator.Protocol.Requesting
{
    internal class ProfileSetOperator : SetProfileRequestBase
    {
        public ProfileSetOperator(Profile profile, int ProfileNumber)
            : base(profile, ProfileNumber, "P:SOperator:", "OperatorsList", "OperatorTimeStep")
        {
        }

        public override IResponsePacket ResponsePacket(string input)
        {
            return new Parsing.ProfileSetResponse.ProfileSetOperatorResponse(input);
        }
    }
}
