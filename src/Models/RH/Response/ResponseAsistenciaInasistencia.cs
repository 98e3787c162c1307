/*
 * One row per type, with a long key, Tipo and TipoCorto names, seven Aplica… values, and FechaIng,
 * user and company fields. The Aplica… values and Estatus are strings rather than bools, so
 * whatever text marks yes or no is set by the producer, and code reading them must compare
 * strings.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class ResponseAsistenciaInasistencia
    {
        public long CveAsistenciasInasistencias { get; set; }

        public string Tipo { get; set; }

        public string TipoCorto { get; set; }
        public string AplicaFalta { get; set; }

        public string AplicaAsistencia { get; set; }

        public string AplicaVacacion { get; set; }

        public string AplicaIncapacidad { get; set; }

        public string AplicaRetardo { get; set; }

        public string AplicaAguinaldo { get; set; }

        public string AplicaUtilidades { get; set; }

        public string Estatus { get; set; }

        public DateTime FechaIng { get; set; }

        public long CveUsuario { get; set; }

        public string Usuario { get; set; }

        public long CveEmpresa { get; set; }
    }
}
