namespace MelveDex.Engine.Plugin.Ixdara.Nordic.Switch
{
    /// <summary>
    /// The terminal access layer an EAManagementSwitch holds. The Ixdara Nordic terminal is reached
    /// through the VIM SDK's callbacks rather than request/response messages, so no caller asks it
    /// for any member.
    /// </summary>
    public interface IDAL
    {
    }
}
