namespace MelveDex.Engine.Plugin.PayEx.iSMP
{
    using Domain.ExternalAccessoryManagement;
    using MelveDex.Engine.Plugin.Payex.Switch;

    /// <summary>
    /// The PayEx switch's payment operations, all done by EFTSwitch over the manager's DAL.
    /// </summary>
    internal class EFT : EFTSwitch
    {
        public EFT(IEAManagement eaManagement) : base(eaManagement)
        {
        }
    }
}
