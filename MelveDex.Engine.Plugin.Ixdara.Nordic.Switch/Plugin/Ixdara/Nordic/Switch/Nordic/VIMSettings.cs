/*
 * Settings class with only an empty constructor and no members.
 */
namespace Plugin.Ixdara.Nordic.Switch.Nordic
{
    public class VIMSettings
    {
        public VIMSettings()
        {
        }
    }
}
