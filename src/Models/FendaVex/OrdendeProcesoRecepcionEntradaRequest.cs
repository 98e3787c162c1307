/*
 * Defines two request shapes that each pair the same header fields with a list of lines:
 * OrdendeProcesoRecepcionEntradaRequest holds MEntrada lines and
 * OrdendeProcesoRecepcionTraspasoRequest holds MTraspaso lines. The header keys are not repeated
 * inside the line classes, so a line only makes sense inside the request that carries it. Neither
 * list is created by these types, so each stays null unless the sender supplies it.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    /// <summary>
    /// Carries three warehouse keys and two movement keys, next to the quantity, the unit price pu
    /// and the freight keys.
    /// </summary>
    public class MTraspaso
    {
        public int cveMovimiento { get; set; }
        public int cveMovimientoTransitorio { get; set; }
        public int cveAlmacenTransitorio { get; set; }
        public int cveAlmacenDestino { get; set; }
        public int cveAlmacenOrigen { get; set; }
        public decimal cantidad { get; set; }
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public decimal pu { get; set; }
        public int cveTipoRecepcion { get; set; }
        public int cveTipodeFlete { get; set; }
        public int cveFletesLogistica { get; set; }
    }
    public class MEntrada
    {
        public int cveFletesLogistica { get; set; }
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public decimal cantidad { get; set; }
        public decimal precio { get; set; }
        public int cveAlmacen { get; set; }
        public int cveTipoRecepcion { get; set; }
        public int cveTipodeFlete { get; set; }
        /// <summary>
        /// Unlike the string fecha fields elsewhere, fecha here is a DateTime, so it holds a parsed
        /// date rather than text.
        /// </summary>
        public DateTime fecha { get; set; }
    }
    public class OrdendeProcesoRecepcionEntradaRequest
    {
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public int cveProveedor { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }

        public decimal precioPactadoKg { get; set; }
        /// <summary>
        /// Travels next to precioPactadoKg; nothing in this type links the flag to the price.
        /// </summary>
        public bool actualizarPrecioPactadoKg { get; set; }
        public List<MEntrada> entradas { get; set; }

    }

    public class OrdendeProcesoRecepcionTraspasoRequest
    {
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public int cveProveedor { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }

        public List<MTraspaso> traspasos { get; set; }
    }

}
