/*
 * Being const, Version is copied into callers at compile time.
 */
using System;

namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorResponse
{
    public static class Constants
    {
        public const int Version = 1;
    }
}
