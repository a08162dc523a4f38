namespace MelriVik.Omni.Domain.DataModel.Base
{
    /// <summary>
    /// A unit of work a local repository can be handed so several calls share one store connection.
    /// </summary>
    public interface ILocalServiceContext
    {
    }
}
