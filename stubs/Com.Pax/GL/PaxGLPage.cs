// Stand-in for the PAX NeptuneLite SDK: Com.Pax.GL.Page.PaxGLPage, the SDK's page renderer (named, not used).
namespace Com.Pax.GL.Page
{
    public class PaxGLPage : Java.Lang.Object
    {
    }
}
