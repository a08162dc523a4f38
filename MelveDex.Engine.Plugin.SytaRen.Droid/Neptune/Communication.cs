/*
 * Wraps the comm manager of an injected Com.Pax.Dal.IDAL to enable a communication channel, keep
 * hold of it, and report its state. The timed EnableChannel overload asks the manager for
 * exclusive enabling and keeps nothing. The other overload fetches the channel, caches it and
 * enables it if needed. DisableChannel and GetNetworkStatus work from that cached channel, and
 * GetNetworkStatus fetches one when none is held. Enable and disable failures are logged and
 * rethrown as EAException, with an error code name as the message.
 */
using System;
using Com.Pax.Dal;
using Com.Pax.Dal.Entity;
using Com.Pax.Dal.Exceptions;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.SytaRen.Droid.Neptune
{
    internal class Communication
    {
        public enum NetworkStatus
        {
            OPEN,
            CLOSED,
            ERROR
        }

        /// <summary>
        /// This single cached channel is shared by all methods, whatever channel type each call
        /// passes.
        /// </summary>
        private IChannel channel;
        private readonly Com.Pax.Dal.IDAL dal;

        public Communication(Com.Pax.Dal.IDAL dal)
        {
            this.dal = dal;
        }

        /// <summary>
        /// This path never sets the cached channel. Any failure becomes an EAException whose
        /// message is the iCT250NotFound code name.
        /// </summary>
        public void EnableChannel(EChannelType channelType, int timeout)
        {
            Logger.Log(LoggingLevel.Information, "Comm.EnableChannel");
            try
            {
                dal.CommManager.EnableChannelExclusive(channelType, timeout);
            }
            catch(Exception e)
            {
                Logger.Log(LoggingLevel.Error, e.Message);
                throw new EAException(EAException.EAErrorCode.iCT250NotFound.ToString(), e);
            }
        }

        public void EnableChannel(EChannelType channelType)
        {
            try
            {
                // The fetch always replaces any cached channel. If the manager returns null,
                // nothing is enabled and no error is raised.
                channel = dal.CommManager.GetChannel(channelType);
                if (channel != null)
                {
                    if (channel.IsEnabled)
                    {
                        Logger.Log(LoggingLevel.Information, "Comm Channel enabled");
                    }
                    else
                    {
                        Logger.Log(LoggingLevel.Information, "Comm Channel not enabled");
                        channel.Enable();
                    }
                }
            }
            catch (ChannelException ex)
            {
                // Both catch blocks map to NoDataReceived; the separate ChannelException branch
                // only changes the log text and level.
                Logger.Log(LoggingLevel.Error, "Comm Channel exception: " + ex.Message);
                throw new EAException(EAException.EAErrorCode.NoDataReceived.ToString(), ex);
            }
            catch (Exception e)
            {
                Logger.Log(LoggingLevel.Error, "Exception: " + e.Message);
                throw new EAException(EAException.EAErrorCode.NoDataReceived.ToString(), e);
            }
        }

        public void DisableChannel(EChannelType channelType)
        {
            try
            {
                // This does nothing when no channel is cached or the channel is not enabled.
                // Otherwise it only drops the reference, so the next GetNetworkStatus fetches the
                // channel again.
                if (channel != null && channel.IsEnabled)
                {
                    channel = null;
                    Logger.Log(LoggingLevel.Information, "Comm Channel disabled");
                }
            }
            catch (ChannelException ex)
            {
                Logger.Log(LoggingLevel.Warning, "Comm Channel exception: " + ex.Message);
                throw new EAException(EAException.EAErrorCode.iCT250NotFound.ToString(), ex);
            }
        }

        public NetworkStatus GetNetworkStatus(EChannelType channelType)
        {
            // An already cached channel is reused even if channelType names a different channel.
            if (channel == null)
            {
                channel = dal.CommManager.GetChannel(channelType);
            }
            // ERROR means the manager returned no channel. Exceptions from GetChannel are not
            // caught here and reach the caller unwrapped.
            if (channel != null)
            {
                if (channel.IsEnabled)
                {
                    Logger.Log(LoggingLevel.Verbose, "Communication channel open");
                    return NetworkStatus.OPEN;
                }
                else
                {
                    Logger.Log(LoggingLevel.Verbose, "Communication channel closed");
                    return NetworkStatus.CLOSED;
                }
            }
            else
            {
                Logger.Log(LoggingLevel.Verbose, "Communication channel error");
                return NetworkStatus.ERROR;
            }
        }
    }
}
