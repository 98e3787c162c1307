/*
 * Receives one acercamiento gasto row with the fields of RequestAcermientoGastos except
 * CveUsuario, but with no constructor, so unset values keep their type defaults instead of -1.
 */
namespace DalleTo.SIGAPI.Models.CRM.Response
{   
    public class ResponseAcermientoGastos
    {
        public string Descripcion { get; set; }
        public decimal Importe { get; set; }
        public long CveUsuarioIng { get; set; }
        public string Usuario { get; set; }
        public string FechaIng { get; set; }
        public long CveAcercamiento { get; set; }
        public long CveAcercamientoGasto { get; set; }
    }
}
