/*
 * Reads single category and location values through DbHelper.Scalar, issuing one query per value
 * with the ID bound as @0.
 */
namespace QuasaLia.WADAL.Common
{
    public class Category
    {
        public QuasaLia.WAModel.Common.Category GetModel(int CategoryID)
        {
            // Each property runs its own query, so building one model opens two separate
            // connections.
            return new QuasaLia.WAModel.Common.Category
            {
                CategoryName = (string)DbHelper.Scalar("select CategoryName from Category where CategoryID=@0", CategoryID),
                ParentCategoryID = (int?)(DbHelper.Scalar("select ParentCategoryID from Category where CategoryID=@0", CategoryID) as long?)
            };
        }
    }

    public class Location
    {
        public string GetLocationByCityID(string CityID)
        {
            // Returns null when no Location row matches the CityID.
            return (string)DbHelper.Scalar("select CityName from Location where CityID=@0", CityID);
        }
    }
}
