/*
 * Saves a config's version string AES-CBC-encrypted to one file under the persistent data path and
 * reads it back; each save writes a fresh IV, then the ciphertext.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace Teldator.Config
{
    /// <summary>Keeps the config AES-encrypted, after its IV, in a file under the persistent data path.</summary>
    public class ConfigRepository : ScriptableObject
    {
        /// <summary>
        /// SHA-256 yields 32 bytes, so AES uses a 256-bit key.
        /// </summary>
        private static readonly byte[] _key = SHA256.HashData(Encoding.UTF8.GetBytes("Teldator.Config"));

        public void Save(Config config)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = _key;
                byte[] encrypted = aes.EncryptCbc(Encoding.UTF8.GetBytes(config.ConfigVersion.ToString()), aes.IV);
                File.WriteAllBytes(FilePath(), aes.IV.Concat(encrypted).ToArray());
            }
        }

        public Config Load()
        {
            byte[] contents = File.ReadAllBytes(FilePath());
            using (Aes aes = Aes.Create())
            {
                aes.Key = _key;
                // The first 16 bytes are the IV; for "4.5.6" the 5 bytes pad to one block, so the
                // file is 32 bytes.
                byte[] decrypted = aes.DecryptCbc(contents[16..], contents[..16]);
                return new Config(new Version(Encoding.UTF8.GetString(decrypted)));
            }
        }

        private static string FilePath()
        {
            return Path.Combine(Application.persistentDataPath, "config.dat");
        }
    }
}
