/*
 * Reads every linked server from the source's sys.servers and recreates each one on the
 * destination with sp_addlinkedserver, recording for each server name either null for success or
 * the ODBC error. The results are passed to MoveComplete, which is raised synchronously at the end
 * of Move.
 */
namespace Melretro.SqlAdminToolset.LinkedServerMover
{
    using System;
    using System.Data.Odbc;

    /// <summary>
    /// Copies every linked server of one server to another, each named by its ODBC data source.
    /// </summary>
    public class LinkedServerMoveTask
    {
        public event EventHandler<LinkedServerMoveCompleteEventArgs> MoveComplete;

        public void Move(string sourceServer, string destinationServer)
        {
            LinkedServerMoveCompleteEventArgs retVal = new LinkedServerMoveCompleteEventArgs();

            using(OdbcConnection source = new OdbcConnection("DSN=" + sourceServer))
            using(OdbcConnection destination = new OdbcConnection("DSN=" + destinationServer))
            {
                source.Open();
                destination.Open();
                // Two connections let the source reader stay open while each add runs on the
                // destination.
                using(OdbcDataReader reader = new OdbcCommand("SELECT name, product, provider, data_source, location, provider_string, catalog FROM sys.servers WHERE is_linked = 1", source).ExecuteReader())
                {
                    while(reader.Read())
                    {
                        OdbcCommand add = new OdbcCommand("{CALL sp_addlinkedserver(?, ?, ?, ?, ?, ?, ?)}", destination);
                        for(int i = 0; i < reader.FieldCount; i++)
                        {
                            // ODBC parameters bind by position, so the seven selected columns fill
                            // the seven placeholders in order; NULL columns arrive as DBNull.
                            add.Parameters.AddWithValue("@p" + i, reader.GetValue(i));
                        }
                        try
                        {
                            add.ExecuteNonQuery();
                            retVal.MoveResults[reader.GetString(0)] = null;
                        }
                        catch(OdbcException ex)
                        {
                            // Only ODBC errors are recorded; other exceptions leave Move before
                            // the event is raised.
                            retVal.MoveResults[reader.GetString(0)] = ex;
                        }
                    }
                }
            }

            MoveComplete?.Invoke(this, retVal);
        }
    }
}
