// Stand-in for the PCLCrypto package (WinRTCrypto and the types beside it): only the members the
// Ixdara Point plug-in calls, handing the work on to System.Security.Cryptography.
namespace PCLCrypto
{
    using System;
    using System.Security.Cryptography;

    public enum SymmetricAlgorithm
    {
        AesCbcPkcs7
    }

    public enum AsymmetricAlgorithm
    {
        RsaPkcs1
    }

    public enum HashAlgorithm
    {
        Sha1
    }

    /// <summary>
    /// A symmetric key or an RSA key pair.
    /// </summary>
    public interface ICryptographicKey
    {
        /// <summary>
        /// The public key as X.509 SubjectPublicKeyInfo (DER), PCLCrypto's default blob.
        /// </summary>
        byte[] ExportPublicKey();
    }

    /// <summary>
    /// The entry point of the library.
    /// </summary>
    public static class WinRTCrypto
    {
        public static SymmetricKeyAlgorithmProvider SymmetricKeyAlgorithmProvider { get; } = new SymmetricKeyAlgorithmProvider();

        public static AsymmetricKeyAlgorithmProvider AsymmetricKeyAlgorithmProvider { get; } = new AsymmetricKeyAlgorithmProvider();

        public static HashAlgorithmProviderFactory HashAlgorithmProvider { get; } = new HashAlgorithmProviderFactory();

        public static CryptographicEngine CryptographicEngine { get; } = new CryptographicEngine();

        public static CryptographicBuffer CryptographicBuffer { get; } = new CryptographicBuffer();
    }

    public class SymmetricKeyAlgorithmProvider
    {
        /// <summary>
        /// The algorithm argument is ignored and this same provider is returned, unlike PCLCrypto,
        /// where OpenAlgorithm gives a provider for the algorithm it names.
        /// </summary>
        public SymmetricKeyAlgorithmProvider OpenAlgorithm(SymmetricAlgorithm algorithm)
        {
            return this;
        }

        public ICryptographicKey CreateSymmetricKey(byte[] keyMaterial)
        {
            return new SymmetricKey(keyMaterial);
        }
    }

    public class AsymmetricKeyAlgorithmProvider
    {
        public AsymmetricKeyAlgorithmProvider OpenAlgorithm(AsymmetricAlgorithm algorithm)
        {
            return this;
        }

        public ICryptographicKey CreateKeyPair(int keySize)
        {
            return new RsaKeyPair(RSA.Create(keySize));
        }
    }

    public class HashAlgorithmProviderFactory
    {
        /// <summary>
        /// Any algorithm named gives a provider that hashes with SHA-1 in this stub, whereas in
        /// PCLCrypto the provider uses the algorithm that was opened.
        /// </summary>
        public HashAlgorithmProvider OpenAlgorithm(HashAlgorithm algorithm)
        {
            return new HashAlgorithmProvider();
        }
    }

    public class HashAlgorithmProvider
    {
        public byte[] HashData(byte[] data)
        {
            return SHA1.HashData(data);
        }
    }

    /// <summary>
    /// AES-CBC with PKCS#7 padding (a null IV is taken as all zeros) and RSA with PKCS#1 v1.5 padding.
    /// </summary>
    public class CryptographicEngine
    {
        public byte[] Encrypt(ICryptographicKey key, byte[] data, byte[] iv = null)
        {
            if (key is RsaKeyPair pair)
            {
                return pair.Rsa.Encrypt(data, RSAEncryptionPadding.Pkcs1);
            }

            using (Aes aes = ((SymmetricKey)key).CreateAes())
            {
                return aes.EncryptCbc(data, iv ?? new byte[16], PaddingMode.PKCS7);
            }
        }

        public byte[] Decrypt(ICryptographicKey key, byte[] data, byte[] iv = null)
        {
            if (key is RsaKeyPair pair)
            {
                return pair.Rsa.Decrypt(data, RSAEncryptionPadding.Pkcs1);
            }

            using (Aes aes = ((SymmetricKey)key).CreateAes())
            {
                return aes.DecryptCbc(data, iv ?? new byte[16], PaddingMode.PKCS7);
            }
        }
    }

    public class CryptographicBuffer
    {
        public void CopyToByteArray(byte[] buffer, out byte[] value)
        {
            value = buffer == null ? null : (byte[])buffer.Clone();
        }

        public uint GenerateRandomNumber()
        {
            return BitConverter.ToUInt32(RandomNumberGenerator.GetBytes(4), 0);
        }
    }

    internal class SymmetricKey : ICryptographicKey
    {
        private readonly byte[] keyMaterial;

        internal SymmetricKey(byte[] keyMaterial)
        {
            this.keyMaterial = (byte[])keyMaterial.Clone();
        }

        internal Aes CreateAes()
        {
            Aes aes = Aes.Create();
            aes.Key = this.keyMaterial;
            return aes;
        }

        public byte[] ExportPublicKey()
        {
            throw new NotSupportedException("A symmetric key has no public key.");
        }
    }

    internal class RsaKeyPair : ICryptographicKey
    {
        internal RsaKeyPair(RSA rsa)
        {
            this.Rsa = rsa;
        }

        internal RSA Rsa { get; }

        public byte[] ExportPublicKey()
        {
            return this.Rsa.ExportSubjectPublicKeyInfo();
        }
    }
}
