/*
 * Plain response shape for one contact of a CRM company. It carries the contact's office phone,
 * mobile and email, the owning company, who entered the contact and when, the contact type, and
 * the superior contact's key and name. There is no constructor or logic, so every Int64 starts at
 * 0 and every string at null until filled.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Response
{
    public class ResponseContactoEmpresaCRM
    {

        public Int64 CveContacto { get; set; }

        public string Nombre { get; set; }

        public string TelefonoOficina { get; set; }

        public string Celular { get; set; }

        public string Correo { get; set; }

        public Int64 CveEmpresaCRM { get; set; }

        public string Empresa { get; set; }

        public Int64 CveUsuarioIng { get; set; }

        public string Usuario { get; set; }

        public string FechaIng { get; set; }

        public Int64 CveEmpresa { get; set; }

        public Int64 CveTipoContacto { get; set; }
        public string TipoContacto { get; set; }
        public string NombreTipoContacto { get; set; }
        public string NombreTipoTelCorreo { get; set; }
        public string TelExt { get; set; }
        /// <summary>
        /// The key of the superior contact, paired with ContactoSuperior, which carries that
        /// contact as text.
        /// </summary>
        public Int64 CveContactoSuperior { get; set; }
        public string ContactoSuperior { get; set; }
    }
}
