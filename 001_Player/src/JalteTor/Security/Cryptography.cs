using System;
using System.Security.Cryptography;

namespace JalteTor.Security
{
    public static class Cryptography
    {
        /// <summary>
        /// The SHA-256 of the data as 64 lowercase hex digits, so an id can be sent without
        /// revealing it.
        /// </summary>
        public static string ComputeHash(byte[] data)
        {
            return Convert.ToHexString(SHA256.HashData(data)).ToLowerInvariant();
        }
    }
}
