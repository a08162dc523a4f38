using System;
using Android.OS;
using Com.Pax.Dal;
using Com.Pax.Dal.Entity;

namespace MelveDex.Engine.Plugin.SytaRen.Droid.Neptune
{    
    /// <summary>
    /// Derives from Java.Lang.Object, as Xamarin.Android requires for managed types that implement
    /// bound Java interfaces such as IPed and the PIN input listener.
    /// </summary>
    public class PED : Java.Lang.Object, IPed, IPedPedInputPinListener
    {
        /// <summary>
        /// Holds the device PED obtained from the DAL. It is a separate object from this instance,
        /// which is the IPed that callers see.
        /// </summary>
        private IPed ped;

        public PED(Com.Pax.Dal.IDAL dal)
        {
            // Asks the DAL for the internal PED type. A null dal throws NullReferenceException
            // here.
            ped = dal.GetPed(EPedType.Internal);
        }

        public string SN => throw new NotImplementedException();

        public string Version => throw new NotImplementedException();

        public IntPtr Handle => base.Handle;

        /// <summary>
        /// The sbyte parameters are Java bytes as bound by Xamarin.Android. Java's byte is signed,
        /// so values from 128 to 255 are passed as their negative counterparts; for example, 200
        /// becomes -56.
        /// </summary>
        public byte[] CalcAes(sbyte p0, byte[] p1, byte[] p2, ECryptOperate p3, ECryptOpt p4)
        {
            throw new NotImplementedException();
        }

        public byte[] CalcDes(sbyte p0, byte[] p1, EPedDesMode p2)
        {
            throw new NotImplementedException();
        }

        public DUKPTResult CalcDUKPTDes(sbyte p0, sbyte p1, byte[] p2, byte[] p3, EDUKPTDesMode p4)
        {
            throw new NotImplementedException();
        }

        public void CancelInput()
        {
            throw new NotImplementedException();
        }

        public void ClearScreen()
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            base.Dispose();
        }

        public bool Erase()
        {
            throw new NotImplementedException();
        }

        public SM2KeyPair GenSM2KeyPair(int p0)
        {
            throw new NotImplementedException();
        }

        public byte[] GetDUKPTKsn(sbyte p0)
        {
            throw new NotImplementedException();
        }

        public DUKPTResult GetDUKPTPin(sbyte p0, string p1, byte[] p2, EDUKPTPinMode p3, int p4)
        {
            throw new NotImplementedException();
        }

        public DUKPTResult GetDUPKTMac(sbyte p0, byte[] p1, EDUKPTMacMode p2)
        {
            throw new NotImplementedException();
        }

        public byte[] GetKCV(EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3)
        {
            throw new NotImplementedException();
        }

        public byte[] GetMac(sbyte p0, byte[] p1, EPedMacMode p2)
        {
            throw new NotImplementedException();
        }

        public byte[] GetMacSM(sbyte p0, byte[] p1, byte[] p2, sbyte p3)
        {
            throw new NotImplementedException();
        }

        public byte[] GetPinBlock(sbyte p0, string p1, byte[] p2, EPinBlockMode p3, int p4)
        {
            throw new NotImplementedException();
        }

        public byte[] GetPinBlockSM4(sbyte p0, string p1, byte[] p2, EPinBlockMode p3, int p4)
        {
            throw new NotImplementedException();
        }

        public byte[] IdKeyCalc(sbyte p0, byte[] p1, byte[] p2, EIdKeycCalcMode p3)
        {
            throw new NotImplementedException();
        }

        public void IncDUKPTKsn(sbyte p0)
        {
            throw new NotImplementedException();
        }

        public string InputStr(sbyte p0, sbyte p1, sbyte p2, int p3)
        {
            throw new NotImplementedException();
        }

        public RSARecoverInfo RSARecover(sbyte p0, byte[] p1)
        {
            throw new NotImplementedException();
        }

        public void SetAmount(string p0)
        {
            throw new NotImplementedException();
        }

        public void SetExMode(int p0)
        {
            throw new NotImplementedException();
        }

        public void SetFunctionKey(EFuncKeyMode p0)
        {
            throw new NotImplementedException();
        }

        public void SetInputPinListener(IPedPedInputPinListener p0)
        {
            throw new NotImplementedException();
        }

        public void SetIntervalTime(int p0, int p1)
        {
            throw new NotImplementedException();
        }

        public void SetKeyboardLayoutLandscape(bool p0)
        {
            throw new NotImplementedException();
        }

        public void SetKeyboardRandom(bool p0)
        {
            throw new NotImplementedException();
        }

        public void ShowInputBox(bool p0, string p1)
        {
            throw new NotImplementedException();
        }

        public void ShowStr(sbyte p0, sbyte p1, string p2)
        {
            throw new NotImplementedException();
        }

        public byte[] SM2Recover(sbyte p0, byte[] p1, ECryptOperate p2)
        {
            throw new NotImplementedException();
        }

        public byte[] SM2Sign(sbyte p0, sbyte p1, byte[] p2, byte[] p3)
        {
            throw new NotImplementedException();
        }

        public void SM2Verify(sbyte p0, byte[] p1, byte[] p2, byte[] p3)
        {
            throw new NotImplementedException();
        }

        public byte[] SM3(byte[] p0, sbyte p1)
        {
            throw new NotImplementedException();
        }

        public byte[] SM4(sbyte p0, byte[] p1, byte[] p2, ECryptOperate p3, ECryptOpt p4)
        {
            throw new NotImplementedException();
        }

        public byte[] VerifyCipherPin(sbyte p0, string p1, RSAPinKey p2, sbyte p3, int p4)
        {
            throw new NotImplementedException();
        }

        public byte[] VerifyPlainPin(sbyte p0, string p1, sbyte p2, int p3)
        {
            throw new NotImplementedException();
        }

        public void WriteAesKey(EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3, EAesCheckMode p4, byte[] p5)
        {
            throw new NotImplementedException();
        }

        public void WriteKey(EPedKeyType p0, sbyte p1, EPedKeyType p2, sbyte p3, byte[] p4, ECheckMode p5, byte[] p6)
        {
            throw new NotImplementedException();
        }

        public void WriteKeyVar(EPedKeyType p0, sbyte p1, sbyte p2, byte[] p3, ECheckMode p4, byte[] p5)
        {
            throw new NotImplementedException();
        }

        public void WriteRSAKey(sbyte p0, RSAKeyInfo p1)
        {
            throw new NotImplementedException();
        }

        public void WriteSM2CipherKey(EPedKeyType p0, sbyte p1, EPedKeyType p2, sbyte p3, byte[] p4)
        {
            throw new NotImplementedException();
        }

        public void WriteSM2Key(sbyte p0, EPedKeyType p1, byte[] p2)
        {
            throw new NotImplementedException();
        }

        public void WriteTIK(sbyte p0, sbyte p1, byte[] p2, byte[] p3, ECheckMode p4, byte[] p5)
        {
            throw new NotImplementedException();
        }

        public void OnKeyEvent(EKeyCode p0)
        {
            throw new NotImplementedException();
        }
    }
}
