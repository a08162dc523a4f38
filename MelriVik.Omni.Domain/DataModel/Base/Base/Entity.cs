namespace MelriVik.Omni.Domain.DataModel.Base.Base
{
    /// <summary>
    /// Base of the domain objects that are known by an id.
    /// </summary>
    public abstract class Entity
    {
        public string Id { get; set; }
    }
}
