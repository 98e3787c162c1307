/*
 * Carries the header values for a transfer request between two warehouses: origin, destination,
 * status, linked movement, date, user and company. Six further fields are optional. The
 * parameterless constructor gives only those six a -1 or "" value, and the full constructor takes
 * eight required values plus seven optional ones.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    /// <summary>
    /// Fecha: 13/09/2021
    /// Clase que se utiliza para mandar el request para el método Inv_trasladosSolicitudAdd
    /// </summary>
    public class RequestTrasladoSolicitudAdd
    {
        public string Observaciones { get; set; }
        public int CveAlmacenOrigen { get; set; }
        public int CveAlmacenDestino { get; set; }
        public int CveTrasladoEstatus { get; set; }
        public int CveMovimientoAlmacen { get; set; }
        /// <summary>
        /// Fecha is a non-nullable DateTime and stays DateTime.MinValue if the parameterless
        /// constructor is used and it is never set.
        /// </summary>
        public DateTime Fecha { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
        public int CveContrato { get; set; }
        public string Guia { get; set; }
        public int CvePaqueteria { get; set; }
        public int CveDireccionEnvio { get; set; }
        public int CveOS { get; set; }
        public int EstatusAlmacen { get; set; }
        /// <summary>
        /// CveOP gets -1 only through the full constructor's default. The parameterless constructor
        /// does not touch it, so there it stays 0.
        /// </summary>
        public int CveOP { get; set; }

        /// <summary>
        /// Inicializador de variables
        /// </summary>
        public RequestTrasladoSolicitudAdd()
        {
            // Only the six optional fields other than CveOP get -1 or "" here. The required fields
            // stay at 0 or null.
            CveContrato = -1;
            Guia = "";
            CvePaqueteria = -1;
            CveDireccionEnvio = -1;
            CveOS = -1;
            EstatusAlmacen = -1;
        }


        /// <summary>
        /// Constructor completo
        /// </summary>
        public RequestTrasladoSolicitudAdd(string Observaciones, int CveAlmacenOrigen,
            int CveAlmacenDestino, int CveTrasladoEstatus, int CveMovimientoAlmacen,
            DateTime Fecha, int CveUsuario, int CveEmpresa, int CveContrato = -1, string Guia = "",
            int CvePaqueteria = -1, int CveDireccionEnvio = -1, int CveOS = -1, int EstatusAlmacen = -1, int CveOP = -1)
        {
            // For example, new RequestTrasladoSolicitudAdd("obs", 3, 4, 1, 0, DateTime.Today, 9,
            // 1) yields CveContrato = -1, Guia = "", CveOS = -1, EstatusAlmacen = -1 and CveOP =
            // -1.
            this.Observaciones = Observaciones;
            this.CveAlmacenOrigen = CveAlmacenOrigen;
            this.CveAlmacenDestino = CveAlmacenDestino;
            this.CveTrasladoEstatus = CveTrasladoEstatus;
            this.CveMovimientoAlmacen = CveMovimientoAlmacen;
            this.Fecha = Fecha;
            this.CveUsuario = CveUsuario;
            this.CveEmpresa = CveEmpresa;
            this.CveContrato = CveContrato;
            this.Guia = Guia;
            this.CvePaqueteria = CvePaqueteria;
            this.CveDireccionEnvio = CveDireccionEnvio;
            this.CveOS = CveOS;
            this.EstatusAlmacen = EstatusAlmacen;
            this.CveOP = CveOP;
        }
    }
}
