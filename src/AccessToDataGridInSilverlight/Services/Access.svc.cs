/*
 * A WCF service that runs SQL text sent by callers against the database named by the "AccessDB"
 * connection string. ExecuteNonQuery runs commands that return nothing, and ExecuteQuery returns
 * the result rows as an XML string.
 */
using System.Web;
using System.Data.OleDb;
using System.Configuration;
using System.Data;
using System.IO;
using System.ServiceModel;

namespace AccessToDataGridInSilverlight.Web
{
    [ServiceContract]
    public interface IAccess
    {
        [OperationContract]
        void ExecuteNonQuery(string strQuery);

        [OperationContract]
        string ExecuteQuery(string strQuery);
    }
    
    public class Access : IAccess
    {
        /// <summary>
        /// Read once, on first use of the class; a missing "AccessDB" entry makes ToString throw,
        /// so the type fails to initialize.
        /// </summary>
        static string strConnection = ConfigurationManager.ConnectionStrings["AccessDB"].ToString();
        
        public void ExecuteNonQuery(string strQuery)
        {
            OleDbConnection conn = new OleDbConnection(strConnection);
            OleDbCommand oComm = new OleDbCommand(strQuery, conn);
            conn.Open();
            oComm.ExecuteNonQuery();
            conn.Close();
        }

        public string ExecuteQuery(string strQuery)
        {
            DataTable table = new DataTable();
            // WriteXml needs a table name and uses it as each row's element name.
            table.TableName = "data";
            OleDbDataAdapter da = new OleDbDataAdapter(strQuery, strConnection);
            // Fill opens and closes the connection itself.
            da.Fill(table);
            StringWriter sw = new StringWriter();
            table.WriteXml(sw);
            return sw.ToString();
        }
    }
}
