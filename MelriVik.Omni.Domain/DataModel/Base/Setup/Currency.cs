/*
 * Currency: its Entity id serves as the code, plus a description.
 */
using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Base.Setup
{
    public class Currency : Entity
    {
        public string Description { get; set; }
    }
}
