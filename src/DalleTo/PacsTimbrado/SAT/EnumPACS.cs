using System;

namespace DalleTo.PacsTimbrado.SAT
{
    /// <summary>
    /// Providers are numbered from 1. A value of 0 matches no member.
    /// </summary>
    public enum PacTimbrado
    {
        BIInform = 1,
        RealVirtualv = 2,
        ProFact = 3,
        GoCFDIv = 4,
        PADEv = 5
    }

    /// <summary>
    /// Version de timbrado
    /// </summary>
    public enum VersionTimbradoEnum
    {
        /// <summary>
        /// Por defecto en la configuracion de la empresa
        /// </summary>
        PorDefectoEmpresa = -1,
        /// <summary>
        /// Version 3.3
        /// </summary>
        Version3_3 = 1,
        /// <summary>
        /// Version 4.0
        /// </summary>
        Version4_0 = 2
    }
}
