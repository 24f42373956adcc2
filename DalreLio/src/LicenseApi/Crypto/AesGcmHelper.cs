/*
 * Encrypts strings into byte blobs with AES-GCM and decrypts them back, in two layouts told apart
 * by the leading version byte. The legacy layout uses the caller's key directly and stores
 * [version][12-byte IV][ciphertext+16-byte tag]. The portable layout derives a 32-byte key from a
 * secret with PBKDF2-SHA256 over a random 16-byte salt and stores
 * [version][salt][IV][ciphertext+tag]. GetVersion reads byte 0 so a caller can choose Decrypt or
 * DecryptPortable, since both decrypt methods only parse fixed offsets. No state is shared, and
 * each encrypt call draws a fresh IV, plus a fresh salt for the portable layout.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace LicenseApi.Crypto
{
    internal static class AesGcmHelper
    {
        /// <summary>
        /// The enum values 0 and 1 are not what byte 0 of a blob holds; LegacyVersion (0x02) and
        /// PortableVersion (0x03) are.
        /// </summary>
        internal enum Version
        {
            Legacy = 0,
            Portable = 1
        }

        // Version 2 Constants
        internal const byte LegacyVersion = 0x02;
        private const int LegacyIvLength = 12;
        private const int MacSizeBits = 128;
        private const int LegacyMacLength = 16;

        // Version 3 Constants (Portable)
        internal const byte PortableVersion = 0x03;
        private const int PortableIvLength = 12;
        private const int PortableMacLength = 16;
        private const int SaltLength = 16;
        /// <summary>
        /// Encrypt and decrypt must use the same iteration count, or the derived key differs and
        /// the tag check fails.
        /// </summary>
        private const int Pbkdf2Iterations = 100_000;
        private const int KeyLength = 32;

        internal static Version GetVersion(byte[] blob)
        {
            // Only byte 0 is read here, so a blob with a known version but too few bytes passes
            // and is rejected later by the decrypt method's length check.
            if (blob == null || blob.Length < 1)
                throw new CryptographicException("Invalid cipher blob: empty.");

            if (blob[0] == PortableVersion) return Version.Portable;
            if (blob[0] == LegacyVersion) return Version.Legacy;

            throw new CryptographicException("Invalid cipher blob: unknown version byte 0x" + blob[0].ToString("X2"));
        }

        /// <summary>
        /// Legacy Encryption (Version 2)
        /// </summary>
        internal static byte[] Encrypt(string plainText, byte[] key)
        {
            var iv = new byte[LegacyIvLength];
            // A new random IV is drawn on every call because the same key is used for many blobs.
            new SecureRandom().NextBytes(iv);

            var plainBytes = Encoding.UTF8.GetBytes(plainText);
            var cipher = new GcmBlockCipher(new AesEngine());
            cipher.Init(true, new AeadParameters(new KeyParameter(key), MacSizeBits, iv));

            // In encrypt mode GetOutputSize is the plaintext length plus the 16-byte tag, and
            // DoFinal writes the tag after the bytes ProcessBytes produced. For example, 5
            // plaintext bytes give 21 cipher bytes and a 34-byte blob.
            var cipherBytes = new byte[cipher.GetOutputSize(plainBytes.Length)];
            var len = cipher.ProcessBytes(plainBytes, 0, plainBytes.Length, cipherBytes, 0);
            cipher.DoFinal(cipherBytes, len);

            var result = new byte[1 + LegacyIvLength + cipherBytes.Length];
            result[0] = LegacyVersion;
            Buffer.BlockCopy(iv, 0, result, 1, LegacyIvLength);
            Buffer.BlockCopy(cipherBytes, 0, result, 1 + LegacyIvLength, cipherBytes.Length);
            return result;
        }

        /// <summary>
        /// Portable Encryption (Version 3) - Derived Key with Salt
        /// </summary>
        internal static byte[] EncryptPortable(string plainText, byte[] secret)
        {
            if (secret == null || secret.Length == 0)
                throw new ArgumentException("Encryption secret is missing.", nameof(secret));

            // 1. Generate Salt (16 bytes)
            var salt = new byte[SaltLength];
            new SecureRandom().NextBytes(salt);

            // 2. Derive Key (PBKDF2-SHA256)
            byte[] derivedKey;
            // The same secret, salt and iteration count always yield the same 32 bytes, which is
            // what lets DecryptPortable rebuild this key from the stored salt.
            using (var pbkdf2 = new Rfc2898DeriveBytes(secret, salt, Pbkdf2Iterations, HashAlgorithmName.SHA256))
            {
                derivedKey = pbkdf2.GetBytes(KeyLength);
            }

            // 3. Generate IV (12 bytes)
            var iv = new byte[PortableIvLength];
            new SecureRandom().NextBytes(iv);

            // 4. Encrypt AES-GCM
            var plainBytes = Encoding.UTF8.GetBytes(plainText);
            var cipher = new GcmBlockCipher(new AesEngine());
            cipher.Init(true, new AeadParameters(new KeyParameter(derivedKey), MacSizeBits, iv));

            var cipherBytes = new byte[cipher.GetOutputSize(plainBytes.Length)];
            var len = cipher.ProcessBytes(plainBytes, 0, plainBytes.Length, cipherBytes, 0);
            cipher.DoFinal(cipherBytes, len);

            // 5. Pack: [Version][Salt][IV][Ciphertext+Tag]
            var result = new byte[1 + SaltLength + PortableIvLength + cipherBytes.Length];
            result[0] = PortableVersion;
            
            Buffer.BlockCopy(salt, 0, result, 1, SaltLength);
            Buffer.BlockCopy(iv, 0, result, 1 + SaltLength, PortableIvLength);
            Buffer.BlockCopy(cipherBytes, 0, result, 1 + SaltLength + PortableIvLength, cipherBytes.Length);

            return result;
        }

        /// <summary>
        /// Legacy Decryption (Version 2)
        /// </summary>
        internal static string Decrypt(byte[] blob, byte[] key)
        {
            // The minimum of 29 bytes is the version byte, IV and tag with empty plaintext. Byte 0
            // is skipped here, not checked.
            if (blob == null || blob.Length < 1 + LegacyIvLength + LegacyMacLength)
                throw new InvalidCipherTextException("Cipher blob too short (Legacy).");

            var iv = new byte[LegacyIvLength];
            Buffer.BlockCopy(blob, 1, iv, 0, LegacyIvLength);

            var cipherBytesLength = blob.Length - 1 - LegacyIvLength;
            var cipherBytes = new byte[cipherBytesLength];
            Buffer.BlockCopy(blob, 1 + LegacyIvLength, cipherBytes, 0, cipherBytesLength);

            var cipher = new GcmBlockCipher(new AesEngine());
            cipher.Init(false, new AeadParameters(new KeyParameter(key), MacSizeBits, iv));

            // In decrypt mode GetOutputSize subtracts the 16-byte tag, so 21 cipher bytes yield 5
            // plaintext bytes. DoFinal verifies the tag and throws InvalidCipherTextException for
            // a wrong key or an altered blob, so no text is returned in that case.
            var plainBytes = new byte[cipher.GetOutputSize(cipherBytes.Length)];
            var len = cipher.ProcessBytes(cipherBytes, 0, cipherBytes.Length, plainBytes, 0);
            cipher.DoFinal(plainBytes, len);

            return Encoding.UTF8.GetString(plainBytes);
        }

        /// <summary>
        /// Portable Decryption (Version 3) - Derived Key with Salt
        /// </summary>
        internal static string DecryptPortable(byte[] blob, byte[] secret)
        {
            // The minimum of 45 bytes is the version byte, salt, IV and tag. The length is checked
            // before the secret, so a short blob reports this error first.
            if (blob == null || blob.Length < 1 + SaltLength + PortableIvLength + PortableMacLength)
                throw new InvalidCipherTextException("Cipher blob too short (Portable).");
            
            if (secret == null || secret.Length == 0)
                throw new ArgumentException("Encryption secret is missing.", nameof(secret));

            // Unpack
            var salt = new byte[SaltLength];
            Buffer.BlockCopy(blob, 1, salt, 0, SaltLength);

            var iv = new byte[PortableIvLength];
            Buffer.BlockCopy(blob, 1 + SaltLength, iv, 0, PortableIvLength);

            var cipherLen = blob.Length - 1 - SaltLength - PortableIvLength;
            var cipherBytes = new byte[cipherLen];
            Buffer.BlockCopy(blob, 1 + SaltLength + PortableIvLength, cipherBytes, 0, cipherLen);

            // Derive Key
            byte[] derivedKey;
            using (var pbkdf2 = new Rfc2898DeriveBytes(secret, salt, Pbkdf2Iterations, HashAlgorithmName.SHA256))
            {
                derivedKey = pbkdf2.GetBytes(KeyLength);
            }

            // Decrypt AES-GCM
            var cipher = new GcmBlockCipher(new AesEngine());
            cipher.Init(false, new AeadParameters(new KeyParameter(derivedKey), MacSizeBits, iv));

            var plainBytes = new byte[cipher.GetOutputSize(cipherBytes.Length)];
            var len = cipher.ProcessBytes(cipherBytes, 0, cipherBytes.Length, plainBytes, 0);
            cipher.DoFinal(plainBytes, len);

            return Encoding.UTF8.GetString(plainBytes);
        }
    }
}
