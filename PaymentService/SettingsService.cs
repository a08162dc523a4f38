/*
 * Stores the selected payment provider in app settings and builds, caches and discards that
 * provider's accessory management object. Setting a provider and ending a connection both call
 * Clear, which drops the cached object and any barcode scanner, so the next access rebuilds them.
 * GetConnectionStatus opens a connection, waits for a Connected event, takes a snapshot of the
 * status and then closes the connection again. Connection events update PedConnectionStatus and
 * are raised again as OnConnectionChanged, and pairing codes are raised again as PairEvent. The
 * barcode scanner comes from the same accessory object and uses a shared flag to cancel a pending
 * stop.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelveDex.Engine.Domain.BarcodeReader;
using MelveDex.Engine.Domain.EFT;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Factory;
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.Services.Pos.Log;
using Plugin.Settings;

namespace PaymentService
{
    public class SettingsService
    {
        public delegate void BarcodeScannedEventHandler(String code, BarcodeType type);
        public event BarcodeScannedEventHandler OnBarcodeScanned;

        public event EventHandler<ConnectionStatus> OnConnectionChanged;

        private IEAManagement eaManagement;
        private IBarcodeReaderService barcodeScanner;
        private readonly ILogRepository logRepository;
        /// <summary>
        /// Starts as Unknown and changes through EamOnConnectionStatusChanged.
        /// </summary>
        public ConnectionStatus PedConnectionStatus { get; set; }

        private Boolean stoppingScanner;

        public SettingsService(ILogRepository logRepository)
        {
            this.logRepository = logRepository;
            PedConnectionStatus = ConnectionStatus.Unknown;
        }

        public void SetPaymentServiceProvider(ExternalAccessoryType type)
        {
            // Saved by enum name. Clear then makes the next GetEaManagement build an object for
            // the new provider.
            CrossSettings.Current.AddOrUpdateValue("SelectedPaymentServiceProviderKey", Enum.GetName((typeof(ExternalAccessoryType)), type));
            Clear();
        }

        /// <summary>
        /// A missing or unparsable setting is replaced by the default and written back. That write
        /// calls Clear, so a first read with the default Undefined stores "Undefined" and drops any
        /// cached object.
        /// </summary>
        public ExternalAccessoryType GetPaymentServiceProvider(ExternalAccessoryType defaultPaymentServiceProvider = ExternalAccessoryType.Undefined)
        {
            string selectedPaymentServiceProviderString = CrossSettings.Current.GetValueOrDefault("SelectedPaymentServiceProviderKey", string.Empty);

            if (String.IsNullOrEmpty(selectedPaymentServiceProviderString))
            {
                SetPaymentServiceProvider(defaultPaymentServiceProvider);
                return defaultPaymentServiceProvider;
            }

            if (!Enum.TryParse(selectedPaymentServiceProviderString, out ExternalAccessoryType selectedPaymentServiceProvider))
            {
                SetPaymentServiceProvider(defaultPaymentServiceProvider);
                selectedPaymentServiceProvider = defaultPaymentServiceProvider;
            }

            return selectedPaymentServiceProvider;
        }

        /// <summary>
        /// Returns null when no provider is selected. Otherwise it builds the object once through
        /// EAManagementModelFinder, gives it a LogService, and reuses it until Clear runs.
        /// </summary>
        public IEAManagement GetEaManagement()
        {
            var selectedPaymentServiceProvider = GetPaymentServiceProvider();
            if (selectedPaymentServiceProvider == ExternalAccessoryType.Undefined)
            {
                return null;
            }

            if (eaManagement == null)
            {
                eaManagement = EAManagementModelFinder.EAManagementModel(selectedPaymentServiceProvider);
                eaManagement.SetLogService(new LogService(logRepository));
            }
            return eaManagement;
        }

        public List<Setting> GetPaymentProviderSettings()
        {
            var selectedPaymentServiceProvider = GetPaymentServiceProvider();
            if (selectedPaymentServiceProvider == ExternalAccessoryType.Undefined)
            {
                return null;
            }

            var settings = GetEaManagement().GetSettingsService().GetAllSettings();
            return settings;
        }

        /// <summary>
        /// Requires a selected provider, because GetEaManagement returns null otherwise.
        /// </summary>
        public void SetPaymentProviderSetting(SettingType key, Object value)
        {
            var ea = GetEaManagement();
            ea.GetSettingsService().UpdateValue(key, value);
        }

        public event EventHandler<String> PairEvent;
        /// <summary>
        /// Passes pairing codes from the accessory object to PairEvent subscribers.
        /// </summary>
        private void OnPairingCodeCreated(String message)
        {
            PairEvent?.Invoke(this, message);
        }

        /// <summary>
        /// The handler is attached only for the pairing call, and any exception makes the result
        /// false.
        /// </summary>
        public async Task<bool> PairDeviceAsync()
        {
            var eam = GetEaManagement();
            var returnValue = false;
            try
            {
                eam.PairingCodeCreated += new PairingEventHandler(OnPairingCodeCreated);
                returnValue = await eam.PairDeviceAsync();
            }
            catch (Exception)
            { }
            finally
            {
                // Removing a new delegate works because delegates compare equal by target and
                // method.
                eam.PairingCodeCreated -= new PairingEventHandler(OnPairingCodeCreated);
            }
            return returnValue;
        }

        /// <summary>
        /// Same pattern as pairing; pairing codes are still passed on while unpairing.
        /// </summary>
        public async Task<bool> UnpairDeviceAsync()
        {
            var eam = GetEaManagement();
            var returnValue = false;
            try
            {
                eam.PairingCodeCreated += new PairingEventHandler(OnPairingCodeCreated);
                returnValue = await eam.UnpairDeviceAsync();
            }
            catch (Exception)
            { }
            finally
            {
                eam.PairingCodeCreated -= new PairingEventHandler(OnPairingCodeCreated);
            }
            return returnValue;
        }

        /// <summary>
        /// Created for each GetConnectionStatus call and completed by EamOnConnectionStatusChanged
        /// on a Connected status. It is not reset, so later events call TrySetResult on an already
        /// completed source, which has no effect.
        /// </summary>
        private TaskCompletionSource<bool> connectionTaskCompletionSource;

        /// <summary>
        /// An existing Connected status is returned without touching the device. Otherwise a
        /// timeout or exception from TimeoutAfter(5000) is swallowed, and the connection is always
        /// terminated afterwards.
        /// </summary>
        public async Task<ConnectionStatus> GetConnectionStatus()
        {
            if (PedConnectionStatus == ConnectionStatus.Connected)
            {
                return PedConnectionStatus;
            }

            connectionTaskCompletionSource = new TaskCompletionSource<bool>();

            GetEaManagement();
            await InitConnection();

            try
            {
                await connectionTaskCompletionSource.Task.TimeoutAfter(5000);
            }
            catch (Exception) { }

            // Read before TerminateConnection, which reports Disconnected; a call that returns
            // Connected therefore leaves PedConnectionStatus as Disconnected.
            var returnValue = PedConnectionStatus;
            await TerminateConnection();
            return returnValue;
        }

        /// <summary>
        /// The handler is attached before InitAsync so events raised during init are seen. The
        /// polled status is then sent through the same handler, and errors are swallowed.
        /// </summary>
        public async Task InitConnection()
        {
            var eam = GetEaManagement();
            if (eam == null)
            {
                return;
            }

            try
            {
                eam.ConnectionStatusChanged += EamOnConnectionStatusChanged;
                await eam.InitAsync();

                var connectionStatus = await eam.GetConnectionStatusAsync();

                EamOnConnectionStatusChanged(connectionStatus);
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Clear always runs. Unsubscribing and the Disconnected report happen only if
        /// TerminateAsync succeeds, and with no provider the call fails inside the try.
        /// </summary>
        public async Task TerminateConnection()
        {
            var eam = GetEaManagement();
            try
            {
                await eam.TerminateAsync();
                eam.ConnectionStatusChanged -= EamOnConnectionStatusChanged;
                EamOnConnectionStatusChanged(ConnectionStatus.Disconnected);
            }
            catch (Exception) { }
            Clear();

        }

        private void EamOnConnectionStatusChanged(ConnectionStatus connectionStatus)
        {

            PedConnectionStatus = connectionStatus;
            OnConnectionChanged?.Invoke(this, connectionStatus);
            // Only a Connected status completes a pending GetConnectionStatus wait.
            if (connectionTaskCompletionSource != null && PedConnectionStatus == ConnectionStatus.Connected)
            {
                connectionTaskCompletionSource.TrySetResult(true);
            }
        }

        /// <summary>
        /// Unsubscribing stops a discarded scanner from raising OnBarcodeScanned.
        /// </summary>
        private void Clear()
        {
            eaManagement = null;
            if (barcodeScanner != null)
            {
                barcodeScanner.BarcodeRead -= BarcodeScannerOnBarcodeRead;
                barcodeScanner = null;
            }
        }

        /// <summary>
        /// Built lazily and left null when the accessory object is not an IBarcodeReader or an
        /// exception occurs; the next call tries again.
        /// </summary>
        public IBarcodeReaderService GetBarcodeScanner()
        {
            if (barcodeScanner == null)
            {
                try
                {
                    var eamRetrieved = GetEaManagement();
                    if (eamRetrieved is IBarcodeReader)
                    {
                        // The second GetEaManagement call returns the same cached instance.
                        this.barcodeScanner = ((IBarcodeReader)GetEaManagement()).GetBarcodeReaderService();
                        this.barcodeScanner.BarcodeRead += BarcodeScannerOnBarcodeRead;
                    }
                }
                catch (Exception)
                {
                }

            }

            return barcodeScanner;
        }

        public async Task<Boolean> StartBarcodeScanner()
        {
            // In case we have stopped a scan - If we ask it to start in the meantime we just reset this value
            if (stoppingScanner)
            {
                stoppingScanner = false;
                return true;
            }

            // Power-on and opening the connection run on the thread pool, and any failure returns
            // false. Having no scanner still returns true.
            var scanner = GetBarcodeScanner();
            if (scanner != null)
            {
                try
                {
                    await Task.Run(() => { scanner.PowerOn(); });
                    await Task.Run(() => { scanner.OpenScannerConnection(); });
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Being async void, callers cannot await it. For example, a stop at 0 s and a start at 0.5
        /// s: the start clears the flag and returns true, and after 1 s the stop sees false and
        /// leaves the scanner powered.
        /// </summary>
        public async void StopBarcodeScanner()
        {
            stoppingScanner = true;

            await Task.Delay(1000);

            // If stoppingScanner was not reset at this point we want to continue and shut down the scanner
            if (stoppingScanner)
            {
                stoppingScanner = false;
                await Task.Run(() =>
                {
                    // May build a new scanner if Clear has run during the delay.
                    var scannerToStop = GetBarcodeScanner();
                    scannerToStop?.PowerOff();
                });
            }
        }

        /// <summary>
        /// Passes scans from the current scanner to OnBarcodeScanned subscribers.
        /// </summary>
        private void BarcodeScannerOnBarcodeRead(String code, BarcodeType type)
        {
            OnBarcodeScanned?.Invoke(code, type);
        }
    }
}
