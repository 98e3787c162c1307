/*
 * Holds one record as flat scalar fields plus two nested product collections of different shapes.
 * Keys are int and their matching text is string, while peso, cantidad and importeFlete are
 * decimal. fecha is a plain string, so nothing here parses or checks it.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ManifiestoResponse
    {
        public string placa { get; set; }
        public string color { get; set; }
        public string tipo { get; set; }
        public string placaRemolque { get; set; }
        public int cveCategoria { get; set; }
        public int cveTemporada { get; set; }
        public int cveVenta { get; set; }
        public int cveManifiesto { get; set; }
        public int noManifiesto { get; set; }
        public int cveTipoManifiesto { get; set; }
        public string tipoManifiesto { get; set; }
        public int cveTipoTransporte { get; set; }
        public string tipoTransporte { get; set; }
        public string fecha { get; set; }
        public string temporada { get; set; }
        public int cveReferencia { get; set; }
        public string referencia { get; set; }
        public int cveOrigen { get; set; }
        public string origen { get; set; }
        public int cveDestino { get; set; }
        public string destino { get; set; }
        public int cveCliente { get; set; }
        public string cliente { get; set; }
        public int cveTransportista { get; set; }
        public string transportista { get; set; }
        public int cveTransporte { get; set; }
        public string transporte { get; set; }
        public int cveCamion { get; set; }
        public string camion { get; set; }
        public int cveRemolque { get; set; }
        public string remolque { get; set; }
        public int cveChofer { get; set; }
        public string chofer { get; set; }
        public string noCelular { get; set; }
        public string factura { get; set; }
        public string facturaInterna { get; set; }
        public string binscajasjavas { get; set; }
        public decimal peso { get; set; }
        public decimal cantidad { get; set; }
        public decimal importeFlete { get; set; }
        public string folioFitosanitario { get; set; }
        public string notas { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        /// <summary>
        /// A single Manifiesto_PSListRequest object, not a list. The product rows sit one level
        /// down in its own productos list, and the whole property is null until assigned.
        /// </summary>
        public Manifiesto_PSListRequest productos { get; set; }
        /// <summary>
        /// Product rows in the B shape, held directly as a list, whose items also carry order,
        /// pallet and kilogram keys. It is null until assigned, so readers must check it before
        /// iterating.
        /// </summary>
        public List<Manifiesto_PSRequestB> productosB { get; set; }
    }
}
