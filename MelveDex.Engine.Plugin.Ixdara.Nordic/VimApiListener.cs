/*
 * Supplies the listener that VimListener hands to the terminal when obtaining its API; every
 * handler is empty, so barcode, card, connection, communication-error and maintenance events are
 * accepted and ignored.
 */
using System;
using Com.Ixdara.Vim.Api.Listeners;
using Com.Ixdara.Vim.Api.Events;

namespace MelveDex.Engine.Plugin.Ixdara.Nordic
{
    class VimApiListener : Java.Lang.Object
                          , IVimApiListener
    {
        public void OnBarcodeScanEvent(BarcodeScanEvent p0)
        {

        }

        public void OnCardEvent(CardEvent p0)
        {

        }

        public void OnCommunicationErrorEvent(CommunicationErrorEvent p0)
        {

        }

        public void OnConnectionChangedEvent(ConnectionChangedEvent p0)
        {

        }

        public void OnTerminalMaintenanceEvent(MaintenanceEvent p0)
        {

        }
    }
}
