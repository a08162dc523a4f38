// Stand-in for the PAX NeptuneLite SDK: Com.Pax.Dal.IPed, the device's PIN pad (PED), with the members as
// the Xamarin binding spells them (Java byte is sbyte).
using Android.Runtime;
using Com.Pax.Dal.Entity;

namespace Com.Pax.Dal
{
    public interface IPed : IJavaObject
    {
        string SN { get; }

        string Version { get; }

        byte[] CalcAes(sbyte p0, byte[] p1, byte[] p2, ECryptOperate p3, ECryptOpt p4);

        byte[] CalcDes(sbyte p0, byte[] p1, EPedDesMode p2);

        DUKPTResult CalcDUKPTDes(sbyte p0, sbyte p1, byte[] p2, byte[] p3, EDUKPTDesMode p4);

        void CancelInput();

        void ClearScreen();

        bool Erase();

        SM2KeyPair GenSM2KeyPair(int p0);

        byte[] GetDUKPTKsn(sbyte p0);

        DUKPTResult GetDUKPTPin(sbyte p0, string p1, byte[] p2, EDUKPTPinMode p3, int p4);

        DUKPTResult GetDUPKTMac(sbyte p0, byte[] p1, EDUKPTMacMode p2);

        byte[] GetKCV(EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3);

        byte[] GetMac(sbyte p0, byte[] p1, EPedMacMode p2);

        byte[] GetMacSM(sbyte p0, byte[] p1, byte[] p2, sbyte p3);

        byte[] GetPinBlock(sbyte p0, string p1, byte[] p2, EPinBlockMode p3, int p4);

        byte[] GetPinBlockSM4(sbyte p0, string p1, byte[] p2, EPinBlockMode p3, int p4);

        byte[] IdKeyCalc(sbyte p0, byte[] p1, byte[] p2, EIdKeycCalcMode p3);

        void IncDUKPTKsn(sbyte p0);

        string InputStr(sbyte p0, sbyte p1, sbyte p2, int p3);

        RSARecoverInfo RSARecover(sbyte p0, byte[] p1);

        void SetAmount(string p0);

        void SetExMode(int p0);

        void SetFunctionKey(EFuncKeyMode p0);

        void SetInputPinListener(IPedPedInputPinListener p0);

        void SetIntervalTime(int p0, int p1);

        void SetKeyboardLayoutLandscape(bool p0);

        void SetKeyboardRandom(bool p0);

        void ShowInputBox(bool p0, string p1);

        void ShowStr(sbyte p0, sbyte p1, string p2);

        byte[] SM2Recover(sbyte p0, byte[] p1, ECryptOperate p2);

        byte[] SM2Sign(sbyte p0, sbyte p1, byte[] p2, byte[] p3);

        void SM2Verify(sbyte p0, byte[] p1, byte[] p2, byte[] p3);

        byte[] SM3(byte[] p0, sbyte p1);

        byte[] SM4(sbyte p0, byte[] p1, byte[] p2, ECryptOperate p3, ECryptOpt p4);

        byte[] VerifyCipherPin(sbyte p0, string p1, RSAPinKey p2, sbyte p3, int p4);

        byte[] VerifyPlainPin(sbyte p0, string p1, sbyte p2, int p3);

        void WriteAesKey(EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3, EAesCheckMode p4, byte[] p5);

        void WriteKey(EPedKeyType p0, sbyte p1, EPedKeyType p2, sbyte p3, byte[] p4, ECheckMode p5, byte[] p6);

        void WriteKeyVar(EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3, ECheckMode p4, byte[] p5);

        void WriteRSAKey(sbyte p0, RSAKeyInfo p1);

        void WriteSM2CipherKey(EPedKeyType p0, sbyte p1, EPedKeyType p2, sbyte p3, byte[] p4);

        void WriteSM2Key(sbyte p0, EPedKeyType p1, byte[] p2);

        void WriteTIK(sbyte p0, sbyte p1, byte[] p2, byte[] p3, ECheckMode p4, byte[] p5);
    }

    public interface IPedPedInputPinListener : IJavaObject
    {
        void OnKeyEvent(EKeyCode p0);
    }
}
