/*
 * Describes a field inspection in two forms. SupervisionesModel is a header that holds nested
 * lists of detail rows and files. SupervisionesTableroModel flattens a header and one detail row
 * into a single record and adds a noDetalles count. Both row-level classes expose uM as a
 * read-only copy of unidadMedida. Nothing here fills the lists or computes noDetalles, so those
 * values come from the code that builds the objects.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    /// <summary>
    /// Detail row that links to its header through cveSupervision and pairs cveMetodo, cvePS and
    /// cveUM with their text.
    /// </summary>
    public class SupervisionesDetalleModel
    {
        public int cveSupervisionDetalle { get; set; }
        public int cveSupervision { get; set; }
        public int cveMetodo { get; set; }
        public string metodo { get; set; }
        public int cvePS { get; set; }
        public string ps { get; set; }
        public int cveUM { get; set; }
        public string unidadMedida { get; set; }
        /// <summary>
        /// uM has no setter and always returns unidadMedida. Setting unidadMedida to "kg" makes uM
        /// read "kg", and uM alone cannot be assigned.
        /// </summary>
        public string uM
        {
            get { return unidadMedida; }
        }
        /// <summary>
        /// cantidad is an int, so fractional quantities cannot be represented here.
        /// </summary>
        public int cantidad { get; set; }
        public string instruccion { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
    }
    /// <summary>
    /// Header record. It holds detail rows and files in two lists instead of repeating their
    /// fields.
    /// </summary>
    public class SupervisionesModel
    {
        public int cveSupervision { get; set; }
        public int cveCultivoCuadro { get; set; }
        public int cveCultivoCuadroDetalle { get; set; }
        public int cveTemporada { get; set; }
        public string temporada { get; set; }
        public int cveEstatus { get; set; }
        public int cveSubProyecto { get; set; }
        public string subProyecto { get; set; }
        public int cveCuadro { get; set; }
        public string cuadro { get; set; }
        public int cveCultivo { get; set; }
        public string cultivo { get; set; }
        public int cveCultivoVariedad { get; set; }
        public string cultivoVariedad { get; set; }
        public string descripcion { get; set; }
        public string nivelInfestacion { get; set; }
        /// <summary>
        /// fecha is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime fecha { get; set; }
        public string asesor { get; set; }
        public int noFolio { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
        /// <summary>
        /// Both lists start as null because nothing initialises them. Callers must check for null
        /// before iterating or adding, or assign a new list first.
        /// </summary>
        public List<SupervisionesDetalleModel> supervisionesDetalleList { get; set; }
        public List<ArchivoSupervisionModel>  archivoList { get; set; }

    }
    /// <summary>
    /// Flattened form with one row per detail. It repeats the header fields except cveEstatus and
    /// nivelInfestacion, followed by one detail's fields.
    /// </summary>
    public class SupervisionesTableroModel
    {
        public int cveSupervision { get; set; }
        public int cveCultivoCuadro { get; set; }
        public int cveCultivoCuadroDetalle { get; set; }
        public int cveTemporada { get; set; }
        public string temporada { get; set; }
        public int cveSubProyecto { get; set; }
        public string subProyecto { get; set; }
        public int cveCuadro { get; set; }
        public string cuadro { get; set; }
        public int cveCultivo { get; set; }
        public string cultivo { get; set; }
        public int cveCultivoVariedad { get; set; }
        public string cultivoVariedad { get; set; }
        public string descripcion { get; set; }
        public DateTime fecha { get; set; }
        public string asesor { get; set; }
        public int noFolio { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
        /// <summary>
        /// noDetalles is a stored int, not a count taken from any list. This class holds no list.
        /// </summary>
        public int noDetalles { get; set; }
        public int cveSupervisionDetalle { get; set; }
        public int cveMetodo { get; set; }
        public string metodo { get; set; }
        public int cvePS { get; set; }
        public string ps { get; set; }
        public int cveUM { get; set; }
        public string unidadMedida { get; set; }
        /// <summary>
        /// Same read-only alias as in SupervisionesDetalleModel. It returns unidadMedida and cannot
        /// be set.
        /// </summary>
        public string uM
        {
            get { return unidadMedida; }
        }
        public int cantidad { get; set; }
        public string instruccion { get; set; }

    }
}
