/*
 * Runs parameterised SQL against the connection string named SqlServer in the config file, through
 * whichever ADO.NET provider its providerName names. Select and Insert each make a new connection
 * and have Command open it and attach the parameters. They dispose the connection when they
 * return.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace 售后系统
{
    /// <summary>
    /// 数据库访问：打开 App.config 中名为 SqlServer 的连接，提供程序由其 providerName 决定。
    /// 参数以名称（如 @id）与值给出，为 null 时不带参数。
    /// </summary>
    public class SqlServer
    {
        /// <summary>
        /// Null when the config has no SqlServer entry, and then every call throws.
        /// </summary>
        private ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["SqlServer"];

        private DbCommand Command(DbConnection conn, string sql, IDictionary<string, object> parameters)
        {
            conn.ConnectionString = setting.ConnectionString;
            conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> p in parameters)
                {
                    DbParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = p.Key;
                    parameter.Value = p.Value;
                    cmd.Parameters.Add(parameter);
                }
            }
            return cmd;
        }

        public DataSet Select(string sql, IDictionary<string, object> parameters)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory(setting.ProviderName);
            using (DbConnection conn = factory.CreateConnection())
            {
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = Command(conn, sql, parameters);
                DataSet ds = new DataSet();
                // Fill places the first result set in Tables[0], which callers read directly.
                adapter.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 执行 insert、update 或 delete，返回受影响的行数。
        /// </summary>
        public int Insert(string sql, IDictionary<string, object> parameters)
        {
            using (DbConnection conn = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection())
            {
                // Any non-query statement runs here and returns the affected row count; the tests
                // send a whole schema script through it as one batch.
                return Command(conn, sql, parameters).ExecuteNonQuery();
            }
        }
    }
}
