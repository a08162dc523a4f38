// Stand-in for the Android host: Java.Lang.Integer (only named as a type by the binding).
namespace Java.Lang
{
    public sealed class Integer : Object
    {
    }
}
