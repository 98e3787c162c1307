/*
 * Holds one personnel detail row: tipodeCorte and tipoDescuento texts beside their keys, and
 * cantidad, descuento, precio and total as independent decimals that nothing here computes from
 * one another. The bin number is kept as text, fechaIng as a string and estatus as an int.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrdendeCorteDPersonalResponse
    {

        public int cveOrdendeCorteDetalle { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTipodeCorte { get; set; }
        public string tipodeCorte { get; set; }
        public decimal cantidad { get; set; }
        public int cveTipoDescuento { get; set; }
        public string tipoDescuento { get; set; }
        public decimal descuento { get; set; }
        public decimal precio { get; set; }
        public decimal total { get; set; }
        public string numerodeBin { get; set; }
        public int cvePersonal { get; set; }
        public int cveTaxi { get; set; }
        public string observaciones { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public string codigo { get; set; }
        /// <summary>
        /// codigo and nombre are plain strings unrelated to cvePersonal in code.
        /// </summary>
        public string nombre { get; set; }
     
    }
}
