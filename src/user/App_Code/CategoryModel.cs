/*
 * Carries one category's name and nullable parent category ID between data access and callers.
 */
namespace QuasaLia.WAModel.Common
{
    public class Category
    {
        public string CategoryName { get; set; }
        public int? ParentCategoryID { get; set; }
    }
}
