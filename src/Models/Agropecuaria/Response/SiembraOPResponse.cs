/*
 * Splits sowing of an order into a read shape and a write shape. The write shape carries only
 * keys, counts, Funda, PlantaUtil, the germination value and CveUsuario. The read shape adds
 * display text, lote, batch, FechaIng and Usuario. Neither class computes anything, so PlantaUtil
 * and SemillasSemb are not derived from Cavidad and CharolasSemb.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    /// <summary>
    /// Read shape tied to an order through CveOrdenProduccion.
    /// </summary>
    public class ResponseSiembraOP
    {
        public int CveSiembraOP { get; set; }
        public int CveOrdenProduccion { get; set; }
        public DateTime FechaSiembra { get; set; }
        public int CveCultivo { get; set; }
        public string Cultivo { get; set; }
        public int CveVariedad { get; set; }
        public string CultivoVariedad { get; set; }
        public string Codigo { get; set; }
        public int CveTipoSiembra { get; set; }
        public string TipoSiembra { get; set; }
        public int Cavidad { get; set; }
        /// <summary>
        /// CharolasSemb and SemillasSemb are independent ints. With Cavidad 128 and 10 trays,
        /// SemillasSemb is not forced to 1280.
        /// </summary>
        public int CharolasSemb { get; set; }
        public int SemillasSemb { get; set; }
        public bool Funda { get; set; }
        public int PlantaUtil { get; set; }
        public int CveNave { get; set; }
        public string Nave { get; set; }
        /// <summary>
        /// lote and batch are lowercase and exist only on the read shape. The write shape has no
        /// way to supply them.
        /// </summary>
        public string lote { get; set; }
        public string batch { get; set; }
        public DateTime FechaIng { get; set; }
        /// <summary>
        /// porcentajeGerminacionReal is an int, so fractional percentages are truncated by whatever
        /// assigns it.
        /// </summary>
        public int porcentajeGerminacionReal { get; set; }
        /// <summary>
        /// cveSemillaRecibida is singular and camel-cased, unlike CveSemillasRecibidas in the
        /// received-seed classes. Name-based mapping will not match the two automatically.
        /// </summary>
        public int cveSemillaRecibida { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
    }
    /// <summary>
    /// Write shape. It mirrors the read shape's keys and numbers but has no text fields, no
    /// FechaIng and no lote or batch.
    /// </summary>
    public class RequestSiembraOP
    {
        public int CveSiembraOP { get; set; }
        public int CveOrdenProduccion { get; set; }
        public DateTime FechaSiembra { get; set; }
        public int CveCultivo { get; set; }
        public int CveVariedad { get; set; }
        public int CveTipoSiembra { get; set; }
        public int Cavidad { get; set; }
        public int CharolasSemb { get; set; }
        public int SemillasSemb { get; set; }
        public bool Funda { get; set; }
        public int PlantaUtil { get; set; }
        public int CveNave { get; set; }
        public int porcentajeGerminacionReal { get; set; }
        public int cveSemillaRecibida { get; set; }
        public int CveUsuario { get; set; }
    }
}
