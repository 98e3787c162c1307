/*
 * Query for one date's packing payroll and the per-employee rows it returns. The request adds a
 * cutting order, size, packaging type and esPlu. Each row splits the work into granel, malla,
 * empaque and pLU, each with an amount, a quantity and matching discount fields, then adds the
 * totals.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TnominadeEmpaqueEmpleadosFechaGetRequest
    {
        public string fecha { get; set; }
        public int cveEmpresa { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTalla { get; set; } // PARA COMPARAR LAS QUE DE GRANEL Y EMPAQUE
        public int cveTipoEmpaque { get; set; } // PARA COMPARAR LAS QUE SON DE MALLA Y ENCAJE
        public int esPlu { get; set; } // PARA COMPARAR LAS QUE SON DIFERENTES DE LOS ANTERIORES
    }

    public class TnominadeEmpaqueEmpleadosFechaGetResponse
    {
        public string fecha { get; set; }
        public string codigo { get; set; }
        public string noEmpacador { get; set; }
        public string nombreCompleto { get; set; }
        public int cvePersonal { get; set; }
        public decimal granel { get; set; }
        public decimal malla { get; set; }
        public decimal empaque { get; set; }
        /// <summary>
        /// pLU has an amount, a quantity and discount fields but, unlike granel, malla and empaque,
        /// has no price or discount-price property.
        /// </summary>
        public decimal pLU { get; set; }
        public int granelCantidad { get; set; }
        public int mallaCantidad { get; set; }
        public int empaqueCantidad { get; set; }
        public int pLUCantidad { get; set; }
        public decimal granelPrecio { get; set; }
        public decimal mallaPrecio { get; set; }
        public decimal empaquePrecio { get; set; }
        public decimal granelDescuento { get; set; }
        public decimal mallaDescuento { get; set; }
        public decimal empaqueDescuento { get; set; }
        public decimal pLUDescuento { get; set; }
        public int granelCantidadDescuento { get; set; }
        public int mallaCantidadDescuento { get; set; }
        public int empaqueCantidadDescuento { get; set; }
        public int pLUCantidadDescuento { get; set; }
        public decimal granelPrecioDescuento { get; set; }
        public decimal mallaPrecioDescuento { get; set; }
        public decimal empaquePrecioDescuento { get; set; }
        /// <summary>
        /// sueldo, descuento and netoaPagar are stored values; nothing here computes them from the
        /// per-category fields above, so they hold only what the producer writes.
        /// </summary>
        public decimal sueldo { get; set; }
        public decimal descuento { get; set; }
        public decimal netoaPagar { get; set; }
        public int grupoId { get; set; }
    }
}
