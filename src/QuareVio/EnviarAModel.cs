/*
 * Holds one shipping address for serialization and exposes it as a single comma-separated string
 * through LugarExp. All data lives in auto-properties; LugarExp is computed on each read, so it
 * always reflects the current field values.
 */
using System;

namespace QuareVio
{
    [Serializable()]
    public class EnviarAModel
    {
        public EnviarAModel()
        {

        }
        /// <summary>
        /// Joins a fixed six-field order (address, colonia, city, state, postal code, phone) and
        /// omits the number, contact, department and order fields. For example "Av 1", "Centro",
        /// "Monterrey", "NL", "64000" and an empty phone give "Av 1,Centro,Monterrey,NL,64000,".
        /// string.Join writes null fields as empty, and commas inside values are not escaped.
        /// </summary>
        public string LugarExp
        {
            get
            {
                string[] DatosEnviarA = new string[6] { EnvioDireccion, EnvioColonia, EnvioCiudad, EnvioEstado, EnvioCP, EnvioTel };
                return string.Join(",", DatosEnviarA);
            }
        }

        /// <summary>
        /// Protected and not called by the constructor; clears every text field to empty but leaves
        /// CveDireccionEnvio unchanged.
        /// </summary>
        protected void SetDefaultValues()
        {
            
            EnvioDireccion = "";
            EnvioNoExt = "";

            EnvioNoInt = "";

            EnvioColonia = "";
            EnvioCiudad = "";

            EnvioEstado = "";
            EnvioContacto = "";
            EnvioDepartamento = "";
            EnvioPedidoContrato = "";
            EnvioCP = "";
            EnvioTel = "";
        }

        public int CveDireccionEnvio { get; set; }
        public string EnvioDireccion { get; set; }
        public string EnvioNoExt { get; set; }
        public string EnvioNoInt { get; set; }
        public string EnvioColonia { get; set; }
        public string EnvioCiudad { get; set; }
        public string EnvioEstado { get; set; }
        public string EnvioContacto { get; set; }
        public string EnvioDepartamento { get; set; }
        public string EnvioPedidoContrato { get; set; }
        public string EnvioCP { get; set; }
        public string EnvioTel { get; set; }
    }

}
