using System.Collections.Generic;
using ZXing;

namespace Presentation.Utils.Utils
{
    public static class CameraBarcodeScannerUtils
    {
        /// <summary>
        /// The barcode kinds the camera scanner looks for: those printed on receipts and items.
        /// </summary>
        public static List<BarcodeFormat> GetSupportedBarcodeFormats()
        {
            return new List<BarcodeFormat> { BarcodeFormat.CODE_128, BarcodeFormat.CODE_39, BarcodeFormat.EAN_13, BarcodeFormat.EAN_8, BarcodeFormat.UPC_A, BarcodeFormat.QR_CODE };
        }
    }
}
