/*
 * Holds one document as header strings, with an int versionN beside the string version, and two
 * lists of line items: received quantities and sales lines.
 */
using System.Collections.Generic;

public class IsolveV4
{
    /// <summary>
    /// Both lists start empty so callers can Add items at once; the public setters can still
    /// replace them with null.
    /// </summary>
    public IsolveV4()
    {
        receiveds = new List<IsolveV4Received>();
        sales = new List<IsolveV4Sales>();
    }
    public string empresa { get; set; }
    public string version { get; set; }
    public int versionN { get; set; }
    public string dirreccion { get; set; }
    public string fecha { get; set; }
    public string season { get; set; }
    public string grower { get; set; }
    public string contract { get; set; }
    public string datarecived { get; set; }
    public string lote { get; set; }
    public string truck { get; set; }
    public List<IsolveV4Received> receiveds { get; set; }
    public List<IsolveV4Sales> sales { get; set; }
}
public class IsolveV4Received
{
    public string descripcion { get; set; }
    /// <summary>
    /// All four quantities are decimals and default to 0 when a line is created.
    /// </summary>
    public decimal manifiesto { get; set; }
    public decimal recivido { get; set; }
    public decimal repaq { get; set; }
    public decimal sell { get; set; }
}
public class IsolveV4Sales
{
    public string descripcion { get; set; }
    public decimal qty { get; set; }
    public decimal fobprice { get; set; }
    public decimal amount { get; set; }
}
