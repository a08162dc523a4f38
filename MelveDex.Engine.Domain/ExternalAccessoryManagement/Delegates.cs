namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    /// <summary>
    /// Hands the PIN that the user must confirm while pairing.
    /// </summary>
    public delegate void PairingEventHandler(string pin);

    /// <summary>
    /// Tells that the connection to the accessory changed.
    /// </summary>
    public delegate void ConnectionStatusChanged(ConnectionStatus status);
}
