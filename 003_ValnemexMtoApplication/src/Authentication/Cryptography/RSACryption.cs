/*
 * Wraps one RSACryptoServiceProvider to load RSA keys kept as .NET XML key strings, check that a
 * public and private key belong together, and sign or verify messages. Keys are stored as XML text
 * per KeyType and imported into the shared provider with FromXmlString at the start of each
 * signing, verification, encryption or decryption, so the last such operation decides which key
 * the provider holds. Loading a key resets IsCorrectKeyPair, and CheckKeyPair must run afterwards
 * to set it again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Valnemex.MtoApplication.Authentication.Cryptography
{
    public class RSACryption : IDisposable
    {
        /// <summary>
        /// Expected opening tag names per key type; checkKeyFormat compares them, sorted, with the
        /// tags found in a file, so a private key file loaded as public fails because of its extra
        /// tags.
        /// </summary>
        private static readonly Dictionary<KeyType, List<string>> keyXmlTags = new Dictionary<KeyType, List<string>>
        {
            { KeyType.Public, new List<string> { "RSAKeyValue", "Modulus", "Exponent" } },
            { KeyType.Private, new List<string> { "RSAKeyValue", "Modulus", "Exponent", "P", "Q", "DP", "DQ", "InverseQ", "D" } }
        };

        private Dictionary<KeyType, bool> isKeyLoaded = new Dictionary<KeyType, bool>
        {
            { KeyType.Public, false },
            { KeyType.Private, false }
        };

        private RSACryptoServiceProvider rsa;
        private Dictionary<KeyType, string> keys;

        #region Disposableパターン実装

        private bool disposedValue;

        #endregion

        public RSACryption()
        {
            // The provider generates a fresh 4096-bit pair here, which CreateKey exports until an
            // operation imports a stored key over it.
            rsa = new RSACryptoServiceProvider(keySize);
            keys = new Dictionary<KeyType, string>
            {
                { KeyType.Public, string.Empty },
                { KeyType.Private, string.Empty }
            };
        }

        private static int keySize => 4096;

        public bool IsCorrectKeyPair { get; private set; }

        /// <summary>
        /// Runs three checks in order and stops at the first failure, leaving IsCorrectKeyPair
        /// false: both Modulus values must be present and equal, a private-key signature must
        /// verify with the public key, and a public-key encryption must decrypt back to the same
        /// text with the private key.
        /// </summary>
        public void CheckKeyPair()
        {
            IsCorrectKeyPair = false;

            string modulusPublic = getModulusString(KeyType.Public);
            string modulusPrivate = getModulusString(KeyType.Private);

            if (string.IsNullOrEmpty(modulusPublic) || string.IsNullOrEmpty(modulusPrivate) || modulusPublic != modulusPrivate)
            {
                return;
            }

            Guid guid = Guid.NewGuid();
            // The "N" format gives 32 hex digits, all ASCII, so the Encoding.ASCII round trip is
            // lossless and well below the 501-byte PKCS#1 v1.5 limit of a 4096-bit key.
            string message = guid.ToString("N");
            byte[] signature = CreateSignature(message);

            bool isVerified = Verify(message, signature);

            if (!isVerified)
            {
                return;
            }

            byte[] encryptedMessage = Encrypt(KeyType.Public, message, false);

            if (encryptedMessage == null)
            {
                return;
            }

            // Exceptions from rsa.Decrypt are not caught here and reach the caller of
            // CheckKeyPair.
            string decryptedMessage = Decrypt(KeyType.Private, encryptedMessage);

            IsCorrectKeyPair = message == decryptedMessage;
        }

        public string CreateKey(KeyType type)
        {
            switch (type)
            {
                case KeyType.Public:
                    return rsa.ToXmlString(false);
                case KeyType.Private:
                    return rsa.ToXmlString(true);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Signs the HashData hash of the message with PKCS#1 padding; Verify must hash and name
        /// the algorithm the same way for signatures to match.
        /// </summary>
        public byte[] CreateSignature(string message)
        {
            rsa.FromXmlString(keys[KeyType.Private]);
            RSAPKCS1SignatureFormatter formatter = new RSAPKCS1SignatureFormatter(rsa);
            formatter.SetHashAlgorithm(HashData.AlgorithmName);
            byte[] hash = HashData.GetHash(message);
            return formatter.CreateSignature(hash);
        }

        public bool IsKeyLoaded(KeyType type)
        {
            return isKeyLoaded[type];
        }

        /// <summary>
        /// Returns false without touching the stored key if the type is unknown or the file is
        /// missing; otherwise the old key is cleared first, so a file failing the tag check leaves
        /// the type unloaded.
        /// </summary>
        public bool LoadKey(KeyType type, string path)
        {
            if (!keys.ContainsKey(type) || !File.Exists(path))
            {
                return false;
            }

            clearKey(type);

            using (StreamReader sr = new StreamReader(path))
            {
                string keyXmlString = sr.ReadToEnd();

                if (!checkKeyFormat(type, keyXmlString))
                {
                    return false;
                }

                keys[type] = keyXmlString;
                isKeyLoaded[type] = true;

                IsCorrectKeyPair = false;
            }

            return true;
        }

        /// <summary>
        /// Stores the UTF-8 decoded bytes without a tag check and always reports success.
        /// </summary>
        public bool LoadKey(KeyType type, byte[] keyDatas)
        {
            string xmlString = Encoding.UTF8.GetString(keyDatas);

            keys[type] = xmlString;
            isKeyLoaded[type] = true;

            IsCorrectKeyPair = false;

            return true;
        }

        public bool Verify(string message, byte[] signature)
        {
            rsa.FromXmlString(keys[KeyType.Public]);
            RSAPKCS1SignatureDeformatter deformatter = new RSAPKCS1SignatureDeformatter(rsa);
            deformatter.SetHashAlgorithm(HashData.AlgorithmName);
            byte[] hash = HashData.GetHash(message);
            return deformatter.VerifySignature(hash, signature);
        }

        private byte[] Encrypt(KeyType type, string message)
        {
            if (!keys.ContainsKey(type))
            {
                return null;
            }

            byte[] hash = HashData.GetHash(message);
            rsa.FromXmlString(keys[type]);
            return rsa.Encrypt(hash, false);
        }

        /// <summary>
        /// With isHash true the message's hash is encrypted instead of its ASCII bytes; the false
        /// argument selects PKCS#1 v1.5 padding rather than OAEP.
        /// </summary>
        private byte[] Encrypt(KeyType type, string message, bool isHash)
        {
            if (isHash)
            {
                return Encrypt(type, message);
            }

            rsa.FromXmlString(keys[type]);
            byte[] messageBytes = Encoding.ASCII.GetBytes(message);
            return rsa.Encrypt(messageBytes, false);
        }

        private string Decrypt(KeyType type, byte[] encryptedDatas)
        {
            rsa.FromXmlString(keys[type]);
            byte[] decryptedBytes = rsa.Decrypt(encryptedDatas, false);
            return Encoding.ASCII.GetString(decryptedBytes);
        }

        private bool checkKeyFormat(KeyType type, string xmlString)
        {
            // Matches only opening tags, since closing tags start with "</"; a public key yields
            // RSAKeyValue, Modulus, Exponent, which sort to Exponent, Modulus, RSAKeyValue and
            // equal the expected list, while a repeated or absent tag makes the lists differ.
            Regex regex = new Regex(@"<([A-Z][a-zA-Z]*)>");
            MatchCollection collection = regex.Matches(xmlString);

            List<string> keyTags = new List<string>();

            foreach (Match match in collection)
            {
                if (!match.Success)
                {
                    return false;
                }

                keyTags.AddRange(match.Groups.Cast<Group>().Skip(1).Select(group => group.Value));
            }

            keyTags.Sort();

            List<string> tags = keyXmlTags[type].OrderBy(tag => tag).ToList();

            return keyTags.SequenceEqual(tags);
        }

        private void clearKey(KeyType type)
        {
            keys[type] = string.Empty;
            isKeyLoaded[type] = false;
            IsCorrectKeyPair = false;
        }

        private string getModulusString(KeyType type)
        {
            // The dot does not match line breaks, so the modulus must sit on one line; an empty or
            // tagless key gives null, which CheckKeyPair treats as a mismatch.
            Regex regex = new Regex(@"<Modulus>(.+)</Modulus>");
            Match match = regex.Match(keys[type]);

            if (!match.Success)
            {
                return null;
            }

            return match.Groups[1].Value;
        }

        /// <summary>
        /// The provider is released only when disposing is true, and calls after the first do
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    rsa?.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
