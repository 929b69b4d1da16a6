/*
 * Holds a sales document header with customer and vehicle data plus a list of service lines, built
 * with empty defaults or from a DataRow. Neither constructor creates linhasDocumento, so it is
 * null until a caller assigns it. The DataRow constructor mixes Convert calls, which accept any
 * convertible column type, with Field<T> reads that require the exact type.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model.Vhc {
    public class VendasCabecalhos_Model {
        public decimal moTotal_Liquido { get; set; }
        public DateTime dhData_Emissao { get; set; }
        public DateTime dhData_Execucao { get; set; }
        public string teDocumento_Tipo { get; set; }
        public int inDocumento_Numero { get; set; }
        public int inCliente { get; set; }
        public string teNome { get; set; }
        public string teMorada { get; set; }
        public string teCodigo_Postal { get; set; }
        public string teTelefone { get; set; }
        public string teTelemovel { get; set; }
        public string teQuilometros { get; set; }
        public string meTrabalhos_Efectuar { get; set; }
        public string teResumo { get; set; }
        public string teMatricula { get; set; }
        public string teMarca { get; set; }
        public string teModelo { get; set; }
        public string teVersao { get; set; }
        public string teChassi { get; set; }
        public DateTime dhData_Matricula { get; set; }
        public bool loAutorizo_Transmissao_Dados { get; set; }
        public List<VendasLinhasServicos_Model> linhasDocumento { get; set; }

        /// <summary>
        /// Dates default to 1 Jan 1990 and strings to "", so a default instance can be read without
        /// null checks on those properties.
        /// </summary>
        public VendasCabecalhos_Model() {
            this.dhData_Emissao = DateTime.Parse("1990-01-01");
            this.dhData_Execucao = DateTime.Parse("1990-01-01");
            this.teDocumento_Tipo = "";
            this.inDocumento_Numero = 0;
            this.inCliente = 0;
            this.teNome = "";
            this.teMorada = "";
            this.teCodigo_Postal = "";
            this.teTelefone = "";
            this.teTelemovel = "";
            this.teQuilometros = "";
            this.meTrabalhos_Efectuar = "";
            this.teResumo = "";
            this.teMatricula = "";
            this.teMarca = "";
            this.teModelo = "";
            this.teVersao = "";
            this.teChassi = "";
            this.dhData_Matricula = DateTime.Parse("1990-01-01");
            this.loAutorizo_Transmissao_Dados = false;
            this.linhasDocumento = null;
            this.moTotal_Liquido = 0;
        }

        /// <summary>
        /// DBNull in any Convert-read column (dates, numbers, flag) throws InvalidCastException.
        /// Field&lt;string&gt; turns DBNull into null, so text properties can be null here even
        /// though the default constructor never leaves them so.
        /// </summary>
        public VendasCabecalhos_Model(DataRow dataRow) {
            this.dhData_Emissao = Convert.ToDateTime(dataRow["dhData_Emissao"]);
            this.dhData_Execucao = Convert.ToDateTime(dataRow["dhData_Execucao"]);
            this.teDocumento_Tipo = dataRow.Field<string>("teDocumento_Tipo");
            // Convert.ToInt32 accepts a column stored as short, long or a numeric string such as
            // "42", unlike Field<int>.
            this.inDocumento_Numero = Convert.ToInt32(dataRow["inDocumento_Numero"]);
            this.inCliente = Convert.ToInt32(dataRow["inCliente"]);
            this.teNome = dataRow.Field<string>("teNome");
            this.teMorada = dataRow.Field<string>("teMorada");
            this.teCodigo_Postal = dataRow.Field<string>("teCodigo_Postal");
            this.teTelefone = dataRow.Field<string>("teTelefone");
            this.teTelemovel = dataRow.Field<string>("teTelemovel");
            this.teQuilometros = dataRow.Field<string>("teQuilometros");
            this.meTrabalhos_Efectuar = dataRow.Field<string>("meTrabalhos_Efectuar");
            this.teResumo = dataRow.Field<string>("teResumo");
            this.teMatricula = dataRow.Field<string>("teMatricula");
            this.teMarca = dataRow.Field<string>("teMarca");
            this.teModelo = dataRow.Field<string>("teModelo");
            this.teVersao = dataRow.Field<string>("teVersao");
            this.teChassi = dataRow.Field<string>("teChassi");
            this.dhData_Matricula = Convert.ToDateTime(dataRow["dhData_Matricula"]);
            this.loAutorizo_Transmissao_Dados = Convert.ToBoolean(dataRow["loAutorizo_Transmissao_Dados"]);
            // The total goes through text, with ToString and decimal.Parse both using the current
            // culture, so a stored 12.50 round-trips as "12.50" to 12.50. DBNull becomes "", which
            // Parse rejects with FormatException.
            this.moTotal_Liquido = decimal.Parse(dataRow["moTotal_Liquido"].ToString());
        }
    }
}
