/*
 * Holds one SAT colonia row with its cP and nombreAsentamiento, plus the names of its municipio,
 * localidad and estado and their keys, both as SAT string claves and as int keys.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseSATColonia
    {
        public string claveSATColonia { get; set; }
        public string cP { get; set; }
        public int cveColonia { get; set; }
        public string nombreAsentamiento { get; set; }
        /// <summary>
        /// The two combined-looking strings are plain properties; nothing here builds them from
        /// claveSATColonia, nombreAsentamiento or cP.
        /// </summary>
        public string claveSATColoniaNombreAsentamiento { get; set; }
        public string claveSATColoniaCP { get; set; }
        public string nombreMunicipio { get; set; }
        public string nombreLocalidad { get; set; }
        public string nombreEstado { get; set; }
        public string claveSATPais { get; set; }
        public string claveSATEstado { get; set; }
        public string claveSATMunicipio { get; set; }
        public int cveMunicipio { get; set; }
        public int cveLocalidad { get; set; }
        public int cveEstado { get; set; }
    }
}
