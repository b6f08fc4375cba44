using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace DalnoMex.Shared.Security
{
    public static class PasswordUtility
    {
        // A hash is its salt followed by the PBKDF2 (HMAC-SHA256) hash of the password's UTF-8
        // bytes.
        private const int SaltSize = 16;
        private const int HashSize = 32;
        private const int Iterations = 100000;

        public static byte[] HashPassword(string password)
        {
            // password should not be null or empty
            if (string.IsNullOrEmpty(password))
            {
                throw new Exception("Cannot hash null or empty password.");
            }

            // A new random salt for every hash, kept in front of it, so equal passwords get
            // different hashes.
            using (Rfc2898DeriveBytes hasher = new Rfc2898DeriveBytes(password, SaltSize, Iterations, HashAlgorithmName.SHA256))
            {
                return hasher.Salt.Concat(hasher.GetBytes(HashSize)).ToArray();
            }
        }

        // Hashes the password the way the stored hash was made: again with the salt in front of
        // it, or, for a hash of another length such as one stored before salting, with plain
        // SHA-256.
        private static byte[] HashPassword(string password, byte[] passwordHash)
        {
            if (string.IsNullOrEmpty(password))
            {
                throw new Exception("Cannot hash null or empty password.");
            }

            if (passwordHash.Length != SaltSize + HashSize)
            {
                using (SHA256CryptoServiceProvider hasher = new SHA256CryptoServiceProvider())
                {
                    return hasher.ComputeHash(Encoding.UTF8.GetBytes(password));
                }
            }

            using (Rfc2898DeriveBytes hasher = new Rfc2898DeriveBytes(password, passwordHash.Take(SaltSize).ToArray(), Iterations, HashAlgorithmName.SHA256))
            {
                return hasher.Salt.Concat(hasher.GetBytes(HashSize)).ToArray();
            }
        }

        // return true if the hash of the given password matches the stored hash,
        // false otherwise
        public static bool ComparePassword(string password, byte[] passwordHash)
        {
            byte[] inputHash = HashPassword(password, passwordHash);
            int difference = inputHash.Length ^ passwordHash.Length;

            for (int x = 0; x < inputHash.Length && x < passwordHash.Length; x++)
            {
                difference |= inputHash[x] ^ passwordHash[x];
            }

            return difference == 0;
        }
    }
}
