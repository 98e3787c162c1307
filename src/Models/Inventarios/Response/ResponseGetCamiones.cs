/*
 * Describes one truck: its plate, specification, make and color, year, SCT permit type and number,
 * three insurer and policy pairs, and the owning company, user and entry date.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseGetCamiones
    {
        public int cveCamion { get; set; }
        public string placa { get; set; }
        public string especificacion { get; set; }
        public string configCartaPorte { get; set; }
        /// <summary>
        /// An int year, so 0 means it was never set.
        /// </summary>
        public int anio { get; set; }
        public int cveTipoPermisoSCT { get; set; }
        public string claveTipoPermisoSCT { get; set; }
        public string tipoPermisoSCT { get; set; }
        public string numPermisoSCT { get; set; }
        public string nombreAseguradora { get; set; }
        public string numPolizaSeguro { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
        public DateTime fechaIng { get; set; }
        public string usuario { get; set; }
        /// <summary>
        /// The MedioAmbiente and Carga pairs repeat the nombreAseguradora and numPolizaSeguro shape
        /// for separate policies.
        /// </summary>
        public string nombreAseguradoraMedioAmbiente { get; set; }
        public string numPolizaSeguroMedioAmbiente { get; set; }
        public string nombreAseguradoraCarga { get; set; }
        public string numPolizaSeguroCarga { get; set; }
        public int cveTipoCamion { get; set; }
        public string CamionPlacamodel { get; set; }
        public string Marca { get; set; }
        public string Color { get; set; }
    }
}
