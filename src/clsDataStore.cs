/*
 * Runs SQL text against a database reached through either SqlClient or OLE DB, as picked by
 * GetProviderFactory from the reporting settings. The static Access methods each open their own
 * connection from the string built by PathHelper, run one statement or a batch of count queries,
 * and release everything in a finally block. Access.Transaction keeps one connection and one
 * transaction in fields, and its methods join that transaction between BeginTransaction and
 * CommitTransaction or RollbackTransaction. Stored procedures are run by setting SpName, queuing
 * parameters with SpAddParameters and then calling SpFill, which consumes the queued parameters.
 * The data methods record any exception with ProjectData.SetProjectError and then throw it again.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// Declares no fields; its work is done by the static GetProviderFactory and the nested Access
/// class.
/// </summary>
public class clsDataStore
{
    [DebuggerNonUserCode]
    public clsDataStore()
    {
    }
    /// <summary>
    /// Returns SqlClient when DbRdbmsType is 3 or DbProviderType is 4, and OLE DB otherwise. Because
    /// the settings are read on every call, a change to them affects the next connection created.
    /// </summary>
    private static DbProviderFactory GetProviderFactory()
    {
        // Using | rather than || evaluates both settings, and the L suffixes compare them as long
        // values. Example: DbRdbmsType 1 with DbProviderType 4 still selects SqlClient.
        bool useSqlServer = ReportingData.ReportDateHelper.DbRdbmsType == 3L | ReportingData.ReportDateHelper.DbProviderType == 4L;
        DbProviderFactory factory;
        if (useSqlServer)
        {
            factory = System.Data.SqlClient.SqlClientFactory.Instance;
        }
        else
        {
            factory = System.Data.OleDb.OleDbFactory.Instance;
        }
        return factory;
    }

    /// <summary>
    /// One-shot helpers: each static method opens a fresh connection, runs its SQL and releases the
    /// connection before returning, so nothing is kept between calls and no two calls share a
    /// transaction.
    /// </summary>
    public class Access
    {
        [DebuggerNonUserCode]
        public Access()
        {
        }
        /// <summary>
        /// Runs the given statement and then, on the same open connection, the query held in string
        /// table entry 75700, returning that query's scalar as an integer widened to long.
        /// </summary>
        public static long InsertStatement(string sqlQuery)
        {
            // GetProviderFactory is called separately for the connection and the command, so the
            // two match only while the settings stay unchanged between these calls.
            DbConnection connection = clsDataStore.GetProviderFactory().CreateConnection();
            DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
            try
            {
                // The connection string is rebuilt by PathHelper on every call rather than cached.
                connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                connection.Open();
                command.CommandText = sqlQuery;
                command.Connection = connection;
                command.ExecuteNonQuery();
                // Only CommandText is swapped on the same command, so the follow-up query runs on
                // the connection and session that ran the statement above.
                command.CommandText = ResourceStrings.StringTable.GetString(75700);
                // Conversions.ToInteger produces an int, so a scalar outside the int range raises
                // an overflow exception instead of filling the long return.
                return Conversions.ToInteger(command.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // SetProjectError stores the exception in the Visual Basic Err object before it is
                // passed on to the caller.
                ProjectData.SetProjectError(ex);
                throw ex;
            }
            finally
            {
                // Runs on success and on failure alike; the command is released first, then the
                // connection is closed and disposed.
                command.Dispose();
                connection.Close();
                connection.Dispose();
                connection = null;
            }
        }
        /// <summary>
        /// Returns the affected row count reported by ExecuteNonQuery; a statement that changes no
        /// rows gives 0.
        /// </summary>
        public static int UpdateStatement(string sqlQuery)
        {
            DbConnection connection = clsDataStore.GetProviderFactory().CreateConnection();
            DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
            try
            {
                connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                connection.Open();
                command.CommandText = sqlQuery;
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw ex;
            }
            finally
            {
                connection.Close();
                command.Dispose();
                connection.Dispose();
                connection = null;
            }
        }
        /// <summary>
        /// Same steps as UpdateStatement; the two differ only in name, so either runs any non-query
        /// SQL.
        /// </summary>
        public static int DeleteStatement(string sqlQuery)
        {
            DbConnection connection = clsDataStore.GetProviderFactory().CreateConnection();
            DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
            try
            {
                connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                connection.Open();
                command.CommandText = sqlQuery;
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw ex;
            }
            finally
            {
                connection.Close();
                command.Dispose();
                connection.Dispose();
                connection = null;
            }
        }
        /// <summary>
        /// Loads the whole result of a query into a new DataTable. The table can be returned after
        /// the connection is released because Fill has already buffered every row in memory.
        /// </summary>
        public static DataTable FillStatement(string sqlQuery)
        {
            DataTable table = new DataTable();
            DbConnection connection = clsDataStore.GetProviderFactory().CreateConnection();
            DbDataAdapter adapter = clsDataStore.GetProviderFactory().CreateDataAdapter();
            DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
            try
            {
                connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                connection.Open();
                command.CommandText = sqlQuery;
                command.Connection = connection;
                adapter.SelectCommand = command;
                // The connection is already open, so the adapter uses it as it is.
                adapter.Fill(table);
                return table;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw ex;
            }
            finally
            {
                connection.Dispose();
                command.Dispose();
                adapter.Dispose();
                connection = null;
            }
        }

        /// <summary>
        /// Fills a table supplied by the caller instead of a new one, and only when flag 820 of the
        /// string table is set; otherwise the call returns at once and the caller's table is left
        /// as it was.
        /// </summary>
        public static void FillStatement(string sqlQuery, ref DataTable Filltable)
        {
            if (ResourceStrings.StringTable.IsFlagSet(820))
            {
                DbConnection connection = clsDataStore.GetProviderFactory().CreateConnection();
                DbDataAdapter adapter = clsDataStore.GetProviderFactory().CreateDataAdapter();
                DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
                try
                {
                    connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                    connection.Open();
                    command.CommandText = sqlQuery;
                    command.Connection = connection;
                    adapter.SelectCommand = command;
                    // Fill adds to any rows the table already holds, so a caller wanting only this
                    // result must clear the table first.
                    adapter.Fill(Filltable);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
                finally
                {
                    adapter.Dispose();
                    connection.Dispose();
                    command.Dispose();
                    connection = null;
                }
            }
        }

        /// <summary>
        /// Runs only when flag 824 is not set, the reverse sense of the check in FillStatement. It
        /// connects with the string from GetDefaultText rather than BuildPath, so it can read from
        /// a different source than the other methods.
        /// </summary>
        public static void FillStatement_Temp(string sqlQuery, ref DataTable Filltable)
        {
            if (ResourceStrings.StringTable.IsFlagSet(824))
            {
            }
            else
            {
                DbConnection connection = clsDataStore.GetProviderFactory().CreateConnection();
                DbDataAdapter adapter = clsDataStore.GetProviderFactory().CreateDataAdapter();
                DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
                try
                {
                    connection.ConnectionString = ApplicationPaths.PathHelper.GetDefaultText();
                    connection.Open();
                    command.CommandText = sqlQuery;
                    command.Connection = connection;
                    adapter.SelectCommand = command;
                    adapter.Fill(Filltable);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
                finally
                {
                    adapter.Dispose();
                    connection.Dispose();
                    command.Dispose();
                    connection = null;
                }
            }
        }
        /// <summary>
        /// Runs each query in the collection, in order, as a scalar count on one connection, and
        /// returns false at the first count above zero without running the rest. An empty
        /// collection returns true. Example: counts 0, 3, 5 stop at the second query and give
        /// false; counts 0, 0 give true.
        /// </summary>
        public static bool CanDeleteStatements(Collection colsqlQueries)
        {
            DbConnection connection = clsDataStore.GetProviderFactory().CreateConnection();
            DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
            try
            {
                connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                connection.Open();
                command.Connection = connection;
                foreach (object query in colsqlQueries)
                {
                    // Each item is converted to a string, so it must hold SQL text or something
                    // convertible to it.
                    command.CommandText = Conversions.ToString(query);
                    int count = Conversions.ToInteger(command.ExecuteScalar());
                    if (count > 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw ex;
            }
            finally
            {
                connection.Close();
                command.Dispose();
                connection.Dispose();
                connection = null;
            }
        }
        /// <summary>
        /// Returns the first column of the first row unconverted; ExecuteScalar gives null when the
        /// query returns no rows, so callers must check before converting.
        /// </summary>
        public static object GetSingleValue(string sqlQuery)
        {
            DbConnection connection = clsDataStore.GetProviderFactory().CreateConnection();
            DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
            try
            {
                connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                connection.Open();
                command.CommandText = sqlQuery;
                command.Connection = connection;
                return command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw ex;
            }
            finally
            {
                connection.Close();
                connection.Dispose();
                command.Dispose();
                connection = null;
            }
        }

        /// <summary>
        /// Unlike the static helpers, an instance keeps a connection and a transaction open across
        /// calls. BeginTransaction must come before CommitTransaction or RollbackTransaction;
        /// before it and after either of them, each statement method works on a short-lived
        /// connection of its own.
        /// </summary>
        public class Transaction
        {
            /// <summary>
            /// Non-null between BeginTransaction and Commit or Rollback, or while a statement
            /// method that opened it is running. The statement methods test this field to decide
            /// whether to join the transaction.
            /// </summary>
            private DbConnection connection;
            private DbTransaction transaction;
            /// <summary>
            /// Parameters for the next SpFill, built up by SpAddParameters and disposed and cleared
            /// at the end of SpFill.
            /// </summary>
            private DataTable parameterTable;
            /// <summary>
            /// Name of the procedure SpFill runs; it is kept after SpFill, so repeated calls reuse
            /// it.
            /// </summary>
            private string spName;

            public string SpName
            {
                get
                {
                    return spName;
                }
                set
                {
                    spName = value;
                }
            }

            [DebuggerNonUserCode]
            public Transaction()
            {
            }
            /// <summary>
            /// Opens the shared connection and starts the transaction that later statement methods
            /// join.
            /// </summary>
            public void BeginTransaction()
            {
                try
                {
                    connection = clsDataStore.GetProviderFactory().CreateConnection();
                    connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                    connection.Open();
                    transaction = connection.BeginTransaction();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
            }
            /// <summary>
            /// Commits, releases both objects and clears the fields, so later calls go back to
            /// opening their own connection. Calling it with no active transaction fails on the
            /// null field, and that error is rethrown.
            /// </summary>
            public void CommitTransaction()
            {
                try
                {
                    transaction.Commit();
                    transaction.Dispose();
                    // Disposing the connection also closes it, so no separate Close call is made
                    // here.
                    connection.Dispose();
                    connection = null;
                    transaction = null;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
            }
            /// <summary>
            /// Undoes the pending work instead of committing it, and likewise leaves both fields
            /// null afterwards.
            /// </summary>
            public void RollbackTransaction()
            {
                try
                {
                    transaction.Rollback();
                    transaction.Dispose();
                    connection.Dispose();
                    connection = null;
                    transaction = null;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
            }
            /// <summary>
            /// Same two-query insert as Access.InsertStatement, but it joins the active transaction
            /// when there is one, so both queries run inside it before any commit.
            /// </summary>
            public long InsertStatement(string sqlQuery)
            {
                // Marks that this call created the connection, so the finally block closes only
                // that one and never the transaction's connection.
                bool ownsConnection = false;
                DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
                try
                {
                    // A null field means no transaction is active; the method then opens a
                    // connection, keeps it in the field for this call only, and runs without a
                    // transaction.
                    if (Information.IsNothing(connection))
                    {
                        ownsConnection = true;
                        connection = clsDataStore.GetProviderFactory().CreateConnection();
                        connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                        connection.Open();
                    }
                    else
                    {
                        // SqlClient and OLE DB both refuse to run a command on a connection with a
                        // pending transaction unless the command carries that transaction.
                        command.Transaction = transaction;
                    }
                    command.CommandText = sqlQuery;
                    command.Connection = connection;
                    command.ExecuteNonQuery();
                    command.CommandText = ResourceStrings.StringTable.GetString(75700);
                    return Conversions.ToInteger(command.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
                finally
                {
                    // The field is reset to null only when this call filled it, so an active
                    // transaction's connection survives for the next statement.
                    if (ownsConnection)
                    {
                        connection.Close();
                        connection.Dispose();
                        connection = null;
                    }
                    command.Dispose();
                }
            }
            /// <summary>
            /// Returns the affected row count; inside a transaction the change stays pending until
            /// CommitTransaction.
            /// </summary>
            public int UpdateStatement(string sqlQuery)
            {
                bool ownsConnection = false;
                DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
                try
                {
                    if (Information.IsNothing(connection))
                    {
                        ownsConnection = true;
                        connection = clsDataStore.GetProviderFactory().CreateConnection();
                        connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                        connection.Open();
                    }
                    else
                    {
                        command.Transaction = transaction;
                    }
                    command.CommandText = sqlQuery;
                    command.Connection = connection;
                    return command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
                finally
                {
                    if (ownsConnection)
                    {
                        connection.Close();
                        connection.Dispose();
                        connection = null;
                    }
                    command.Dispose();
                }
            }
            /// <summary>
            /// Identical to UpdateStatement apart from its name.
            /// </summary>
            public int DeleteStatement(string sqlQuery)
            {
                bool ownsConnection = false;
                DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
                try
                {
                    if (Information.IsNothing(connection))
                    {
                        ownsConnection = true;
                        connection = clsDataStore.GetProviderFactory().CreateConnection();
                        connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                        connection.Open();
                    }
                    else
                    {
                        command.Transaction = transaction;
                    }
                    command.CommandText = sqlQuery;
                    command.Connection = connection;
                    return command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
                finally
                {
                    if (ownsConnection)
                    {
                        connection.Close();
                        connection.Dispose();
                        connection = null;
                    }
                    command.Dispose();
                }
            }
            /// <summary>
            /// Returns a new table filled from the query; with a transaction active it reads on
            /// that transaction's connection, so it sees the transaction's own pending changes.
            /// </summary>
            public DataTable FillStatement(string sqlQuery)
            {
                bool ownsConnection = false;
                DbDataAdapter adapter = clsDataStore.GetProviderFactory().CreateDataAdapter();
                DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
                try
                {
                    DataTable table = new DataTable();
                    adapter.SelectCommand = command;
                    if (Information.IsNothing(connection))
                    {
                        ownsConnection = true;
                        connection = clsDataStore.GetProviderFactory().CreateConnection();
                        connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                        connection.Open();
                    }
                    else
                    {
                        // The adapter's SelectCommand is the command created above, so setting it
                        // through the adapter configures that same object.
                        adapter.SelectCommand.Transaction = transaction;
                    }
                    adapter.SelectCommand.CommandText = sqlQuery;
                    adapter.SelectCommand.Connection = connection;
                    adapter.Fill(table);
                    return table;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
                finally
                {
                    if (ownsConnection)
                    {
                        connection.Close();
                        connection.Dispose();
                        connection = null;
                    }
                    adapter.Dispose();
                }
            }
            /// <summary>
            /// Fills the caller's table only when flag 832 is not set, and adds rows to whatever
            /// the table already holds.
            /// </summary>
            public void FillStatement(string sqlQuery, ref DataTable FillTable)
            {
                if (ResourceStrings.StringTable.IsFlagSet(832))
                {
                }
                else
                {
                    bool ownsConnection = false;
                    DbDataAdapter adapter = clsDataStore.GetProviderFactory().CreateDataAdapter();
                    try
                    {
                        // The command here exists only as the adapter's SelectCommand and is not
                        // held in a local.
                        adapter.SelectCommand = clsDataStore.GetProviderFactory().CreateCommand();
                        if (Information.IsNothing(connection))
                        {
                            ownsConnection = true;
                            connection = clsDataStore.GetProviderFactory().CreateConnection();
                            connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                            connection.Open();
                        }
                        else
                        {
                            adapter.SelectCommand.Transaction = transaction;
                        }
                        adapter.SelectCommand.CommandText = sqlQuery;
                        adapter.SelectCommand.Connection = connection;
                        adapter.Fill(FillTable);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        throw ex;
                    }
                    finally
                    {
                        if (ownsConnection)
                        {
                            connection.Close();
                            connection.Dispose();
                            connection = null;
                        }
                        adapter.Dispose();
                    }
                }
            }
            /// <summary>
            /// Transaction-aware form of Access.CanDeleteStatements: queries run in order and the
            /// first count above zero returns false; with a transaction active, the counts include
            /// its pending changes.
            /// </summary>
            public bool CanDeleteStatements(Collection colsqlQueries)
            {
                bool ownsConnection = false;
                DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
                try
                {
                    if (Information.IsNothing(connection))
                    {
                        ownsConnection = true;
                        connection = clsDataStore.GetProviderFactory().CreateConnection();
                        connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                        connection.Open();
                    }
                    else
                    {
                        command.Transaction = transaction;
                    }
                    // The connection is set once and only CommandText changes in the loop, so
                    // every query reuses the same command and transaction.
                    command.Connection = connection;
                    foreach (object query in colsqlQueries)
                    {
                        command.CommandText = Conversions.ToString(query);
                        int count = Conversions.ToInteger(command.ExecuteScalar());
                        if (count > 0)
                        {
                            return false;
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
                finally
                {
                    if (ownsConnection)
                    {
                        connection.Close();
                        connection.Dispose();
                        connection = null;
                    }
                    command.Dispose();
                }
            }
            /// <summary>
            /// Returns the scalar unconverted, or null when the query yields no rows.
            /// </summary>
            public object GetSingleValue(string sqlQuery)
            {
                bool ownsConnection = false;
                DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
                try
                {
                    if (Information.IsNothing(connection))
                    {
                        ownsConnection = true;
                        connection = clsDataStore.GetProviderFactory().CreateConnection();
                        connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                        connection.Open();
                    }
                    else
                    {
                        command.Transaction = transaction;
                    }
                    command.CommandText = sqlQuery;
                    command.Connection = connection;
                    return command.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
                finally
                {
                    if (ownsConnection)
                    {
                        connection.Close();
                        connection.Dispose();
                        connection = null;
                    }
                    command.Dispose();
                }
            }
            /// <summary>
            /// Queues one parameter for the next SpFill unless flag 836 is set, in which case the
            /// call does nothing. Parameters keep their call order, any number may be added, and a
            /// repeated name becomes a separate row.
            /// </summary>
            public void SpAddParameters(string ParameterName, object ParameterValue)
            {
                if (ResourceStrings.StringTable.IsFlagSet(836))
                {
                }
                else
                {
                    try
                    {
                        // The table is created on the first parameter after each SpFill, because
                        // SpFill disposes it and sets the field to null.
                        if (Information.IsNothing(parameterTable))
                        {
                            parameterTable = new DataTable();
                            parameterTable.Columns.Add(ResourceStrings.StringTable.GetString(75928));
                            parameterTable.Columns.Add(ResourceStrings.StringTable.GetString(75958));
                        }
                        DataRow row = parameterTable.NewRow();
                        // SpFill reads these rows back through the keys from entries 75928 and
                        // 75958, the names the columns were given when the table was made.
                        row[ResourceStrings.StringTable.GetString(75990)] = ParameterName;
                        // GetObjectValue copies a boxed value type, so the stored value does not
                        // follow later changes to the caller's box.
                        row[ResourceStrings.StringTable.GetString(76020)] = RuntimeHelpers.GetObjectValue(ParameterValue);
                        parameterTable.Rows.Add(row);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        throw ex;
                    }
                }
            }
            /// <summary>
            /// Runs the procedure named by SpName with the queued parameters and returns its result
            /// set as a new table; if no parameters were queued, the procedure is called with none.
            /// </summary>
            public DataTable SpFill()
            {
                bool ownsConnection = false;
                DbCommand command = clsDataStore.GetProviderFactory().CreateCommand();
                DbDataAdapter adapter = clsDataStore.GetProviderFactory().CreateDataAdapter();
                try
                {
                    DataTable table = new DataTable();
                    if (Information.IsNothing(connection))
                    {
                        ownsConnection = true;
                        connection = clsDataStore.GetProviderFactory().CreateConnection();
                        connection.ConnectionString = ApplicationPaths.PathHelper.BuildPath();
                        connection.Open();
                    }
                    else
                    {
                        command.Transaction = transaction;
                    }
                    command.CommandText = spName;
                    // StoredProcedure makes the provider treat CommandText as a procedure name, so
                    // SpName must be set before this call.
                    command.CommandType = CommandType.StoredProcedure;
                    command.Connection = connection;
                    // Null when SpAddParameters has not run since the last SpFill.
                    if (parameterTable != null)
                    {
                        foreach (DataRow row in parameterTable.Rows)
                        {
                            // Each row is passed, name then value, to a late-bound member of the
                            // Parameters collection named by string table entry 76052. Binding
                            // happens at run time, so a mismatch shows up only when this line
                            // runs.
                            NewLateBinding.LateSet(command.Parameters, null, ResourceStrings.StringTable.GetString(76052), new object[]
                            {
                                RuntimeHelpers.GetObjectValue(row[ResourceStrings.StringTable.GetString(75928)]),
                                RuntimeHelpers.GetObjectValue(row[ResourceStrings.StringTable.GetString(75958)])
                            }, null, null);
                        }
                    }
                    adapter.SelectCommand = command;
                    adapter.Fill(table);
                    return table;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    throw ex;
                }
                finally
                {
                    // The owned connection is closed whether the call succeeds or fails, so a
                    // failed call leaves no connection in the field for the next one.
                    if (ownsConnection)
                    {
                        connection.Close();
                        connection.Dispose();
                        connection = null;
                    }
                    adapter.Dispose();
                    command.Dispose();
                    // Queued parameters are discarded even when the call fails, so a retry must
                    // add them again; SpName is kept.
                    if (parameterTable != null)
                    {
                        parameterTable.Dispose();
                        parameterTable = null;
                    }
                }
            }
        }
    }
}
