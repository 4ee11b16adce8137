/*
 * Holds a single string, registro, with no parsing or validation.
 */
namespace installsys26.estructura
{
    public class Fecha
    {
        public string registro { get; set; }
    }
}
