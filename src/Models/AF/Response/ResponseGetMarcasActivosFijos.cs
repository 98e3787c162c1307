/*
 * Brand catalog row in which Estatus is a string, unlike the bool in the group model. Nombre and
 * Usuario are both text, carried next to CveUsuario with no link enforced.
 */
using System;

namespace DalleTo.SIGAPI.Models.AF.Response
{
    public class ResponseGetMarcasActivosFijos
    {
        public int CveMarcaActivoFijo { get; set; }
        public string MarcaActivoFijo { get; set; }
        public string Estatus { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Nombre { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
    }
}
