/*
 * Groups one record: the estado string, nested Fecha, Titular, ContactoCabecera and Hardware
 * objects, plus TipoInstalacion and IPServidor strings.
 */
namespace installsys26.estructura
{
	public class Licencia 
	{
		public string estado { get; set; }
        public Fecha Fecha { get; set; }
        public Titular Titular { get; set; }
        public ContactoCabecera ContactoCabecera { get; set; }
		public Hardware Hardware { get; set; }        
		public string TipoInstalacion { get; set; }
		public string IPServidor { get; set; }

	}
}
