/*
 * Owns one open SQLite connection and a small mapper over it. The constructor opens the connection
 * and creates any missing table, so an instance can be used at once. Execute and Query build
 * commands whose parameters come from the public properties of a plain object, and Query copies
 * each row into a new T by column name. Dispose closes the shared connection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Mono.Data.Sqlite;

namespace DalleTo.Helpers.Conexiones.LocalSQLite
{
    /// <summary>
    /// Conexión a la base local SQLite del checador; crea las tablas que falten.
    /// </summary>
    public class SqlLiteBase : IDisposable
    {
        /// <summary>
        /// IF NOT EXISTS keeps an existing table as it is, even with other columns. Usuarios keys
        /// on CveUsuario and Personal on CvePersonal with CveEmpresa, which the INSERT OR REPLACE
        /// writes in UtileriasSqlite depend on; Checadores and PersonalChecador have no key.
        /// </summary>
        private const string Tablas = @"
CREATE TABLE IF NOT EXISTS Usuarios (CveUsuario INTEGER PRIMARY KEY, CveEmpresa INTEGER, cveSubProyecto INTEGER, Token TEXT, Username TEXT, Password TEXT, estatus INTEGER);
CREATE TABLE IF NOT EXISTS Checadores (cveChecador INTEGER, checador TEXT, cveSubProyecto INTEGER, cveProyecto INTEGER, proyecto INTEGER, subProyecto INTEGER, cveModelo INTEGER, iPLocal TEXT, puerto TEXT, cveUsuario INTEGER, fechaIng DATETIME, estatus TEXT);
CREATE TABLE IF NOT EXISTS Personal (CvePersonal INTEGER, CveEmpresa INTEGER, cveSubProyecto INTEGER, Codigo TEXT, NombreCompleto TEXT, Nombre TEXT, APaterno TEXT, AMaterno TEXT, CodigoNombreCompleto TEXT, Huella TEXT, CveUsuarioModifico INTEGER, Huellaporvincular INTEGER, estatus INTEGER, PRIMARY KEY (CvePersonal, CveEmpresa));
CREATE TABLE IF NOT EXISTS PersonalChecador (CvePersonal INTEGER, CveEmpresa INTEGER, CveChecador INTEGER, id INTEGER, CveUsuarioModifico INTEGER, checadorporvincular INTEGER, Huellaporvincular INTEGER, estatus INTEGER);";

        private readonly SqliteConnection connection;

        /// <summary>
        /// "" opens ModVars.ServiceBD.
        /// </summary>
        public SqlLiteBase(string dir)
        {
            connection = new SqliteConnection(ModExtensiones.GetSQLiteConFromDir(string.IsNullOrEmpty(dir) ? ModVars.ServiceBD : dir));
            connection.Open();
            Execute(Tablas, null);
        }

        /// <summary>
        /// Runs the SQL with one @Property parameter per public property of parametros; returns rows affected.
        /// </summary>
        public int Execute(string sql, object parametros)
        {
            using (SqliteCommand cmd = Command(sql, parametros))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Maps each row to a T, columns to properties by name (case-insensitive).
        /// </summary>
        public List<T> Query<T>(string sql, object parametros) where T : new()
        {
            List<T> list = new List<T>();
            using (SqliteCommand cmd = Command(sql, parametros))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    T item = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // A column with no matching public property is skipped, and a NULL leaves
                        // the property at its default, so extra or missing columns never fail the
                        // read.
                        PropertyInfo prop = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (prop != null && !reader.IsDBNull(i))
                        {
                            // Convert.ChangeType adapts the stored value: for example, an INTEGER
                            // read as long 42 becomes int 42 for an int property.
                            prop.SetValue(item, Convert.ChangeType(reader.GetValue(i), prop.PropertyType));
                        }
                    }
                    list.Add(item);
                }
            }
            return list;
        }

        private SqliteCommand Command(string sql, object parametros)
        {
            SqliteCommand cmd = new SqliteCommand(sql, connection);
            if (parametros != null)
            {
                foreach (PropertyInfo prop in parametros.GetType().GetProperties())
                {
                    // Each public property becomes @Name whether the SQL uses it or not, and a
                    // null value is sent as DBNull so SQL sees NULL.
                    cmd.Parameters.Add(new SqliteParameter("@" + prop.Name, prop.GetValue(parametros) ?? DBNull.Value));
                }
            }
            return cmd;
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
