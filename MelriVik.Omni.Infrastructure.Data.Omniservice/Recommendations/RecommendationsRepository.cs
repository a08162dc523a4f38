/*
 * Fetches recommended item ids. The given ids are joined into one comma-separated string and sent
 * as NotInItem together with the user and store. Only the Id of each returned item is kept. A
 * separate check reports whether recommendations are active.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Loyalty.Items;
using MelriVik.Omni.Domain.Services.Pos.Recommendations;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;


namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Recommendations
{
    public class RecommendationsRepository : BaseRepository, IRecommendationsRepository
    {
        public List<string> GetRecommendedItemIDList(string userID,string storeID,List<string> itemIDs)
        {
              // A comma is added only once the string is non-empty, so ["A","B"] gives "A,B". An
              // empty first id adds nothing: ["","B"] gives "B", while ["A","","B"] gives "A,,B".
              var itemIDString = string.Empty;
              var retVal = new List<string>();
              foreach(var item in itemIDs)
              {
                   if(itemIDString != string.Empty)
                   {
                       itemIDString += ",";
                   }
                   itemIDString += item;
              }
            
              // If no ids were given, or every id was empty, the method returns an empty list
              // without calling PostData.
              if(itemIDString == string.Empty)
              {
                  return retVal;
              }

              //GET RECOMMENDED ITEMS FROM LOYALTY REPOSITORY 
              var boname = "RecommendedItemsGet";
              var model = new
              {
                   UserID = userID,
                   StoreID = storeID,
                   NotInItem = itemIDString
              };

              var items = PostData<List<RecommendedItem>>(model, boname);

              // Items keep the order in which PostData returned them. Only their ids go into the
              // result.
              foreach(var t in items)
              {
                  retVal.Add(t.Id);
              }

              return retVal;
        }

        public bool IsActive()
        {
            var boname = "RecommendedActive";
            // An empty model is sent because the check takes no arguments; the bool comes straight
            // from PostData.
            var model = new { };

            return PostData<bool>(model, boname);
        }
    }
}
