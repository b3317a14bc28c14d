/*
 * One page of a query for the paged grids: the fields of TableName that match QueryCondition
 * (a list of "and ..." fragments), cut into pages of PageSize rows in OrderStr order, and the
 * number of all matching rows in TotalCount.
 */
using System.Data;

namespace syrivan.MyControl
{
    public class PageData
    {
        public string TableName { get; set; }
        public string PrimaryKey { get; set; }
        public string OrderStr { get; set; }
        public string QueryCondition { get; set; } = "";
        public string QueryFieldName { get; set; } = "*";
        public int PageIndex { get; set; } = 1;
        public int PageSize { get; set; } = 20;
        public int TotalCount { get; private set; }

        public DataSet QueryDataTable()
        {
            DBHelper helper = new DBHelper();
            string where = " where 1=1 " + QueryCondition;
            TotalCount = int.Parse(helper.ExecuteDataTable("select count(*) from " + TableName + where).Rows[0][0].ToString());
            string order = string.IsNullOrEmpty(OrderStr) ? "" : " order by " + OrderStr;
            string sql = "select top " + PageSize + " " + QueryFieldName + " from " + TableName + where;
            if (PageIndex > 1)
                sql += " and " + PrimaryKey + " not in (select top " + (PageIndex - 1) * PageSize + " " + PrimaryKey + " from " + TableName + where + order + ")";
            return helper.ExecuteDataSet(sql + order);
        }
    }
}
