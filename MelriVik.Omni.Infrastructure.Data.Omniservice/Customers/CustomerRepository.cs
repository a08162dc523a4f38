using MelriVik.Omni.Domain.DataModel.Pos.Customers;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Customers
{
    public class CustomerRepository : BaseRepository
    {
        /// <summary>
        /// Loads the customer record the service holds under this id.
        /// </summary>
        public Customer CustomerGetByCustomerId(string id)
        {
            var apiMethod = "CustomerGetByCustomerId";
            var options = new
            {
                Id = id
            };

            return PostData<Customer>(options, apiMethod);
        }
    }
}
