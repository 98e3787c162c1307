/*
 * Holds a sowing row for reading and a small key set for requests. In both classes, Id is a
 * get-only alias of CveSiembra.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    public class Siembra_Response
    {
        /// <summary>
        /// Id cannot be assigned. Set CveSiembra instead; for example, CveSiembra = 12 makes Id
        /// read 12.
        /// </summary>
        public int Id { get { return CveSiembra; } }
        public int CveSiembra { get; set; }
        public int CveCultivoCuadro { get; set; }
        public string Actividad { get; set; }
        public string Observacion { get; set; }
        public int Cantidad { get; set; }
        /// <summary>
        /// Lote is an int here, whereas every other Lote in these models is a string, so copying
        /// between them needs a conversion.
        /// </summary>
        public int Lote { get; set; }
        public string Batch { get; set; }
        public int Merma { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
        /// <summary>
        /// CantidadSiembra is separate from Cantidad and Merma, and no property here derives one
        /// from the others.
        /// </summary>
        public int CantidadSiembra { get; set; }
    }

    /// <summary>
    /// Identifies a row by CveSiembra, CveCultivoCuadro and CveEmpresa. It carries no data fields.
    /// </summary>
    public class Siembra_Request
    {
        public int Id { get { return CveSiembra; } }
        public int CveSiembra { get; set; }
        public int CveCultivoCuadro { get; set; }
        public int CveEmpresa { get; set; }
    }

}
