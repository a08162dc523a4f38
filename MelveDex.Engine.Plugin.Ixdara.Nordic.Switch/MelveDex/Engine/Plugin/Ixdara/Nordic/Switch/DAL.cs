/*
 * Empty implementation of IDAL, with no state and no behaviour.
 */
namespace MelveDex.Engine.Plugin.Ixdara.Nordic.Switch
{
    public class DAL : IDAL
    {
        public DAL()
        {
        }
    }
}
