/*
 * Describes one response aggregate: OrdenesdeCorteEmpaqueEmpaqueResponse carries header fields,
 * display text beside many of its keys, and two lists, one of OrdenesdeCorteEmpaqueDetalle lines
 * and one of MFoliosTraspasoGenerados records. Both list properties start as null because nothing
 * here creates them.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrdenesdeCorteEmpaqueDetalle
    {
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public int cveUnidadMedida { get; set; }
        public int cveProductoServicioRelacionado { get; set; }
        public decimal PesoKg { get; set; }
        /// <summary>
        /// Typed as an int rather than a bool, so callers compare it against a number.
        /// </summary>
        public int esProductoTerminado { get; set; }

    }
    public class MFoliosTraspasoGenerados
    {
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public int Folio { get; set; }
        public int CveMovimiento { get; set; }
    }

    public class OrdenesdeCorteEmpaqueEmpaqueResponse
    {
        public int cveEmpaqueEmpaque { get; set; }
        public List< OrdenesdeCorteEmpaqueDetalle> listordenesdecorte { get; set; }
        public List<MFoliosTraspasoGenerados> traspasos { get; set; }
        
        public string fecha { get; set; }
        public int noFlete { get; set; }
        public int cveOrigenFlete { get; set; }
        public int cveAlmacenOrigen { get; set; }
        public int cveDestinoFlete { get; set; }
        public int cveAlmacenDestino { get; set; }
        public int cveTransporte { get; set; }
        public int cveRemolque1 { get; set; }
        public int cveRemolque2 { get; set; }
        public int cveChofer { get; set; }
        /// <summary>
        /// These text fields sit beside their int keys, such as origenFlete beside cveOrigenFlete,
        /// and nothing in the type keeps each pair consistent; whoever fills the object must do so.
        /// </summary>
        public string origenFlete { get; set; }
        public string destinoFlete { get; set; }
        public string transporte { get; set; }
        public string remolque1 { get; set; }
        public string remolque2 { get; set; }
        public string internoExterno { get; set; }
        public string noOrden { get; set; }
        public string chofer { get; set; }
        public int noCargas { get; set; }
        public decimal importeFlete { get; set; }
        public decimal peso { get; set; }
        public int cveInterExter { get; set; }
        public decimal binsJavas { get; set; }
        public decimal facturaInterna { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// estatus is an int here, while regenerarTraspasos below is the only bool in the class.
        /// </summary>
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        /// <summary>
        /// Nothing in this type acts on the flag; it only carries the value.
        /// </summary>
        public bool regenerarTraspasos { get; set; }
    }

}
