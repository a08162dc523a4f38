/*
 * Staff member: id from Entity, first name and stored password.
 */
using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Base.Setup
{
    public class Staff : Entity
    {
        public string Password { get; set; }

        public string FirstName { get; set; }
    }
}
