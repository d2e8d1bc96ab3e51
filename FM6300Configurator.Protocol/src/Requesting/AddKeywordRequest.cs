/*
 * Builds the command that adds a keyword, passing the keyword and its confirmation as given.
 */
namespace FM6300Configurator.Protocol.Requesting
{
    internal class AddKeywordRequest : IRequestPacket
    {
        private string _keyword;
        private string _confirmKeyword;

        public AddKeywordRequest( string keyword , string confirmKeyword)
        {
            _keyword = keyword;
            _confirmKeyword = confirmKeyword;
        }

        public string Request
        {
            get
            {
                // For example, keyword "abc" and confirmation "abc" give ":CFG_KeyWordAdd:abc,abc"
                // followed by the end token.
                return string.Format(@":CFG_KeyWordAdd:{0},{1}{2}", _keyword, _confirmKeyword, Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket( string input )
        {
            throw new System.NotImplementedException();
        }
    }
}
