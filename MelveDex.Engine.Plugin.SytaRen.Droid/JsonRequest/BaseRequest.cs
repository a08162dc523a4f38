/*
 * Base type for the JSON request classes, and it holds no members.
 */
namespace MelveDex.Engine.Plugin.SytaRen.Droid.JsonRequest
{
    public class BaseRequest
    {
        public BaseRequest()
        {
            
        }
    }
}
