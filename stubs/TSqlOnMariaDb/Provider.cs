// Stand-in for SQL Server (System.Data.SqlClient): an ADO.NET provider over MySqlConnector that
// runs the program's T-SQL on MariaDB, rewritten by TSql.Rewrite; BACKUP/RESTORE DATABASE use the mariadb clients. Also a T-SQL script loader:
//   mono TSqlOnMariaDb.exe "<connection string>" file.sql
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace TSqlOnMariaDb
{
    public sealed class TSqlFactory : DbProviderFactory
    {
        public static readonly TSqlFactory Instance = new TSqlFactory();
        public override DbConnection CreateConnection() => new TSqlConnection();
        public override DbCommand CreateCommand() => new TSqlCommand();
        public override DbDataAdapter CreateDataAdapter() => new TSqlDataAdapter();
        /// <summary>
        /// Parameters are MySqlParameter objects here, not SqlParameter.
        /// </summary>
        public override DbParameter CreateParameter() => new MySqlParameter();

        public static int Main(string[] args)
        {
            if (args.Length != 2) { Console.Error.WriteLine("usage: TSqlOnMariaDb.exe \"<connection string>\" file.sql"); return 2; }
            int failed = 0;
            using (var conn = new TSqlConnection { ConnectionString = args[0] })
            {
                conn.Open();
                // Batches are split on lines that hold only GO, in any case; blank batches are
                // skipped, and a failing one is counted and reported without stopping the rest.
                foreach (var batch in Regex.Split(File.ReadAllText(args[1]), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0) continue;
                    try { using (var cmd = new TSqlCommand { Connection = conn, CommandText = batch }) cmd.ExecuteNonQuery(); }
                    catch (Exception e) { failed++; Console.Error.WriteLine("FAILED: " + batch.Trim() + "\n  -> " + e.Message); }
                }
            }
            Console.Error.WriteLine(failed == 0 ? "ok" : failed + " batch(es) failed");
            return failed == 0 ? 0 : 1;
        }
    }

    public sealed class TSqlConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();
        // SqlClient-style keys (server, database, uid, pwd, User Id, Password) are MySqlConnector keys too.
        // Non-strict mode may store a zero date; it reads back as DateTime.MinValue instead of throwing.
        public override string ConnectionString
        {
            get => Inner.ConnectionString;
            set { Given = value; Inner.ConnectionString = string.IsNullOrEmpty(value) ? value : new MySqlConnectionStringBuilder(value) { ConvertZeroDateTime = true }.ConnectionString; }
        }
        internal string Given;  // as set, with its password (an open connection's ConnectionString drops it)
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() => Inner.Close();
        public override void Open()
        {
            Inner.Open();
            using (var c = new MySqlCommand("SET sql_mode='MSSQL,NO_BACKSLASH_ESCAPES'", Inner)) c.ExecuteNonQuery();
        }
        protected override DbTransaction BeginDbTransaction(IsolationLevel il) => Inner.BeginTransaction(il);
        protected override DbCommand CreateDbCommand() => new TSqlCommand { Connection = this };
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class TSqlCommand : DbCommand
    {
        readonly MySqlCommand inner = new MySqlCommand();
        TSqlConnection conn;
        public override string CommandText { get; set; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => conn; set { conn = (TSqlConnection)value; inner.Connection = conn?.Inner; } }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        protected override DbTransaction DbTransaction { get => inner.Transaction; set => inner.Transaction = (MySqlTransaction)value; }
        public override void Cancel() => inner.Cancel();
        /// <summary>
        /// Does nothing here, while SqlCommand.Prepare makes a prepared version of the command on
        /// the server.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();
        /// <summary>
        /// Reader, scalar and ordinary non-query runs pass CommandText through TSql.Rewrite first,
        /// whereas SqlClient sends it to the server unchanged.
        /// </summary>
        MySqlCommand Ready() { inner.CommandText = TSql.Rewrite(CommandText); return inner; }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior);
        public override int ExecuteNonQuery()
        {
            // Checked on the raw text before any rewrite: group 1 is backup or restore, group 2
            // the database name without brackets, and group 3 a quoted path or an @parameter that
            // Dump reads from Parameters.
            var m = Regex.Match(CommandText, @"^\s*(backup|restore)\s+database\s+\[?([^\]\s]+)\]?\s+(?:to|from)\s+disk\s*=\s*(@\w+|'[^']*')", RegexOptions.IgnoreCase);
            if (m.Success) return Dump(m);
            try { return Ready().ExecuteNonQuery(); }
            // as with SET XACT_ABORT ON, a batch that fails inside its own transaction rolls it back
            catch (MySqlException) when (Regex.IsMatch(inner.CommandText, @"^\s*start transaction\b", RegexOptions.IgnoreCase | RegexOptions.Multiline))
            {
                using (var r = new MySqlCommand("rollback", conn.Inner)) r.ExecuteNonQuery();
                throw;
            }
        }

        // BACKUP DATABASE x TO DISK=file: mariadb-dump of x into the file; RESTORE DATABASE x FROM DISK=file
        // (WITH REPLACE): x dropped, made again and loaded from the file by the mariadb client.
        int Dump(Match m)
        {
            string file = m.Groups[3].Value.StartsWith("@") ? inner.Parameters[m.Groups[3].Value].Value.ToString() : m.Groups[3].Value.Trim('\'');
            string db = m.Groups[2].Value;
            bool backup = m.Groups[1].Value.ToLower() == "backup";
            // as SQL Server, a restore refuses a file that no BACKUP wrote before it touches the database
            if (!backup && !File.ReadLines(file).Take(2).Any(l => Regex.IsMatch(l, "^-- (MariaDB|MySQL) dump")))
                throw new IOException(file + " is not a backup made by BACKUP DATABASE; the database is left as it was");
            var b = new MySqlConnectionStringBuilder(conn.Given);
            var psi = new ProcessStartInfo(backup ? "mariadb-dump" : "mariadb", $"-h {b.Server} -P {b.Port} -u {b.UserID} --password={b.Password} {(backup ? db : "")}")
            { UseShellExecute = false, RedirectStandardInput = !backup, RedirectStandardOutput = backup, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                if (backup)
                    using (var f = File.Create(file)) p.StandardOutput.BaseStream.CopyTo(f);
                else
                {
                    var w = p.StandardInput;
                    w.Write($"drop database if exists `{db}`; create database `{db}`; use `{db}`;\n");
                    w.Flush();
                    using (var f = File.OpenRead(file)) f.CopyTo(w.BaseStream);
                    w.Close();
                }
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new IOException(err);
            }
            return 0;
        }
        public override object ExecuteScalar() => Ready().ExecuteScalar();
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class TSqlDataAdapter : DbDataAdapter { }
}
