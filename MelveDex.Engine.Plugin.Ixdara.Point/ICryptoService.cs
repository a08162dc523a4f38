namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    using System.Threading.Tasks;

    /// <summary>
    /// RSA key pair for pairing, AES for packet encryption, and the conversions around them.
    /// </summary>
    internal interface ICryptoService
    {
        string EncryptSymmetricToBase64String(string keyBase64, string plainText);

        string DecryptSymmetricToBase64String(string keyBase64, string cipherTextBase64);

        string DecryptAsymmetricToBase64String(string cipherTextBase64);

        Task<string> GenerateKeysAndReturnPublicKeyBase64String();

        string ConvertBase64StringToHex(string inputBase64);

        string ConvertBase64StringToUtf8(string inputBase64);

        string CalculateSha1HashReturnBase64String(string inputBase64);
    }
}
