/*
 * Two plain data shapes: a request that carries integer filter keys plus a start and end date as
 * strings, and a response row that repeats every one of those keys and sets text fields beside
 * many of them. Neither type has behaviour of its own.
 */
namespace DalleTo.SIGAPI.Models.FendaVex;

public class FletesMovimientoGetRequest
{
    /// <summary>
    /// Each integer key starts at 0, so a request built without setting anything sends all zeros;
    /// this code gives zero no other meaning.
    /// </summary>
    public int cveFletesMovimiento { get; set; } = 0;
    public int cveOrdendeCorte { get; set; } = 0;
    public int cveTransporte { get; set; } = 0;
    public int cveRemolque1 { get; set; } = 0;
    public int cveRemolque2 { get; set; } = 0;
    public int cveOrigenFlete { get; set; } = 0;
    public int cveDestinoFlete { get; set; } = 0;
    public int cveCompra { get; set; } = 0;
    public int cveVenta { get; set; } = 0;
    public int cveCompania { get; set; } = 0;
    public int cveUsuario { get; set; } = 0;
    public int cveEmpresa { get; set; } = 0;
    /// <summary>
    /// fechaInicio and fechaFin have no default and stay null unless set; being plain strings, no
    /// date format is checked here.
    /// </summary>
    public string fechaInicio { get; set; }
    public string fechaFin { get; set; }
}
/// <summary>
/// Text fields such as Transporte, chofer, Remolque1 and Origen sit beside their keys, and
/// cveChofer and cveInterExter appear here but not in the request.
/// </summary>
public class FletesMovimientoResponse
{
    public int cveFletesMovimiento { get; set; } = 0;
    public string fecha { get; set; }
    public string factura { get; set; }
    public int cveOrdendeCorte { get; set; } = 0;
    public string noOrden { get; set; }
    public int cveInterExter { get; set; } = 0;
    public int cveTransporte { get; set; } = 0;
    public string Transporte { get; set; }
    public int cveChofer { get; set; } = 0;
    public string chofer { get; set; }
    public int cveRemolque1 { get; set; } = 0;
    public string Remolque1 { get; set; }
    public int cveRemolque2 { get; set; } = 0;
    public string Remolque2 { get; set; }
    public int cveOrigenFlete { get; set; } = 0;
    public string Origen { get; set; }
    public string origenFlete { get; set; }
    public string destinoFlete { get; set; }
    public int cveDestinoFlete { get; set; } = 0;
    public string Empaque { get; set; }
    public string conceptoMovto { get; set; }
    /// <summary>
    /// importeFlete is the only decimal field and defaults to 0, while every string, fecha and
    /// fechaIng included, defaults to null.
    /// </summary>
    public decimal importeFlete { get; set; } = 0;
    public string referencia { get; set; }
    public int cveCompra { get; set; } = 0;
    public string TipoDocto { get; set; }
    public int cveVenta { get; set; } = 0;
    public string FolioFiscal { get; set; }
    public int cveCompania { get; set; } = 0;
    public string Compania { get; set; }
    public string fechaIng { get; set; }
    public string usuario { get; set; }
    public int cveUsuario { get; set; } = 0;
    public int cveEmpresa { get; set; } = 0;
}
