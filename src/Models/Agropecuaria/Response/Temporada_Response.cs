/*
 * Holds a season record, plus a flat record that combines season, subproject, cuadro, crop and
 * variety keys with their names.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    /// <summary>
    /// The Estado string sits beside the Estatus bool, and nothing here derives one from the other.
    /// Both must be filled consistently.
    /// </summary>
    public class Temporada_Response
    {
        public int CveTemporada { get; set; }
        public string Temporada { get; set; }
        public bool Estatus { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
        public int mostrarManifiesto { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public string Estado { get; set; }
    }

    /// <summary>
    /// One flat row per combination of temporada, subproject, cuadro, cultivo and variety. Each key
    /// is placed next to its name, and there are no nested objects.
    /// </summary>
    public class Temporada_SubProyectos_Asesores_Response 
    {
        public int CveTemporada { get; set; }
        public string Temporada { get; set; }
        
        public int CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }

        public int CveCuadro { get; set; }
        public string Cuadro { get; set; }

        public int CveCultivo { get; set; }
        /// <summary>
        /// CveEmpresa is the only company field in this class, and there is no Empresa name to go
        /// with it.
        /// </summary>
        public int CveEmpresa { get; set; }
        public string Cultivo { get; set; }

        public int CveCultivoVariedad { get; set; }
        public string CultivoVariedad { get; set; }
    }
}
