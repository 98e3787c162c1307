/*
 * Daily inventory report shapes. REPInventarioDiarioResponse holds pallet, bin and sales-by-origin
 * rows and derives three totals from its pallet list. TREPInvDiarioResponse wraps one report with
 * a title and destination keys.
 */
using System.Collections.Generic;
using System.Linq;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class REPInventarioDiarioResponse
    {
        /// <summary>
        /// Recomputed on every read, counting only pallet rows whose groupId is 1. Example: group-1
        /// rows with 3 and 2 pallets plus a group-2 row with 5 give 5. An empty list gives 0, and
        /// reading this while pallets is null throws ArgumentNullException from Where. The two
        /// totals below follow the same rule.
        /// </summary>
        public decimal totalPallets => pallets.Where(p => p.groupId == 1).Sum(p => p.pallets);
        public decimal totalBachas => pallets.Where(p => p.groupId == 1).Sum(p => p.bachas);
        public decimal totalcajas => pallets.Where(p => p.groupId == 1).Sum(p => p.cajasTotal);
        public List<REPInventarioDiarioPalletsResponse> pallets { get; set; }
        public List<REPInventarioDiarioBinsResponse> bins { get; set; }
        public List<REPInventarioDiarioVentasOrigenResponse> ventaOrigen { get; set; }
    }

    public class TREPInvDiarioResponse
    {
        /// <summary>
        /// Starts tipo, cveTipoDestino and cveDestino at 1, so a response built without them
        /// carries 1 instead of 0; titulo and items stay null.
        /// </summary>
        public TREPInvDiarioResponse()
        {            
            tipo = 1;
            cveTipoDestino = 1;
            cveDestino = 1;

        }
        public int tipo { get; set; }
        /// <summary>
        /// AQUI ESTA LA VARIABLE cveTipoDestino
        /// </summary>
        public int cveTipoDestino { get; set; }
        public int cveDestino { get; set; }
        public string titulo { get; set; }
        public REPInventarioDiarioResponse items { get; set; }
    }

    public class REPInventarioDiarioVentasOrigenResponse
    {
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public string fechaEmpaque { get; set; }
        public string producto { get; set; }
        public string fruto { get; set; }
        public string tipoFruto { get; set; }
        public decimal kilogramos { get; set; }
        public int groupId { get; set; }
        public int bloqueado { get; set; }
        public decimal cajasCaptura { get; set; }
    }
}
