using System.Collections.Generic;

namespace SealServerCommon.protocol
{
    /// <summary>
    /// Codes are equal when their Key matches. The hash is the Key itself, consistent with Equals.
    /// </summary>
    class ClientCommendCodeComparer : IEqualityComparer<ClientCommendCode>
    {
        public bool Equals(ClientCommendCode b1, ClientCommendCode b2)
        {
            return b1.Key == b2.Key;
        }

        public int GetHashCode(ClientCommendCode bx)
        {
            return bx.Key;
        }
    }
}
