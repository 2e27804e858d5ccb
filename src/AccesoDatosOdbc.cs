/*
 * Wraps one ODBC connection, built from a DSN with Windows authentication, and an optional
 * transaction on it, and runs commands, stored procedures, readers and fills against that
 * connection. Every execution helper binds the caller's command to the shared `myConnection`
 * field. `ExecuteReader` always opens a fresh connection, and the methods with a `ConConexion`
 * flag open one when it is true. The other helpers use whatever connection is current, so
 * `Conectar` must run first. Transactional helpers also need `BeginTran` after connecting.
 * Returned readers keep the connection open until `DesConectar` or `Dispose` closes it.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using ZalveNo;

namespace ZalveNo
{
    public class AccesoDatosOdbc : IDisposable
    {
        /// <summary>
        /// Null until the first `Conectar`. Every `Conectar` call, including the one inside
        /// `ExecuteReader`, replaces it, so any command or reader tied to the old connection loses
        /// it.
        /// </summary>
        private OdbcConnection myConnection = null;
        /// <summary>
        /// Set by `BeginTran` and read by `CommitTran`, `RollbackTran` and the two transactional
        /// execute methods. Nothing here resets it after commit or rollback, so it keeps pointing
        /// at the finished transaction until the next `BeginTran`.
        /// </summary>
        private OdbcTransaction transaction = null;
        private string connectionString = "";
    
        public AccesoDatosOdbc (string dsn)
        {
           // For a DSN named X the result is "Trusted_Connection=Yes;DSN=X". Credentials come from
           // the Windows identity rather than from this string.
           connectionString = "Trusted_Connection=Yes;DSN=" + dsn;
        }

        public Boolean EstaConectado()
        {
            // False both before any `Conectar` and after the connection is closed or fails to
            // open.
            if (myConnection != null && myConnection.State == ConnectionState.Open)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Each call builds a new connection and replaces the field, closing the previous one
        /// first.
        /// </summary>
        public void Conectar()
        {
            try
            {                
                // If `Open` below throws, the field already holds the new, unopened connection, so
                // `EstaConectado` reports false afterwards.
                if (myConnection != null)
                    myConnection.Dispose();

                myConnection = new OdbcConnection(connectionString);

                myConnection.Open();
            }            
            catch (Exception)
            {
                throw;
            }         
        }

        public void BeginTran()
        {
            try
            {
                // Needs an open connection from `Conectar`. Commands only join this transaction
                // when they are run through `ExecuteNonQueryTran` or `ExecuteNonQuerySPTran`,
                // which assign it.
                transaction = myConnection.BeginTransaction();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void CommitTran()
        {
            try
            {
                // Once committed, the ADO.NET transaction object cannot be committed or rolled
                // back again, so a new `BeginTran` is needed before more transactional work.
                transaction.Commit();

            }
            catch (Exception)
            {
                throw;
            }
        }

        public void RollbackTran()
        {
            try
            {
                // Undoes every statement run through the transactional helpers since `BeginTran`.
                // Like commit, it ends that transaction object.
                transaction.Rollback();

            }
            catch
            {
                throw;
            }
        }

        public void DesConectar()
        {            
            try
            {
                // Requires a connection created by `Conectar`. Closing it also ends any reader
                // returned earlier on this connection.
                myConnection.Close();

                if (myConnection != null)
                    myConnection.Dispose();
               
            }           
            catch (Exception)
            {
                throw;
            }

        }

        public OdbcDataReader ExecuteReader(OdbcCommand cmd)
        {

            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }

            try
            {
                // Opens a fresh connection on every call, so readers obtained from earlier calls
                // lose their connection. The returned reader keeps this connection open until
                // `DesConectar` or `Dispose`.
                Conectar();
                cmd.Connection = myConnection;
                // A timeout of 0 means the driver waits without limit for the command to finish.
                // The command type is left as the caller set it.
                cmd.CommandTimeout = 0;
                OdbcDataReader commandDataReader = cmd.ExecuteReader();

                return commandDataReader;
            }
            catch
            {
                throw;
            }
        }

        public Int32 ExecuteNonQuerySPJ(OdbcCommand Cmd, OdbcParameter[] parametros)
        {
            CultureInfo provider = new CultureInfo("");
            
            if (Cmd == null || parametros == null)
               throw new ArgumentNullException("Cmd");

            try
            {
                Int32 cantidadRegistro = 0;
                Int32 retorno = 0;
                // Clearing first lets one command object be reused with a new parameter set. ODBC
                // binds parameters by position, so the array order must match the placeholders.
                Cmd.Parameters.Clear();

                for (int i = 0; i < parametros.Length; i++)
                {
                    Cmd.Parameters.Add(parametros[i]);

                    cantidadRegistro += 1;
                }

                // Does not connect, so a prior `Conectar` is required. The value returned is the
                // affected-row count that the driver reports.
                Cmd.Connection = myConnection;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandTimeout = 0;
             
                retorno = Cmd.ExecuteNonQuery();

                return retorno;
            }
            catch
            {
                throw;
            }
        }

        public Int32 ExecuteNonQueryTran(OdbcCommand cmd)
        {
            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }

            try
            {
                cmd.CommandTimeout = 0;
                cmd.Connection = myConnection;
                // Enlists the command in the transaction from `BeginTran`. Both the connection and
                // the transaction must already exist, and the caller's parameters and command type
                // are kept.
                cmd.Transaction = transaction;

                return cmd.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        public Int32 ExecuteNonQuery(OdbcCommand cmd)
        {
            OdbcParameter param = null;           

            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }

            try
            {

                // The parameter list is cleared below, so any parameters the caller added are
                // dropped and only this output parameter is sent. The method returns the row count
                // from `ExecuteNonQuery`, not this parameter's value.
                param = new OdbcParameter("@outPut",
                    OdbcType.Int);
                param.Direction = ParameterDirection.Output;
                param.Size = 10;

                cmd.Parameters.Clear();

                cmd.Parameters.Add(param);

                cmd.CommandTimeout = 0;
                cmd.Connection = myConnection;

                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {               

                throw;
            }
        }
    
        public Int32 ExecuteNonQuerySP(OdbcCommand cmd, OdbcParameter[] parametros, Boolean ConConexion)
        {
            OdbcParameter param = null;

            CultureInfo provider = new CultureInfo("");
            
            if (cmd == null || parametros == null)
                throw new ArgumentNullException("cmd");

            try
            {
                Int32 cantidadRegistro = 0;
                Int32 retorno = 0;

                // The output parameter is added before the caller's parameters. ODBC binds by
                // position, so the procedure call's first placeholder must be the output value.
                param = new OdbcParameter("@outPut",
                    OdbcType.Int);
                param.Direction = ParameterDirection.Output;
                param.Size = 10;

                cmd.Parameters.Clear();

                cmd.Parameters.Add(param);

                for (int i = 0; i < parametros.Length; i++)
                {
                    cmd.Parameters.Add(parametros[i]);

                    cantidadRegistro += 1;
                }

                // True opens a fresh connection here, replacing any current one. False runs on the
                // caller's existing connection.
                if (ConConexion)
                    Conectar();

                cmd.Connection = myConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;

                cmd.ExecuteNonQuery();

                // Read only after execution, parsed with the invariant culture (the "" culture
                // name). For example, an output of 7 becomes "7" and then 7. If the procedure
                // leaves the value as DBNull, `ToString` gives "" and the conversion throws
                // `FormatException`.
                retorno = Convert.ToInt32(cmd.Parameters["@outPut"].Value.ToString(),provider);

                return retorno;
            }
            catch
            {
                // Closes only a connection this call opened. With `ConConexion` false, the
                // caller's connection stays as it was.
                if (ConConexion)
                    DesConectar();

                throw;
            }
        }

        public Int32 ExecuteNonQuerySPTran(OdbcCommand cmd, OdbcParameter[] parametros)
        {
            if (cmd == null || parametros == null)
                throw new ArgumentNullException("cmd");

            try
            {
                Int32 cantidadRegistro = 0;
           
                    Int32 retorno = 0;

                    CultureInfo provider = new CultureInfo("");

                    cmd.CommandTimeout = 0;

                    // Same layout as `ExecuteNonQuerySP`: output parameter first, then the
                    // caller's parameters in order. The difference is that it runs inside the
                    // current transaction on the existing connection.
                    cmd.Parameters.Clear();

                    OdbcParameter param = new OdbcParameter("@outPut", OdbcType.Int);
                    param.Direction = ParameterDirection.Output;
                    param.Size = 10;

                    cmd.Parameters.Add(param);

                    for (int i = 0; i < parametros.Length; i++)
                    {
                        cmd.Parameters.Add(parametros[i]);

                        cantidadRegistro += 1;
                    }

                    cmd.Connection = myConnection;
                    cmd.Transaction = transaction;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0;

                    cmd.ExecuteNonQuery();

                    Int32 valorRetornado = Convert.ToInt32(cmd.Parameters["@outPut"].Value.ToString(), provider);

                    retorno = valorRetornado;

                    return retorno;
               
            }
            catch
            {
                // The connection is not closed on failure, so the caller can still call
                // `RollbackTran` on the same connection.
                throw;
            }
        }
        
        public OdbcDataReader ExecuteSP(OdbcCommand cmd, OdbcParameter[] parametros, Boolean ConConexion)
        {
                    
            if (cmd == null || parametros == null)
                throw new ArgumentNullException("cmd");

            try
            {
                
                Int32 cantidadRegistro = 0;
   
                        cmd.CommandTimeout = 0;

                        cmd.Parameters.Clear();

                        for (int i = 0; i < parametros.Length; i++)
                        {
                            cmd.Parameters.Add(parametros[i]);

                            cantidadRegistro += 1;
                        }

                        // On success the connection is left open because the returned reader needs
                        // it. The caller closes it with `DesConectar` after reading.
                        if (ConConexion)
                            Conectar();

                        cmd.Connection = myConnection;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 0;
                       
                        OdbcDataReader commandDataReader = cmd.ExecuteReader();
                                           
                        return commandDataReader;
             }
            catch
            {
                // Only a failure closes the connection that this call opened.
                if (ConConexion)
                    DesConectar();

                throw;
            }
        }

        /// <summary>
        /// Follows the same steps as `ExecuteSP`, using separately named arguments.
        /// </summary>
        public OdbcDataReader ExecuteSP1(OdbcCommand cmd1, OdbcParameter[] parametros1, Boolean ConConexion1)
        {

            if (cmd1 == null || parametros1 == null)
                throw new ArgumentNullException("cmd1");

            try
            {

                Int32 cantidadRegistro = 0;

                cmd1.CommandTimeout = 0;

                cmd1.Parameters.Clear();

                for (int i = 0; i < parametros1.Length; i++)
                {
                    cmd1.Parameters.Add(parametros1[i]);

                    cantidadRegistro += 1;
                }

                if (ConConexion1)
                    Conectar();

                cmd1.Connection = myConnection;
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.CommandTimeout = 0;

                OdbcDataReader commandDataReader = cmd1.ExecuteReader();

                return commandDataReader;
            }
            catch
            {
                if (ConConexion1)
                    DesConectar();

                throw;
            }
        }
        
        public OdbcDataReader ExecuteSPX(OdbcCommand cmd, Boolean ConConexion)
        {
                        
            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }

            try
            {
                // Unlike `ExecuteSP`, the command's existing parameters are kept as given, so the
                // caller must add them in placeholder order before calling.
                if (ConConexion)
                    Conectar();

                cmd.Connection = myConnection;
                cmd.CommandTimeout = 0;
                cmd.CommandType = CommandType.StoredProcedure;

                OdbcDataReader commandDataReader = cmd.ExecuteReader();

                return commandDataReader;
            }
            catch
            {
                if (ConConexion)
                    DesConectar();

                throw;
            }
        }
        
        public DataTable ExecuteSPTable (OdbcCommand cmd, Boolean ConConexion)
        {

            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }

            try
            {
                if (ConConexion)
                    Conectar();

                cmd.Connection = myConnection;
                cmd.CommandTimeout = 0;
                cmd.CommandType = CommandType.StoredProcedure;

                System.Data.DataTable tabla = new System.Data.DataTable();
                
                // `Fill` reads every row into the table before returning, so the table stays
                // usable after the connection is closed. With `ConConexion` true and no error, the
                // connection opened here stays open.
                OdbcDataAdapter commandDataReader = new OdbcDataAdapter(cmd);
                commandDataReader.Fill(tabla);

                return tabla;
            }
            catch
            {
                if (ConConexion)
                    DesConectar();

                throw;
            }
        }
            
        public DataSet ExecuteDataSet(OdbcCommand Cmd)
        {
            DataSet ds = new DataSet();
            OdbcDataAdapter da = null;

            try
            {
                // A null command raises `ExcepcionAplicacion` rather than `ArgumentNullException`.
                // Because that happens inside the try block, the finally block still runs, but
                // `da` is still null at that point.
                if (Cmd == null)
                {
                    throw new ExcepcionAplicacion();
                }

                // The invariant locale makes sorting and comparisons in the DataSet independent of
                // the machine's regional settings.
                ds.Locale = CultureInfo.InvariantCulture;
                da = new OdbcDataAdapter();
                Cmd.Connection = myConnection;
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandTimeout = 0;
                
                da.SelectCommand = Cmd;
                // `Fill` opens a closed connection for the call and closes it again, but it needs
                // `Conectar` to have created the connection object. Each result set becomes its
                // own table: Table, Table1, and so on.
                da.Fill(ds);

                return ds;

            }
            catch
            {
                throw ;
            }
            finally
            {
                // Only the adapter is disposed. The command and the shared connection remain the
                // caller's responsibility.
                if (da != null)
                {
                    da.Dispose();
                }
            }
        }

        public DataSet ExecuteDataSet(OdbcCommand Cmd, OdbcParameter[] Parametros)
        {
            DataSet ds = new DataSet();
            OdbcDataAdapter da = null;

            if (Cmd == null || Parametros == null)
                throw new ArgumentNullException("Cmd");

            try
            {                
                    ds.Locale = CultureInfo.InvariantCulture;
                    da = new OdbcDataAdapter();
                    
                    Int32 cantidadRegistro = 0;
                                        
                    // The caller's array replaces any earlier parameters, in the same positional
                    // order used by `ExecuteNonQuerySPJ`.
                    Cmd.Parameters.Clear();

                    for (int i = 0; i < Parametros.Length; i++)
                       {
                          Cmd.Parameters.Add(Parametros[i]);

                          cantidadRegistro += 1;
                    }

                    Cmd.Connection = myConnection;
                    Cmd.CommandType = CommandType.StoredProcedure;
                    Cmd.CommandTimeout = 0;

                    da.SelectCommand = Cmd;
                    da.Fill(ds);
                
                    return ds;

            }
            catch (Exception)
            {
                
                throw;
            }
            finally
            {
                if (da != null)
                {
                    da.Dispose();
                }
            }
        }

        #region "Dispose"

        //Use C# destructor syntax for finalization code. This destructor will run only if the Dispose method does not get called.
        //It gives your base class the opportunity to finalize.
        ~AccesoDatosOdbc()
        {
            // Passing false skips touching `myConnection`, because during finalization that
            // managed object may already have been finalized.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit `Dispose` the finalizer has nothing left to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(Boolean disposing)
        {
            // The connection is only closed, not disposed, and only on the explicit `Dispose`
            // path.
            if (disposing)
            {
                if (myConnection != null)
                    myConnection.Close();
            }
         }

        #endregion



    }
}
