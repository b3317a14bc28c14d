/*
 * The data layer as the program uses it: DBHelper, units' parameter helpers and PageData against
 * the database started by stubs/start-db.sh, with the code's own SQL dialect (select top, [names],
 * string +). Each test removes the rows it adds.
 */
using System.Data;
using syrivan;
using syrivan.Code;
using syrivan.MyControl;
using Xunit;

namespace LuckDraw.Tests
{
    /// <summary>
    /// The tests share no state: each one puts back what it changes before it ends, even when an
    /// assertion fails, so the seeded rows such as parameters 101 and 102 stay as the other tests
    /// expect them.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test works with its own
        /// DBHelper.
        /// </summary>
        private readonly DBHelper db = new DBHelper();

        [Fact]
        public void Parameters_ReadAndWriteBack()
        {
            Assert.Equal("4.2.0.1", units.GetParametersValue(102));

            // The value is read before the try block, so the finally block can write it back
            // whether or not the asserts pass.
            string old = units.GetParametersValue(306);
            try
            {
                // The value holds a single quote and a backslash, so the round trip shows that
                // both are stored and read back unchanged; 1 is the count of rows written.
                Assert.Equal(1, units.SetParametersValue(306, "北京市'测试'路 1\\2"));
                Assert.Equal("北京市'测试'路 1\\2", units.GetParametersValue(306));
            }
            finally
            {
                units.SetParametersValue(306, old);
            }
            // This checks that the restore in the finally block took effect.
            Assert.Equal(old, units.GetParametersValue(306));
        }

        [Fact]
        public void SelectTop_ReturnsFirstRowsInOrder()
        {
            // The values are compared through ToString, so the test does not depend on the
            // column's type, only on the order: ids 101 and 102 come first.
            DataTable dt = db.ExecuteDataTable("select top 2 * from TT_Parameters order by parametersid");

            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("101", dt.Rows[0]["parametersid"].ToString());
            Assert.Equal("102", dt.Rows[1]["parametersid"].ToString());
        }

        [Fact]
        public void BracketedInsert_AddsRow()
        {
            try
            {
                // The bracketed names and the lower-case table name must reach the same table that
                // units reads as TT_Parameters, and the helper's read of 9901 proves it.
                int n = db.ExecuteNonQuery("INSERT INTO [tt_parameters] ([parametersid],[parametersTitle],[parametersValue]) VALUES ( 9901,'测试参数','值')");

                Assert.Equal(1, n);
                Assert.Equal("值", units.GetParametersValue(9901));
            }
            finally
            {
                db.ExecuteNonQuery("delete from TT_Parameters where parametersid=9901");
            }
        }

        [Fact]
        public void ClassTree_PathLikeMaxAndColumnSpelling()
        {
            db.ExecuteNonQuery("insert into att_class(channel_ID,class_IsSys,class_No,class_Title,class_Content,class_AddTime,class_ParentID,class_Level,class_ParentPath,class_OrderID,class_IsUse) values(2,0,'','测试子组','','',1,2,'1',2,1)");
            DataTable max = db.ExecuteDataTable("select max(class_ID) as class_ID from att_class where channel_ID=2");
            string id = max.Rows[0]["class_ID"].ToString();
            try
            {
                Assert.Equal("class_ID", max.Columns[0].ColumnName);

                // Commas are added around the path so that only a whole segment matches, for
                // example path '1' becomes ',1,' and matches, while '11' becomes ',11,' and does
                // not; the order key is joined with the dialect's string +.
                DataTable dt = db.ExecuteDataTable("select * from att_class where ','+class_ParentPath+',' like '%,1,%' order by class_Level+'00'+class_OrderID");
                // If the new row is missing from the result, indexing [0] throws and the test
                // fails.
                DataRow row = dt.Select("class_ID=" + id)[0];
                Assert.Equal("测试子组", row["class_Title"].ToString());
                Assert.True(dt.Columns.Contains("class_ParentPath"));
                Assert.Equal("class_ID", dt.Columns[0].ColumnName);
            }
            finally
            {
                db.ExecuteNonQuery("delete from att_class where class_ID=" + id);
            }
        }

        [Fact]
        public void PageData_PagesAndCounts()
        {
            // The "00" format gives PD00 to PD14, so the string order of the numbers matches the
            // order in which they were inserted.
            for (int i = 0; i < 15; i++)
                db.ExecuteNonQuery("insert into att_user(user_No,user_Name,class_ID) values('PD" + i.ToString("00") + "','人员" + i + "',1)");
            try
            {
                // The table is a parenthesised join, the condition text begins with "and", and the
                // columns are read back below by their aliases 编号 and 分组.
                PageData page = new PageData
                {
                    TableName = "(att_user u left join att_class c on c.class_ID=u.class_ID)",
                    PrimaryKey = "u.user_ID",
                    OrderStr = "u.user_ID",
                    QueryCondition = "and u.user_No like 'PD%'",
                    QueryFieldName = "u.user_ID,u.user_No as 编号,c.class_Title as 分组",
                    PageSize = 10,
                    PageIndex = 1
                };
                DataTable first = page.QueryDataTable().Tables[0];
                // The same PageData is queried again with only the page changed: 15 rows at 10 per
                // page give PD00–PD09 on page 1 and PD10–PD14 on page 2.
                page.PageIndex = 2;
                DataTable second = page.QueryDataTable().Tables[0];

                // TotalCount counts every matching row, not only the rows of the last page
                // fetched.
                Assert.Equal(15, page.TotalCount);
                Assert.Equal(10, first.Rows.Count);
                Assert.Equal(5, second.Rows.Count);
                Assert.Equal("PD00", first.Rows[0]["编号"].ToString());
                Assert.Equal("PD10", second.Rows[0]["编号"].ToString());
            }
            finally
            {
                // Every user whose number starts with PD is deleted, which is the same set that
                // the query condition selected.
                db.ExecuteNonQuery("delete from att_user where user_No like 'PD%'");
            }
        }
    }
}
