/*
 * Holds a set of client fields, built either empty or through the full constructor, which copies
 * every argument into its property. The two constructors start from different values. The
 * parameterless one leaves numbers at 0 and strings at null, while the full one applies the
 * defaults in its signature.
 */
namespace DalleTo.SIGAPI.Models.Clientes.Request
{
    public class RequestClientes
    {
        public long CveCliente { get; set; }
        public string Nombre { get; set; }
        public string Codigo { get; set; }
        public string NombreCorto { get; set; }
        public string RFC { get; set; }
        public string Telefono { get; set; }
        public string Mail { get; set; }
        public string Notificar { get; set; }
        public long CvePrecioLista { get; set; }
        public long Estatus { get; set; }
        public long CveEmpresa { get; set; }
        public long CveClienteClasificacion { get; set; }
        public long TipoCliente { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveVendedor { get; set; }
        public long PermiteCredito { get; set; }
        public long TopSelect { get; set; }

        public RequestClientes()
        {
        }

        /// <summary>
        /// The optional arguments default to Estatus 1, Notificar "-1", TopSelect 10000 and -1 for
        /// the remaining keys. For example, new RequestClientes(5, "A", "C1", "A", "R", "T", "M",
        /// 3, 1) gives CveSubProyecto 3, CveEmpresa 1, Estatus 1, TopSelect 10000 and CveVendedor
        /// -1.
        /// </summary>
        public RequestClientes(long CveCliente, string Nombre, string Codigo, string NombreCorto, string RFC, string Telefono, string Mail, long CveSubProyecto, long CveEmpresa, long Estatus = 1, string Notificar = "-1", long CvePrecioLista = -1, long CveClienteClasificacion = -1
            , long TipoCliente = -1, long CveVendedor = -1, long PermiteCredito = -1, long TopSelect = 10000)
        {
            // this. is required because each parameter has the same name as its property. Without
            // it the parameter would be assigned to itself and the property would keep its
            // default.
            this.CveCliente = CveCliente;
            this.Nombre = Nombre;
            this.Codigo = Codigo;
            this.NombreCorto = NombreCorto;
            this.RFC = RFC;
            this.Telefono = Telefono;
            this.Mail = Mail;
            this.CveSubProyecto = CveSubProyecto;
            this.CveEmpresa = CveEmpresa;
            this.Estatus = Estatus;
            this.Notificar = Notificar;
            this.CvePrecioLista = CvePrecioLista;
            this.CveClienteClasificacion = CveClienteClasificacion;
            this.TipoCliente = TipoCliente;
            this.CveVendedor = CveVendedor;
            this.PermiteCredito = PermiteCredito;
            this.TopSelect = TopSelect;
        }
    }
}
