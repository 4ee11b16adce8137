/*
 * Declares Titular, an empty class with no fields, properties or methods.
 */
namespace installsys26.estructura
{
    public class Titular
    {
    }
}
