/*
 * Collects static extension helpers used across the API. They cover string encryption to Base64
 * with fixed keys and IVs, Base64 and JSON conversion, and lenient parsers that turn bad text into
 * 0 or DateTime.MinValue instead of throwing. They also filter and sum DataTables, copy objects by
 * reflection, and spell amounts in Spanish words with two independent converters. The only shared
 * mutable state is the static _Key buffer, which Encripta rewrites on each call before building
 * its encryptor. SUMD parses Compute output through ToDecimal, Texto2Letras reads digits through
 * the 1-based Mid and ToEntero, and the public NumeroALetras spells its integer part through a
 * private recursive overload.
 */
using DalleTo.SIGAPI.Models.DB;
using DalleTo.SIGAPI.Models.Sistema;
using DalleTo.SIGAPI.Models.Ventas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace DalleTo.SIGAPI.Helpers
{
    /// <summary>
    /// Methods whose first parameter is marked this are extension methods; IsDate, ToAnotherObject
    /// and ToAnotherListObject are called as ordinary static methods.
    /// </summary>
    public static class ExtensionMethods
    {
        #region Constantes Encryption

        /// <summary>
        /// Encripta takes the first 8 characters of this constant and UTF-8 encodes them to get the
        /// 8-byte DES key, which holds only while those characters are single-byte.
        /// </summary>
        private const string SEncryptionKey = "KEY_8CHR";
        /// <summary>
        /// Encripta takes the first 32 characters and UTF-8 encodes them, giving a 32-byte key only
        /// if every character is single-byte; a byte length other than 16, 24 or 32 is rejected
        /// when the AES encryptor is created.
        /// </summary>
        private const string SEncryptionKeyAES = "PLACEHOLDER_AES_KEY_32_CHARS_XXX";  /*32 Caracteres*/

        /// <summary>
        /// Working key buffer shared by every caller; each Encripta branch overwrites it before
        /// use, so between calls it holds the key of whichever algorithm ran last.
        /// </summary>
        private static byte[] _Key = new byte[0];
        /// <summary>
        /// Fixed 8-byte IV matching the DES block size; since the key is fixed too, encrypting the
        /// same text with DES gives the same Base64 every time.
        /// </summary>
        private static readonly byte[] _IV = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
        /// <summary>
        /// Fixed 16-byte IV matching the AES block size, read only by the AES branch of Encripta.
        /// </summary>
        private static readonly byte[] _IVAES = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF, 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };

        #endregion

        #region Constantes Generales
        public const string LigaVerificacionSAT = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx";
        public const string LigaVerificacionSATCCP = "https://verificacfdi.facturaelectronica.sat.gob.mx/verificaccp/default.aspx";
        /// <summary>
        /// Public, mutable date value; ToDate falls back to DateTime.MinValue rather than to this
        /// field, so the two must not be assumed equal.
        /// </summary>
        public static DateTime DateMin = new DateTime(1900, 1, 1);
        #endregion

        #region Metodos de apoyo

        #region Constructores


        /// <summary>
        /// Encripta una cadena de texto con DES o AES
        /// </summary>
        /// <param name="stringToEncrypt">Nuestra cadena de texto que deseamos encriptar</param>
        /// <param name="TipoEncryption">Tipo de encriptacion para la contraseña</param>
        /// <returns></returns>
        public static string Encripta(this string stringToEncrypt, string TipoEncryption = "DES")
        {
            // Only the exact empty string short-circuits; whitespace is encrypted normally, and
            // null is not caught here, so it fails once UTF8.GetBytes is reached.
            if (stringToEncrypt == "")
            {
                return "";
            }
            string TextEncripted = "";
            // The match against "DES" and "AES" is case-sensitive; any other value, including
            // "des", hits no case, and the method returns the empty TextEncripted.
            switch (TipoEncryption)
            {
                case "DES":
                    // Substring(0, 8) needs the constant to have at least 8 characters, or it
                    // throws.
                    _Key = System.Text.Encoding.UTF8.GetBytes(SEncryptionKey.Substring(0, 8));
                    DESCryptoServiceProvider Des = new DESCryptoServiceProvider();
                    byte[] ValueToEncript = System.Text.Encoding.UTF8.GetBytes(stringToEncrypt);
                    MemoryStream MMDes = new MemoryStream();
                    // The provider defaults to CBC with PKCS7 padding, so output fills whole
                    // 8-byte blocks: 5 input bytes give 8 cipher bytes (12 Base64 characters), and
                    // 8 input bytes give 16, because a full padding block is added.
                    CryptoStream CSDes = new CryptoStream(MMDes, Des.CreateEncryptor(_Key, _IV), CryptoStreamMode.Write);
                    CSDes.Write(ValueToEncript, 0, ValueToEncript.Length);
                    // FlushFinalBlock must run before MMDes.ToArray(); until then the last padded
                    // block stays buffered in the CryptoStream and the Base64 result would come
                    // out short.
                    CSDes.FlushFinalBlock();
                    TextEncripted = Convert.ToBase64String(MMDes.ToArray());
                    Des.Dispose();
                    MMDes.Dispose();
                    CSDes.Dispose();
                    break;
                case "AES":
                    // Same pipeline as the DES branch with 16-byte AES blocks: a 5-byte input
                    // gives 16 cipher bytes (24 Base64 characters), and a 16-byte input gives 32.
                    _Key = System.Text.Encoding.UTF8.GetBytes(SEncryptionKeyAES.Substring(0, 32));
                    AesCryptoServiceProvider Aes = new AesCryptoServiceProvider();
                    byte[] Values = System.Text.Encoding.UTF8.GetBytes(stringToEncrypt);
                    MemoryStream MMAes = new MemoryStream();
                    CryptoStream CSAes = new CryptoStream(MMAes, Aes.CreateEncryptor(_Key, _IVAES), CryptoStreamMode.Write);
                    CSAes.Write(Values, 0, Values.Length);
                    CSAes.FlushFinalBlock();
                    TextEncripted = Convert.ToBase64String(MMAes.ToArray());
                    Aes.Dispose();
                    MMAes.Dispose();
                    CSAes.Dispose();
                    break;
            }
            // Holds the Base64 of the raw cipher bytes, or "" for empty input or an unrecognized
            // TipoEncryption.
            return TextEncripted;
        }
        /// <summary>
        /// UTF-8 encodes the text, then Base64-encodes the bytes, so "abc" becomes "YWJj"; a null
        /// plainText throws from GetBytes.
        /// </summary>
        public static string ToBase64Encode(this string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// FromBase64String throws FormatException for text that is not valid Base64; bytes that
        /// are not valid UTF-8 decode to replacement characters instead of failing.
        /// </summary>
        public static string ToBase64Decode(this string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

        /// <summary>
        /// With cameCase true, property names are camel-cased (CveUsuario becomes cveUsuario);
        /// otherwise the default Newtonsoft settings keep names as declared.
        /// </summary>
        public static string ToJson(this object objeto, bool cameCase = false)
        {
            if (cameCase)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(objeto,
                    new Newtonsoft.Json.JsonSerializerSettings
                    {
                        ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
                    });
            }
            else
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(objeto);
            }
        }

        /// <summary>
        /// True when Valor equals any listed value: 3.Contiene(1, 2, 3) is true, and 3.Contiene()
        /// with no values is false because params gives an empty array.
        /// </summary>
        public static bool Contiene(this int Valor, params int[] Valores)
        {
            return Array.IndexOf(Valores, Valor) >= 0;
        }

        public static bool Contiene(this Int64 Valor, params Int64[] Valores)
        {
            return Array.IndexOf(Valores, Valor) >= 0;
        }

        /// <summary>
        /// Uses default string equality, which is ordinal and case-sensitive, so "a" does not match
        /// "A"; a null Valor matches a null element.
        /// </summary>
        public static bool Contiene(this string Valor, params string[] Valores)
        {
            return Array.IndexOf(Valores, Valor) >= 0;
        }

        /// <summary>
        /// Devuelve el número de decimales deseados (la precisión puede ser afectada en número decimales muy grandes)
        /// </summary>
        /// <param name="Str"></param>
        /// <param name="Decimales"></param>
        /// <returns></returns>
        public static string FormatoNumero(this decimal Str, int Decimales = 2)
        {
            // Builds the format "#,0" plus a dot and Decimales zeros. With 2 it is "{0:#,0.00}"
            // and 1234.5 prints as 1,234.50; 0 or a negative count drops the decimals, so 1234.56
            // prints as 1,235. Separators follow the current culture.
            decimal _Str = Str;
            StringBuilder format = new StringBuilder();

            for (int i = 0; i < Decimales; i++)
            {
                format.Append("0");
            }
            if (format.Length > 0)
            {
                format.Insert(0, ".");
            };
            return string.Format("{0:#,0" + format.ToString() + "}", _Str);
        }

        /// <summary>
        /// Devuelve el número de decimales deseados (la precisión puede ser afectada en número decimales muy grandes)
        /// </summary>
        /// <param name="Str"></param>
        /// <param name="Decimales"></param>
        /// <returns></returns>
        public static string FormatoNumero(this string Str, int Decimales = 2)
        {
            decimal _Str = 0;
            // The TryParse result is ignored, so text that does not parse (null, "abc") is
            // formatted as 0, giving "0.00" with the default two decimals; group separators of the
            // current culture are accepted.
            decimal.TryParse(Str, out _Str);

            StringBuilder format = new StringBuilder();

            for (int i = 0; i < Decimales; i++)
            {
                format.Append("0");
            }
            if (format.Length > 0)
            {
                format.Insert(0, ".");
            };
            return string.Format("{0:#,0" + format.ToString() + "}", _Str);
        }

        /// <summary>
        /// Returns the Permitir value of the first entry whose CveProceso matches, converted with
        /// Convert.ToBoolean. A null list or a missing entry means false, and with duplicate
        /// entries for one process only the first counts.
        /// </summary>
        public static bool TienePermisoProceso(this List<UsuarioProceso> listUsuarioProceso, long CveProceso)
        {
            if (listUsuarioProceso == null)
            {
                return false;
            }

            if(listUsuarioProceso.FirstOrDefault(x => x.CveProceso == CveProceso) == null)
            {
                return false;
            }

            return Convert.ToBoolean(listUsuarioProceso.FirstOrDefault(x => x.CveProceso == CveProceso).Permitir);
        }
        /// <summary>
        /// Returns Valor of the first entry with the given CveFuncionalidad, or "" when the list is
        /// null or has no match; if the matching entry's Valor is null, null is returned.
        /// </summary>
        public static string Funcionalidad(this List<EmpresaFuncionalidad> listEmpresaFuncionalidad, long CveFuncionalidad)
        {
            if(listEmpresaFuncionalidad == null)
            {
                return "";
            }

            if (listEmpresaFuncionalidad.FirstOrDefault(x => x.CveFuncionalidad == CveFuncionalidad) == null)
            {
                return "";
            }

            return listEmpresaFuncionalidad.FirstOrDefault(x => x.CveFuncionalidad == CveFuncionalidad).Valor;
        }

        /// <summary>
        /// Metodo que filtra un DataTable y devuelve el primer valor de una columna
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="Columna"></param>
        /// <param name="RowFilter"></param>
        /// <param name="Orderby"></param>
        /// <returns></returns>
        public static string FiltroPrimeroValor(this DataTable dt, string Columna, string RowFilter = "", string Orderby = "")
        {
            // Returns "" when dt is null, has no rows, or the filter matches nothing; otherwise
            // the text of Columna in the first row, where DBNull becomes "".
            string Valor = "";
            if (dt != null)
            {
                DataView dv;
                if (dt.Rows.Count > 0)
                {
                    // With a RowFilter, rows are filtered and sorted by Orderby before the first
                    // is taken, so Orderby "Fecha DESC" picks the newest matching row. Without a
                    // filter, Orderby is ignored and Rows[0] is read in stored order.
                    if (RowFilter != "")
                    {
                        dv = new DataView(dt, RowFilter, Orderby, DataViewRowState.CurrentRows);
                        if (dv.ToTable().Rows.Count > 0)
                        {
                            // An unknown Columna name throws from the row indexer rather than
                            // returning "".
                            Valor = dv.ToTable().Rows[0][Columna].ToString();
                        }
                        dv.Dispose();
                    }
                    else
                    {
                        Valor = dt.Rows[0][Columna].ToString();
                    }
                    dt.Dispose();
                }
            }
            return Valor;


        }

        /// <summary>
        /// Metodo para convertir una cadena "string" en un entero de 64 bit
        /// </summary>
        /// <param name="Obj"></param>
        /// <returns></returns>
        public static long ToLong(this object Obj)
        {
            // Trims, removes every comma, then parses, so " 1,234 " gives 1234. "12.5", values
            // outside the long range and non-numeric text give 0. A null Obj throws
            // NullReferenceException at ToString.
            long _Obj = 0;
            long.TryParse(Obj.ToString().Trim().Replace(",", ""), out _Obj);
            return _Obj;
        }

        /// <summary>
        /// Metodo para convertir una cadena en un Int32
        /// </summary>
        /// <param name="Obj">Cadena que se requiere convertir</param>
        /// <returns></returns>
        public static int ToEntero(this object Obj)
        {
            int _Obj = 0;
            // Same rules as ToLong, but for Int32: "3000000000" exceeds the int range and gives 0
            // instead of overflowing.
            int.TryParse(Obj.ToString().Trim().Replace(",", ""), out _Obj);
            return _Obj;
        }

        /// <summary>
        /// Metodo que filtra un DataTable 
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="RowFilter"></param>
        /// <param name="Orderby"></param>
        /// <param name="DistinctColumns"></param>
        /// <returns></returns>
        public static DataTable FiltraParametros(this DataTable dt, string RowFilter, string Orderby = "", string[] DistinctColumns = null)
        {
            // Filters and sorts through a DataView and copies the visible rows into a new table,
            // leaving the caller's table unchanged.
            DataTable dtResult = new DataTable();
            if (dt != null && dt.Rows.Count > 0)
            {
                DataView dv = new DataView(dt, RowFilter, Orderby, DataViewRowState.CurrentRows);
                // DistinctColumns keeps only those columns and drops rows that repeat across them;
                // for example, rows with Cliente 1, 1 and 2 become two rows, 1 and 2.
                if (DistinctColumns != null)
                {
                    dtResult = dv.ToTable(true, DistinctColumns);
                }
                else
                {
                    // Only the non-distinct copy is guarded; a failure here returns null, so
                    // callers have to handle null as well as an empty table.
                    try
                    {
                        dtResult = dv.ToTable();
                    }
                    catch (Exception)
                    {
                        dtResult = null;
                    }

                }

                dv.Dispose();

            }
            else
            {
                // A null or empty input comes back as the same instance (or null), not as a new
                // table.
                dtResult = dt;
            }


            return dtResult;
        }

        /// <summary>
        /// Convierte cualquier tipo de lista 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DataTable ToDataTable<T>(this IList<T> data)
        {
            // Adds one column per public property of T, named and typed like the property in
            // TypeDescriptor order; DataColumn rejects Nullable<T> types such as int? with
            // NotSupportedException.
            PropertyDescriptorCollection properties =
                TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i < properties.Count; i++)
            {
                PropertyDescriptor prop = properties[i];
                table.Columns.Add(prop.Name, prop.PropertyType);
            }
            // Each item's property values are read in column order into one buffer, which is then
            // added as a row; an empty list gives a table with columns and no rows.
            object[] values = new object[properties.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = properties[i].GetValue(item);
                }
                table.Rows.Add(values);
            }
            return table;
        }

        /// <summary>
        /// Funcion que suma los registros de un dataTable
        /// </summary>
        /// <param name="DT"></param>
        /// <param name="Campo"></param>
        /// <param name="Filtro"></param>
        /// <returns></returns>
        public static decimal SUMD(this DataTable DT, string Campo, string Filtro = "")
        {
            // Returns 0 for a null table; otherwise Compute evaluates SUM over Campo restricted by
            // Filtro, e.g. SUMD("Importe", "Estatus = 1").
            if (DT == null)
            {
                return 0;
            }

            // When no row matches, Compute returns DBNull, whose text is "", and ToDecimal turns
            // "" into 0, so an empty match sums to 0. Campo is inserted into the expression
            // unquoted and must name a numeric column.
            return ToDecimal(DT.Compute(string.Format("SUM({0})", Campo), Filtro).ToString());
        }

        /// <summary>
        /// Metodo para convertir una cadena "string" en un número decimal
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public static decimal ToDecimal(this string Str, decimal TipoCambio = 1)
        {
            decimal Valor = 0;
            // Trims, then removes commas, dollar signs and percent signs, so "$1,234.50" gives
            // 1234.50 and "15%" gives 15, not 0.15. Unparsable text yields 0, and a null Str
            // throws at Trim.
            Str = Str.Trim().Replace(",", "").Replace("$", "").Replace("%", "");
            if (!string.IsNullOrEmpty(Str))
            {
                decimal.TryParse(Str, out Valor);
            }


            // TipoCambio scales the parsed amount: "100" with TipoCambio 17.5 returns 1750, and
            // the default 1 leaves it unchanged.
            return Valor * TipoCambio;
        }

        public static decimal ToDecimal(this double Str, decimal TipoCambio = 1)
        {
            // Convert.ToDecimal(double) keeps at most 15 significant digits and throws
            // OverflowException for NaN, infinities or values beyond the decimal range.
            return (Convert.ToDecimal(Str) * TipoCambio);
        }

        public static decimal RoundSQL(this decimal Valor, int Decimales = 2)
        {
            // Rounds halves away from zero, so 2.345 gives 2.35 and -2.345 gives -2.35, whereas
            // Math.Round's default to-even rule would give 2.34.
            return Math.Round(Valor, Decimales, MidpointRounding.AwayFromZero);
        }

        public static bool IsDate(string date)
        {
            DateTime result;
            // Parses with the current culture's date formats; null or empty text returns false.
            if (DateTime.TryParse(date, out result))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Convierte un valor objeto en una fecha
        /// </summary>
        /// <param name="Str">Objeto que se quiere convertir en una fecha</param>
        /// <returns></returns>
        public static DateTime ToDate(this object Str)
        {
            // Non-blank text that IsDate accepts is parsed a second time with the same culture and
            // returned.
            if (Str != null)
            {
                if (Str.ToString().Trim() != "" && IsDate(Str.ToString().Trim()))
                {
                    return DateTime.Parse(Str.ToString().Trim());
                }
            }

            // Convert.ToDateTime(null) yields DateTime.MinValue, so null, blank or unparsable
            // input comes back as that value instead of raising an exception.
            return Convert.ToDateTime(null);
        }

        /// <summary>
        /// Creates a new T and copies each public property whose name exactly matches a public
        /// property of Z. Unmatched T properties keep their defaults, and values are assigned, not
        /// cloned, so reference values end up shared. Types are not converted: an incompatible
        /// same-named property or a T property without a setter makes SetValue throw, and so does a
        /// null currentobject once a match is read.
        /// </summary>
        public static T ToAnotherObject<T, Z>(Z currentobject) where T : class, new()
        {

            PropertyInfo[] _currentobject = typeof(T).GetProperties();
            PropertyInfo[] _objecttogetdata = typeof(Z).GetProperties();

            T _data = new T();

            foreach (var property in _currentobject)
            {
                // Matching is a case-sensitive name comparison, so "Nombre" does not pair with
                // "nombre".
                PropertyInfo propiedadOrigen = _objecttogetdata.FirstOrDefault((valor) => valor.Name == property.Name);
                if (propiedadOrigen != null)
                {
                    property.SetValue(_data, propiedadOrigen.GetValue(currentobject));
                }
            }

            return _data;
        }


        /// <summary>
        /// Applies the ToAnotherObject rules to every element. A null input list returns an empty
        /// list, and the output keeps the input's order and count.
        /// </summary>
        public static List<T> ToAnotherListObject<T, Z>(List<Z> listaobject) where T : class, new()
        {
            List<T> lista = new List<T>();

            // The property arrays are read once per call and reused for every element.
            PropertyInfo[] _currentobject = typeof(T).GetProperties();
            PropertyInfo[] _objecttogetdata = typeof(Z).GetProperties();

            if (listaobject != null)
            {
                foreach (Z data in listaobject)
                {
                    T _data = new T();
                    foreach (var property in _currentobject)
                    {
                        PropertyInfo propiedadOrigen = _objecttogetdata.FirstOrDefault((valor) => valor.Name == property.Name);
                        if (propiedadOrigen != null)
                        {
                            property.SetValue(_data, propiedadOrigen.GetValue(data));
                        }
                    }

                    lista.Add(_data);
                }
            }

            return lista;
        }

        /// <summary>
        /// Metodo que convierte en positivo el valor del tipo decimal
        /// </summary>
        /// <param name="Valor"></param>
        /// <returns></returns>
        public static decimal Abs(this decimal Valor)
        {
            return Math.Abs(Valor);
        }

        public static decimal TruncateDecimal(this decimal value, int precision = 2)
        {
            // Scales by 10^precision, truncates toward zero and scales back: for 1.239 with
            // precision 2, 100 × 1.239 = 123.9 → 123 → 1.23, and -1.239 gives -1.23. Precision 0
            // gives the integer part, and a large value can overflow when multiplied by step.
            decimal step = Convert.ToDecimal(Math.Pow(10, precision));
            decimal tmp = Math.Truncate(step * value);
            return tmp / step;
        }

        /// <summary>
        /// Metodo para convertir Números en texto en español
        /// </summary>
        /// <param name="numberAsString"></param>
        /// <returns></returns>
        public static string NumeroALetras(this decimal numberAsString, int CveMoneda = (int)Monedas.PESOS)
        {
            // Only DOLARES and EUROS get their own abbreviation; every other code, including the
            // default, is labeled "M.N.".
            string DescripcionMoneda;
            switch (CveMoneda)
            {
                case (int)Monedas.DOLARES:
                    DescripcionMoneda = "USD";
                    break;
                case (int)Monedas.EUROS:
                    DescripcionMoneda = "EUR";
                    break;
                default:
                    DescripcionMoneda = "M.N.";
                    break;
            }

            string DecimalPorcentaje;
            // Splits the amount, so 1234.56 gives intpart 1234 and decimalPart 56; the cents are
            // rounded, then narrowed with Convert.ToInt32, and truncation toward zero keeps both
            // parts negative for negative amounts.
            var intpart = Convert.ToInt64(Math.Truncate(numberAsString));
            var decimalPart = Convert.ToInt32(Math.Round((numberAsString - intpart) * 100, 2));

            // The currency word comes from comparing CveMoneda with the literal 1 and with
            // Monedas.EUROS, falling back to "DOLARES". The "0,0" format forces at least two
            // digits, so 5 cents print as "05" and zero cents as "00".
            if (decimalPart > 0)
                DecimalPorcentaje = string.Format(" {0} {1:0,0} /100 {2}", CveMoneda == 1 ? "PESOS" : CveMoneda == (int)Monedas.EUROS ? "EUROS" : "DOLARES", decimalPart, DescripcionMoneda);
            else
                DecimalPorcentaje = string.Format(" {0} {1:0,0} /100 {2}", CveMoneda == 1 ? "PESOS" : CveMoneda == (int)Monedas.EUROS ? "EUROS" : "DOLARES", decimalPart, DescripcionMoneda);

            // The integer part is spelled by the private overload, so 1234.56 yields MIL
            // DOSCIENTOS TREINTA Y CUATRO, followed by the currency word, 56 /100 and the
            // abbreviation.
            return NumeroALetras(Convert.ToDouble(intpart)) + DecimalPorcentaje;
        }

        /// <summary>
        /// Numeros en letras
        /// </summary>
        /// <param name="value">Valor que se convertira en letras</param>
        /// <returns></returns>
        private static string NumeroALetras(double value)
        {
            // Drops any fraction so the exact comparisons below test whole numbers.
            value = Math.Truncate(value);
            string Resultado;

            // Tests run in rising ranges: exact words up to 15, then prefixed forms for 16–19 and
            // 21–29 (16 → DIECI + SEIS), tens joined by " Y " (34 → TREINTA Y CUATRO), then
            // hundreds, with 500, 700 and 900 spelled irregularly. Exact multiples of 10 and 100
            // are caught before the general branches, so no branch recurses on a zero remainder
            // and appends CERO; 310 gives TRESCIENTOS DIEZ, and only an input of 0 yields CERO.
            if (value == 0)
                Resultado = "CERO";
            else if (value == 1)
                Resultado = "UNO";
            else if (value == 2)
                Resultado = "DOS";
            else if (value == 3)
                Resultado = "TRES";
            else if (value == 4)
                Resultado = "CUATRO";
            else if (value == 5)
                Resultado = "CINCO";
            else if (value == 6)
                Resultado = "SEIS";
            else if (value == 7)
                Resultado = "SIETE";
            else if (value == 8)
                Resultado = "OCHO";
            else if (value == 9)
                Resultado = "NUEVE";
            else if (value == 10)
                Resultado = "DIEZ";
            else if (value == 11)
                Resultado = "ONCE";
            else if (value == 12)
                Resultado = "DOCE";
            else if (value == 13)
                Resultado = "TRECE";
            else if (value == 14)
                Resultado = "CATORCE";
            else if (value == 15)
                Resultado = "QUINCE";
            else if (value < 20)
                Resultado = "DIECI" + NumeroALetras(value - 10);
            else if (value == 20)
                Resultado = "VEINTE";
            else if (value < 30)
                Resultado = "VEINTI" + NumeroALetras(value - 20);
            else if (value == 30)
                Resultado = "TREINTA";
            else if (value == 40)
                Resultado = "CUARENTA";
            else if (value == 50)
                Resultado = "CINCUENTA";
            else if (value == 60)
                Resultado = "SESENTA";
            else if (value == 70)
                Resultado = "SETENTA";
            else if (value == 80)
                Resultado = "OCHENTA";
            else if (value == 90)
                Resultado = "NOVENTA";
            else if (value < 100)
                Resultado = NumeroALetras(Math.Truncate(value / 10) * 10) + " Y " +
                      NumeroALetras(value % 10);
            else if (value == 100)
                Resultado = "CIEN";
            else if (value < 200)
                Resultado = "CIENTO " + NumeroALetras(
                    (value - 100));
            else if ((value == 200) || (value == 300) || (value == 400)
                || (value == 600) || (value == 800))
                Resultado = NumeroALetras(Math.Truncate(value / 100))
                    + "CIENTOS";
            else if (value == 500)
                Resultado = "QUINIENTOS";
            else if (value == 700)
                Resultado = "SETECIENTOS";
            else if (value == 900)
                Resultado = "NOVECIENTOS";
            else if (value < 1000)
                Resultado = NumeroALetras(Math.Truncate(value / 100) * 100) + " " + NumeroALetras(value % 100);
            else if (value == 1000)
                Resultado = "MIL";
            else if (value < 2000)
                Resultado = "MIL " + NumeroALetras(value % 1000);
            else if (value < 1000000)
            {
                // Spells the count of thousands recursively and appends " MIL", so 2500 becomes
                // DOS MIL QUINIENTOS; the remainder is added only when it is non-zero, so 3000
                // stays TRES MIL.
                Resultado = NumeroALetras(Math.Truncate(value / 1000)) + " MIL";
                if ((value % 1000) > 0)
                {
                    Resultado = Resultado + " " + NumeroALetras(value % 1000);
                };
            }
            else if (value == 1000000)
            {
                Resultado = "UN MILLON";
            }
            else if (value < 2000000)
            {
                // Between one and two million the singular form is used with the remainder:
                // 1000500 gives UN MILLON QUINIENTOS.
                Resultado = "UN MILLON " + NumeroALetras(value % 1000000);
            }
            else if (value < 1000000000000)
            {
                // Up to 10^12, the count of millions is spelled recursively with " MILLONES "; the
                // remainder comes from subtraction rather than %, and it is appended only when
                // non-zero.
                Resultado = NumeroALetras(Math.Truncate(value / 1000000)) + " MILLONES ";
                if ((value - Math.Truncate(value / 1000000) * 1000000) > 0)
                {
                    Resultado = Resultado + " " + NumeroALetras(value - Math.Truncate(value / 1000000) * 1000000);
                };
            }
            else if (value == 1000000000000)
            {
                Resultado = "UN BILLON";
            }
            else if (value < 2000000000000)
            {
                Resultado = "UN BILLON "
                    + NumeroALetras(value -
                    Math.Truncate(value / 1000000000000) * 1000000000000);
            }
            else
            {
                // From 2×10^12 upward, the count of 10^12 units recurses the same way with "
                // BILLONES"; the double arithmetic is exact only for whole numbers up to 2^53.
                Resultado = NumeroALetras(Math.Truncate(value / 1000000000000))
                    + " BILLONES";
                if ((value -
                    Math.Truncate(value / 1000000000000) * 1000000000000) > 0)
                {
                    Resultado = Resultado + " " + NumeroALetras(value -
                        Math.Truncate(value / 1000000000000) * 1000000000000);
                };
            };

            return Resultado;
        }

        /// <summary>
        /// Metodo para convertir Números en texto en español
        /// </summary>
        /// <param name="Importe"></param>
        /// <returns></returns>
        public static string Texto2Letras(this decimal Importe, int CveMoneda = 1)
        {
            // Any code other than DOLARES or EUROS gets the name "pesos" and the abbreviation
            // "M.N.".
            string Moneda;
            string Abr;
            switch (CveMoneda)
            {
                case (int)Monedas.DOLARES:
                    Moneda = "Dólares";
                    Abr = "USD";
                    break;
                case (int)Monedas.EUROS:
                    Moneda = "Euro";
                    Abr = "EUR";
                    break;
                default:
                    Moneda = "pesos";
                    Abr = "M.N.";
                    break;
            }
            // Zero returns this fixed lower-case phrase directly, skipping the upper-casing that
            // every other amount receives at the end.
            if (Importe == 0)
            {
                return ("cero " + Moneda + " 00/100 " + Abr);
            }
            // "F2" always gives two decimals, e.g. 1234.5 → "1234.50"; the loop below treats the
            // "." as the point where cents begin.
            string xTexto2Letras = Importe.ToString("F2");
            string Entero;
            string Centavos;
            string Influyente;
            StringBuilder TextoLetras = new StringBuilder();

            Centavos = "";
            Entero = "";
            Influyente = "N";
            //*****  Quita Menos ************
            if (Mid(xTexto2Letras, 1, 1) == "-")
            {
                // Drops the leading minus and records "menos ", so the digits are processed as a
                // positive amount from here on.
                xTexto2Letras = (Mid(xTexto2Letras, 2, xTexto2Letras.ToString().Length - 1)).ToString();
                TextoLetras.Append("menos ");
            }
            // Strips leading zeros, so "0.50" becomes ".50" and the integer part ends up empty;
            // the loop stops at the first character that is not "0", which keeps the cents intact.
            for (int Decimales = 1; Decimales <= xTexto2Letras.ToString().Length; Decimales++)
            {
                if (Mid(xTexto2Letras, 1, 1) != "0") break;
                xTexto2Letras = (Mid(xTexto2Letras, 2, xTexto2Letras.ToString().Length)).ToString().Trim();
                if (xTexto2Letras.ToString().Length == 0)
                {
                    TextoLetras.Clear();
                }
            }
            // Splits at ".": characters before it go to Entero and characters after it go to
            // Centavos, so "1234.50" gives "1234" and "50". Influyente serves only as the split
            // flag here and is reset afterwards.
            for (int indice = 1; indice <= xTexto2Letras.Length; indice++)
            {
                if (Mid(xTexto2Letras, indice, 1) == ".")
                {
                    Influyente = "S";
                }
                else
                {
                    if (Influyente == "N")
                    {
                        Entero += Mid(xTexto2Letras, indice, 1);
                    }
                    else
                    {
                        Centavos += Mid(xTexto2Letras, indice, 1);
                    }
                }
            }
            // Guarantees two cent digits, so an empty part becomes "00".
            Centavos = Centavos.PadRight(2, '0');
            Influyente = "N";
            // Only amounts up to 999,999,999 (after removing the sign) are spelled; larger ones
            // take the empty result, which discards the recorded "menos " too.
            if (decimal.Parse(xTexto2Letras) <= 999999999)
            {
                // Walks Entero from its most significant digit. i is the digit's place counted
                // from the right (1 units, 2 tens, 3 hundreds, 4 thousands, up to 9), and X is
                // that digit's 1-based position from the left, so for "1234", i = 4, 3, 2, 1
                // visits X = 1, 2, 3, 4.
                for (int i = Entero.Length; i >= 1; i += -1)
                {
                    int X = Entero.Length - (i - 1);
                    switch (i)
                    {
                        // In the hundreds place of each group, a 1 reads "cien" when the next two
                        // digits are "00" and "ciento" otherwise; a 0 writes nothing.
                        case 3:
                        case 6:
                        case 9:
                            switch (Mid(Entero, X, 1))
                            {
                                case "1":
                                    if ((Mid(Entero, X + 1, 1) == "0") & (Mid(Entero, X + 2, 1) == "0"))
                                    {
                                        TextoLetras.Append("cien ");
                                    }
                                    else
                                    {
                                        TextoLetras.Append("ciento ");
                                    }
                                    break;
                                case "2": TextoLetras.Append("doscientos "); break;
                                case "3": TextoLetras.Append("trescientos "); break;
                                case "4":
                                    TextoLetras.Append("cuatrocientos "); break;
                                case "5":
                                    TextoLetras.Append("quinientos "); break;
                                case "6":
                                    TextoLetras.Append("seiscientos "); break;
                                case "7":
                                    TextoLetras.Append("setecientos "); break;
                                case "8":
                                    TextoLetras.Append("ochocientos "); break;
                                case "9":
                                    TextoLetras.Append("novecientos "); break;
                            }
                            break;
                        // In the tens places, 10–15 and round tens write a complete word and set
                        // Influyente to "S", so the units digit that follows is skipped. 16–19 and
                        // 21–29 write only "dieci" or "veinti" with Influyente "N", so the units
                        // word completes them (17 → "dieci" + "siete "). Other values of 31–99
                        // write "… y " and leave the units to finish.
                        case 2:
                        case 5:
                        case 8:
                            switch (Mid(Entero, X, 1))
                            {
                                case "0":
                                    Influyente = "N";
                                    break;
                                case "1":
                                    if (Mid(Entero, X + 1, 1) == "0")
                                    {
                                        Influyente = "S";
                                        TextoLetras.Append("diez ");
                                    }
                                    if (Mid(Entero, X + 1, 1) == "1")
                                    {
                                        Influyente = "S";
                                        TextoLetras.Append("once ");
                                    }
                                    if (Mid(Entero, X + 1, 1) == "2")
                                    {
                                        Influyente = "S";
                                        TextoLetras.Append("doce ");
                                    }
                                    if (Mid(Entero, X + 1, 1) == "3")
                                    {
                                        Influyente = "S";
                                        TextoLetras.Append("trece ");
                                    }
                                    if (Mid(Entero, X + 1, 1) == "4")
                                    {
                                        Influyente = "S";
                                        TextoLetras.Append("catorce ");
                                    }
                                    if (Mid(Entero, X + 1, 1) == "5")
                                    {
                                        Influyente = "S";
                                        TextoLetras.Append("quince ");
                                    }
                                    // ToEntero turns the next digit into a number; 6 to 9 leave
                                    // the word open with "dieci".
                                    if (Mid(Entero, X + 1, 1).ToEntero() > 5)
                                    {
                                        Influyente = "N";
                                        TextoLetras.Append("dieci");
                                    }
                                    break;
                                case "2":
                                    if (Mid(Entero, X + 1, 1) == "0")
                                    {
                                        TextoLetras.Append("veinte ");
                                        Influyente = "S";
                                    }
                                    else
                                    {
                                        TextoLetras.Append("veinti");
                                        Influyente = "N";
                                    }
                                    break;
                                case "3":
                                    if (Mid(Entero, X + 1, 1) == "0")
                                    {
                                        TextoLetras.Append("treinta ");
                                        Influyente = "S";
                                    }
                                    else
                                    {
                                        TextoLetras.Append("treinta y ");
                                        Influyente = "N";
                                    }
                                    break;
                                case "4":
                                    if (Mid(Entero, X + 1, 1) == "0") { TextoLetras.Append("cuarenta "); Influyente = "S"; } else { TextoLetras.Append("cuarenta y "); Influyente = "N"; }
                                    break;
                                case "5":
                                    if (Mid(Entero, X + 1, 1) == "0") { TextoLetras.Append("cincuenta "); Influyente = "S"; } else { TextoLetras.Append("cincuenta y "); Influyente = "N"; }
                                    break;

                                case "6":
                                    if (Mid(Entero, X + 1, 1) == "0") { TextoLetras.Append("sesenta "); Influyente = "S"; } else { TextoLetras.Append("sesenta y "); Influyente = "N"; }
                                    break;
                                case "7":
                                    if (Mid(Entero, X + 1, 1) == "0") { TextoLetras.Append("setenta "); Influyente = "S"; } else { TextoLetras.Append("setenta y "); Influyente = "N"; }
                                    break;
                                case "8":
                                    if (Mid(Entero, X + 1, 1) == "0") { TextoLetras.Append("ochenta "); Influyente = "S"; } else { TextoLetras.Append("ochenta y "); Influyente = "N"; }
                                    break;
                                case "9":
                                    if (Mid(Entero, X + 1, 1) == "0") { TextoLetras.Append("noventa "); Influyente = "S"; } else { TextoLetras.Append("noventa y "); Influyente = "N"; }
                                    break;
                            }
                            break;
                        // A units word is written only while Influyente is "N", meaning the tens
                        // place did not already complete the word. A 1 reads "uno" in the last
                        // place and "un" in the thousands and millions places, so 1000 becomes UN
                        // MIL PESOS 00/100 M.N.
                        case 1:
                        case 4:
                        case 7:
                            switch (Mid(Entero, X, 1))
                            {
                                case "1":
                                    if (Influyente == "N") { if (i == 1) { TextoLetras.Append("uno "); } else { TextoLetras.Append("un "); } }
                                    break;
                                case "2":
                                    if (Influyente == "N") { TextoLetras.Append("dos "); }
                                    break;
                                case "3":
                                    if (Influyente == "N") { TextoLetras.Append("tres "); }
                                    break;
                                case "4":
                                    if (Influyente == "N") { TextoLetras.Append("cuatro "); }
                                    break;
                                case "5":
                                    if (Influyente == "N") { TextoLetras.Append("cinco "); }
                                    break;
                                case "6":
                                    if (Influyente == "N") { TextoLetras.Append("seis "); }
                                    break;
                                case "7":
                                    if (Influyente == "N") { TextoLetras.Append("siete "); }
                                    break;
                                case "8":
                                    if (Influyente == "N") { TextoLetras.Append("ocho "); }
                                    break;
                                case "9":
                                    if (Influyente == "N") { TextoLetras.Append("nueve "); }
                                    break;
                            }
                            break;
                    }
                    // After the thousands place (i == 4), this test decides whether a thousands
                    // word follows. It reads digits at fixed positions counted from the left, so
                    // one position means a different place for numbers of different lengths, and
                    // Mid past the end returns "", which counts as not "0".
                    if ((i == 4) && (((Mid(Entero, 4, 1) != "0") | (Mid(Entero, 2, 1) != "0"))
                        | ((Mid(Entero, 4, 1) == "0") & ((Entero.Length >= 4) & (Entero.Length <= 6)))
                        | ((Mid(Entero, 5, 1) != "0") & (Entero.Length == 5))
                        | ((Mid(Entero, 6, 1) != "0") & (Entero.Length == 6))
                        | ((Mid(Entero, 5, 1) == "0") & (Entero.Length == 7))
                        | ((Mid(Entero, 5, 1) == "0") & ((Mid(Entero, 4, 1) == "0") & (Entero.Length <= 5)))
                        | ((Mid(Entero, 6, 1) == "0") & ((Mid(Entero, 5, 1) == "0") & ((Mid(Entero, 4, 1) == "0") & (Entero.Length <= 6))))
                        | ((Mid(Entero, 7, 1) == "0") & ((Mid(Entero, 6, 1) == "0") & ((Mid(Entero, 5, 1) == "0") & ((Mid(Entero, 4, 1) == "0") & (Entero.Length < 7)))))
                        | ((Mid(Entero, 8, 1) == "0") & ((Mid(Entero, 7, 1) == "0") & ((Mid(Entero, 6, 1) == "0") & ((Mid(Entero, 5, 1) == "0") & ((Mid(Entero, 4, 1) == "0") & (Entero.Length < 8))))))
                        | ((Mid(Entero, 3, 1) != "0") & (Entero.Length == 7))
                        | ((Mid(Entero, 3, 1) != "0") & (Entero.Length == 8))
                        | ((Mid(Entero, 8, 1) == "0") & ((Mid(Entero, 8, 1) == "0") & ((Mid(Entero, 7, 1) == "0") & ((Mid(Entero, 6, 1) == "0") & ((Mid(Entero, 5, 1) == "0") & ((Mid(Entero, 4, 1) == "0") & (Entero.Length == 9))))))))
                   )
                    {
                        // When Entero has 7 digits and the six after the first are all "0", "de "
                        // is written instead of "mil ", so 1,000,000 reads UN MILLÓN DE PESOS;
                        // otherwise "mil " follows, as in 1234 → UN MIL DOSCIENTOS TREINTA Y
                        // CUATRO.
                        string Lrg = Mid(Entero, 2, 6);
                        if (((Entero.ToString().Length >= 7) & (Lrg == "000000")) | (Mid(Entero, 3, 6) == "000000"))
                        {

                            if (((Entero.ToString().Length == 7) & (Lrg == "000000")) | (Mid(Entero, 3, 6) == "000000"))
                            {
                                TextoLetras.Append("de ");
                            }
                        }
                        else
                        {
                            TextoLetras.Append("mil ");
                        }
                    }
                    //************ Algoritmo para saber si lleva millón o millones
                    if (i == 7)
                    {
                        // Writes "millón" only for a 7-digit amount starting with 1; any other
                        // amount reaching this place, such as 2,000,000, gets "millones".
                        if (((Entero.Length == 7) & (Mid(Entero, 1, 1) == "1")))
                        {
                            TextoLetras.Append("millón ");
                        }
                        else
                        {
                            TextoLetras.Append("millones ");
                        }
                    }
                }
                // Appends the currency name, the two cent digits over 100 and the abbreviation,
                // e.g. "pesos 50/100 M.N.". For 0.50 the integer part is empty, so the whole
                // result is PESOS 50/100 M.N.
                if (Centavos != "")
                {
                    TextoLetras.AppendFormat("{0} {1}/100 {2}", Moneda, Centavos, Abr);
                    xTexto2Letras = TextoLetras.ToString();
                }
                else
                {
                    TextoLetras.AppendFormat("{0} {1}/100 {2}", Moneda, Centavos, Abr);
                    xTexto2Letras = TextoLetras.ToString();
                }
            }
            else
            {
                // Amounts over the limit end as "", since the final step spells nothing for an
                // empty string.
                xTexto2Letras = string.Empty;
            }

            // Upper-cases the whole text; for an empty result both Mid calls return "", so "" is
            // returned.
            xTexto2Letras = (Mid(xTexto2Letras, 1, 1) + Mid(xTexto2Letras, 2, xTexto2Letras.Length)).ToUpper();
            return xTexto2Letras;
        }

        /// <summary>
        /// Mid de Visual Basic, con el que se escribió Texto2Letras: la posición cuenta desde 1 y
        /// lo que queda fuera del texto da "".
        /// </summary>
        private static string Mid(string Texto, int Inicio, int Longitud)
        {
            if (Inicio > Texto.Length)
            {
                return "";
            }
            // Longitud is clipped to the characters left, so Mid("1234", 3, 6) is "34" and
            // Mid("1234", 5, 1) is "". An Inicio below 1 or a null Texto makes this throw.
            return Texto.Substring(Inicio - 1, Math.Min(Longitud, Texto.Length - Inicio + 1));
        }

        /// <summary>
        /// Metodo para convertir una Imagen en un arreglo de Bytes
        /// </summary>
        /// <param name="image"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static byte[] ToByteArray(this Image image, ImageFormat format)
        {
            // Encodes the image in the given format into a memory stream and returns a copy of its
            // bytes; the stream is disposed when the using block ends.
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                return ms.ToArray();
            }
        }
        #endregion
        #endregion
    }

    public class UserData
    {
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
    }

}
