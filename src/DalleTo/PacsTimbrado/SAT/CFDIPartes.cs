using System;
using System.Collections.Generic;

namespace DalleTo.PacsTimbrado.SAT
{
    /// <summary>
    /// The parts of an invoice that CFDITimbre holds. Only the tax lines of a concept and the
    /// withholding totals carry members: nothing else reads or sets the other parts here.
    /// </summary>
    [Serializable]
    public class CFDIComprobante
    {
    }

    [Serializable]
    public class CFDIRelacionados
    {
    }

    [Serializable]
    public class CFDIEmisor
    {
    }

    [Serializable]
    public class CFDIReceptor
    {
    }

    [Serializable]
    public class CFDIConceptos
    {
        public List<CFDIConceptoImpuesto> Impuestos { get; set; }
    }

    /// <summary>
    /// One tax line of a concept: TrasladooRetencion is "T" for a transfer, "R" for a withholding.
    /// </summary>
    [Serializable]
    public class CFDIConceptoImpuesto
    {
        public string TrasladooRetencion { get; set; }
        public string Impuesto { get; set; }
        public decimal Importe { get; set; }
        public decimal TasaOCuota { get; set; }
        public string TipoFactor { get; set; }
    }

    [Serializable]
    public class CFDIRetenciones
    {
        public string Impuesto { get; set; }
        public decimal Importe { get; set; }
    }

    [Serializable]
    public class CFDIRetencionesLocales
    {
    }

    [Serializable]
    public class CFDIComplementos
    {
    }

    [Serializable]
    public class CFDIComplementoPagos
    {
    }

    [Serializable]
    public class CFDIComplementoPagos20
    {
    }

    [Serializable]
    public class CFDINomina
    {
    }

    [Serializable]
    public class CFDIInformacionGlobal
    {
    }
}
