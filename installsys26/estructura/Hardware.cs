/*
 * Plain container of five string properties such as Procesador and RAM, with no logic.
 */
namespace installsys26.estructura
{
    public class Hardware
    {
        public string Procesador { get; set; }
        public string RAM { get; set; }
        public string EspacioDisco { get; set; }       
        public string SistemaOperativo { get; set; }
        public string PCName { get; set; }
    }
}
