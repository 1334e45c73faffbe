// Stand-in for the shell's database helpers behind FormPlugin.DBRes and webapi_add_sql_param, written for this project.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace PluginInterface {
    public class DBResource {
        readonly List<SqlParameter> parameters = new List<SqlParameter>();

        public SqlParameter AddParam(SqlParameter p) {
            parameters.Add(p);
            return p;
        }

        public bool Fill(DataSet ds, string sql, string table) {
            return Fill(ds, sql, table, TypeOf(sql), false, FormPlugin.MainConn, null);
        }

        public bool Fill(DataSet ds, string sql, string table, CommandType type, bool append, SqlConnection conn, SqlTransaction tran) {
            List<SqlParameter> ps = new List<SqlParameter>(parameters);
            parameters.Clear();
            try {
                FillTable(ds, sql, table, type, conn, tran, ps, append);
                return true;
            } catch (Exception ex) {
                FormPlugin.SetOrShowErrMsg(ex.Message);
                return false;
            }
        }

        // A bare name (no blanks) is a stored procedure; anything else is a statement batch.
        internal static CommandType TypeOf(string sql) {
            return sql.Trim().IndexOfAny(new[] { ' ', '\t', '\r', '\n' }) < 0 ? CommandType.StoredProcedure : CommandType.Text;
        }

        internal static void FillTable(DataSet ds, string sql, string table, CommandType type, SqlConnection conn, SqlTransaction tran, List<SqlParameter> ps, bool append) {
            if (conn.State != ConnectionState.Open) {
                conn.Close();
                conn.Open();
            }
            using (SqlCommand cmd = new SqlCommand(sql, conn, tran)) {
                cmd.CommandType = type;
                cmd.Parameters.AddRange(ps.ToArray());
                try {
                    DataTable t = append && ds.Tables.Contains(table) ? ds.Tables[table] : new DataTable(table);
                    new SqlDataAdapter(cmd).Fill(t);
                    if (t.DataSet == null) {
                        if (ds.Tables.Contains(table)) ds.Tables.Remove(table);
                        ds.Tables.Add(t);
                    }
                } finally {
                    cmd.Parameters.Clear();
                }
            }
        }
    }

    public class WebApiParam {
        public string name;
        public string typeName;
        public int size;
        public object value;

        internal SqlParameter ToSqlParameter() {
            SqlParameter p = new SqlParameter(name, (SqlDbType)Enum.Parse(typeof(SqlDbType), typeName, true));
            if (size > 0) p.Size = size;
            p.Value = value ?? DBNull.Value;
            return p;
        }
    }
}
