/*
 * Runs SQL on the store's SQL Server. Each public method gets a freshly opened connection from
 * Open and a command from CreateCommand, runs the command, and disposes the connection before
 * returning, so no connection or transaction spans two calls. Global's connection values are read
 * again at each Open, so a change takes effect at the next call. DBCommon shares one instance.
 */
using System.Data;
using System.Data.SqlClient;
using JalviNo.eShop.CloudVIpService;

namespace JalviNo.eShop.PosModel
{
    /// <summary>
    /// 门店SQL Server数据库访问. Each call opens its own connection from Global.ConnectionString
    /// ("server;port;database"), Global.DBUser and Global.DBPassword.
    /// </summary>
    public class DbService
    {
        /// <summary>
        /// 查询, the result named tableName.
        /// </summary>
        public DataTable GetData(string sql, string tableName)
        {
            // The cast picks the parameter-array overload; a bare null would be ambiguous between
            // string and SqlParameter[].
            DataTable dt = GetData(sql, (SqlParameter[])null);
            dt.TableName = tableName;
            return dt;
        }

        /// <summary>
        /// 带参数查询
        /// </summary>
        public DataTable GetData(string sql, SqlParameter[] parms)
        {
            using (SqlConnection connection = Open())
            using (SqlDataAdapter adapter = new SqlDataAdapter(CreateCommand(connection, sql, parms)))
            {
                DataTable dt = new DataTable();
                // A query with no rows still gives a table with its columns and zero rows.
                adapter.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 执行SQL, returning the number of rows affected.
        /// </summary>
        public int ExecuteSql(string sql, params SqlParameter[] parms)
        {
            using (SqlConnection connection = Open())
            {
                // ExecuteNonQuery gives -1 for statements that change no rows, such as DDL.
                return CreateCommand(connection, sql, parms).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 查询单值: the first column of the first row, null when there is no row.
        /// </summary>
        public object GetSingle(string sql, SqlParameter[] parms)
        {
            using (SqlConnection connection = Open())
            {
                // ExecuteScalar gives null when there is no row but DBNull.Value when the first
                // column is NULL, which is why DBCommon checks both.
                return CreateCommand(connection, sql, parms).ExecuteScalar();
            }
        }

        private static SqlConnection Open()
        {
            // For "db01;;Shop" the parts are "db01", "" and "Shop", giving DataSource "db01,1433"
            // and catalog "Shop". Fewer than three parts throws IndexOutOfRangeException, and
            // extra parts are ignored.
            string[] conStrArr = Global.ConnectionString.Split(';');
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
            {
                DataSource = conStrArr[0] + "," + (string.IsNullOrEmpty(conStrArr[1]) ? "1433" : conStrArr[1]),
                InitialCatalog = conStrArr[2],
                UserID = Global.DBUser,
                Password = Global.DBPassword
            };
            SqlConnection connection = new SqlConnection(builder.ConnectionString);
            // Login or network failures throw SqlException to the caller; nothing is caught here.
            connection.Open();
            return connection;
        }

        private static SqlCommand CreateCommand(SqlConnection connection, string sql, SqlParameter[] parms)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            if (parms != null)
            {
                // With null parms no parameters are added, so SQL that names one fails when it
                // runs.
                command.Parameters.AddRange(CloudMemberService.CreateParameter(parms));
            }
            return command;
        }
    }
}
