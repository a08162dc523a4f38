/*
 * Wraps PCLCrypto for the pairing and messaging code: AES-CBC with PKCS7 padding using a
 * base64-supplied key, RSA PKCS1 key generation and decryption, SHA-1 hashing, and base64-to-hex
 * and base64-to-UTF-8 conversion. Nearly every input and output is a base64 string, so results can
 * be chained straight into the next call. The only state is the RSA private key. It is created by
 * GenerateKeysAndReturnPublicKeyBase64String and read by DecryptAsymmetricToBase64String, so
 * generation must come first, and each new generation replaces the key used for decryption.
 */
using System;
using System.Text;
using PCLCrypto;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    class CryptoService : ICryptoService
    {
        #region Private Fields
        /// <summary>
        /// Set by GenerateKeys and replaced on every call; null until the first call, in which case
        /// asymmetric decryption returns an empty result.
        /// </summary>
        private ICryptographicKey privateKey;

        #endregion Private Fields

        #region Public Helper Methods
        /// <summary>
        /// The key is the base64-decoded bytes, so its length must be a valid AES size (16, 24 or
        /// 32 bytes). With PKCS7 the ciphertext is padded to a multiple of 16 bytes; for example, 5
        /// UTF-8 bytes of plain text give 16 bytes of output.
        /// </summary>
        private byte[] EncryptSymmetric(string keyBase64, string plainText)
        {
            var symAlgorithmProvider = WinRTCrypto.SymmetricKeyAlgorithmProvider.OpenAlgorithm(SymmetricAlgorithm.AesCbcPkcs7);
            var symKey = symAlgorithmProvider.CreateSymmetricKey(Convert.FromBase64String(keyBase64));

            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            var output = WinRTCrypto.CryptographicEngine.Encrypt(symKey, plainTextBytes, null);
            return output;
        }

        public string EncryptSymmetricToBase64String(string keyBase64, string plainText)
        {
            var encryptedBytes = EncryptSymmetric(keyBase64, plainText); 
            return Convert.ToBase64String(encryptedBytes);
        }

        /// <summary>
        /// Reverses EncryptSymmetric using the same algorithm and key derivation, and returns the
        /// raw plaintext bytes.
        /// </summary>
        private byte[] DecryptSymmetric(string keyBase64, string cipherTextBase64)
        {
            var buffer = Convert.FromBase64String(cipherTextBase64);

            var symAlgorithmProvider = WinRTCrypto.SymmetricKeyAlgorithmProvider.OpenAlgorithm(SymmetricAlgorithm.AesCbcPkcs7);
            var symKey = symAlgorithmProvider.CreateSymmetricKey(Convert.FromBase64String(keyBase64));

            var output = WinRTCrypto.CryptographicEngine.Decrypt(symKey, buffer, null);

            byte[] decrypted;
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(output, out decrypted);
            return decrypted;
        }

        /// <summary>
        /// Returns the plaintext as base64 rather than as text; callers that need text pass the
        /// result through ConvertBase64StringToUtf8. An empty plaintext maps to an empty string.
        /// </summary>
        public string DecryptSymmetricToBase64String(string keyBase64, string cipherTextBase64)
        {
            var decrypted = DecryptSymmetric(keyBase64, cipherTextBase64);
            if (decrypted.Length == 0)
                return String.Empty;
            else
                return Convert.ToBase64String(decrypted);
        }

        private byte[] DecryptAsymmetric(string cipherTextBase64)
        {
            // A missing key is logged and turned into an empty array rather than an exception, so
            // the public wrapper returns an empty string.
            if (privateKey == null)
            {
                Logger.Log(LoggingLevel.Error, "CryptoService - Key is null");
                return new byte[0];
            }

            // decrypt cipher text using private key
            var buffer = Convert.FromBase64String(cipherTextBase64);
            // Decrypts with the RSA PKCS1 private key, so the input must have been encrypted with
            // the public key most recently exported by GenerateKeys.
            var output = WinRTCrypto.CryptographicEngine.Decrypt(privateKey, buffer, null);

            byte[] dec;
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(output, out dec);
            return dec;
        }

        /// <summary>
        /// Base64 of the decrypted bytes, or an empty string when no key exists or the plaintext is
        /// empty.
        /// </summary>
        public string DecryptAsymmetricToBase64String(string cipherTextBase64)
        {
            var decrypted = DecryptAsymmetric(cipherTextBase64);
            if (decrypted.Length == 0)
                return string.Empty;
            else
                return Convert.ToBase64String(decrypted);
        }

        /**
         * Generates assymetric key set and returns a base64 encoded String of the public key
         * @return Base64 encoded String of the public key
         */
        public async Task<string> GenerateKeysAndReturnPublicKeyBase64String()
        {
            byte[] publicKeyBytes = await this.GenerateKeys();
            return Convert.ToBase64String(publicKeyBytes);
        }

        private async Task<byte[]> GenerateKeys()
        {
            var asym = WinRTCrypto.AsymmetricKeyAlgorithmProvider.OpenAlgorithm(PCLCrypto.AsymmetricAlgorithm.RsaPkcs1);
            // Generating a 2048-bit pair is slow, so it runs on the thread pool; the field is
            // assigned only after generation finishes.
            privateKey = await Task.Run(() =>
            {
                return asym.CreateKeyPair(2048);
            });
            byte[] publicKeyBuffer = privateKey.ExportPublicKey();
            byte[] publicKeyBytes;
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(publicKeyBuffer, out publicKeyBytes);
            return publicKeyBytes;
        }

        /// <summary>
        /// Each byte becomes two uppercase hex digits, so the result is twice as long as the
        /// decoded input; for example, bytes 0x0A 0xFF give "0AFF".
        /// </summary>
        public string ConvertBase64StringToHex(string inputBase64)
        {
            var byteArray = Convert.FromBase64String(inputBase64);
            StringBuilder hex = new StringBuilder();
            for (int i = 0; i < byteArray.Length; i++)
            {
                hex.Append(byteArray[i].ToString("X2")); // output in uppercase
            }
            return hex.ToString();
        }

        public string ConvertBase64StringToUtf8(string inputBase64)
        {
            var decoded = Convert.FromBase64String(inputBase64);
            return Encoding.UTF8.GetString(decoded, 0, decoded.Length);
        }

        /// <summary>
        /// Hashes the decoded bytes, not the base64 text; a SHA-1 digest is always 20 bytes, which
        /// is 28 base64 characters.
        /// </summary>
        public string CalculateSha1HashReturnBase64String(string inputBase64)
        {
            var hashAlgorithm = WinRTCrypto.HashAlgorithmProvider.OpenAlgorithm(HashAlgorithm.Sha1);
            var hashedArray = hashAlgorithm.HashData(Convert.FromBase64String(inputBase64));
            return Convert.ToBase64String(hashedArray);
        }

        #endregion Public Helper Methods
    }
}
