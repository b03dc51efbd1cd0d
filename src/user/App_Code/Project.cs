/*
 * Counts Project rows, optionally narrowed by a caller-supplied where clause.
 */
namespace QuasaLia.WADAL.Projects
{
    public class Project
    {
        public int GetCount(string strWhere)
        {
            string sql = "select count(*) from Project";
            // An empty or whitespace-only filter counts every row, while null throws on Trim.
            if (strWhere.Trim() != "")
                sql += " where " + strWhere;
            // SQLite returns count(*) boxed as long, so it must be unboxed as long before
            // narrowing to int.
            return (int)(long)DbHelper.Scalar(sql);
        }
    }
}
