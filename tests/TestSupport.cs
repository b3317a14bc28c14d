using System.Data;
using syrivan;
using Xunit;

// The tests share one database and one set of files beside the exe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LuckDraw.Tests
{
    /// <summary>
    /// SQL through the program's own data layer, for setting up and checking rows.
    /// </summary>
    static class Db
    {
        public static int Exec(string sql)
        {
            return new DBHelper().ExecuteNonQuery(sql);
        }

        public static DataTable Table(string sql)
        {
            return new DBHelper().ExecuteDataTable(sql);
        }

        public static int Count(string sql)
        {
            return int.Parse(Table(sql).Rows[0][0].ToString());
        }
    }
}
