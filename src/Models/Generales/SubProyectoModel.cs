/*
 * Groups the subproyecto types: an empty SubProyectoModel, a request with subproyecto, proyecto
 * and empresa keys, and a response describing one subproyecto with its address, contact and status
 * fields.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales
{
    /// <summary>
    /// SubProyectoModel declares no members, so an instance carries no data.
    /// </summary>
    public class SubProyectoModel
    {
    }

    public class SubProyecto_Request
    {
        /// <summary>
        /// Id has only a getter that returns CveSubProyecto, so the two always match
        /// (CveSubProyecto 12 gives Id 12), and Id itself cannot be assigned.
        /// </summary>
        public int Id { get => CveSubProyecto; }
        public int CveSubProyecto { get; set; }
        public int CveProyecto { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class SubProyecto_Response
    {
        public int Id { get => CveSubProyecto; }
        public int CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public int CveProyecto { get; set; }
        public int CveEstatusProyecto { get; set; }
        public string Telefono { get; set; }
        public string Proyecto { get; set; }
        public string Estado { get; set; }        
        public DateTime FechaIng { get; set; }        
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// IVA is a float, so it keeps about seven significant digits, and a value such as 0.16 is
        /// stored only approximately.
        /// </summary>
        public float IVA { get; set; }
        public string Calle { get; set; }
        public string Correo { get; set; }
        public string NoExt { get; set; }
        public string NoInt { get; set; }
        public string Colonia { get; set; }
        public bool Estatus { get; set; }
        public string Localidad { get; set; }
        public string Municipio { get; set; }
        public string Pais { get; set; }
        public string CP { get; set; }
        public int TipoSucursal { get; set; }
        /// <summary>
        /// TipoSucursal and EsSucursal are both ints rather than bools, and the two UTC offsets are
        /// ints whose unit is not fixed here.
        /// </summary>
        public int EsSucursal { get; set; }
        public int UTCOffsetVerano { get; set; }
        public int UTCOffsetInvierno { get; set; }
    }
}
