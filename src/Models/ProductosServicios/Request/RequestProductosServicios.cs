/*
 * Builds a request whose three keys are required by the parameterized constructor. Every other
 * value then takes a default: "-1" for strings, -1 for numbers and 10000 for TopSelect. The
 * parameterless constructor leaves strings null and numbers 0 instead, so the two ways of creating
 * the object give different starting values.
 */
namespace DalleTo.SIGAPI.Models.ProductosServicios.Request
{
    public class RequestProductosServicios
    {
        /// <summary>
        /// Keys here are long, whereas RequestProductosExistenciasWSGet uses int, so copying a
        /// value above 2147483647 from here into that class needs a checked conversion.
        /// </summary>
        public long CvePS { get; set; }
        public string Codigo { get; set; }
        public string NumeroParte { get; set; }
        public string CodigoBarras { get; set; }
        public string PS { get; set; }
        public long CveClasificacion { get; set; }
        public long EsPaquete { get; set; }
        public long AplicaParaVenta { get; set; }
        public long Estado { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveClasificacionCosto { get; set; }
        public long CveEmpresa { get; set; }
        public long CveTipoPS { get; set; }
        public long CveCompuesto { get; set; }
        public string SATClavePS { get; set; }
        public long TopSelect { get; set; }

        /// <summary>
        /// Leaves every property at its language default, including TopSelect at 0 rather than
        /// 10000, for callers that assign properties afterwards.
        /// </summary>
        public RequestProductosServicios()
        {

        }

        /// <summary>
        /// For example, new RequestProductosServicios(5, 2, 1) sets CvePS to 5, CveClasificacion to
        /// 2 and CveEmpresa to 1, Codigo to "-1", EsPaquete to -1 and TopSelect to 10000.
        /// </summary>
        public RequestProductosServicios(long CvePS, long CveClasificacion, long CveEmpresa, string Codigo = "-1", string NumeroParte = "-1", string CodigoBarras = "-1", string PS = "-1", long EsPaquete = -1, long CveSubProyecto = -1, long AplicaParaVenta = -1, long Estado = -1, long CveClasificacionCosto = -1, long CveTipoPS = -1, long CveCompuesto = -1, string SATClavePS = "-1", long TopSelect = 10000)
        {
            // The parameter names match the property names, so the this. prefix is required.
            // Without it, each line would assign the parameter to itself and leave the property
            // unset.
            this.CvePS = CvePS;
            this.CveClasificacion = CveClasificacion;
            this.CveEmpresa = CveEmpresa;
            this.Codigo = Codigo;
            this.NumeroParte = NumeroParte;
            this.CodigoBarras = CodigoBarras;
            this.PS = PS;
            this.EsPaquete = EsPaquete;
            this.CveSubProyecto = CveSubProyecto;
            this.AplicaParaVenta = AplicaParaVenta;
            this.Estado = Estado;
            this.CveClasificacionCosto = CveClasificacionCosto;
            this.CveTipoPS = CveTipoPS;
            this.CveCompuesto = CveCompuesto;
            this.SATClavePS = SATClavePS;
            this.TopSelect = TopSelect;
        }
    }
}
