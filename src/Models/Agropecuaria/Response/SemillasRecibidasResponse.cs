/*
 * Pairs a read shape and a write shape for received seed. The write shape keeps the keys,
 * quantities, lot data, FechaTest and CveUsuario, and leaves out every display string and
 * FechaIng. Code that maps the read shape from the write shape must look up Cultivo,
 * CultivoVariedad, Codigo, TipoSemilla and Usuario elsewhere.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    /// <summary>
    /// Read shape. Each cve key sits beside its text, and both FechaRecibida and FechaIng read as
    /// DateTime.MinValue if never set.
    /// </summary>
    public class ResponseSemillasRecibidas
    {
        public int CveSemillasRecibidas { get; set; }
        public int CveOrdenProduccion { get; set; }
        public DateTime FechaRecibida { get; set; }
        public int CveCultivo { get; set; }
        public string Cultivo { get; set; }
        public int CveVariedad { get; set; }
        public string CultivoVariedad { get; set; }
        public string Codigo { get; set; }
        public int CveSemilla { get; set; }
        public string TipoSemilla { get; set; }
        /// <summary>
        /// CantidadRecibida and Germinacion are ints with no range check, so 0 or negative values
        /// are not rejected.
        /// </summary>
        public int CantidadRecibida { get; set; }
        public string Lote { get; set; }
        public string Batch { get; set; }
        public int Germinacion { get; set; }
        public DateTime FechaTest { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
    }
    /// <summary>
    /// Write shape. It has no FechaIng property, so any FechaIng shown in the read shape is not
    /// taken from this class.
    /// </summary>
    public class RequestSemillasRecibidas
    {
        public int CveSemillasRecibidas { get; set; }
        public int CveOrdenProduccion { get; set; }
        public DateTime FechaRecibida { get; set; }
        public int CveCultivo { get; set; }
        public int CveVariedad { get; set; }
        public int CveSemilla { get; set; }
        public int CantidadRecibida { get; set; }
        public string Lote { get; set; }
        public string Batch { get; set; }
        public int Germinacion { get; set; }
        public DateTime FechaTest { get; set; }
        public int CveUsuario { get; set; }
    }
}
