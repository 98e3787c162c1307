/*
 * Flat module row: keys, link, popup and style text, order, width and height, grouping and level.
 * Its names are lower camel case, unlike most models here, and isAngular is an int, not a bool.
 */
namespace DalleTo.SIGAPI.Models.Sistema
{
    public class ModulosUsuariosSIG
    {
        public int rowNumber { get; set; }
        public int cveModulo { get; set; }
        public string modulo { get; set; }
        public int cvePlataforma { get; set; }
        public int cvePadre { get; set; }
        public string liga { get; set; }
        public string popUp { get; set; }
        public int orden { get; set; }
        public string estilo { get; set; }
        public int ancho { get; set; }
        public int alto { get; set; }
        public string agrupacion { get; set; }
        public int level { get; set; }
        public int cveGrupoModulo { get; set; }
        public int isAngular { get; set; }

    }
}
