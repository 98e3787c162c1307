/*
 * Holds the values of one request about an acercamiento, built by a single constructor in which
 * only CveEmpresa is required. Every other key defaults to -1, the name and the four dates default
 * to the text "-1", and TopSelect defaults to 10000. A caller can therefore pass only the values
 * it has, and the rest arrive as placeholders. All properties keep public setters, so values can
 * still be changed after construction.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Request
{
    public class RequestAcercamiento
    {
        public Int64 CveEmpresa{ get; set; }

        public Int64 CveAcercamiento { get; set; }

        public string NombreAcercamiento { get; set; }

        public Int64 CveEmpresaCRM { get; set; }

        public Int64 CveTipoProceso { get; set; }

        public Int64 CveVendedor { get; set; }

        public Int64 CveMedioCaptacion { get; set; }

        public Int64 CveRechazoMotivo { get; set; }

        public Int64 CveProbabilidad { get; set; }

        /// <summary>
        /// Dates are kept as strings rather than DateTime, which lets the "-1" placeholder share
        /// the field with a real date.
        /// </summary>
        public string FechaInicio { get; set; }

        public string FechaFin { get; set; }

        public string FechaApertura { get; set; }

        public string FechaCierre { get; set; }

        /// <summary>
        /// Defaults to 10000 in the constructor rather than to -1 like the keys around it.
        /// </summary>
        public Int64 TopSelect { get; set; }

        public Int64 CvePS { get; set; }

        public Int64 CveGiroClasificacion { get; set; }

        public bool EnPausa { get; set; }

        /// <summary>
        /// Int32, unlike the Int64 keys; its default of -1 fits either width.
        /// </summary>
        public Int32 CveEtapaProceso { get; set; }

        /// <summary>
        /// Named arguments let a caller set just the fields it needs. For example, new
        /// RequestAcercamiento(5, CveVendedor: 12) gives CveEmpresa 5, CveVendedor 12, TopSelect
        /// 10000, "-1" in the name and date fields, and -1 in every other key.
        /// </summary>
        public RequestAcercamiento(Int64 CveEmpresa,
                                   Int64 CveAcercamiento =-1,
                                   string NombreAcercamiento ="-1",
                                    Int64 CveEmpresaCRM =-1,
                                    Int64 CveTipoProceso =-1 ,
                                    Int64 CveVendedor =-1 ,
                                    Int64 CveMedioCaptacion =-1 ,
                                    Int64 CveRechazoMotivo =-1, 
                                    Int64 CveProbabilidad =-1,
                                    Int64 TopSelect=10000,
                                    Int64 CvePS =-1, 
                                    Int64 CveGiroClasificacion =-1,
                                     string FechaInicio = "-1",
                                     string FechaFin = "-1",
                                     string FechaApertura = "-1",
                                     string FechaCierre = "-1",
                                     Int32 CveEtapaProceso =-1)
        {
            this.CveEmpresa = CveEmpresa;
            this.CveAcercamiento = CveAcercamiento;
            this.NombreAcercamiento= NombreAcercamiento;
            this.CveEmpresaCRM = CveEmpresaCRM;
            this.CveTipoProceso = CveTipoProceso;
            this.CveVendedor = CveVendedor;
            this.CveMedioCaptacion = CveMedioCaptacion;
            this.CveRechazoMotivo = CveRechazoMotivo;
            this.CveProbabilidad = CveProbabilidad;
            this.TopSelect = TopSelect;
            this.CvePS = CvePS;
            this.CveGiroClasificacion = CveGiroClasificacion;
            this.FechaInicio = FechaInicio;
            this.FechaFin = FechaFin;
            this.FechaApertura = FechaApertura;
            this.FechaCierre = FechaCierre;
            this.EnPausa = EnPausa;
            this.CveEtapaProceso= CveEtapaProceso;

        }

    }
}
