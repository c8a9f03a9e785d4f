using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySqlConnector;

namespace SolvoRio.Library.DBComponents
{
    public class DBPara
    {
        /// <summary>
        /// MYSQL, MSSQL or ACCESS, read from the DBType setting when a connection opens.
        /// </summary>
        public static string DBType = "";
    }

    /// <summary>
    /// One open connection, to the database of a connection string in the config. The objects of
    /// each provider are made only for its own DBType, because Mono's OleDb throws even from the
    /// finalizer of an unused command. Values are handed to SQL as the parameters @p0, @p1 and so on.
    /// </summary>
    public class DBMethods
    {
        private DbProviderFactory DBFactory;
        private DbConnection DBConnection;

        public SqlConnection MSSQLConnection { get { return DBConnection as SqlConnection; } }
        public OleDbConnection AccessConnection { get { return DBConnection as OleDbConnection; } }

        public bool OpenDBConnection(string pName)
        {
            bool blnRet = false;
            try
            {
                if (DBConnection != null) DBConnection.Close();
                DBPara.DBType = ConfigurationManager.AppSettings["DBType"];
                switch (DBPara.DBType.ToUpper())
                {
                    case "MYSQL":
                        DBFactory = MySqlConnectorFactory.Instance;
                        break;
                    case "MSSQL":
                        DBFactory = SqlClientFactory.Instance;
                        break;
                    case "ACCESS":
                        DBFactory = OleDbFactory.Instance;
                        break;
                }
                DBConnection = DBFactory.CreateConnection();
                DBConnection.ConnectionString = ConfigurationManager.ConnectionStrings[pName].ConnectionString;
                DBConnection.Open();
                blnRet = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Open Connection");
            }
            return blnRet;
        }

        /// <summary>
        /// Says in a message which table is missing. Without an open connection it returns false,
        /// as its callers have already said so.
        /// </summary>
        public bool CheckDBTable(string[] pTables)
        {
            if (DBConnection == null || DBConnection.State != ConnectionState.Open) return false;
            foreach (string lstrTable in pTables)
            {
                try
                {
                    NewCommand("SELECT * FROM " + lstrTable + " WHERE 1 = 0", new object[0]).ExecuteReader().Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("The table " + lstrTable + " is missing from the database.", "Check Table");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the table pTable of pDataset afresh with the rows of pSQL.
        /// </summary>
        public bool GetTableRecords(string pTable, string pSQL, ref DataSet pDataset, params object[] pValues)
        {
            bool blnRet = false;
            try
            {
                DbDataAdapter adapter = DBFactory.CreateDataAdapter();
                adapter.SelectCommand = NewCommand(pSQL, pValues);
                if (pDataset.Tables.Contains(pTable)) pDataset.Tables.Remove(pTable);
                adapter.Fill(pDataset, pTable);
                blnRet = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Get Table Records");
            }
            return blnRet;
        }

        /// <summary>
        /// Saves the added, changed and deleted rows of the table pTable of pDataset, which pSQL
        /// selected, through the parameterised commands of the provider's command builder.
        /// </summary>
        public bool UpdateTableRecords(string pTable, string pSQL, ref DataSet pDataset)
        {
            bool blnRet = false;
            try
            {
                DbDataAdapter adapter = DBFactory.CreateDataAdapter();
                adapter.SelectCommand = NewCommand(pSQL, new object[0]);
                DbCommandBuilder builder = DBFactory.CreateCommandBuilder();
                builder.DataAdapter = adapter;
                adapter.Update(pDataset, pTable);
                blnRet = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Update Table Records");
            }
            return blnRet;
        }

        public bool DBExecuteNonQuery(string pSQL, params object[] pValues)
        {
            bool blnRet = false;
            try
            {
                NewCommand(pSQL, pValues).ExecuteNonQuery();
                blnRet = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Execute Command");
            }
            return blnRet;
        }

        private DbCommand NewCommand(string pSQL, object[] pValues)
        {
            DbCommand cmd = DBConnection.CreateCommand();
            cmd.CommandText = pSQL;
            for (int i = 0; i < pValues.Length; i++)
            {
                DbParameter para = cmd.CreateParameter();
                para.ParameterName = "@p" + i;
                para.Value = pValues[i];
                cmd.Parameters.Add(para);
            }
            return cmd;
        }
    }
}
