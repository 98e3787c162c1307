/*
 * Describes the raw-material recipe of one product and unit as a list of ingredient products with
 * their quantities. A separate class holds a priced ingredient line.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class MateriaPrimaRecetaModel
    {
        public MateriaPrimaRecetaModel()
        {
            // The list starts empty so callers can add ingredients without a null check.
            productos = new List<MateriaPrimaProductoModel>();
        }
        public int cvePS { get; set; }
        public int cveEmpresa { get; set; }
        public string producto { get; set; }
        public int cveUM { get; set; }
        public string unidadMedida { get; set; }
        public List<MateriaPrimaProductoModel> productos { get; set; }
    }
    public class MateriaPrimaProductoModel
    {
        public decimal cantidad { get; set; }
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public string producto { get; set; }
        public string unidadMedida { get; set; }

    }
    /// <summary>
    /// Like MateriaPrimaProductoModel, but it keeps a Precio and drops the name fields.
    /// </summary>
    public class MateriaPrimaProductoModelPrecio
    {
        public decimal cantidad { get; set; }
        public decimal Precio { get; set; }
        public int cvePS { get; set; }
        public int cveUM { get; set; }
    }
}
