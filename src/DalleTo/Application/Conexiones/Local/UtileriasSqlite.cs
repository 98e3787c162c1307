/*
 * Keeps the time clock's local copies of users, clocks, employees and employee-clock links in
 * SQLite through the SqlLiteBase it is given, using only parameterized SQL. No method lets an
 * exception out: each failure is logged by GuardaError, after which reads return an empty list,
 * bool writes return false and user writes return null. The user writes read the row back with
 * GETUsuarios, so the caller holds what was stored. Elsewhere, -1 in a key argument widens a
 * filter to every row.
 */
using System;
using System.Collections.Generic;
using DalleTo.Application.Conexiones.Local.LocalReference;
using DalleTo.Helpers;
using DalleTo.Helpers.Conexiones.LocalSQLite;
using DalleTo.SIGAPI.Models.RH.Response;

namespace DalleTo.Application.Conexiones.Local
{
    /// <summary>
    /// Consultas a las tablas locales del checador (Usuarios, Checadores, Personal, PersonalChecador).
    /// </summary>
    public class UtileriasSqlite
    {
        /// <summary>
        /// Shared with the caller, who creates and disposes it; this class never closes it.
        /// </summary>
        private readonly SqlLiteBase db;

        public UtileriasSqlite(SqlLiteBase db)
        {
            this.db = db;
        }

        public List<UsuariosqliteModel> GETUsuarios(int CveUsuario)
        {
            List<UsuariosqliteModel> list = new List<UsuariosqliteModel>();
            try
            {
                // CveUsuario is the table's primary key, so the list holds at most one user.
                list = db.Query<UsuariosqliteModel>("SELECT * FROM Usuarios WHERE CveUsuario = @CveUsuario", new { CveUsuario });
            }
            catch (Exception ex)
            {
                // The list stays empty, so a failed read looks the same as a missing user.
                GuardaError("Ocurrió un error al obtener los usuarios", ex);
            }
            return list;
        }

        /// <summary>
        /// Returns the stored user after the change, or null when there is none.
        /// </summary>
        public UsuariosqliteModel UpdateUsuario(int CveUsuario, int cveSubProyecto, int CveEmpresa, string token)
        {
            try
            {
                // An UPDATE that matches no row is not an error; the re-read below then finds
                // nothing and the method returns null.
                db.Execute("UPDATE Usuarios SET cveSubProyecto = @cveSubProyecto, CveEmpresa = @CveEmpresa, Token = @token WHERE CveUsuario = @CveUsuario",
                    new { CveUsuario, cveSubProyecto, CveEmpresa, token });
            }
            catch (Exception ex)
            {
                GuardaError("Ocurrió un error al actualizar el usuario", ex);
                return null;
            }
            List<UsuariosqliteModel> list = GETUsuarios(CveUsuario);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Stores the user (replacing an earlier row of the same CveUsuario); null on failure.
        /// </summary>
        public UsuariosqliteModel AddUsuarios(UsuariosqliteModel model)
        {
            try
            {
                // INSERT OR REPLACE deletes any row with the same CveUsuario and inserts this one,
                // so every listed column takes the model's value. Model properties not named in
                // the SQL still become unused parameters.
                db.Execute("INSERT OR REPLACE INTO Usuarios (CveUsuario, CveEmpresa, cveSubProyecto, Token, Username, Password, estatus) VALUES (@CveUsuario, @CveEmpresa, @cveSubProyecto, @Token, @Username, @Password, @estatus)", model);
            }
            catch (Exception ex)
            {
                GuardaError("Ocurrió un error al guardar el usuario", ex);
                return null;
            }
            List<UsuariosqliteModel> list = GETUsuarios(model.CveUsuario);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// The Checadores table has no company column (as ChecadorsqliteModel), so the clocks are
        /// removed by sub-project; -1 removes them all.
        /// </summary>
        public bool DeleteAllChecadores(int CveEmpresa, int cveSubProyecto)
        {
            // Example: cveSubProyecto 7 deletes only the rows of sub-project 7, since
            // @cveSubProyecto = -1 tests the argument, not a column.
            return Ejecuta("DELETE FROM Checadores WHERE @cveSubProyecto = -1 OR cveSubProyecto = @cveSubProyecto", new { cveSubProyecto }, "Ocurrió un error al eliminar los checadores");
        }

        public bool AddChecadores(ResponseGetChecadoresModel model)
        {
            // Checadores has no key, so adding the same clock twice stores two rows;
            // DeleteAllChecadores is the only method here that clears them before a reload.
            return Ejecuta("INSERT INTO Checadores (cveChecador, checador, cveSubProyecto, cveProyecto, proyecto, subProyecto, cveModelo, iPLocal, puerto, cveUsuario, fechaIng, estatus) VALUES (@cveChecador, @checador, @cveSubProyecto, @cveProyecto, @proyecto, @subProyecto, @cveModelo, @iPLocal, @puerto, @cveUsuario, @fechaIng, @estatus)", model, "Ocurrió un error al guardar el checador");
        }

        /// <summary>
        /// Stores the employee, replacing an earlier row of the same CvePersonal and CveEmpresa.
        /// </summary>
        public bool AddPersonal(PersonalsqliteModel model)
        {
            return Ejecuta("INSERT OR REPLACE INTO Personal (CvePersonal, CveEmpresa, cveSubProyecto, Codigo, NombreCompleto, Nombre, APaterno, AMaterno, CodigoNombreCompleto, Huella, CveUsuarioModifico, Huellaporvincular, estatus) VALUES (@CvePersonal, @CveEmpresa, @cveSubProyecto, @Codigo, @NombreCompleto, @Nombre, @APaterno, @AMaterno, @CodigoNombreCompleto, @Huella, @CveUsuarioModifico, @Huellaporvincular, @estatus)", model, "Ocurrió un error al guardar el personal");
        }

        /// <summary>
        /// Employee-clock links; -1 in any argument matches all.
        /// </summary>
        public List<PersonalChecadorsqliteModel> GETpersonalChecador(int CvePersonal, int CveEmpresa, int CveChecador = -1)
        {
            List<PersonalChecadorsqliteModel> list = new List<PersonalChecadorsqliteModel>();
            try
            {
                // Example: (5, 2) returns employee 5's links in company 2 on every clock; (-1, 2)
                // returns all links of company 2.
                list = db.Query<PersonalChecadorsqliteModel>("SELECT * FROM PersonalChecador WHERE (@CvePersonal = -1 OR CvePersonal = @CvePersonal) AND (@CveEmpresa = -1 OR CveEmpresa = @CveEmpresa) AND (@CveChecador = -1 OR CveChecador = @CveChecador)",
                    new { CvePersonal, CveEmpresa, CveChecador });
            }
            catch (Exception ex)
            {
                GuardaError("Ocurrió un error al obtener los checadores del personal", ex);
            }
            return list;
        }

        /// <summary>
        /// True when the statement ran, also when the employee had no links.
        /// </summary>
        public bool DeletePersonalChecador(int CvePersonal, int CveEmpresa)
        {
            return Ejecuta("DELETE FROM PersonalChecador WHERE CvePersonal = @CvePersonal AND CveEmpresa = @CveEmpresa", new { CvePersonal, CveEmpresa }, "Ocurrió un error al eliminar los checadores del personal");
        }

        public bool AddPersonalChecador(PersonalChecadorsqliteModel model)
        {
            // PersonalChecador has no key either, so replacing an employee's links takes
            // DeletePersonalChecador and then one add per link.
            return Ejecuta("INSERT INTO PersonalChecador (CvePersonal, CveEmpresa, CveChecador, id, CveUsuarioModifico, checadorporvincular, Huellaporvincular, estatus) VALUES (@CvePersonal, @CveEmpresa, @CveChecador, @id, @CveUsuarioModifico, @checadorporvincular, @Huellaporvincular, @estatus)", model, "Ocurrió un error al guardar el checador del personal");
        }

        /// <summary>
        /// True means the statement ran, whatever the row count; false means it threw and the error
        /// was logged.
        /// </summary>
        private bool Ejecuta(string sql, object parametros, string mensaje)
        {
            try
            {
                db.Execute(sql, parametros);
                return true;
            }
            catch (Exception ex)
            {
                GuardaError(mensaje, ex);
                return false;
            }
        }

        private static void GuardaError(string mensaje, Exception ex)
        {
            // The entry is the message, a line break, the exception's full text and a closing line
            // break, passed to GuardaLog together with ModVars.DalleToLog.
            ModExtensiones.GuardaLog(string.Format("{0}{1}{2}{1}", mensaje, ModVars.NewLine, ex), ModVars.DalleToLog, null);
        }
    }
}
