/*
 * Search filters for sales documents, built through one constructor in which only CveEmpresa is
 * required. Every other parameter defaults to -1 for numbers or the string "-1" for text, except
 * TopSelect, which defaults to 100000. A caller therefore names only the filters it sets: new
 * RequestVentas(3, Folio: 15) yields CveEmpresa 3, Folio 15, TopSelect 100000 and -1 or "-1"
 * everywhere else.
 */
namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestVentas
    {
        public long CveEmpresa { get; set; }
        public string TipoDocto { get; set; }
        public string Serie { get; set; }
        public long Folio { get; set; }
        public string Codigo { get; set; }
        public long CveCliente { get; set; }
        public long CveUsuario { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveEstatus { get; set; }
        public string FechaI { get; set; }
        public string FechaF { get; set; }
        public string FolioFiscal { get; set; }
        public long CveClienteSucursal { get; set; }
        public long CvePS { get; set; }
        public string PedidoContrato { get; set; }
        public string OrdenCompra { get; set; }
        public long CveUsuarioConsulta { get; set; }
        public string ClienteRFC { get; set; }
        public long CveEmpresaCRM { get; set; }
        public long CveAcercamientoCRM { get; set; }
        public long TopSelect { get; set; }


        /// <summary>
        /// The parameter order differs from the property order, with TopSelect ninth and FechaI and
        /// FechaF last, so positional calls must follow this list. There is no parameterless
        /// constructor, so every instance gets these defaults.
        /// </summary>
        public RequestVentas(long CveEmpresa, string TipoDocto = "-1", string Serie = "-1", long Folio = -1, string Codigo = "-1", 
                                long CveCliente = -1, long CveUsuario = -1, long CveSubProyecto = -1, long TopSelect = 100000, 
                                long CveEstatus = -1, string FolioFiscal = "-1", long CveClienteSucursal = -1, long CvePS = -1, 
                                string PedidoContrato = "-1", string OrdenCompra = "-1", long CveUsuarioConsulta = -1, string ClienteRFC = "-1",
                                long CveEmpresaCRM = -1, long CveAcercamientoCRM = -1, string FechaI = "-1", string FechaF = "-1")
        {
            // Each parameter has the same name as its property, so the this. prefix is what sends
            // the value to the property instead of back to the parameter.
            this.CveEmpresa = CveEmpresa;
            this.TipoDocto = TipoDocto;
            this.Serie = Serie;
            this.Folio = Folio;
            this.Codigo = Codigo;
            this.CveCliente = CveCliente;
            this.CveUsuario = CveUsuario;
            this.CveSubProyecto = CveSubProyecto;
            this.TopSelect = TopSelect;
            this.CveEstatus = CveEstatus;
            this.FolioFiscal = FolioFiscal;
            this.CveClienteSucursal = CveClienteSucursal;
            this.CvePS = CvePS;
            this.PedidoContrato = PedidoContrato;
            this.OrdenCompra = OrdenCompra;
            this.CveUsuarioConsulta = CveUsuarioConsulta;
            this.ClienteRFC = ClienteRFC;
            this.CveEmpresaCRM = CveEmpresaCRM;
            this.CveAcercamientoCRM = CveAcercamientoCRM;
            this.FechaI = FechaI;
            this.FechaF = FechaF;
        }
    }
}
