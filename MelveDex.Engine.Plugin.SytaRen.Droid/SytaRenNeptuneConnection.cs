/*
 * Owns the Neptune Lite DAL handle and a Communication object that drives the Wifi channel on the
 * terminal. The constructor fetches the DAL from the NeptuneLiteUser singleton using the
 * application context. InitializeChannel creates the Communication once and enables Wifi, Connect
 * enables the channel only when it is not OPEN, and Disconnect disables it. Device calls run
 * through Task.Run, which puts them on the thread pool. IsChannelOpen reads com, so
 * InitializeChannel or Connect must run first, and EAManagement calls them in that order.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Com.Pax.Dal;
using Com.Pax.Dal.Entity;
using Com.Pax.Neptunelite.Api;
using MelveDex.Engine.Plugin.SytaRen.Droid.Neptune;

namespace MelveDex.Engine.Plugin.SytaRen.Droid
{
    [Activity(Label = "SytaRenNeptuneConnection")]
    class SytaRenNeptuneConnection : Activity
    {        
        private Com.Pax.GL.Page.PaxGLPage paxGlPage;
        private NeptuneLiteUser neptune;
        private Com.Pax.Dal.IDAL dal;
        /// <summary>
        /// Used by Connect, Disconnect and IsChannelOpen, while InitializeChannel passes Wifi
        /// directly.
        /// </summary>
        private EChannelType channelType = EChannelType.Wifi;

        private Neptune.Communication com;

        /// <summary>
        /// A static int with no initializer holds 0 unless assigned, and that value is passed to
        /// EnableChannel.
        /// </summary>
        private static int timeout;

        public SytaRenNeptuneConnection()
        {
            // The application context is used because this object is created with new by
            // EAManagement rather than started by Android as an activity.
            Android.Content.Context appContext = Android.App.Application.Context;
            neptune = NeptuneLiteUser.Instance;
            dal = neptune.GetDal(appContext);                  
        }

        public async Task InitializeChannel()
        {
            await Task.Run(() =>
            {
                // The null check makes creation happen once, so later calls neither rebuild the
                // object nor re-enable the channel.
                if (com == null)
                {
                    com = new Neptune.Communication(dal);
                    com.EnableChannel(EChannelType.Wifi, timeout);
                }
            });
        }

        public async Task Connect()
        {
            // Ensures com exists before its network status is queried.
            await InitializeChannel();

            await Task.Run(() =>
            {
                // Any status other than OPEN, such as CLOSED, triggers EnableChannel through the
                // overload that takes no timeout.
                if (!com.GetNetworkStatus(channelType).Equals(Neptune.Communication.NetworkStatus.OPEN))
                {
                    com.EnableChannel(channelType);
                }
            });
        }

        public async Task Disconnect()
        {
            // A connection that was never initialized has nothing to disable, so the call
            // completes immediately.
            if (com != null)
            {
                await Task.Run(() =>
                {
                    com.DisableChannel(channelType);
                });
            }
        }

        public async Task<Boolean> IsChannelOpen()
        {
            // The CLOSED starting value is overwritten by the task, and only an OPEN reading
            // returns true.
            Neptune.Communication.NetworkStatus netStatus = Neptune.Communication.NetworkStatus.CLOSED;

            await Task.Run(() =>
            {
                netStatus = com.GetNetworkStatus(channelType);
            });

            if (netStatus.Equals(Neptune.Communication.NetworkStatus.OPEN))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // Only the base activity setup runs here.
            base.OnCreate(savedInstanceState);

        }        
    }
}
