/*
 * Version number constant for the JSON request envelopes.
 */
using System;

namespace MelveDex.Engine.Plugin.Payex.Switch.JsonRequest
{
    public static class Constants
    {
        public const int Version = 1;
    }
}
