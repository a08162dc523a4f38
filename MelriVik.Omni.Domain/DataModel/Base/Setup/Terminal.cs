/*
 * POS terminal with a name, its store and a staff member; TransactionProvider.Save records their
 * ids.
 */
using MelriVik.Omni.Domain.DataModel.Base.Base;

namespace MelriVik.Omni.Domain.DataModel.Base.Setup
{
    public class Terminal : Entity
    {
        public string Name { get; set; }

        public Store Store { get; set; }

        public Staff Staff { get; set; }
    }
}
