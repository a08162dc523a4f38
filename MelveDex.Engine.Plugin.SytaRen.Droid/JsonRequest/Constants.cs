/*
 * A class with only an empty parameterless constructor and no members.
 */
namespace MelveDex.Engine.Plugin.SytaRen.Droid.JsonRequest
{
    public class Constants
    {
        public Constants()
        {
            
        }     
    }
}
