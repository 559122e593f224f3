using System;
using System.Data;
using System.Data.OleDb;
using Common.Utility;
using Common.Business;

namespace Common.DatabaseAccess
{
    /// <summary>
    /// Base for the data-access classes. Every public overload either builds a connection from the
    /// isWinForm and typeName pair or uses a connection and transaction the caller passes in.
    /// </summary>
    public class BasePersistenObject : MarshalByRefObject
    {
        #region OleDbConnectionOwnership enum

        /// <summary>
		/// OleDbConnection are either internally owned openned and closed by the OleDbHelper methods, or 
		/// Externally owned and opened and closed by users of the OleDbHelper class
		/// </summary>
        public enum OleDbConnectionOwnership
        {
            /// <summary>Connection is owned and managed by OleDbHelper</summary>
            Internal,
            /// <summary>Connection is owned and managed by the user class</summary>
            External
        }
        #endregion OleDbConnectionOwnership enum

        #region OleDbHelperParameterCache private methods

        public BasePersistenObject()
        {
        }

        /// <summary>
        /// attach the parameter array to the command
        /// </summary>
        /// <remarks>
        /// InputOutput parameters without a value are given DBNull
        /// </remarks>
        /// <param name="command">the command the parameters are added to</param>
        /// <param name="commandParameters">an array of parameters to be attached</param>
        protected static void AttachParameters(OleDbCommand command, OleDbParameter[] commandParameters)
        {
            // Clearing first means a command reused with a new parameter array never keeps
            // parameters from an earlier call.
            command.Parameters.Clear();
            foreach (OleDbParameter p in commandParameters)
            {
                // An InputOutput parameter with a null Value is sent as DBNull so the provider
                // receives an explicit null rather than no value.
                if (p.Direction == ParameterDirection.InputOutput && p.Value == null)
                {
                    p.Value = DBNull.Value;
                }

                command.Parameters.Add(p);
            }
        }

        /// <summary>
        /// Copies values onto parameters by position, so parameterValues must be ordered exactly
        /// like the parameter array. With three parameters and values {1, "a", null}, the first
        /// parameter gets 1, the second "a" and the third null.
        /// </summary>
        protected static void AssignParameterValues(OleDbParameter[] commandParameters, object[] parameterValues)
        {
            // A null array on either side leaves the parameters unchanged and throws nothing.
            if ((commandParameters == null) || (parameterValues == null))
            {
                return;
            }

            // A count mismatch throws before any value is assigned, so the parameters never end up
            // half filled.
            if (commandParameters.Length != parameterValues.Length)
            {
                throw new System.ArgumentException("参数的数目和参数值的个数不匹配。");
            }

            for (int i = 0, j = commandParameters.Length; i < j; i++)
            {
                commandParameters[i].Value = parameterValues[i];
            }
        }

        #endregion OleDbHelperParameterCache private methods

        #region utility methods

        /// <summary>
        /// prepare the command obeject for execution
        /// 一个OLEDBCOMMAND 对象的公用环境
        /// 主要负责把连接、事物、执行类型、参数给OLEDBCOMMAND 对象
        /// </summary>
        /// <param name="command">the command object sqlcommand</param>
        /// <param name="connection">the connection to use</param>
        /// <param name="transaction">the transaction object if available,else spectify null</param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman</param>
        protected static void PrepareCommand(OleDbCommand command, OleDbConnection connection, OleDbTransaction transaction,
            CommandType commandType, string commandText, OleDbParameter[] commandParameters)
        {
            // Opens the connection only when it is not already open, so a caller's open connection
            // and its transaction stay in use.
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }

            command.Connection = connection;
            command.CommandText = commandText;
            // With a null transaction, Transaction is left unset on the new command.
            if (transaction != null)
            {
                command.Transaction = transaction;
            }

            command.CommandType = commandType;
            if (commandParameters != null)
            {
                AttachParameters(command, commandParameters);
            }

            return;
        }

        #endregion utility methods

        #region public methods

        /// <summary>
        /// execute an oledb command that returns no resultsset
        /// </summary>
        /// <remarks>
        /// this method is mostly use to execute storeprocedures for insert,delete and update operations
        /// there fore ,a open connection and transacition is not initiated
        /// e.g o execNonQuery(connString,commandType,commandText)
        /// </remarks>
        /// <param name="typeName">the business name of this connection,for example man power intends webpane  </param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        /// <returns>the number of records <ACFFormat<int>6.1.7.0001</ACFFormat></returns>
        public virtual int ExecuteNonQuery(bool isWinForm, OrganizeUnitType typeName, CommandType commandType, string commandText)
        {
            try
            {
                return ExecuteNonQuery(isWinForm, typeName, commandType, commandText, (OleDbParameter[])null);
            }
            catch (Exception e)
            {
                Tracing.Log(this, e.Message);
                throw (e);
            }
        }

        /// <summary>
        ///execute an oledb command that returns no resultsset
        /// </summary>
        /// <remarks>
        ///this method even support  where  parament along with the sql satement
        ///using there fore ,a open connection and transacition is not initiated
        /// </remarks>
        /// <param name="typeName">the business name of this connection,for example man power intends webpane  </param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman</param>
        /// <returns>the number of records<ACFFormat<int>6.1.7.0002</ACFFormat></returns>
        public virtual int ExecuteNonQuery(bool isWinForm, OrganizeUnitType typeName, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            // Each call opens its own connection and its own transaction. The statement is
            // committed on its own and cannot join a wider unit of work.
            OleDbTransaction ts;
            int result;

            string connectionstring = "";
            // isWinForm set to true uses the configured default connection string and ignores
            // typeName.
            if (isWinForm == true)
            {
                connectionstring = ConfigManager.GetDefaultConnectonString();
            }
            else
            {
                connectionstring = ConfigManager.GetBusinessObjectConnectionString(typeName);
            }
            OleDbConnection con = new OleDbConnection(connectionstring);
            try
            {
                con.Open();
                ts = con.BeginTransaction();
                try
                {

                    result = ExecuteNonQuery(con, ts, commandType, commandText, commandParameters);
                    ts.Commit();
                }
                catch (Exception e)
                {
                    // Rolls back before logging and rethrowing, so a failed statement leaves
                    // nothing committed. The rethrow resets the stack trace to this method.
                    ts.Rollback();
                    Tracing.Log(this, e.Message);
                    throw (e);
                }
                return result;
            }
            finally
            {
                if (con != null)
                {

                    // Disposing in finally closes the connection on both success and failure,
                    // after commit or rollback has run.
                    con.Dispose();

                }

            }

        }

        /// <summary>
        /// execute an oledb command that returns no resultsset
        /// </summary>
        /// <remarks>
        ///this method even support  where  parament along with the sql satement
        ///using there fore ,a open connection and transacition is not initiated
        /// </remarks>
        /// <param name="typeName">the business name of this connection,for example man power intends webpane  </param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman</param>
        public virtual int ExecuteNonQuery(bool isWinForm, OrganizeUnitType typeName, OleDbConnection con, OleDbTransaction ts, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            // tsl is never assigned, so this catch only logs and rethrows. The caller's
            // transaction ts is left for the caller to commit or roll back.
            OleDbTransaction tsl = null;
            try
            {
                return ExecuteNonQuery(con, ts, commandType, commandText, commandParameters);
            }
            catch (Exception e)
            {
                if (tsl != null)
                {
                    tsl.Rollback();
                }
                Tracing.Log(this, e.Message);
                throw (e);
            }

        }

        /// <summary>
        /// execute an oledb command along with Stored Procedure Parameter that returns no resultsset 
        /// </summary>
        /// <remarks>
        /// the stored procedure is mean to be do insert ,delete and delete
        /// using there fore ,a open connection and transacition is not initiated
        /// e.g o execNonQuery(connString,conType,conText)
        /// </remarks>
        /// <param name="connectionstring">a valid sql connection name<ACFFormat<string>6.1.7.0006</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure<ACFFormat<OleDbtype.TinyInt>6.1.7.0007</ACFFormat></param>
        /// <param name="commandText">the whole sql statement associated with the command<ACFFormat<string>6.1.7.0008</ACFFormat></param>
        /// <returns>the number of records<ACFFormat<int>6.1.7.0009</ACFFormat></returns>
        protected virtual int ExecuteNonQuery(bool isWinForm, OrganizeUnitType typeName, string spName, params object[] parameterValues)
        {
            try
            {
                // The parameter set is looked up by connection string and procedure name only when
                // values are given. With no values the procedure runs with no parameters at all.
                if ((parameterValues != null) && (parameterValues.Length > 0))
                {
                    string connectionstring = "";
                    if (isWinForm == true)
                    {
                        connectionstring = ConfigManager.GetDefaultConnectonString();
                    }
                    else
                    {
                        connectionstring = ConfigManager.GetBusinessObjectConnectionString(typeName);
                    }
                    // The connection string is worked out here for the parameter lookup, and the
                    // overload called next works it out again from the same inputs.
                    OleDbParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connectionstring, spName);

                    AssignParameterValues(commandParameters, parameterValues);

                    return ExecuteNonQuery(isWinForm, typeName, CommandType.StoredProcedure, spName,commandParameters);
                }
                else
                {
                    return ExecuteNonQuery(isWinForm, typeName, CommandType.StoredProcedure, spName);
                }
            }
            catch (Exception e)
            {

                Tracing.Log(this, e.Message);
                throw (e);
            }
        }

        /// <summary>
        /// execute an oledb command that returns no resultsset
        /// </summary>
        /// <remarks>
        /// an open connection ,and no transacation is set for this command
        /// </remarks>
        /// <param name="connection">a valid oledb connection<ACFFormat<OleDbConnection>6.1.7.0014</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        protected virtual int ExecuteNonQuery(OleDbConnection connection, CommandType commandType, string commandText)
        {
            return ExecuteNonQuery(connection, (OleDbTransaction)null, commandType, commandText);
        }

        /// <summary>
        /// execute an oledb command along with parameter that returns no resultsset
        /// </summary>
        /// <remarks>
        /// an open connection ,and no transacation is set for this command
        /// </remarks>
        /// <param name="connection">a valid oledb connection<ACFFormat<OleDbConnection>6.1.7.0017</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman</param>
        /// <returns>the number of records</returns>
        protected virtual int ExecuteNonQuery(OleDbConnection connection, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            return ExecuteNonQuery(connection, (OleDbTransaction)null, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// execute an oledb command along with stored procedure that returns no resultsset
        /// </summary>
        /// <remarks>
        /// an open connection ,and no transacation is set for this command
        /// </remarks>
        protected virtual int ExecuteNonQuery(OleDbConnection connection, string spName, params object[] parameterValues)
        {
            return ExecuteNonQuery(connection, (OleDbTransaction)null, spName, parameterValues);
        }


        /// <summary>
        /// execute an oledb command along with param that returns no resultsset
        /// </summary>
        /// <remarks>
        /// an open connection ,and no transacation is set for this command
        /// </remarks>
        /// <param name="connection">a valid oledb connection<ACFFormat<OleDbConnection>6.1.7.0023</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        protected virtual int ExecuteNonQuery(OleDbConnection connection, OleDbTransaction transaction, CommandType commandType, string commandText)
        {
            return ExecuteNonQuery(connection, transaction, commandType, commandText, (OleDbParameter[])null);
        }


        /// <summary>
        /// execute an oledb command along with param that returns no resultsset
        /// </summary>
        /// <remarks>
        /// </remarks>
        protected virtual int ExecuteNonQuery(OleDbConnection connection, OleDbTransaction transaction, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            int val;
            OleDbCommand command = new OleDbCommand();
            PrepareCommand(command, connection, transaction, commandType, commandText, commandParameters);
            try
            {
                // This timeout of 500 seconds is higher than the 300 used for data sets.
                command.CommandTimeout = 500;
                val = command.ExecuteNonQuery();
                // Clears the parameters after running the command so the same parameter objects
                // can be attached to another command later. Output values stay readable on the
                // parameter objects themselves.
                if (commandParameters != null)
                {
                    command.Parameters.Clear();
                }
            }
            catch (Exception e)
            {
                Tracing.Log(this, e.Message);
                throw (e);
            }
            return val;
        }

        /// <summary>
        /// execute an oledb command along with param that returns no resultsset
        /// </summary>
        /// <remarks>
        /// an open connection and transacition provided,
        /// this method is normally used to support the transaction handle o from upper layer proceduer eg db handler class
        /// e.g o execNonQuery(connection,transaction,commandType,commandText)
        /// </remarks>
        protected virtual int ExecuteNonQuery(OleDbConnection connection, OleDbTransaction transaction, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                OleDbParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connection.ConnectionString, spName);


                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteNonQuery(connection, transaction, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteNonQuery(connection, transaction, CommandType.StoredProcedure, spName);
            }
        }

        /// <summary>
        /// execute an onledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        /// there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        public virtual DataSet ExecuteDataset(bool isWinForm, OrganizeUnitType typeName, CommandType commandType, string commandText)
        {
            return ExecuteDataset(isWinForm, typeName, commandType, commandText, (OleDbParameter[])null);
        }


        public virtual DataSet ExecuteDataset(bool isWinForm, OrganizeUnitType typeName, OleDbConnection con, OleDbTransaction ts, CommandType commandType, string commandText)
        {
            return ExecuteDataset(isWinForm, typeName, con, ts, commandType, commandText, (OleDbParameter[])null);
        }

        /// <summary>
        /// execute an onledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connectionString">the sql string associated with this connection eg.driver={sql server};server=.;uid=sa;courceTable=employee</param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        public virtual DataSet ExecuteDataset(bool isWinForm, OrganizeUnitType typeName, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            //pass through the call ExecuteDataset with null transation

            string connectionstring = "";
            if (isWinForm == true)
            {
                connectionstring = ConfigManager.GetDefaultConnectonString();
            }
            else
            {
                connectionstring = ConfigManager.GetBusinessObjectConnectionString(typeName);
            }

            // The data set is filled completely before the using block disposes the connection, so
            // the result needs no open connection.
            using (OleDbConnection con = new OleDbConnection(connectionstring))
            {
                con.Open();
                return ExecuteDataset(con, commandType, commandText, commandParameters);
            }
        }

        /// <summary>
        /// execute an onledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connectionString">the sql string associated with this connection eg.driver={sql server};server=.;uid=sa;courceTable=employee<ACFFormat<string>6.1.7.0030</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure<ACFFormat<OleDbtype.TinyInt>6.1.7.0031</ACFFormat></param>
        /// <param name="commandText">the whole sql statement associated with the command<ACFFormat<string>6.1.7.0032</ACFFormat></param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman<ACFFormat<params isqlPrarment>6.1.7.0033</ACFFormat></param>
        public virtual DataSet ExecuteDataset(bool isWinForm, OrganizeUnitType typeName, OleDbConnection con, OleDbTransaction ts, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            string connectionstring = "";
            OleDbConnection connection = null;
            // A null con means a new connection is created from configuration. It is opened below
            // and disposed before this method returns.
            if (con == null)
            {

                if (isWinForm == true)
                {
                    connectionstring = ConfigManager.GetDefaultConnectonString();
                }
                else
                {
                    connectionstring = ConfigManager.GetBusinessObjectConnectionString(typeName);
                }
                connection = new OleDbConnection(connectionstring);
            }
            else
            {
                connection = con;
            }
            // Only a Closed connection is opened. A caller's connection in any other state is
            // passed on unchanged.
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            try
            {
                // The transaction-less branch sends a null transaction to the same final overload, so
                // both branches end up doing the same work.
                if (ts != null)
                {
                    return ExecuteDataset(connection, ts, commandType, commandText, commandParameters);
                }
                else
                {
                    return ExecuteDataset(connection, commandType, commandText, commandParameters);
                }
            }
            finally
            {
                if (con == null)
                {
                    connection.Dispose();
                }
            }
        }

        /// <summary>
        /// execute an oledb command along with stored procedure that return a typed sqldatareader resultset
        /// </summary>
        /// <remarks>
        /// e.g. oledbhelper.executerdr(connectionstring,commandType.xxx,sptext,paramenterValues)
        /// there fore ,the open connection is passed into this method as a parament
        /// </remarks>
        protected virtual DataSet ExecuteDataset(bool isWinForm, OrganizeUnitType typeName, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                string connectionstring = "";
                if (isWinForm == true)
                {
                    connectionstring = ConfigManager.GetDefaultConnectonString();
                }
                else
                {
                    // The parameter set is looked up on the same connection, chosen from typeName,
                    // that the procedure then runs on.
                    connectionstring = ConfigManager.GetBusinessObjectConnectionString(typeName);
                }
                OleDbParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connectionstring, spName);

                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteDataset(isWinForm, typeName, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteDataset(isWinForm, typeName, CommandType.StoredProcedure, spName);
            }
        }

        /// <summary>
        /// execute an oledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid oledb connection</param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        protected virtual DataSet ExecuteDataset(OleDbConnection connection, CommandType commandType, string commandText)
        {
            //pass through the call ExecuteDataset without sqlparameter[]
            return ExecuteDataset(connection, (OleDbTransaction)null, commandType, commandText);
        }

        /// <summary>
        /// execute an onledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid oledb connection<ACFFormat<OleDbConnection>6.1.7.0037</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman</param>
        protected virtual DataSet ExecuteDataset(OleDbConnection connection, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            return ExecuteDataset(connection, (OleDbTransaction)null, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// execute an oledb command along with stored procedure that return a typed sqldatareader resultset
        /// </summary>
        /// <remarks>
        /// e.g. oledbhelper.executerdr(connectionstring,commandType.xxx,sptext,paramenterValues)
        /// there fore ,the open connection is passed into this method as a parament
        /// </remarks>
        protected virtual DataSet ExecuteDataset(OleDbConnection connection, string spName, params object[] parameterValues)
        {
            return ExecuteDataset(connection, (OleDbTransaction)null, spName, parameterValues);
        }

        /// <summary>
        /// execute an oledb command along with an transation that return a typed sqldatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid oledb connection<ACFFormat<OleDbConnection>6.1.7.0044</ACFFormat></param>
        /// <param name="transaction">an valid sql transaction <ACFFormat<OleDbTransaction>6.1.7.0045</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure<ACFFormat<OleDbtype.TinyInt>6.1.7.0046</ACFFormat></param>
        /// <param name="commandText">the whole sql statement associated with the command<ACFFormat<string>6.1.7.0047</ACFFormat></param>
        protected virtual DataSet ExecuteDataset(OleDbConnection connection, OleDbTransaction transaction, CommandType commandType, string commandText)
        {
            //pass through the call ExecuteDataset to dataset
            return ExecuteDataset(connection, transaction, commandType, commandText, (OleDbParameter[])null);
        }

        /// <summary>
        /// execute an oledb command along with an transation that return a typed sqldatareader resultset 
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid oledb connection<ACFFormat<OleDbConnection>6.1.7.0050</ACFFormat></param>
        /// <param name="transaction">an valid sql transaction<ACFFormat<OleDbTransaction>6.1.7.0051</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure<ACFFormat<OleDbtype.TinyInt>6.1.7.0052</ACFFormat></param>
        /// <param name="commandText">the whole sql statement associated with the command<ACFFormat<string>6.1.7.0053</ACFFormat></param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman<ACFFormat<params ioledbparment>6.1.7.0054</ACFFormat></param>
        protected virtual DataSet ExecuteDataset(OleDbConnection connection, OleDbTransaction transaction, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            OleDbCommand command = new OleDbCommand();
            PrepareCommand(command, connection, transaction, commandType, commandText, commandParameters);
            // Data set queries time out after 300 seconds, unlike the 500 used for non-queries.
            command.CommandTimeout = 300;
            OleDbDataAdapter adap = new OleDbDataAdapter(command);
            DataSet ds = new DataSet();
            // The adapter opens and closes the connection only if it is closed. PrepareCommand has
            // already opened it, so it is left open for the caller.
            adap.Fill(ds);

            if (commandParameters != null)
            {
                command.Parameters.Clear();
            }

            return ds;
        }

        /// <summary>
        /// execute an oledb command along with stored procedure that return a typed sqldatareader resultset
        /// </summary>
        /// <remarks>
        /// e.g. oledbhelper.executerdr(connectionstring,commandType.xxx,sptext,paramenterValues)
        /// there fore ,the open connection is passed into this method as a parament
        /// </remarks>
        protected virtual DataSet ExecuteDataset(OleDbConnection connection, OleDbTransaction transaction, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                OleDbParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connection.ConnectionString, spName);

                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteDataset(connection, transaction, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteDataset(connection, transaction, CommandType.StoredProcedure, spName);
            }
        }


        /// <summary>
        /// execute an oledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///the open connection is passed into this method as an parameter,transation provided
        ///and  I set a connection type, when the connection type is a internal connection ,this method help close the connection before return
        ///ohterwise we should close a external connection with a parameter sqldatareader datareader = new sqldatareader(command, connection) 
        ///that complish the close behavious when the datareader job is done
        /// </remarks>
        /// <param name="connection">an valid oledb connection</param>
        /// <param name="transaction">an valid oledb transaction</param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman</param>
        protected virtual OleDbDataReader ExecuteReader(OleDbConnection connection, OleDbTransaction transaction, CommandType commandType, string commandText, OleDbParameter[] commandParameters, OleDbConnectionOwnership connectionOwnership)
        {
            OleDbCommand command = new OleDbCommand();
            PrepareCommand(command, connection, transaction, commandType, commandText, commandParameters);
            OleDbDataReader datareader;
            // An external connection stays open after the reader closes and remains the caller's
            // to close. An internal connection is closed together with the reader through
            // CommandBehavior.CloseConnection.
            if (connectionOwnership == OleDbConnectionOwnership.External)
            {
                datareader = command.ExecuteReader();
            }
            else
            {
                datareader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            // Parameters are cleared while the reader is still open, so output parameters of a
            // stored procedure have to be read from the parameter objects.
            if (commandParameters != null)
            {
                command.Parameters.Clear();
            }
            return datareader;
        }

        /// <summary>
        /// execute an oledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connectionString">the sql string associated with this connection eg.driver={sql server};server=.;uid=sa;courceTable=employee<ACFFormat<string>6.1.7.0065</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure<ACFFormat<OleDbtype.TinyInt>6.1.7.0066</ACFFormat></param>
        /// <param name="commandText">the whole sql statement associated with the command<ACFFormat<string>6.1.7.0067</ACFFormat></param>
        public virtual OleDbDataReader ExecuteReader(bool isWinForm, OrganizeUnitType typeName, CommandType commandType, string commandText)
        {
            //pass through the call ExecuteDataset without sqlparamenter[]......
            return ExecuteReader(isWinForm, typeName, commandType, commandText, (OleDbParameter[])null);
        }


        /// <summary>
        /// execute an oledb command that return a typed oledbdatareader resultset<<<
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connectionString">the sql string associated with this connection eg.driver={sql server};server=.;uid=sa;courceTable=employee<ACFFormat<string>6.1.7.0071</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure<ACFFormat<OleDbtype.TinyInt>6.1.7.0072</ACFFormat></param>
        /// <param name="commandText">the whole sql statement associated with the command<ACFFormat<string>6.1.7.0073</ACFFormat></param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman<ACFFormat<params isqlparment>6.1.7.0074</ACFFormat></param>
        public virtual OleDbDataReader ExecuteReader(bool isWinForm, OrganizeUnitType typeName, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            string connectionstring = "";
            if (isWinForm == true)
            {
                connectionstring = ConfigManager.GetDefaultConnectonString();
            }
            else
            {
                connectionstring = ConfigManager.GetBusinessObjectConnectionString(typeName);
            }

            //if using where param ,the execute will fail,so must pass an internal connection then the expression hold true
            OleDbConnection connection = new OleDbConnection(connectionstring);

            connection.Open();
            try
            {
                return ExecuteReader(connection, (OleDbTransaction)null, commandType, commandText, commandParameters, OleDbConnectionOwnership.Internal);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        /// <summary>
        /// execute an oledb command along with stored procedure that return a typed sqldatareader resultset
        /// </summary>
        /// <remarks>
        /// e.g. oledbhelper.executerdr(connectionstring,commandType.xxx,sptext,paramenterValues)
        /// there fore ,the open connection is passed into this method as a parament
        /// </remarks>
        protected virtual OleDbDataReader ExecuteReader(bool isWinForm, OrganizeUnitType typeName, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                string connectionstring = "";
                if (isWinForm == true)
                {
                    connectionstring = ConfigManager.GetDefaultConnectonString();
                }
                else
                {
                    connectionstring = ConfigManager.GetBusinessObjectConnectionString(typeName);
                }
                OleDbParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connectionstring, spName);

                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteReader(isWinForm, typeName, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteReader(isWinForm, typeName, CommandType.StoredProcedure, spName);
            }
        }

        /// <summary>
        /// execute an oledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        protected virtual OleDbDataReader ExecuteReader(OleDbConnection connection, CommandType commandType, string commandText)
        {
            //pass through the call to ExecuteReader with null transation
            return ExecuteReader(connection, (OleDbTransaction)null, commandType, commandText);
        }

        /// <summary>
        /// execute an oledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid open oledb connection</param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman</param>
        protected virtual OleDbDataReader ExecuteReader(OleDbConnection connection, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            //pass through the call to provider with null transation
            return ExecuteReader(connection, (OleDbTransaction)null, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// execute an oledb command along with stored procedure that return a typed sqldatareader resultset 
        /// </summary>
        /// <remarks>
        /// e.g. oledbhelper.executerdr(connectionstring,commandType.xxx,sptext,paramenterValues)
        /// there fore ,the open connection is passed into this method as a parament
        /// </remarks>
        protected virtual OleDbDataReader ExecuteReader(OleDbConnection connection, string spName, params object[] parameterValues)
        {
            return ExecuteReader(connection, (OleDbTransaction)null, spName, parameterValues);
        }

        /// <summary>
        /// execute an oledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid oledb connection</param>
        /// <param name="transaction">an valid oledb transaction</param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        protected virtual OleDbDataReader ExecuteReader(OleDbConnection connection, OleDbTransaction transaction, CommandType commandType, string commandText)
        {
            //pass through the call to provider with null transation
            return ExecuteReader(connection, transaction, commandType, commandText, (OleDbParameter[])null);
        }

        /// <summary>
        /// execute an oledb command that return a typed oledbdatareader resultset
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid oledb connection<ACFFormat<OleDbConnection>6.1.7.0081</ACFFormat></param>
        /// <param name="transaction">an valid oledb transaction<ACFFormat<OleDbTransaction>6.1.7.0082</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure<OleDbtype.TinyInt>6.1.7.0083</ACFFormat></param>
        /// <param name="commandText">the whole sql statement associated with the command<ACFFormat<string>6.1.7.0084</ACFFormat></param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman<ACFFormat<params ioledbparment>6.1.7.0085</ACFFormat></param>
        protected virtual OleDbDataReader ExecuteReader(OleDbConnection connection, OleDbTransaction transaction, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            //if the internal created connection created then we shoul set the ownership to internal                                                                                  
            return ExecuteReader(connection, transaction, commandType, commandText, commandParameters, OleDbConnectionOwnership.External);
        }

        /// <summary>
        /// execute an oledb command along with stored procedure
        /// </summary>
        /// <remarks>
        /// e.g. oledbhelper.executerdr(connection,commandType.xxx,sptext,paramenterValues)
        /// there fore ,the open connection is passed into this method as a parament
        /// </remarks>
        protected virtual OleDbDataReader ExecuteReader(OleDbConnection connection, OleDbTransaction transaction, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                OleDbParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connection.ConnectionString, spName);

                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteReader(connection, transaction, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteReader(connection, transaction, CommandType.StoredProcedure, spName);
            }
        }

        /// <summary>
        /// excute an sql statement return an value without the where param
        /// </summary>
        /// <param name="isWinForm">a parameter to describe where the call from,mmw or webpane</param>
        /// <param name="typeName">if this call is from webpane ,the value is organixeunittype.headoffice,mmw,organixeunittype.factory </param>
        /// <param name="con"></param>
        /// <param name="ts"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public virtual object ExecuteScalar(bool isWinForm, OrganizeUnitType typeName, OleDbConnection con, OleDbTransaction ts, CommandType commandType, string commandText)
        {
            return ExecuteScalar(isWinForm, typeName, con, ts, commandType, commandText, (OleDbParameter[])null);
        }


        public virtual object ExecuteScalar(bool isWinForm, OrganizeUnitType typeName, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            string connectionstring = "";
            if (isWinForm == true)
            {
                connectionstring = ConfigManager.GetDefaultConnectonString();
            }
            else
            {
                connectionstring = ConfigManager.GetBusinessObjectConnectionString(typeName);
            }
            // The value is read before the using block disposes the connection.
            using (OleDbConnection con = new OleDbConnection(connectionstring))
            {
                con.Open();
                return ExecuteScalar(con, commandType, commandText, commandParameters);
            }
        }

        public virtual object ExecuteScalar(bool isWinForm, OrganizeUnitType typeName, OleDbConnection con, OleDbTransaction ts, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            string connectionstring = "";
            OleDbConnection connection = null;

            // A connection created here is opened by PrepareCommand and disposed before this
            // method returns.
            if (con == null)
            {
                if (isWinForm == true)
                {
                    connectionstring = ConfigManager.GetDefaultConnectonString();
                }
                else
                {
                    connectionstring = ConfigManager.GetBusinessObjectConnectionString(typeName);
                }
                //if using where param ,the execute will fail,so must pass an internal connection then the expression hold true
                connection = new OleDbConnection(connectionstring);
            }
            else
            {
                connection = con;
            }
            try
            {
                return ExecuteScalar(connection, ts, commandType, commandText, commandParameters);
            }
            finally
            {
                if (con == null)
                {
                    connection.Dispose();
                }
            }
        }

        /// <summary>
        /// excute an sql statement return a value 
        /// </summary>
        /// <param name="isWinForm">a parameter to describe where the call from,mmw or webpane</param>
        /// <param name="typeName">if this call is from webpane ,the value is organixeunittype.headoffice,mmw,organixeunittype.factory </param>
        protected virtual object ExecuteScalar(bool isWinForm, OrganizeUnitType typeName, string spName, params object[] parameterValues)
        {
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                string connectionstring = "";
                if (isWinForm == true)
                {
                    connectionstring = ConfigManager.GetDefaultConnectonString();
                }
                else
                {
                    connectionstring = ConfigManager.GetBusinessObjectConnectionString(typeName);
                }
                OleDbParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connectionstring, spName);

                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteScalar(isWinForm, typeName, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                // An empty array is passed rather than null, so the command runs with no
                // parameters attached.
                return ExecuteScalar(isWinForm, typeName, CommandType.StoredProcedure, spName, new OleDbParameter[0]);
            }
        }


        /// <summary>
        /// execute an oledb command that returns the fist column of the first row of the resultset that returns by the command
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid oledb connection</param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        protected virtual object ExecuteScalar(OleDbConnection connection, CommandType commandType, string commandText)
        {
            //pass throug the call to implementing providerspecific without transation,no parameter
            return ExecuteScalar(connection, (OleDbTransaction)null, commandType, commandText);
        }

        /// <summary>
        /// execute an oledb command that returns the fist column of the first row of the resultset that returns by the command
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid oledb connection<ACFFormat<OleDbConnection>6.1.7.0104</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure<ACFFormat<OleDbtype.TinyInt>6.1.7.0105</ACFFormat></param>
        /// <param name="commandText">the whole sql statement associated with the command<ACFFormat<string>6.1.7.0106</ACFFormat></param>
        /// <param name="commandParameters">paraments list associated with the spectifed sql comman<ACFFormat<isqlparmentist>6.1.7.0107</ACFFormat></param>
        protected virtual object ExecuteScalar(OleDbConnection connection, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            return ExecuteScalar(connection, (OleDbTransaction)null, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// execute a oledb command along with stored procedure that returns the first column of the first row of the 
        /// resultset that are returned by the command
        /// </summary>
        /// <remarks>
        /// there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        protected virtual object ExecuteScalar(OleDbConnection connection, string spName, params object[] parameterValues)
        {
            return ExecuteScalar(connection, (OleDbTransaction)null, spName, parameterValues);
        }

        /// <summary>
        /// execute an oledb command that returns the fist column of the first row of the resultset that returns by the command
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid oledb connection</param>
        /// <param name="transaction">an valid oledb transaction</param>
        /// <param name="commandType">sql command type:text or storeprocedure</param>
        /// <param name="commandText">the whole sql statement associated with the command</param>
        protected virtual object ExecuteScalar(OleDbConnection connection, OleDbTransaction transaction, CommandType commandType, string commandText)
        {
            //pass through the call to  provider with null parameter list
            return ExecuteScalar(connection, transaction, commandType, commandText, (OleDbParameter[])null);
        }


        /// <summary>
        /// execute an oledb command that returns the fist column of the first row of the 
        /// resultset that returns by the command
        /// </summary>
        /// <remarks>
        ///required param indentifier . for example select * from comapny where id=？ and name=？
        ///there fore ,the open connection is passed into this method as an parameter,no transation provided
        /// </remarks>
        /// <param name="connection">an valid oledb connection<ACFFormat<OleDbConnection>6.1.7.0112</ACFFormat></param>
        /// <param name="commandType">sql command type:text or storeprocedure<ACFFormat<OleDbtype.TinyInt>6.1.7.0113</ACFFormat></param>
        /// <param name="commandText">the whole sql statement associated with the command<ACFFormat<string>6.1.7.0114</ACFFormat></param>
        protected virtual object ExecuteScalar(OleDbConnection connection, OleDbTransaction transaction, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            object val;
            OleDbCommand command = new OleDbCommand();

            PrepareCommand(command, connection, transaction, commandType, commandText, commandParameters);
            try
            {
                // ExecuteScalar returns null when there are no rows and DBNull when the first cell
                // is null.
                val = command.ExecuteScalar();
            }
            catch (Exception e)
            {
                throw (e);
            }
            // Parameters are cleared only after a successful run. If it throws, they stay attached
            // to the command.
            if (commandParameters != null)
            {
                command.Parameters.Clear();
            }
            return val;
        }

        /// <summary>
        /// execute an oledb command along with stored procedure that returns the first column of the first row of the 
        /// resultset that are returned by the command
        /// </summary>
        protected virtual object ExecuteScalar(OleDbConnection connection, OleDbTransaction transaction, string spName, params object[] parameterValues)
        {
            //if this connection has some parament value then useing it.
            if ((parameterValues != null) && (parameterValues.Length > 0))
            {
                OleDbParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connection.ConnectionString, spName);

                AssignParameterValues(commandParameters, parameterValues);

                return ExecuteScalar(connection, transaction, CommandType.StoredProcedure, spName, commandParameters);
            }
            else
            {
                return ExecuteScalar(connection, transaction, CommandType.StoredProcedure, spName);
            }

        }

        #endregion

    }

}
