/*
 * Describes one physical inventory count with its name, notes, subproject, status key and text,
 * and start and end dates. The warehouses it covers are listed in ListAlmacen.
 */
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.ProductosServicios.Response;
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseInventarioFisicoGet
    {
        public long CveInventarioFisico { get; set; }
        public string InventarioFisico { get; set; }
        public string Observaciones { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveEstatus { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public string Estatus { get; set; }
        public string SubProyecto { get; set; }

        /// <summary>
        /// Not initialized, so it stays null until assigned, and callers must check it before
        /// iterating.
        /// </summary>
        public List<ResponseInventarioFisicoDetallesAlmacenGet> ListAlmacen { get; set; }
    }
}
