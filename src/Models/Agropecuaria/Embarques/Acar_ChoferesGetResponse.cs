/*
 * Driver row carrying the driver, the linked transportista's key and name, and an address split
 * into separate text parts next to numeric location keys.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class Acar_ChoferesGetResponse
    {
        public int cveChofer { get; set; }
        public string chofer { get; set; }
        /// <summary>
        /// A bool here, while the matching request filter holds estatus as an int, so the two
        /// values cannot be copied directly.
        /// </summary>
        public bool estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public string usuario { get; set; }
        public int cveTransportista { get; set; }
        public string transportista { get; set; }
        public string identificacion { get; set; }
        public string domicilio { get; set; }
        public string telefono { get; set; }
        public string ciudad { get; set; }
        public string licencia { get; set; }
        public string numeroExterior { get; set; }
        public string numeroInterior { get; set; }
        public string colonia { get; set; }
        /// <summary>
        /// The postal code is kept as text, which preserves any leading zeros that an int would
        /// drop.
        /// </summary>
        public string cP { get; set; }
        public string estado { get; set; }
        public string numRegidTribOperador { get; set; }
        public string residenciaFiscalOperador { get; set; }
        public string rFC { get; set; }
        public string claveSATColoniaCP { get; set; }
        /// <summary>
        /// These numeric keys sit beside the text parts above, such as estado and colonia, and
        /// nothing here keeps each key consistent with its text.
        /// </summary>
        public int cveEstado { get; set; }
        public int cveMunicipio { get; set; }
        public int cveLocalidad { get; set; }
        public int cveColonia { get; set; }

    }
}
