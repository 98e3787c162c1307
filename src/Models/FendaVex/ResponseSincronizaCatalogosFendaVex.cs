/*
 * Bundles several catalog lists, from products and origins to sizes, into one payload, and defines
 * ResponseTipoEmpaque as one packaging-type catalog row. Each list stays null until it is
 * assigned. The using alias ties CuadroModel, and so ListCuadro, to the RH response type.
 */
using DalleTo.SIGAPI.Models.Agropecuaria.Response;
using System.Collections.Generic;
using CuadroModel = DalleTo.SIGAPI.Models.RH.Response.CuadroModel;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ResponseSincronizaCatalogosFendaVex
    {
        public List<ProductosGetResponse> ListProducto { get; set; }
        public List<OrigenResponse> ListOrigen { get; set; }
        public List<HuertaGetResponse> ListHuerta { get; set; }
        public List<CuadroModel> ListCuadro { get; set; }
        public List<EmpaqueGetResponse> ListEmpaque { get; set; }
        public List<TipoMaduracionGetResponse> ListTipoMaduracion { get; set; }
        public List<TipodeCorteResponse> ListTipoCorte { get; set; }
        public List<ResponseTipoEmpaque> ListTipoEmpaque { get; set; }
        public List<TallaResponse> ListTalla { get; set; }
    }
    /// <summary>
    /// Uses bool Estatus and DateTime FechaIng, while TipoEmpaqueResponse uses int estatus and
    /// string fechaIng, so the two types cannot be swapped for each other.
    /// </summary>
    public class ResponseTipoEmpaque
    {
        public int CveTipoEmpaque { get; set; }
        public string TipoEmpaque { get; set; }
        public bool Estatus { get; set; }
        public System.DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
    }
}
