/*
 * Connects to the local SQL Server's Scratch database with Windows authentication, runs two
 * queries over the user-defined type LDim, and writes each result set's column schema to the
 * console as XML.
 */
using System;
using Microsoft.SqlServer.Server;
using System.Data;
using System.Data.SqlClient;

namespace AdoMetaData
{
    class Program
    {
        static void Main(string[] args)
        {
            SqlConnectionStringBuilder conStr = new SqlConnectionStringBuilder();
            //конфигурируем параметры подключения
            conStr.DataSource = @".";
            conStr.IntegratedSecurity = true;
            conStr.InitialCatalog = "Scratch";

            using (SqlConnection conn = new SqlConnection(conStr.ToString()))
            {
                using (SqlCommand comm = new SqlCommand("Select  LDim::Fieldtest,dim.Inches, dim.test1, dim.test2 FROM DimT", conn))
                {
                    conn.Open();
                    SqlDataReader dr = comm.ExecuteReader();
                    dr.Read();
                    // Reads the provider-specific type of the first column, which can differ from
                    // the plain CLR field type.
                    Type ttt = dr.GetProviderSpecificFieldType(0);
                    DataTable tab = dr.GetSchemaTable();
                    tab.WriteXml(Console.Out);
                    // The reader must be closed before the same connection runs another command.
                    dr.Close();

                    comm.CommandText = "SELECT LDim::Reverse('1 ft')";
                    dr = comm.ExecuteReader();
                    dr.Read();
                    tab = dr.GetSchemaTable();
                    tab.WriteXml(Console.Out);
                }
            }
        }
    }
}
