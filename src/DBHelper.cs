/*
 * The data layer every form goes through: it takes the connection named by
 * Creater.DefaultConnStrName from the application config, with the server, database, user and
 * password from the settings file at xmlpath, runs the SQL text it is given and
 * hands back tables, data sets, readers or row counts. Parameters added with ParameterAdd are
 * bound in order to the next command and stay until ParametersClear; output values are read
 * back through the indexer. Errors are not caught here: callers catch them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using NPOI.SS.UserModel;
using syrivan.Code;

namespace syrivan
{
    public class DBHelper
    {
        public enum DataBaseType { SqlServer, Oracle, OleDB, ODBC }

        private string connectionString;
        private DataBaseType dataBaseType;
        private readonly List<DbParameter> parameters = new List<DbParameter>();
        private readonly Dictionary<string, string> outValues = new Dictionary<string, string>();

        /// <summary>
        /// XML settings file beside the exe: database type and connection fields under
        /// appSettings, program options under topdesk.
        /// </summary>
        public string xmlpath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml"); }
        }

        public DBHelper()
        {
            Creater.GetConnectionString(Creater.DefaultConnStrName, out connectionString, out dataBaseType);
            Config config = new Config();
            config.SetConfigName(xmlpath);
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder(dataBaseType == DataBaseType.ODBC);
            builder.ConnectionString = connectionString;
            builder["Server"] = config.ReadConfig("Server");
            builder["Database"] = config.ReadConfig("DataBase");
            builder["Uid"] = config.ReadConfig("Uid");
            builder["Pwd"] = config.ReadConfig("Password");
            connectionString = builder.ConnectionString;
        }

        private DbConnection OpenConnection()
        {
            DbConnection conn = Creater.GetConnection(connectionString, dataBaseType);
            conn.Open();
            return conn;
        }

        private DbCommand CreateCommand(DbConnection conn, string sql)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // A bare name with no blank in it is a stored procedure, as "pro_BatchAddUser".
            if (sql.Trim().IndexOfAny(new char[] { ' ', '\r', '\n', '\t' }) < 0)
                cmd.CommandType = CommandType.StoredProcedure;
            foreach (DbParameter p in parameters)
            {
                DbParameter q = cmd.CreateParameter();
                q.ParameterName = p.ParameterName;
                q.DbType = p.DbType;
                q.Size = p.Size;
                q.Direction = p.Direction;
                q.Value = p.Value ?? DBNull.Value;
                cmd.Parameters.Add(q);
            }
            return cmd;
        }

        private void KeepOutValues(DbCommand cmd)
        {
            foreach (DbParameter q in cmd.Parameters)
                if (q.Direction != ParameterDirection.Input)
                    outValues[q.ParameterName] = Convert.ToString(q.Value);
        }

        public int ExecuteNonQuery(string sql)
        {
            using (DbConnection conn = OpenConnection())
            using (DbCommand cmd = CreateCommand(conn, sql))
            {
                int n = cmd.ExecuteNonQuery();
                KeepOutValues(cmd);
                return n;
            }
        }

        public DataTable ExecuteDataTable(string sql)
        {
            DataSet ds = ExecuteDataSet(sql);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        public DataSet ExecuteDataSet(string sql)
        {
            using (DbConnection conn = OpenConnection())
            using (DbCommand cmd = CreateCommand(conn, sql))
            {
                DataSet ds = new DataSet();
                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    // Filled as a data adapter fills: the columns carry names and types only, no
                    // read-only, length or key constraints from the source.
                    DataTable dt = new DataTable();
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        string name = dr.GetName(i);
                        string unique = name;
                        for (int n = 1; dt.Columns.Contains(unique); n++)
                            unique = name + n;
                        dt.Columns.Add(unique, dr.GetFieldType(i));
                    }
                    object[] values = new object[dr.FieldCount];
                    while (dr.Read())
                    {
                        dr.GetValues(values);
                        dt.Rows.Add(values);
                    }
                    dt.AcceptChanges();
                    ds.Tables.Add(dt);
                }
                KeepOutValues(cmd);
                return ds;
            }
        }

        /// <summary>
        /// The connection stays open until the reader is closed.
        /// </summary>
        public DbDataReader ExecuteReader(string sql)
        {
            DbConnection conn = OpenConnection();
            DbCommand cmd = CreateCommand(conn, sql);
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public void ParameterAdd(string name, object value, DbType dbType, int size)
        {
            ParameterAdd(name, value, dbType, size, ParameterDirection.Input);
        }

        public void ParameterAdd(string name, object value, DbType dbType, int size, ParameterDirection direction)
        {
            DbParameter p = Creater.GetConnection(connectionString, dataBaseType).CreateCommand().CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            p.DbType = dbType;
            p.Size = size;
            p.Direction = direction;
            parameters.Add(p);
        }

        public void ParametersClear()
        {
            parameters.Clear();
            outValues.Clear();
        }

        /// <summary>
        /// Value of an output parameter after the last command, or "" when there is none.
        /// </summary>
        public string this[string name]
        {
            get { return outValues.ContainsKey(name) ? outValues[name] : ""; }
        }

        /// <summary>
        /// Reads one sheet of a .xls or .xlsx file; the first row gives the column names.
        /// </summary>
        public DataTable LendInDT(string filePath, string sheetName)
        {
            DataTable dt = new DataTable(sheetName);
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook book = WorkbookFactory.Create(fs);
                ISheet sheet = book.GetSheet(sheetName);
                if (sheet == null)
                    throw new ArgumentException("工作表" + sheetName + "不存在", "sheetName");
                DataFormatter formatter = new DataFormatter();
                IRow head = sheet.GetRow(sheet.FirstRowNum);
                if (head == null)
                    return dt;
                for (int c = 0; c < head.LastCellNum; c++)
                {
                    string name = formatter.FormatCellValue(head.GetCell(c)).Trim();
                    if (name == "" || dt.Columns.Contains(name))
                        name = "F" + (c + 1);
                    dt.Columns.Add(name);
                }
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                        continue;
                    DataRow dr = dt.NewRow();
                    for (int c = 0; c < dt.Columns.Count; c++)
                        dr[c] = formatter.FormatCellValue(row.GetCell(c));
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
    }
}
