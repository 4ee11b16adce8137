/*
 * Carries one entry's fields as plain strings, so version, dates and terminal count are stored
 * unparsed.
 */
namespace installsys26.estructura
{
    public class LlaveDetalle
    {
        public string sistema { get; set; }
        public string version { get; set; }
        public string presentacion { get; set; }
        public string modo { get; set; }
        public string tipo { get; set; }
        public string terminales { get; set; }
        public string serie { get; set; }
        public string fechaInicio { get; set; }
        /// <summary>
        /// Held as text like fechaInicio, so nothing here checks their order.
        /// </summary>
        public string fechaVencimiento { get; set; }
    }
}
