// Stand-in for ZXing.Net.Mobile: MobileBarcodeScanner and MobileBarcodeScanningOptions, the camera scanner.
// There is no camera here: the host puts the codes the camera would see in CameraCodes, and Scan reads the
// next one (with the first format the options allow); with none, the scan ends as if the user cancelled it.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; }
    }

    public class MobileBarcodeScanner
    {
        /// <summary>
        /// Codes in front of the camera, in the order they will be scanned.
        /// </summary>
        public static readonly ConcurrentQueue<string> CameraCodes = new ConcurrentQueue<string>();

        public static void Initialize(Android.App.Application app)
        {
        }

        /// <summary>
        /// The next code in front of the camera, or null (cancelled) when there is none.
        /// </summary>
        public Task<Result> Scan(MobileBarcodeScanningOptions options)
        {
            string code;
            if (!CameraCodes.TryDequeue(out code))
                return Task.FromResult<Result>(null);
            var format = options?.PossibleFormats?.FirstOrDefault() ?? BarcodeFormat.CODE_128;
            return Task.FromResult(new Result(code, null, null, format));
        }
    }
}
