/*
 * Turns a named connection string from the application config into a database type and a
 * DbConnection. GetConnectionString looks up the config entry, maps its provider name to a
 * DBHelper.DataBaseType and caches both per name; GetConnection then builds the provider-specific
 * connection object from that pair. The two static dictionaries are the only shared state and
 * always hold the same keys.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Configuration;

namespace syrivan
{
    static class Creater
    {
        public const string DefaultConnStrName = "ConnectionString";

        /// <summary>
        /// Cache keyed by config name; both dictionaries are created together and filled together,
        /// so checking connStrList for null covers dataBaseList too.
        /// </summary>
        private static Dictionary<string, string> connStrList;
        private static Dictionary<string, DBHelper.DataBaseType> dataBaseList;
        private static readonly object cacheLock = new object();

        /// <summary>
        /// 根据数据库连接字符串创建指定的数据库链接
        /// </summary>
        /// <returns>DbConnection</returns>
        public static DbConnection GetConnection(string connectionString, DBHelper.DataBaseType dataBaseType)
        {
            // Only SqlServer, OleDB and ODBC produce a connection object; Oracle and any other
            // value fall through with result still null. The connection is only constructed here,
            // not opened.
            DbConnection result = null;
            switch (dataBaseType)
            {
                case DBHelper.DataBaseType.SqlServer:
                    result = new System.Data.SqlClient.SqlConnection(connectionString);
                    break;
                case DBHelper.DataBaseType.Oracle:
                    break;
                case DBHelper.DataBaseType.OleDB:
                    result = new System.Data.OleDb.OleDbConnection(connectionString);
                    break;
                case DBHelper.DataBaseType.ODBC:
                    result = new System.Data.Odbc.OdbcConnection(connectionString);
                    break;
                default:
                    break;
            }
            return result;
        }

        public static void GetConnectionString(string configName, out string connectionString, out DBHelper.DataBaseType dataBaseType)
        {
            // The config entry is looked up before the cache, so a name missing from the config
            // throws even if it had been cached.
            ConnectionStringSettings connectionSetting = ConfigurationManager.ConnectionStrings[configName];

            if (connectionSetting == null)
                throw new ArgumentException("指定的配置文件中连接字符串名称" + configName + "无效！请检查！", "configName");

            lock (cacheLock)
            {
                if (connStrList != null && connStrList.ContainsKey(configName))
                {
                    connectionString = connStrList[configName];
                    dataBaseType = dataBaseList[configName];
                }
                else
                {
                    connectionString = connectionSetting.ConnectionString;
                    // Example: a provider name of System.Data.OleDb maps to DataBaseType.OleDB. An
                    // unrecognized provider throws before anything is cached.
                    switch (connectionSetting.ProviderName)
                    {
                        case "System.Data.SqlClient":
                            dataBaseType = DBHelper.DataBaseType.SqlServer;
                            break;
                        case "System.Data.Odbc":
                            dataBaseType = DBHelper.DataBaseType.ODBC;
                            break;
                        case "System.Data.OleDb":
                            dataBaseType = DBHelper.DataBaseType.OleDB;
                            break;
                        case "System.Data.OracleClient":
                            dataBaseType = DBHelper.DataBaseType.Oracle;
                            break;
                        default:
                            throw new ArgumentException("指定的配置文件中连接字符串名称" + configName + "未正确配置提供程序名称！请检查！", "configName");
                    }
                    // Created on the first successful lookup; Add is reached only for names not yet in
                    // the cache, so a repeated name is served from the cache.
                    if (connStrList == null)
                    {
                        connStrList = new Dictionary<string, string>();
                        dataBaseList = new Dictionary<string, DBHelper.DataBaseType>();
                    }
                    connStrList.Add(configName, connectionString);
                    dataBaseList.Add(configName, dataBaseType);
                }
            }
        }
    }
}
