using System;
using System.Text;
using System.Security.Cryptography;

namespace DalnoMex.Shared.Security
{
    public static class PasswordUtility
    {
        public static byte[] HashPassword(string password)
        {
            // password should not be null or empty
            if (string.IsNullOrEmpty(password))
            {
                throw new Exception("Cannot hash null or empty password.");
            }

            SHA256CryptoServiceProvider hasher = new SHA256CryptoServiceProvider();
            return hasher.ComputeHash(Encoding.ASCII.GetBytes(password), 0, password.Length);
        }

        // return true if the hash of the given password matches the stored hash,
        // false otherwise
        public static bool ComparePassword(string password, byte[] passwordHash)
        {
            byte[] inputHash = HashPassword(password);
            int difference = inputHash.Length ^ passwordHash.Length;

            for (int x = 0; x < inputHash.Length && x < passwordHash.Length; x++)
            {
                difference |= inputHash[x] ^ passwordHash[x];
            }

            bool result = difference == 0;

            return result;
        }
    }
}
