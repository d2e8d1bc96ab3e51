/*
 * Turns the device's SOperator reply into a list of operator-code rows plus one time step row for
 * the given profile number. An unreadable reply is replaced by DefaultValue, and
 * suppliedInputParsed reports it. Codes keep their position in the reply: each row gets the next
 * id from profile.OperatorListId and the code text at its slot, even when that text is empty.
 */
using System;
using System.Text.RegularExpressions;
using FM6300Configurator.Common;

namespace FM6300Configurator.Protocol.Parsing
{
    /// <summary>
    /// Parses P:SOperator:... reponse
    /// </summary>
    internal class ProfileParserOperator : IProfileParser
    {
        /// <summary>
        /// Expects exactly 50 codes, each possibly empty and each followed by a comma, then the
        /// time step digits right before the end token.
        /// </summary>
        static readonly Regex operatorRegex = new Regex(@"^P:SOperator:(?<operatorCodes>((\d*),){50})(?<timeStep>\d*)" + Constants.ResponsePacketEndToken,
                                               RegexOptions.Compiled |
                                               RegexOptions.CultureInvariant);

        /// <summary>
        /// Fills the profile with the SOperator information supplied in 'input' argument.
        /// </summary>
        /// <returns>Parsing result. True for success, otherwise - false.</returns>
        public bool Fill(string input, Profile profile, int profileNumber, out bool suppliedInputParsed)
        {
            Match operatorMatch = operatorRegex.Match(input);

            suppliedInputParsed = operatorMatch.Success;

            if (!suppliedInputParsed)
            {
                input = this.DefaultValue;
                operatorMatch = operatorRegex.Match(input);
            }

            if (operatorMatch.Success)
            {
                // Empty codes are kept so each code stays in its slot; the trailing comma
                // yields one extra empty entry after the 50 codes, which is not used.
                string[] operatorCodes = operatorMatch.Groups["operatorCodes"].Value.Split(new char[] { ',' },
                                                                                         StringSplitOptions.
                                                                                             None);

                int i;
                Profile.OperatorsListRow op;
                // Reads the first ProfileOperatorsCount entries; the split yields 51, so this
                // count may be at most 51.
                for (i = 0; i < Common.Constants.ProfileOperatorsCount; i++)
                {
                    op = profile.OperatorsList.NewOperatorsListRow();
                    op.ProfileNumber = profileNumber;
                    op.OperatorId = profile.OperatorListId(profileNumber);
                    op.Code = operatorCodes[i];
                    profile.OperatorsList.AddOperatorsListRow(op);
                }

                Profile.OperatorTimeStepRow timeStep = profile.OperatorTimeStep.NewOperatorTimeStepRow();
                timeStep.ProfileNumber = profileNumber;
                timeStep.TimeStep = UInt32.Parse(operatorMatch.Groups["timeStep"].Value);
                profile.OperatorTimeStep.AddOperatorTimeStepRow(timeStep);

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                string zeroOperators = string.Empty;
                // Starts at 1 because the format string supplies the first "0"; with a count of 50
                // this gives 50 zero codes, then the time step 360000.
                for (int i = 1; i < Common.Constants.ProfileOperatorsCount; i++)
                {
                    zeroOperators += ",0";
                }
                return string.Format("P:SOperator:0{0},360000{1}",
                    zeroOperators, Constants.ResponsePacketEndToken);
            }
        }
        public short ID
        {
            get
            {
                // Routing key ProfileParseInvoker uses for SOperator replies.
                return 10;
            }
        }
    }
}
