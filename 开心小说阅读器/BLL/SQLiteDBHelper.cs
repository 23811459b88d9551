/*
 * Works with a SQLite database file that holds the bookshelf's Book table. The constructor builds
 * the connection string, makes sure the folder exists and creates the table. Each query method
 * then opens its own connection, runs one statement and disposes of it, so no connection stays
 * open between calls.
 */
using System.Data.SQLite;
using System.IO;

namespace 开心小说阅读器.BLL
{
    /// <summary>
    /// 书架数据库操作
    /// </summary>
    class SQLiteDBHelper
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        private string connectionString = string.Empty;

        /// <summary>
        /// 打开书架数据库，没有 Book 表时创建
        /// </summary>
        /// <param name="dbPath">数据库文件路径</param>
        public SQLiteDBHelper(string dbPath)
        {
            connectionString = "Data Source=" + dbPath;
            // SQLite creates a missing database file but not missing folders. CreateDirectory does
            // nothing when the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(dbPath));
            // IF NOT EXISTS makes it harmless to build this helper many times. Every column is
            // TEXT, so numbers such as reading progress are stored as strings.
            ExecuteNonQuery("CREATE TABLE IF NOT EXISTS Book (id TEXT, title TEXT, author TEXT, catalog TEXT, txt_time TEXT, read TEXT, txt_count TEXT)");
        }

        /// <summary>
        /// 执行增删改语句
        /// </summary>
        /// <param name="sql">SQL 语句</param>
        /// <returns>受影响的行数</returns>
        public int ExecuteNonQuery(string sql)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn))
            {
                cnn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 查询第一行指定列的值
        /// </summary>
        /// <param name="sql">SQL 语句</param>
        /// <param name="name">列名</param>
        /// <returns>列的值，没有数据时为 null</returns>
        public object ExecuteScalar(string sql, string name)
        {
            using (SQLiteConnection cnn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cnn))
            {
                cnn.Open();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    // Only the first row is read. An empty result gives null, and a column name
                    // that is not in the result throws.
                    return reader.Read() ? reader[name] : null;
                }
            }
        }
    }
}
