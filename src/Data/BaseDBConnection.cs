using DalleTo.SIGAPI.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace DalleTo.SIGAPI.Data
{
    /// <summary>
    /// Base of every repository: one SqlConnection per repository and the command being prepared
    /// (DbQuery). The Query methods map result columns to properties by name, case-insensitive,
    /// and close their reader, so output parameters can be read afterwards.
    /// </summary>
    public class BaseDBConnection
    {
        private readonly SqlConnection Connection;
        private readonly ModuleError Module;

        public SqlCommand DbQuery { get; private set; }

        public BaseDBConnection(string connectionString, ModuleError module)
        {
            Connection = new SqlConnection(connectionString);
            Module = module;
        }

        /// <summary>
        /// Prepares a new command on the repository's connection, which may already be open.
        /// </summary>
        public void DataCommand(string query, CommandType commandType)
        {
            DbQuery = new SqlCommand(query, Connection) { CommandType = commandType };
        }

        /// <summary>
        /// Adds one @Property parameter per public property of a simple type, for procedures
        /// that take the fields of a request model.
        /// </summary>
        public void AddParameters(object model)
        {
            foreach (PropertyInfo property in model.GetType().GetProperties())
            {
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                SqlDbType dbType;
                if (type == typeof(int) || type == typeof(short) || type == typeof(byte) || type.IsEnum) dbType = SqlDbType.Int;
                else if (type == typeof(long)) dbType = SqlDbType.BigInt;
                else if (type == typeof(bool)) dbType = SqlDbType.Bit;
                else if (type == typeof(decimal) || type == typeof(double) || type == typeof(float)) dbType = SqlDbType.Decimal;
                else if (type == typeof(DateTime)) dbType = SqlDbType.DateTime;
                else if (type == typeof(string)) dbType = SqlDbType.VarChar;
                else continue;

                object value = property.GetValue(model);
                // SQL Server's datetime starts in 1753, so an unset date goes as NULL.
                if (value == null || (value is DateTime date && date == DateTime.MinValue))
                {
                    value = DBNull.Value;
                }
                DbQuery.Parameters.Add(new SqlParameter("@" + property.Name, dbType) { Value = type.IsEnum ? Convert.ToInt32(value) : value });
            }
        }

        public bool StartConnection()
        {
            if (Connection.State != ConnectionState.Open)
            {
                Connection.Open();
            }
            return Connection.State == ConnectionState.Open;
        }

        public void CloseConnection()
        {
            if (Connection.State != ConnectionState.Closed)
            {
                Connection.Close();
            }
        }

        public List<T> QueryToList<T>() where T : new()
        {
            List<T> list = new List<T>();
            using (SqlDataReader reader = DbQuery.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(MapRow<T>(reader));
                }
            }
            return list;
        }

        /// <summary>
        /// The first row, or default when the query gives none.
        /// </summary>
        public T QueryToObject<T>() where T : new()
        {
            using (SqlDataReader reader = DbQuery.ExecuteReader())
            {
                return reader.Read() ? MapRow<T>(reader) : default(T);
            }
        }

        /// <summary>
        /// The first column of the first row as the new key; 0 when the query gives none.
        /// </summary>
        public int QueryToIdentity()
        {
            object value = DbQuery.ExecuteScalar();
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        public void SaveError(Exception ex)
        {
            LogBuilder.ErrorLog(Module, string.Format("{0}: {1}", DbQuery?.CommandText, ex));
        }

        private static T MapRow<T>(SqlDataReader reader) where T : new()
        {
            T item = new T();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                PropertyInfo property = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanWrite || reader.IsDBNull(i))
                {
                    continue;
                }
                property.SetValue(item, ChangeType(reader.GetValue(i), property.PropertyType));
            }
            return item;
        }

        private static object ChangeType(object value, Type propertyType)
        {
            Type type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, Convert.ToInt32(value));
            }
            if (type == typeof(bool) && value is string text)
            {
                return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
