using System;
using System.Data;
using System.Text;
using System.IO;
namespace DalleTo.Helpers
{
    /// <summary> Conjunto de metodos estaticos reutilizables por toda la aplicacion DalleTo >  DalleToCFDI </summary> 
    public static class ModExtensiones
    {
        #region Helpers genericos

        /// <summary>
        /// Builds an SQLite connection string from a file path, e.g. "C:\db\a.db" gives "Data
        /// Source=C:\db\a.db;Version=3;".
        /// </summary>
        public static string GetSQLiteConFromDir(string dir)
        {
            return string.Format("Data Source={0};Version=3;", dir);
        }

        /// <summary>
        /// Appends a line break, the message and a " dd-MM-yyyy HH:mm" timestamp to
        /// FilesDir\LogName in UTF-8, creating the file if needed; any I/O exception is swallowed
        /// so logging never interrupts the caller.
        /// </summary>
        public static void GuardaLog(string errormessage, string LogName = "Log.txt", string FilesDir = null)
        {
            if (string.IsNullOrEmpty(FilesDir))
            {
                FilesDir = ModVars.FilesDir;
            }
            var GarvovanErrorLog = string.Format("{0}{1}{2: dd-MM-yyyy HH\\:mm}", ModVars.NewLine, errormessage, System.DateTime.Now);
            try
            {
                using (StreamWriter x = new StreamWriter(string.Format(@"{0}\{1}", FilesDir, LogName), true, System.Text.Encoding.UTF8))
                {
                    x.WriteLine(GarvovanErrorLog);
                    x.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only "1" or "true" in any letter case give true; null throws because ToUpper is called
        /// on it.
        /// </summary>
        public static bool ToBool(this string Obj)
        {
            return Obj == "1" || Obj.ToUpper() == "TRUE";
        }

        /// <summary>
        /// Removes commas, "$" and "%" before parsing, so " $1,234.50 " with TipoCambio 20 gives
        /// 1234.5 * 20 = 24690; empty or unparseable text gives 0, and null throws on Trim.
        /// </summary>
        public static double ToDouble(this string Str, double TipoCambio = 1)
        {
            double Xdbl = 0;
            Str = Str.Trim().Replace(",", "").Replace("$", "").Replace("%", "");
            if (!string.IsNullOrEmpty(Str))
            { double.TryParse(Str, out Xdbl); }
            return Xdbl * TipoCambio;
        }

        /// <summary>
        /// Returns DateTime.MinValue for null, blank or unparseable text; without a culture it uses
        /// the current culture through TryParse, with one it uses Convert.ToDateTime and discards
        /// any exception.
        /// </summary>
        public static DateTime ToDateTime(this string Str, System.IFormatProvider culture = null)
        {
            DateTime Xdt = DateTime.MinValue;

            if (Str != null && !String.IsNullOrEmpty(Str.Trim()))
            {
                if (culture == null)
                    DateTime.TryParse(Str, out Xdt);
                else
                    try { Xdt = Convert.ToDateTime(Str.ToString().Trim(), culture); }
                    catch (Exception) { }
            }
            return Xdt;
        }

        /// <summary>
        /// Reads a public property by name through reflection; a name that does not exist makes
        /// GetProperty return null and the call throw.
        /// </summary>
        public static object GetValObjDy(this Object obj, string propertyName)
        {
            return obj.GetType().GetProperty(propertyName).GetValue(obj, null);
        }

        /// <summary>
        /// Builds a custom format with one zero per decimal, e.g. Decimales 2 gives "{0:#,0.00}" so
        /// "1234.5" becomes "1,234.50"; Decimales 0 gives "#,0" and rounds to an integer;
        /// unparseable input formats as zero.
        /// </summary>
        public static string FormatoNumero(this string Str, int Decimales = 2)
        {
            Decimal Xdbl = new decimal();
            decimal.TryParse(Str, out Xdbl);

            StringBuilder SBDecimales = new StringBuilder();
            for (int i = 0; i < Decimales; i++)
            { SBDecimales.Append("0"); }
            if (SBDecimales.Length > 0) { SBDecimales.Insert(0, "."); }

            return string.Format("{0:#,0" + SBDecimales + "}", Xdbl);
        }

        /// <summary>
        /// Replaces the character at a one-based position, so index 1 is the first character; an
        /// index outside 1..Length throws.
        /// </summary>
        public static string Mid(string input, int index, char newChar)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            char[] chars = input.ToCharArray();
            chars[index - 1] = newChar;
            return new string(chars);
        }

        /// <summary>
        /// One-based substring: Mid("ABCDE", 2, 3) gives "BCD".
        /// </summary>
        public static string Mid(string s, int start, int length)
        {
            return s.Substring(start - 1, length);
        }

        #endregion

        #region Helpers DataTable y Rows
        /// <summary>
        /// Returns a new table with the rows matching RowFilter in Orderby order; with
        /// DistinctColumns only those columns are kept and duplicate rows removed. A null or empty
        /// input is returned as the same instance, and a failure of ToTable without distinct
        /// columns yields null.
        /// </summary>
        public static DataTable FiltraParametros(this DataTable dt, string RowFilter, string Orderby = "", string[] DistinctColumns = null)
        {
            DataTable _dtFilter = new DataTable();

            if (dt != null && dt.Rows.Count > 0)
            {
                DataView DV = new DataView(dt, RowFilter, Orderby, DataViewRowState.CurrentRows);

                if (DistinctColumns != null)
                {
                    _dtFilter = DV.ToTable(true, DistinctColumns);
                }
                else
                {
                    try { _dtFilter = DV.ToTable(); } catch (Exception) { _dtFilter = null; }
                }
                DV.Dispose();
            }
            else
            {
                _dtFilter = dt;
            }
            return _dtFilter;
        }

        /// <summary>
        /// With a filter, the returned row comes from a copy made by ToTable, so it belongs to a
        /// new table and not to dt; an empty filter returns dt.Rows[0] and ignores Orderby. Null
        /// when nothing matches or dt has no rows.
        /// </summary>
        public static DataRow FiltroPrimero(this DataTable dt, string RowFilter, string Orderby = "")
        {
            DataRow drFiltro = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                if (RowFilter != "")
                {
                    DataView DV = new DataView(dt, RowFilter, Orderby, DataViewRowState.CurrentRows);
                    if (DV.ToTable().Rows.Count > 0)
                    {
                        drFiltro = DV.ToTable().Rows[0];
                    }
                    DV.Dispose();
                }
                else
                {
                    drFiltro = dt.Rows[0];
                }
            }
            return drFiltro;
        }

        public static bool HasRows(this DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            { return true; }
            return false;
        }

        public static double SUM(this DataTable dt, string Campo, string Filtro = "")
        {
            return (ToDouble( dt.Compute("SUM(" + Campo + ")", Filtro).ToString(),1));
        }
        #endregion

    }
}
