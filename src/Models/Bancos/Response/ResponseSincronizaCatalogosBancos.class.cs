/*
 * Bundles, in a single response, the catalogues a bank client loads: bank accounts per user,
 * transaction types, clients, projects, sub-projects and currencies. ListProyectoUsuario and
 * ListSubProyectoUsuario share the element type ResponseSubProyectoUsuario, so the two lists
 * differ only in which rows fill them.
 */
using DalleTo.SIGAPI.Models.Bancos.Response;
using DalleTo.SIGAPI.Models.Clientes.Response;
using DalleTo.SIGAPI.Models.Generales.Response;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Bancos.Response
{
    public class ResponseSincronizaCatalogosBancos
    {
        public List<ResponseBancosCuentasUsuariosGet> ListBancosCuentasUsuarios { get; set; }
        public List<ResponseTiposTransaccionGet> ListTiposTransacciones { get; set; }
        public List<ResponseClientes> ListClientes { get; set; }
        public List<ResponseSubProyectoUsuario> ListProyectoUsuario { get; set; }
        public List<ResponseSubProyectoUsuario> ListSubProyectoUsuario { get; set; }
        public List<ResponseGetMonedas> ListMoneda { get; set; }
    }
}
