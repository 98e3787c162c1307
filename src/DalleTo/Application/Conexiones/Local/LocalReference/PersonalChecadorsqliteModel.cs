/*
 * Data-only row linking personal, empresa and checador keys. Both por-vincular flags start at 0
 * unless they are set.
 */
namespace DalleTo.Application.Conexiones.Local.LocalReference
{
    public class PersonalChecadorsqliteModel
    {
        public int CvePersonal { get; set; }
        public int CveEmpresa { get; set; }
        public int CveChecador { get; set; }
        public int id { get; set; }
        public int CveUsuarioModifico { get; set; }
        public int checadorporvincular { get; set; } = 0;
        public int Huellaporvincular { get; set; } = 0;
        public int estatus { get; set; }
    }
}
