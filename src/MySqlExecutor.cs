/*
 * Runs a parameterized MySQL query on the given connection string through MySqlHelper and returns
 * every result set as a DataSet.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace wowotuan.MobileServer.MySql
{
    public static class MySqlExecutor
    {
        public static DataSet ExecuteDataSet(string connStr, CommandType commandType, string query, params MySqlParameter[] parameters)
        {
            return MySqlHelper.ExecuteDataset(connStr, query, parameters);
        }
    }
}
