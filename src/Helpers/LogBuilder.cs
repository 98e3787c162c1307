/*
 * Writes error messages as timestamped lines to daily text files under a relative logs folder,
 * with one subfolder per module. ErrorLog makes sure the folders exist, builds a date and time
 * prefix, gets the target path from GetLogDirectory and appends one line. Any exception along the
 * way is swallowed, so logging never throws to the caller.
 */
using System;
using System.IO;

namespace DalleTo.SIGAPI.Helpers
{
    public class LogBuilder
    {
        public static string GetLogDirectory(ModuleError module)
        {
            // The file name carries the current local date as yyyyMMdd, so each module starts a
            // new file every day; for example, Ventas yields logs/ventas/log_ followed by the
            // eight-digit date and .txt.
            string Fecha = string.Format("{0:yyyyMMdd}", DateTime.Now);
            string Directorio;
            switch (module)
            {
                case ModuleError.Usuarios:
                    Directorio = $"logs/usuarios/log_{Fecha}.txt";
                    break;
                case ModuleError.Clientes:
                    Directorio = $"logs/clientes/log_{Fecha}.txt";
                    break;
                case ModuleError.Ventas:
                    Directorio = $"logs/ventas/log_{Fecha}.txt";
                    break;
                case ModuleError.Mail:
                    Directorio = $"logs/Mail/log_{Fecha}.txt";
                    break;
                case ModuleError.Default:
                    Directorio = $"logs/log_{Fecha}.txt";
                    break;
                // Any enum value without its own case falls back to a single undated file directly
                // under logs.
                default:
                    Directorio = @"logs/log.txt";
                    break;
            }

            return Directorio;
        }

        public static void ErrorLog(ModuleError modulo, string sErrMsg)
        {

            // The paths are relative, so they resolve against the process's current working
            // directory. A failure in any step, including folder creation, loses the message
            // silently.
            try
            {
                //Crear el directorio si no existe
                if (!Directory.Exists("logs/"))
                {
                    Directory.CreateDirectory("logs/");
                }

                // The StreamWriter cannot create missing folders, so every module subfolder is
                // made up front. This way, whichever path GetLogDirectory returns can be opened.
                if (!Directory.Exists("logs/clientes/"))
                {
                    Directory.CreateDirectory(@"logs/clientes/");
                }
                if (!Directory.Exists("logs/usuarios/"))
                {
                    Directory.CreateDirectory(@"logs/usuarios/");
                }
                if (!Directory.Exists("logs/ventas/"))
                {
                    Directory.CreateDirectory(@"logs/ventas/");
                }
                if (!Directory.Exists("logs/Mail/"))
                {
                    Directory.CreateDirectory(@"logs/Mail/");
                }

                //Creamos la cadena con la fecha y hora en que sucedio el error
                String sErrTime = String.Format("{0:yyyy-MM-dd} {0:HH}:{0:mm}:{0:ss} ==>", DateTime.Now);

                //Abrimos el archivo log existente para agregar la nueva transaccion. Si no existe, lo crea
                using (StreamWriter writer = new StreamWriter(GetLogDirectory(modulo), true))
                {
                    //Escritura del mensaje de error
                    writer.WriteLine(sErrTime + sErrMsg);
                    // Disposing the writer at the end of the using block would also flush and
                    // close it.
                    writer.Flush();
                    writer.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
