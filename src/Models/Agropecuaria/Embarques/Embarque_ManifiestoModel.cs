/*
 * Manifest header together with the pallets assigned to it. Each pallet entry carries only its
 * key, so any pallet details must be loaded separately.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class Embarque_ManifiestoModel
    {
        /// <summary>
        /// Not initialised, so this list is null until it is set. Code that iterates it must handle
        /// null as well as an empty list.
        /// </summary>
        public List<Embarque_Manifiesto_pallet> pallets { get; set; }
        public int cveEmbarqueManifiesto { get; set; }
        public int cveSubproyecto { get; set; }
        public int cveEntregaAlmacen { get; set; }
        public int cveDestino { get; set; }
        public int cveDireccionDestino { get; set; }
        public int cveTemporada { get; set; }
        public int cveChofer { get; set; }
        public int cveCamion { get; set; }
        public int cveRemolque1 { get; set; }
        public int cveRemolque2 { get; set; }
        public DateTime fecha { get; set; }
        public int cveVenta { get; set; }
        public int cveCliente { get; set; }
        public string noEmbarque { get; set; }
        /// <summary>
        /// temperatura is text here but a decimal in EmbarqueManifiestoXMLModel.
        /// </summary>
        public string temperatura { get; set; }
        public int cveAgenciaAduanalUSA { get; set; }
        public int cveAgenciaAduanalMEX { get; set; }
        public int cveUsuarioIng { get; set; }
        public int cveUsuarioUP { get; set; }
        /// <summary>
        /// estatus is a bool while cveEstatus below is a separate int, and nothing here keeps the
        /// two consistent.
        /// </summary>
        public bool estatus { get; set; }
        public int cveEmpresa { get; set; }
        public string NoFactura { get; set; }
        //Campos para impresão de remisión.
        public string DivisoresdeCarton { get; set; }
        public string BolsasdePlastico { get; set; }
        public string TapaderasdeCarton { get; set; } // fin datos remisión
        public string Proveedor { get; set; }
        public string Correo { get; set; }
        public int cveProveedor { get; set; }
        public int cveEstatus { get; set; }
    }
}
