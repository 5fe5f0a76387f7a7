// Stand-in for the default settings part of the maker's core library (ATSIICore.DefaultSettings):
// default target tolerances, tint percentages and gray-balance percentages, kept in the SQLite
// database of AlraLio.Utility.DB (tables from Database.sql).
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using ATSIICore.Targets;
using ATSIICore.TargetTolerance;
using AlraLio.Utility.DB;
using ColorBar;

namespace ATSIICore.DefaultSettings
{
    public struct GrayBalanceTintValues
    {
        public int ITintPercentage1 { get; set; }
        public int ITintPercentage2 { get; set; }
        public int ITintPercentage3 { get; set; }
    }

    public interface IDefaultSettingsDataSource
    {
        TarTolData LoadDefaultTargetTolerance(EAttributeType attributeType, EPatchType patchType, DeviceMeasurementCondition measurementCondition);
        void StoreDefaultTargetTolerance(TarTolData tarTolData, EAttributeType attributeType, EPatchType patchType);
        int[] LoadDefaultTintPercents();
        void StoreDefaultTintPercents(int[] tintPercents);
        GrayBalanceTintValues LoadDefaultGrayBalancePercents(EGrayBalanceType grayBalanceType);
        void StoreDefaultGrayBalancePercents(GrayBalanceTintValues grayBalanceTintValues, EGrayBalanceType grayBalanceType);
    }

    public class DefaultSettingsDataSourceFactory
    {
        public IDefaultSettingsDataSource CreateDefaultSettingsDataSource()
        {
            return new DBDefaultSettingsDataSource(DataBaseConnectionSingleton.GetSqlConnection());
        }
    }

    internal class DBDefaultSettingsDataSource : IDefaultSettingsDataSource
    {
        private readonly DbConnection m_connection;

        public DBDefaultSettingsDataSource(DbConnection connection)
        {
            m_connection = connection;
        }

        /// <summary>Tolerances are kept for one measurement condition; a pair never stored gives zeros.</summary>
        public TarTolData LoadDefaultTargetTolerance(EAttributeType attributeType, EPatchType patchType, DeviceMeasurementCondition measurementCondition)
        {
            using (var command = CreateCommand("SELECT ActionTolerance, ControlTolerance, Target FROM DefaultTargetTolerance WHERE AttributeType = @attribute AND PatchType = @patch",
                       ("@attribute", attributeType.ToString()), ("@patch", patchType.ToString())))
            using (var reader = command.ExecuteReader())
            {
                return reader.Read() ? new TarTolData(reader.GetDouble(0), reader.GetDouble(1), reader.GetDouble(2)) : new TarTolData(0, 0, 0);
            }
        }

        public void StoreDefaultTargetTolerance(TarTolData tarTolData, EAttributeType attributeType, EPatchType patchType)
        {
            using (var command = CreateCommand("INSERT OR REPLACE INTO DefaultTargetTolerance (AttributeType, PatchType, ActionTolerance, ControlTolerance, Target) VALUES (@attribute, @patch, @action, @control, @target)",
                       ("@attribute", attributeType.ToString()), ("@patch", patchType.ToString()),
                       ("@action", tarTolData.ActionTolerance), ("@control", tarTolData.ControlTolerance), ("@target", tarTolData.Target)))
                command.ExecuteNonQuery();
        }

        public int[] LoadDefaultTintPercents()
        {
            var percents = new List<int>();
            using (var command = CreateCommand("SELECT Percent FROM DefaultTintPercent ORDER BY Position"))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                    percents.Add(reader.GetInt32(0));
            }
            return percents.ToArray();
        }

        /// <summary>Replaces the whole list, in its order.</summary>
        public void StoreDefaultTintPercents(int[] tintPercents)
        {
            using (var transaction = m_connection.BeginTransaction())
            {
                using (var command = CreateCommand("DELETE FROM DefaultTintPercent"))
                    command.ExecuteNonQuery();
                foreach (var (percent, position) in tintPercents.Select((p, i) => (p, i)))
                {
                    using (var command = CreateCommand("INSERT INTO DefaultTintPercent (Position, Percent) VALUES (@position, @percent)",
                               ("@position", position), ("@percent", percent)))
                        command.ExecuteNonQuery();
                }
                transaction.Commit();
            }
        }

        public GrayBalanceTintValues LoadDefaultGrayBalancePercents(EGrayBalanceType grayBalanceType)
        {
            using (var command = CreateCommand("SELECT Tint1, Tint2, Tint3 FROM DefaultGrayBalancePercent WHERE GrayBalanceType = @type",
                       ("@type", grayBalanceType.ToString())))
            using (var reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    return new GrayBalanceTintValues();
                return new GrayBalanceTintValues { ITintPercentage1 = reader.GetInt32(0), ITintPercentage2 = reader.GetInt32(1), ITintPercentage3 = reader.GetInt32(2) };
            }
        }

        public void StoreDefaultGrayBalancePercents(GrayBalanceTintValues grayBalanceTintValues, EGrayBalanceType grayBalanceType)
        {
            using (var command = CreateCommand("INSERT OR REPLACE INTO DefaultGrayBalancePercent (GrayBalanceType, Tint1, Tint2, Tint3) VALUES (@type, @tint1, @tint2, @tint3)",
                       ("@type", grayBalanceType.ToString()), ("@tint1", grayBalanceTintValues.ITintPercentage1),
                       ("@tint2", grayBalanceTintValues.ITintPercentage2), ("@tint3", grayBalanceTintValues.ITintPercentage3)))
                command.ExecuteNonQuery();
        }

        private DbCommand CreateCommand(string sql, params (string Name, object Value)[] parameters)
        {
            var command = m_connection.CreateCommand();
            command.CommandText = sql;
            foreach (var (name, value) in parameters)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = name;
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
