/*
 * Flattened manifest record. It holds the manifest's keys, origin and destination, customs agency
 * keys with their names, and the truck, two trailers and driver details as plain fields, so one
 * object holds the whole manifest without further lookups. Nothing here validates any field.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class EmbarqueManifiestoXMLModel
    {
        public int cveEmbarqueManifiesto { get; set; }
        public int cveSubProyecto { get; set; }
        public int codigoEmpacador { get; set; }
        public int codigoAgricultor { get; set; }
        public string codigoAAUSA { get; set; }
        public string codigoAAMEX { get; set; }
        public int cveEntregaAlmacen { get; set; }
        public int cveVenta { get; set; }
        public string noFactura { get; set; }
        public string cliente { get; set; }
        public string direccion { get; set; }
        public int cveCliente { get; set; }
        public string noEmbarque { get; set; }
        /// <summary>
        /// temperatura is a decimal here but a string in Embarque_ManifiestoModel, so copying
        /// between the two needs parsing or formatting.
        /// </summary>
        public decimal temperatura { get; set; }
        public int cveAgenciaAduanalUSA { get; set; }
        public string agenciaAduanalUSA { get; set; }
        public int cveAgenciaAduanalMEX { get; set; }
        public string agenciaAduanalMEX { get; set; }
        public string subProyecto { get; set; }
        public int cveUsuarioIng { get; set; }
        /// <summary>
        /// fechaIng, fechaUP and fecha are non-nullable DateTime values, so any of them that is
        /// never set reads as DateTime.MinValue.
        /// </summary>
        public DateTime fechaIng { get; set; }
        public int cveUsuarioUP { get; set; }
        public DateTime fechaUP { get; set; }
        public bool estatus { get; set; }
        public int cveEmpresa { get; set; }
        public DateTime fecha { get; set; }
        public int cveSubProyectoOrigen { get; set; }
        public int cveDireccionOrigen { get; set; }
        public int cveDireccionDestino { get; set; }
        /// <summary>
        /// There are two separate pairs of vehicle keys, cveCamionRemolque1/2 and cveRemolque1/2.
        /// The rem1 and rem2 detail fields below are plain copies with no link back to either pair.
        /// </summary>
        public int cveCamion { get; set; }
        public int cveChofer { get; set; }
        public int cveCamionRemolque1 { get; set; }
        public int cveCamionRemolque2 { get; set; }
        public int cveRemolque1 { get; set; }
        public int cveRemolque2 { get; set; }
        public int cveTemporada { get; set; }
        /// <summary>
        /// Each vehicle contributes the same four values: Placa, Especificacion, ConfigCartaPorte
        /// and Anio. The year is an int, so a missing year reads as 0.
        /// </summary>
        public string camPlaca { get; set; }
        public string camEspecificacion { get; set; }
        public string camConfigCartaPorte { get; set; }
        public int camAnio { get; set; }
        public string rem1Placa { get; set; }
        public string rem1Especificacion { get; set; }
        public string rem1ConfigCartaPorte { get; set; }
        public int rem1Anio { get; set; }
        public string rem2Placa { get; set; }
        public string rem2Especificacion { get; set; }
        public string rem2ConfigCartaPorte { get; set; }
        public int rem2Anio { get; set; }
        public string chofer { get; set; }
        public string licencia { get; set; }
        public int cveDestino { get; set; }
        public string numeroRemolque { get; set; }
        public string longitudCaja { get; set; }
        public string lineaTransportacion { get; set; }
        public string sCAC { get; set; }
        public string cAAT { get; set; }
        public string numeroTrailer { get; set; }
        /// <summary>
        /// These material counts are ints, as in Embarque_ManifiestoRemisisonModel.
        /// Embarque_ManifiestoModel holds the first three as strings.
        /// </summary>
        public int divisoresdeCarton { get; set; }
        public int bolsasdePlastico { get; set; }
        public int tapaderasdeCarton { get; set; }
        public int cAJASDECARTON { get; set; }
        public int rPC { get; set; }
        public int bINSDECARTON { get; set; }
        public string permiso { get; set; }
        /// <summary>
        /// totalDlls is an int, so it cannot carry a fractional amount.
        /// </summary>
        public int totalDlls { get; set; }
        public int cveProveedor { get; set; }
        public string proveedor { get; set; }
        public string correo { get; set; }
        public int cveEstatus { get; set; }
    }

}
