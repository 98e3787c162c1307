/*
 * Holds one paqueteria row with its Liga, a text Estatus, and CveUsuario, Usuario and FechaIng;
 * TipoPaqueteria is a long, and FechaIng reads DateTime.MinValue when unset.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales.Response
{    
    public class ResponsePaqueteriasGet
    {
        public long CvePaqueteria { get; set; }
        public string Paqueteria { get; set; }
        public string Liga { get; set; }
        public string Estatus { get; set; }
        public DateTime FechaIng { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public string Usuario { get; set; }
        public long TipoPaqueteria { get; set; }
    }

}
