/*
 * Describes an installation as a tree of objects. SeguroSys holds the generation date,
 * installation type and server IP, plus one titular, one contact, one hardware record and a list
 * of SistemaHabilitado. Every value is a string, so nothing is parsed or checked here.
 */
using System;
using System.Collections.Generic;

namespace installsys26.estructura
{
    public class SeguroSys
    {
        public string FechaGeneracion { get; set; }
        public string TipoInstalacion { get; set; }
        public string IPServidor { get; set; }

        public TitularSeguro Titular { get; set; }
        public ContactoSeguro ContactoCabecera { get; set; }
        public HardwareSeguro Hardware { get; set; }

        /// <summary>
        /// Null until assigned. Each entry has the same fields as LlaveDetalle, but splits
        /// terminals into available and consumed counts.
        /// </summary>
        public List<SistemaHabilitado> Llaves { get; set; }
    }

    /// <summary>
    /// Declares no members, so it carries no data.
    /// </summary>
    public class TitularSeguro
    {
    }

    public class ContactoSeguro
    {
        public string Nombre { get; set; }
        public string Celular { get; set; }
    }

    public class HardwareSeguro
    {
        public string PlacaMadre { get; set; }
        public string PCName { get; set; }

        public string SistemaOperativo { get; set; }
        public string Procesador { get; set; }

        public string RAM { get; set; }
        public string TipoDisco { get; set; }
        public string EspacioDisco { get; set; }
    }

    public class SistemaHabilitado
    {
        public string Sistema { get; set; }
        public string Version { get; set; }
        public string Presentacion { get; set; }

        public string Modo { get; set; }
        public string Tipo { get; set; }

        public string Serie { get; set; }

        public string FechaInicio { get; set; }
        public string FechaVencimiento { get; set; }

        /// <summary>
        /// Kept as text, so comparing it with TerminalesConsumidas needs parsing first.
        /// </summary>
        public string TerminalesDisponibles { get; set; }
        public string TerminalesConsumidas { get; set; }
    }
}
