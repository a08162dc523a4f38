// Stand-in for the Android host: Java.Util.Date (only named as a type by the binding).
namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
    }
}
