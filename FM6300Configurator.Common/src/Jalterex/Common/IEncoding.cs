/*
 * Generic contract pairing bit-level encoding and decoding of one type.
 */
using Jalterex.IO;

namespace Jalterex.Common
{
    public interface IEncoding<TCodableData>
    {
        void Encode(TCodableData obj, IBitWriter writer);
        TCodableData Decode(IBitReader reader);
    }
}
