/*
 * Holds the header of a pre-poliza to add: module, template, total charges and credits, currency,
 * date, concept, user and company, plus folio settings and a policy type key. Two constructors set
 * the same defaults for the folio fields and the type key.
 */
using System;
using DalleTo.SIGAPI.Models.Contabilidad.Response;
using DalleTo.SIGAPI.Models.OC.Response;
using System.Transactions;


namespace DalleTo.SIGAPI.Models.Contabilidad.Request
{
    public class RequestAddPrePolizasmodel
    {
        public string Modulo { get; set; }
        public int CvePlantillaPoliza { get; set; }
        /// <summary>
        /// Cargos and Abonos are stored as given; this class does not check that they balance.
        /// </summary>
        public System.Decimal Cargos { get; set; }
        public System.Decimal Abonos { get; set; }
        public int CveMoneda { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Concepto { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }

        public int FolioFijo { get; set; }
        public string ReglaFolioPoliza { get; set; }
        public int CveTipoPoliza { get; set; }

        /// <summary>
        /// Sets only the folio fields and CveTipoPoliza. Every other value stays at its type
        /// default until assigned, such as 0 for Cargos and Abonos, null for the strings and
        /// DateTime.MinValue for Fecha.
        /// </summary>
        public RequestAddPrePolizasmodel()
        {
            FolioFijo = 0;
            ReglaFolioPoliza = "";
            CveTipoPoliza = -1;


        }

        /// <summary>
        /// The nine header values are required. FolioFijo defaults to 0, ReglaFolioPoliza to an
        /// empty string and CveTipoPoliza to -1, the same values the parameterless constructor
        /// sets.
        /// </summary>
        public RequestAddPrePolizasmodel(string Modulo, int CvePlantillaPoliza, System.Decimal Cargos, System.Decimal Abonos, int CveMoneda, System.DateTime Fecha, string Concepto, int CveUsuario, int CveEmpresa,
            int FolioFijo = 0, string ReglaFolioPoliza = "", int CveTipoPoliza = -1)
        {
            this.Modulo = Modulo;
            this.CvePlantillaPoliza = CvePlantillaPoliza;
            this.Cargos = Cargos;
            this.Abonos = Abonos;
            this.CveMoneda = CveMoneda;
            this.Fecha = Fecha;
            this.Concepto = Concepto;
            this.CveUsuario = CveUsuario;
            this.CveEmpresa = CveEmpresa;
            this.FolioFijo = FolioFijo;
            this.ReglaFolioPoliza = ReglaFolioPoliza;
            this.CveTipoPoliza = CveTipoPoliza;
        }






    }



}
