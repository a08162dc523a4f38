namespace MelveDex.Engine.Domain.Services.MessageBus
{
    /// <summary>
    /// The engine's message bus namespace; the plug-ins import it, nothing in them uses a member.
    /// </summary>
    internal static class MessageBus
    {
    }
}
