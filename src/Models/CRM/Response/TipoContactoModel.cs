/*
 * Plain model for a contact type; unlike the other CRM models it uses Int32 keys and a DateTime
 * FechaIng.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Response
{
    public class TipoContactoModel
    {
        public Int32 CveTipoContacto { get; set; }

        public string TipoContacto { get; set; }

        public DateTime FechaIng { get; set; }

        public Int32 CveUsuario { get; set; }

        public Int32 CveEmpresa { get; set; }

        public string Usuario { get; set; }
        
    }
}
