/*
 * Builds the filter set for a product stock query. Unused filters take sentinel values, -1 for
 * numbers and "-1" for strings. The parameterless constructor sets only FechaCaducidad. The long
 * constructor requires product, unit, company and warehouse and fills every other filter from its
 * defaults. The two constructors therefore produce different values for the optional fields.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    /// <summary>
    /// Nombre             : RequestGetExistenciasPSModel
    /// Fecha              : 08/09/2021
    /// Descripción        : Devuelte valores para utilizar SP Get Existencias PS
    /// Documentación      : 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    /// </summary>
    public class RequestGetExistenciasPSModel
    {
        public int CvePS { get; set; }
        public int CveUnidadMedida { get; set; }
        public int CveEmpresa { get; set; }
        public int CveAlmacen { get; set; }
        public DateTime FechaCaducidad { get; set; }
        public int CveSeccionAlmacen { get; set; }
        public int CveTipoAlmacen { get; set; }
        public int CveSubProyecto { get; set; }
        /// <summary>
        /// FechaMovto is a string here, so the "-1" sentinel and a real date share the same field.
        /// </summary>
        public string FechaMovto { get; set; }
        public string Serie { get; set; }        
        public string Lote { get; set; }
        public int CveVendedor { get; set; }
        public int CveCliente { get; set; }
        public int ExcluyeAdelantado { get; set; }
        public int PendientePorSurtir { get; set; }
        public int ExcluyeApartados { get; set; }
        public int RestringirAlmacenes { get; set; }

        /// <summary>
        /// Only FechaCaducidad is set here. The optional filters stay at 0 or null instead of the
        /// -1 and "-1" the other constructor gives them.
        /// </summary>
        public RequestGetExistenciasPSModel()
        {

            FechaCaducidad = DateTime.MinValue;
            
        }

        /// <summary>
        /// FechaCaducidad is not a parameter and is always DateTime.MinValue. Every optional filter
        /// defaults to -1 or "-1" except ExcluyeApartados, which defaults to 1. For example, new
        /// RequestGetExistenciasPSModel(10, 2, 1, 5) gives CveSeccionAlmacen = -1, FechaMovto =
        /// "-1", Serie = "-1" and ExcluyeApartados = 1.
        /// </summary>
        public RequestGetExistenciasPSModel(int CvePS, int CveUnidadMedida, int CveEmpresa, int CveAlmacen, int CveSeccionAlmacen = -1, int CveTipoAlmacen = -1,
                                            int CveSubProyecto = -1, string FechaMovto = "-1", string Serie = "-1", string Lote = "-1", int CveVendedor = -1, int CveCliente = -1,
                                            int ExcluyeAdelantado = -1, int PendientePorSurtir = -1, int ExcluyeApartados = 1, int RestringirAlmacenes=-1)
        {
            this.CvePS = CvePS;
            this.CveUnidadMedida = CveUnidadMedida;
            this.CveEmpresa = CveEmpresa;
            this.CveAlmacen = CveAlmacen;
            FechaCaducidad = DateTime.MinValue;
            this.CveSeccionAlmacen = CveSeccionAlmacen;
            this.CveTipoAlmacen = CveTipoAlmacen;
            this.CveSubProyecto = CveSubProyecto;
            this.FechaMovto = FechaMovto;
            this.Serie = Serie;
            this.Lote = Lote;
            this.CveVendedor = CveVendedor;
            this.CveCliente = CveCliente;
            this.ExcluyeAdelantado = ExcluyeAdelantado;
            this.PendientePorSurtir = PendientePorSurtir;
            this.ExcluyeApartados = ExcluyeApartados;
            this.RestringirAlmacenes = RestringirAlmacenes;
        }


    }

   
}
