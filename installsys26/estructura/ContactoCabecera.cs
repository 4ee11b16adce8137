/*
 * Holds two string properties, Nombre and Celular, with no logic.
 */
namespace installsys26.estructura
{
    public class ContactoCabecera
    {
        public string Nombre { get; set; }
        public string Celular { get; set; }
    }
}
