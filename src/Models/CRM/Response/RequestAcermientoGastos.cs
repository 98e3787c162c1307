/*
 * Builds the parameter set for an acercamiento gasto call through a single constructor that
 * requires only CveAcercamiento and gives every other value a default.
 */
namespace DalleTo.SIGAPI.Models.CRM.Response
{   
    public class RequestAcermientoGastos
    {
        public string Descripcion { get; set; }
        public decimal Importe { get; set; }
        public long CveUsuarioIng { get; set; }
        public string Usuario { get; set; }
        public long CveUsuario { get; set; }
        public string FechaIng { get; set; }
        public long CveAcercamiento { get; set; }
        public long CveAcercamientoGasto { get; set; }

        /// <summary>
        /// Declaring this constructor removes the implicit parameterless one, so CveAcercamiento
        /// must always be passed. Any omitted argument becomes -1, or "-1" for text: new
        /// RequestAcermientoGastos(5) yields CveAcercamiento 5 with Importe -1 and Descripcion
        /// "-1". An explicit -1 therefore cannot be told apart from an omitted one.
        /// </summary>
        public RequestAcermientoGastos(long CveAcercamiento,
                                long CveAcercamientoGasto = -1,
                                string Descripcion = "-1",
                                decimal Importe = -1,
                                long CveUsuarioIng = -1,
                                string Usuario = "-1",
                                long CveUsuario = -1,
                                string FechaIng = "-1")
        {
            this.CveAcercamiento = CveAcercamiento;
            this.CveAcercamientoGasto = CveAcercamientoGasto;
            this.Descripcion = Descripcion;
            this.Importe = Importe;
            this.CveUsuarioIng = CveUsuarioIng;
            this.Usuario = Usuario;
            this.CveUsuario = CveUsuario;
            this.FechaIng = FechaIng;
        }
    }
}
