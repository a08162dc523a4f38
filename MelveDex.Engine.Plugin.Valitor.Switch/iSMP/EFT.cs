using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Plugin.Valitor.Switch;

namespace MelveDex.Engine.Plugin.Valitor.iSMP
{
    /// <summary>
    /// The Valitor payment operations over the Switch protocol.
    /// </summary>
    internal class EFT : EFTSwitch
    {
        public EFT(IEAManagement eaManagement) : base(eaManagement)
        {
        }
    }
}
