/*
 * Keeps the illuminant/observer choice and the density status as enum names in text columns of
 * SystemSettings, over a connection it neither opens nor closes. Getters run a SELECT through
 * ReadColumn and parse the string back with Enum.Parse; setters pass the enum's ToString name as
 * the @value parameter of an UPDATE that has no WHERE, so it rewrites every row.
 */
using System;
using System.Data.Common;
using ConfigurationEditor.View.Data;
using AlraLio.ColorEnumerations;

namespace ConfigurationEditor
{
    /// <summary>
    /// The system settings kept in the one row of the SystemSettings table; each set is written
    /// at once.
    /// </summary>
    public class DBSystemSettings : IModelSystemSettings
    {
        private readonly DbConnection m_connection;

        public DBSystemSettings(DbConnection connection)
        {
            m_connection = connection;
        }

        public EIllumObs GetIllumObs()
        {
            return (EIllumObs)Enum.Parse(typeof(EIllumObs), ReadColumn("IllumObs"));
        }

        public void SetIllumObs(EIllumObs eIllumObs)
        {
            WriteColumn("UPDATE SystemSettings SET IllumObs = @value", eIllumObs.ToString());
        }

        public EDensityStatus GetDensityStatus()
        {
            return (EDensityStatus)Enum.Parse(typeof(EDensityStatus), ReadColumn("DensityStatus"));
        }

        public void SetDensityStatus(EDensityStatus eDensityStatus)
        {
            WriteColumn("UPDATE SystemSettings SET DensityStatus = @value", eDensityStatus.ToString());
        }

        private string ReadColumn(string column)
        {
            using (var command = m_connection.CreateCommand())
            {
                command.CommandText = "SELECT " + column + " FROM SystemSettings";
                // ExecuteScalar returns the first row's value, or null when the table is empty,
                // and then Enum.Parse throws ArgumentNullException; a NULL column comes back as
                // DBNull, which this cast rejects.
                return (string)command.ExecuteScalar();
            }
        }

        private void WriteColumn(string sql, string value)
        {
            using (var command = m_connection.CreateCommand())
            {
                command.CommandText = sql;
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@value";
                parameter.Value = value;
                command.Parameters.Add(parameter);
                command.ExecuteNonQuery();
            }
        }
    }
}
