/*
 * Runs SQL against SQL Server through three independent helpers. Each helper opens its own
 * connection from the given connection string and disposes it before returning, so calls share no
 * state. DBselect turns one named column of a query result into text, SqlRun executes a statement
 * and ignores its result, and JudgmentTable asks the system catalog whether a table name exists.
 * None of them catches exceptions, so errors from opening, executing or reading reach the caller.
 */
using System;
using System.Data.SqlClient;

namespace FeaturesBLL
{
    namespace DBSQL
	{
        public class Select
        {
            /// <summary>
            /// Returns one column, picked by name, as text. genre selects the typed getter and is
            /// compared exactly with "STRING", "INT" and "DECIMAL". The getters do not convert, so
            /// the column's SQL type has to match the genre. Any other genre yields an empty
            /// string, and a NULL in the column makes the getter throw.
            /// </summary>
            public string DBselect(string Con, string sql, string name, bool cycle, string genre)
            {
                string dstr = string.Empty;
                string str = string.Empty;
                using (SqlConnection dbCon = new SqlConnection(Con))
                {
                    dbCon.Open();
                    using (SqlCommand dbCmd = dbCon.CreateCommand())
                    {
                        dbCmd.CommandText = sql;
                        dbCmd.CommandTimeout = 60;
                        using (SqlDataReader dbrd = dbCmd.ExecuteReader())
                        {
                            // With cycle set, every row is read and each value is appended after
                            // an ampersand, so rows holding 3 and 5 give "&3&5", and no rows give
                            // an empty string.
                            if (cycle)
                            {
                                while (dbrd.Read())
                                {
                                    if (genre == "STRING")
                                    {
                                        str += "&" + dbrd.GetString(dbrd.GetOrdinal(name));
                                    }
                                    else if (genre == "INT")
                                    {
                                        dstr += "&" + dbrd.GetInt32(dbrd.GetOrdinal(name)).ToString();
                                    }
                                    else if (genre == "DECIMAL")
                                    {
                                        // Decimal text follows the current culture, so 1.5 may
                                        // come out as "1,5".
                                        dstr += "&" + dbrd.GetDecimal(dbrd.GetOrdinal(name)).ToString();
                                    }
                                }
                                if (genre == "STRING")
                                {
                                    return str;
                                }
                                else
                                {
                                    return dstr;
                                }
                            }
                            else
                            {
                                // Without cycle only the first row counts, and an empty result
                                // returns before any getter runs.
                                if (!dbrd.Read()) { return string.Empty; }
                                if (genre == "STRING")
                                {
                                    str = dbrd.GetString(dbrd.GetOrdinal(name));
                                }
                                else if (genre == "INT")
                                {
                                    dstr = dbrd.GetInt32(dbrd.GetOrdinal(name)).ToString();
                                }
                                else if (genre == "DECIMAL")
                                {
                                    dstr = dbrd.GetDecimal(dbrd.GetOrdinal(name)).ToString();
                                }
                                if (genre == "STRING")
                                {
                                    return str;
                                }
                                else
                                {
                                    return dstr;
                                }
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Executes a statement only for its effects, with a 300-second timeout. It signals
            /// failure only by throwing and never returns false.
            /// </summary>
            public bool SqlRun(string Con, string Sql)
            {
                using (SqlConnection dbCon = new SqlConnection(Con))
                {
                    dbCon.Open();
                    using (SqlCommand dbCmd = dbCon.CreateCommand())
                    {
                        dbCmd.CommandText = Sql;
                        dbCmd.CommandTimeout = 300;
                        dbCmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            /// <summary>
            /// Returns true only when exactly one row in sys.tables of the connection's current
            /// database has this name. The name is matched without a schema, so the same name in
            /// two schemas counts 2 and gives false. A null name is sent as DBNull, and name = NULL
            /// matches nothing, giving 0 and false.
            /// </summary>
            public bool JudgmentTable(string Con, string Table)
            {
                using (SqlConnection dbCon = new SqlConnection(Con))
                {
                    dbCon.Open();
                    using (SqlCommand dbCmd = dbCon.CreateCommand())
                    {
                        dbCmd.CommandText = "select COUNT(object_id) as 次数  from sys.tables where name=@name";
                        dbCmd.Parameters.AddWithValue("@name", (object)Table ?? DBNull.Value);
                        dbCmd.CommandTimeout = 10;
                        using (SqlDataReader dbrd = dbCmd.ExecuteReader())
                        {
                            dbrd.Read();
                            if (dbrd.GetInt32(dbrd.GetOrdinal("次数")) == 1)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }

                        }
                    }
                }
            }

        }
    }
}
