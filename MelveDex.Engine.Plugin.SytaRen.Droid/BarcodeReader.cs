/*
 * Adapts the plugin's accessory manager to the barcode reader service contract. The constructor
 * keeps the manager only as the concrete EAManagement type, and OpenScannerConnection returns
 * without doing anything.
 */
using System;
using MelveDex.Engine.Domain.BarcodeReader;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;

namespace MelveDex.Engine.Plugin.SytaRen.Droid
{
    public class BarcodeReader : IBarcodeReaderService
    {
        EAManagement eaManagement;

        public BarcodeReader(IEAManagement IEAManagement)
        {
            // The `as` cast yields null rather than throwing when the argument is some other
            // IEAManagement implementation, so the field can be null.
            eaManagement = IEAManagement as EAManagement;
        }

        public void OpenScannerConnection()
        {
        }

        public event BarcodeEventHandler BarcodeRead;

        public void PowerOff()
        {
            throw new NotImplementedException();
        }

        public void PowerOn()
        {
            throw new NotImplementedException();
        }

        public void SetMode(ScanMode mode)
        {
            throw new NotImplementedException();
        }
    }
}
