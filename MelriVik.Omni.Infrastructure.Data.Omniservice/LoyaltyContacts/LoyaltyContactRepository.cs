/*
 * Looks up loyalty member contacts. Each of the three lookups puts its arguments into a small
 * anonymous model, passes it with a fixed name string to the PostData<T> inherited through
 * MemberRepository, and returns the typed result unchanged. No state is kept between calls.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Loyalty;
using MelriVik.Omni.Domain.DataModel.Loyalty.Members;
using MelriVik.Omni.Domain.DataModel.Loyalty.Setup;
using MelriVik.Omni.Domain.Services.Loyalty.MemberContacts;
using MelriVik.Omni.Domain.Services.Pos.LoyaltyContacts;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Loyalty.Members;
using Member = MelriVik.Omni.Domain.DataModel.Loyalty.Members.Member;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.LoyaltyContacts
{
    public class LoyaltyContactRepository : MemberRepository, ILoyaltyContactRepository, IMemberContactRepository
    {
        /// <summary>
        /// The search text and type are passed as given. maxNumberOfRowsReturned defaults to 500
        /// when omitted and is never checked here, so zero or a negative value reaches PostData
        /// unchanged.
        /// </summary>
        public List<MemberContact> ContactSearch(ContactSearchType searchType, string search, int maxNumberOfRowsReturned = 500)
        {
            var boname = "MemberContactSearch";
            var model = new
            {
                SearchType = searchType,
                Search = search,
                MaxNumberOfRowsReturned = maxNumberOfRowsReturned                
            };

            return PostData<List<MemberContact>>(model, boname);
        }

        public MemberContact ContactGetById(string id, int numberOfTrans)
        {
            var boname = "MemberContactGetById";
            var model = new
            {
                Id = id,
                NumberOfTrans = numberOfTrans
            };

            // numberOfTrans is forwarded as given. Any limit on the transactions returned with the
            // contact is applied by the receiver of the model, not here.
            return PostData<MemberContact>(model, boname);
        }

        public MemberContact ContactGetByCardId(string cardId)
        {
            // This name has no Member prefix, unlike the two lookups above. The model carries only
            // the card id.
            var boname = "ContactGetByCardId";
            var model = new
            {
                CardId = cardId
            };

            return PostData<MemberContact>(model, boname);
        }
    }
}
