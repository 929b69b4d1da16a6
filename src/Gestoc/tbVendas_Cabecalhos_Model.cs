/*
 * Holds values only, with no logic. The Documento_Model constructor copies them, mapping inCentro
 * to IdCentro, inEstado to IdEstado and byOperador to IdOperador.
 */
using System;

namespace Model.Gestoc {
    /// <summary>
    /// Sales header table row, as the time-recording document is built from it.
    /// </summary>
    public class tbVendas_Cabecalhos_Model {
        public string teDocumento_Tipo { get; set; }
        public int inDocumento_Numero { get; set; }
        /// <summary>
        /// Becomes both Nivel and byTipo on the document.
        /// </summary>
        public short byTipo { get; set; }
        public DateTime dhData_Inicio { get; set; }
        public DateTime dhData_Fim { get; set; }
        public string teResumo { get; set; }
        /// <summary>
        /// Appended after teResumo, with CRLF between them, to form the document's
        /// ResumoServicosEfectuar.
        /// </summary>
        public string meTrabalhos_Efectuar { get; set; }
        public string teQuilometros { get; set; }
        public decimal moTotal_Liquido { get; set; }
        public int inCentro { get; set; }
        public string teTelefone { get; set; }
        public string teTelemovel { get; set; }
        public string teMail { get; set; }
        public string teContacto { get; set; }
        public int inEstado { get; set; }
        public short byOperador { get; set; }
    }
}
