/*
 * Pairs usuario, generation date and ruc with a list of LlaveDetalle entries.
 */
using System.Collections.Generic;

namespace installsys26.estructura
{
    public class LlaveEncriptada
    {
        public string usuario { get; set; }
        public string fechaGeneracion { get; set; }
        public string ruc { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<LlaveDetalle> licencias { get; set; }
    }
}
