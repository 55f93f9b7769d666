// Stands in for the back-end's database side: the stored procedures that the shop program calls through
// w_sp/getDataTable are PostgreSQL functions of the same (lower-cased) names, whose parameters are the
// client's names without '@'. Schema, seed data and functions come from the sql/ folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Npgsql;

namespace ShopServer
{
    /// <summary>
    /// Maps the client's stored-procedure calls onto PostgreSQL functions in the public schema and
    /// turns their results into DataTables. ConnectionString must be set before any other member
    /// runs, because Open builds a new opened connection from it, and Scalar, Query and
    /// CallProcedure each open and dispose their own. LoadSql hashes schema.sql and seed.sql
    /// together and compares the hash with the schema_hash row of srv_setting. When they differ, or
    /// on reset, it recreates the public schema and loads both files; it then runs the remaining
    /// .sql files in ordinal name order and stores the hash. CallProcedure takes the overload whose
    /// input names match the most client keys, binds each value as text cast to the parameter's
    /// type, and hands the reader to ToTable. ToTable turns booleans into 0/1, arrays other than
    /// byte[] into comma-joined text and other unusual types into text, and renames repeated
    /// columns "id", "id2" and so on.
    /// </summary>
    public static class Db
    {
        public static string ConnectionString = "";

        public static NpgsqlConnection Open()
        {
            var conn = new NpgsqlConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// schema.sql and seed.sql run when the schema is absent or they changed since it was loaded (the old
        /// tables and data are then dropped); every other *.sql file (procedures, re-runnable by CREATE OR
        /// REPLACE / IF NOT EXISTS) runs on each start, in name order. reset reloads schema and seed anyway.
        /// </summary>
        public static void LoadSql(string sqlDir, bool reset)
        {
            string schemaFile = Path.Combine(sqlDir, "schema.sql"), seedFile = Path.Combine(sqlDir, "seed.sql");
            string hash;
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                hash = BitConverter.ToString(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(File.ReadAllText(schemaFile) + File.ReadAllText(seedFile))));
            }
            using (var conn = Open())
            {
                string loaded = null;
                using (var cmd = new NpgsqlCommand("select to_regclass('public.srv_setting') is not null", conn))
                {
                    if ((bool)cmd.ExecuteScalar())
                    {
                        cmd.CommandText = "select value from srv_setting where name = 'schema_hash'";
                        loaded = cmd.ExecuteScalar() as string;
                    }
                }
                var files = new List<string>();
                if (loaded != hash || reset)
                {
                    Program.Log("schema {0}: loading schema.sql and seed.sql", loaded == null ? "absent" : loaded != hash ? "changed" : "reset");
                    using (var cmd = new NpgsqlCommand("drop schema if exists public cascade; create schema public", conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    files.Add(schemaFile);
                    files.Add(seedFile);
                }
                files.AddRange(Directory.GetFiles(sqlDir, "*.sql")
                    .Where(f => Path.GetFileName(f) != "schema.sql" && Path.GetFileName(f) != "seed.sql")
                    .OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal));
                foreach (string file in files)
                {
                    Program.Log("loading {0}", Path.GetFileName(file));
                    using (var cmd = new NpgsqlCommand(File.ReadAllText(file), conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                using (var cmd = new NpgsqlCommand("insert into srv_setting (name, value) values ('schema_hash', @p0) on conflict (name) do update set value = excluded.value", conn))
                {
                    cmd.Parameters.AddWithValue("p0", hash);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, sql, args))
            {
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        public static DataTable Query(string sql, params object[] args)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, sql, args))
            using (var reader = cmd.ExecuteReader())
            {
                return ToTable(reader, "result");
            }
        }

        /// <summary>Positional parameters @p0, @p1, ... bound to args.</summary>
        private static NpgsqlCommand Command(NpgsqlConnection conn, string sql, object[] args)
        {
            var cmd = new NpgsqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }

        private class ProcArg
        {
            public string Name;
            public string Type;
        }

        /// <summary>
        /// Calls the function named like the procedure with the client's values bound by name
        /// (select * from fn(_a => @p0::type, ...)). Values come as text; an empty value for a non-text
        /// parameter is passed as null. Parameters the client did not send take the function's defaults.
        /// </summary>
        public static DataTable CallProcedure(string procedureName, List<KeyValuePair<string, string>> values)
        {
            string fn = null;
            using (var conn = Open())
            {
                List<ProcArg> args = null;
                bool returnsVoid = false;
                int bestMatch = -1;
                using (var cmd = new NpgsqlCommand(
                    // input parameters only: names of OUT / TABLE columns are left out
                    "select array(select coalesce(p.proargnames[k], '') from generate_series(1, coalesce(array_length(p.proargmodes, 1), p.pronargs)) k " +
                    "where p.proargmodes is null or p.proargmodes[k] in ('i', 'b', 'v') order by k), " +
                    "array(select format_type(t, null) from unnest(p.proargtypes::oid[]) with ordinality u(t, n) order by n), p.prorettype = 'void'::regtype, " +
                    "quote_ident(p.proname) from pg_proc p join pg_namespace n on n.oid = p.pronamespace where n.nspname = 'public' and lower(p.proname) = lower(@p0)", conn))
                {
                    cmd.Parameters.AddWithValue("p0", procedureName);
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string[] names = (string[])reader.GetValue(0);
                            string[] types = (string[])reader.GetValue(1);
                            var candidate = new List<ProcArg>();
                            for (int i = 0; i < types.Length; i++)
                            {
                                candidate.Add(new ProcArg { Name = i < names.Length ? names[i] : "", Type = types[i] });
                            }
                            int match = candidate.Count(a => values.Any(v => ParamName(v.Key) == a.Name.ToLowerInvariant()));
                            if (match > bestMatch)
                            {
                                bestMatch = match;
                                args = candidate;
                                returnsVoid = reader.GetBoolean(2);
                                fn = reader.GetString(3);
                            }
                        }
                    }
                }
                if (args == null)
                {
                    throw new ProcedureException(string.Format("unknown procedure: {0}", procedureName));
                }

                var call = new NpgsqlCommand { Connection = conn };
                var parts = new List<string>();
                foreach (var kv in values)
                {
                    string name = ParamName(kv.Key);
                    ProcArg arg = args.FirstOrDefault(a => a.Name.ToLowerInvariant() == name);
                    string quoted = "\"" + (arg == null ? "" : arg.Name.Replace("\"", "\"\"")) + "\"";
                    if (arg == null || parts.Any(p => p.StartsWith(quoted + " =>"))) continue;
                    string p = "p" + call.Parameters.Count;
                    bool isText = arg.Type == "text" || arg.Type.StartsWith("character");
                    object value = (kv.Value.Length == 0 && !isText) ? (object)DBNull.Value : kv.Value;
                    call.Parameters.AddWithValue(p, NpgsqlTypes.NpgsqlDbType.Text, value);
                    parts.Add(string.Format("{0} => @{1}::{2}", quoted, p, arg.Type));
                }
                call.CommandText = string.Format("select * from public.{0}({1})", fn, string.Join(", ", parts));
                using (call)
                {
                    if (returnsVoid)
                    {
                        call.CommandText = string.Format("select 1 from public.{0}({1})", fn, string.Join(", ", parts));
                        call.ExecuteNonQuery();
                        return new DataTable(procedureName);
                    }
                    using (var reader = call.ExecuteReader())
                    {
                        return ToTable(reader, procedureName);
                    }
                }
            }
        }

        private static string ParamName(string clientName)
        {
            return clientName.TrimStart('@').ToLowerInvariant();
        }

        /// <summary>
        /// Columns keep the types the client's binder accepts (mscorlib types); booleans become 0/1 integers
        /// (the client reads "True" as 0), anything else becomes text.
        /// </summary>
        public static DataTable ToTable(NpgsqlDataReader reader, string tableName)
        {
            var table = new DataTable(tableName);
            int n = reader.FieldCount;
            var kinds = new Type[n];
            for (int i = 0; i < n; i++)
            {
                Type t = reader.GetFieldType(i);
                if (t == typeof(bool)) t = typeof(int);
                else if (!(t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(byte[]) || t == typeof(TimeSpan))) t = typeof(string);
                kinds[i] = t;
                string name = reader.GetName(i);
                string unique = name;
                for (int k = 2; table.Columns.Contains(unique); k++) unique = name + k;
                table.Columns.Add(unique, t);
            }
            while (reader.Read())
            {
                var row = table.NewRow();
                for (int i = 0; i < n; i++)
                {
                    if (reader.IsDBNull(i)) continue;
                    object v = reader.GetValue(i);
                    if (v is bool) v = (bool)v ? 1 : 0;
                    else if (v is Array && !(v is byte[])) v = string.Join(",", ((Array)v).Cast<object>());
                    else if (kinds[i] == typeof(string) && !(v is string)) v = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                    row[i] = v;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }

    public class ProcedureException : Exception
    {
        public ProcedureException(string message) : base(message)
        {
        }
    }
}
