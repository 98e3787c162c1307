/*
 * Module row exposed through properties over private fields: key, name, link, order, style, parent
 * key and an int IsAngular value. Its keys are int where UsuarioModulo uses long, so values copied
 * from there must fit in 32 bits.
 */
namespace DalleTo.SIGAPI.Models.Sistema.Response
{
    public class UserModuloModel
    {
        private int cveModulo;
        private string modulo;
        private string liga;
        private int orden;
        private string estilo;
        private int cveModuloPadre;
        private int isAngular;
        /// <summary>
        /// A new instance has CveModulo -1 instead of 0, so an unset key can be told apart from key
        /// 0. The other ints start at 0 and the strings at null.
        /// </summary>
        public UserModuloModel() { cveModulo = -1; }
        public int CveModulo
        {
            get { return cveModulo; }
            set { cveModulo = value; }
        }
        public string Modulo
        {
            get { return modulo; }
            set { modulo = value; }
        }
        public string Liga
        {
            get { return liga; }
            set { liga = value; }
        }
        public int Orden
        {
            get { return orden; }
            set { orden = value; }
        }
        public string Estilo
        {
            get { return estilo; }
            set { estilo = value; }
        }
        public int CveModuloPadre
        {
            get { return cveModuloPadre; }
            set { cveModuloPadre = value; }
        }
        public int IsAngular
        {
            get { return isAngular; }
            set { isAngular = value; }
        }
    }
}
