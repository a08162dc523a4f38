// Stand-in for the PAX NeptuneLite SDK: the Com.Pax.Dal.Entity types the plug-in names. Only the constants the
// plug-in uses are declared; the rest appear in signatures only.
namespace Com.Pax.Dal.Entity
{
    /// <summary>
    /// A communication channel of the device.
    /// </summary>
    public enum EChannelType
    {
        Wifi
    }

    /// <summary>
    /// Which PIN pad the DAL hands out.
    /// </summary>
    public enum EPedType
    {
        Internal
    }

    public enum ECryptOperate { }

    public enum ECryptOpt { }

    public enum EPedDesMode { }

    public enum EDUKPTDesMode { }

    public enum EDUKPTPinMode { }

    public enum EDUKPTMacMode { }

    public enum EPedKeyType { }

    public enum EPedMacMode { }

    public enum EPinBlockMode { }

    public enum EIdKeycCalcMode { }

    public enum EFuncKeyMode { }

    public enum EAesCheckMode { }

    public enum ECheckMode { }

    public enum EKeyCode { }

    public class DUKPTResult : Java.Lang.Object { }

    public class SM2KeyPair : Java.Lang.Object { }

    public class RSARecoverInfo : Java.Lang.Object { }

    public class RSAPinKey : Java.Lang.Object { }

    public class RSAKeyInfo : Java.Lang.Object { }
}
