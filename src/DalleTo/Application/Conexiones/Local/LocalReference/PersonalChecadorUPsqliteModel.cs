/*
 * Pairs a checador key with an id and holds data only.
 */
namespace DalleTo.Application.Conexiones.Local.LocalReference
{
    public class PersonalChecadorUPsqliteModel
    {
        public int CveChecador { get; set; }
        public int id { get; set; }
    }
}
