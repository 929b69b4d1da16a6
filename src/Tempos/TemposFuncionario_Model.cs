/*
 * Holds one row of an employee time report. It is built either with empty-string and 1980-date
 * defaults or read column by column from a DataRow whose column names often differ from the
 * property names. TempoPrevisto, TempoExecutado and ListaTemposGrupo are filled by neither
 * constructor. ListaTemposGrupo therefore stays null until a caller assigns a list of
 * TemposFuncionariosTarefas_Model.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model.Tempos {
    public class TemposFuncionario_Model {

        public string Abertura { get; set; }
        public DateTime Duracao { get; set; }
        public string Entrada1 { get; set; }
        public string Entrada2 { get; set; }
        public string Funcionario { get; set; }
        public int? FuncionarioCodigo { get; set; }
        public string Inicio { get; set; }
        public string Ocupacao { get; set; }
        public int? OcupacaoCodigo { get; set; }
        public int? OR { get; set; }
        public string Saida1 { get; set; }
        public string Saida2 { get; set; }
        public int? Servico { get; set; }
        public string Trabalhadas { get; set; }
        public string TrabalhadasORs { get; set; }
        public int Funcionario_Servico { get; set; }
        public string teMarca { get; set; }
        public string teModelo { get; set; }
        public string Cor { get; set; }
        public string Matricula { get; set; }
        public string DocTipo { get; set; }
        public string Motivo { get; set; }
        public int TempoPrevisto { get; set; }
        public int TempoExecutado { get; set; }
        public List<TemposFuncionariosTarefas_Model> ListaTemposGrupo { get; set; }

        /// <summary>
        /// The nullable codes start at 0 here, not null, so a default instance and a row with
        /// DBNull codes can be told apart.
        /// </summary>
        public TemposFuncionario_Model() {
            Abertura = "";
            Duracao = DateTime.Parse("1980-01-01");
            Entrada1 = "";
            Entrada2 = "";
            Funcionario = "";
            FuncionarioCodigo = 0;
            Inicio = "";
            Ocupacao = "";
            OcupacaoCodigo = 0;
            OR = 0;
            Saida1 = "";
            Saida2 = "";
            Servico = 0;
            Trabalhadas = "";
            TrabalhadasORs = "";
            this.Funcionario_Servico = 0;
            this.teMarca = "";
            this.teModelo = "";
            this.Cor = "";
            this.Matricula = "";
            this.DocTipo = "";
            this.Motivo = "";
        }

        /// <summary>
        /// Field&lt;T&gt; throws if a named column is missing. The int? reads turn DBNull into
        /// null, and the DateTime and int reads (Duracao, Funcionario_Servico) throw on DBNull.
        /// String reads give null, not the "" the other constructor uses.
        /// </summary>
        public TemposFuncionario_Model(DataRow linha) {
            Abertura = linha.Field<string>("Abertura");
            Duracao = linha.Field<DateTime>("Duracao");
            // Property and column names differ from here on: Entrada1/Entrada2 come from
            // Abertura_Manha/Abertura_Tarde, Saida1/Saida2 from Fim_Manha/Fim_Tarde, OR from
            // Codigo and Cor from Ocupacao_Cor.
            Entrada1 = linha.Field<string>("Abertura_Manha");
            Entrada2 = linha.Field<string>("Abertura_Tarde");
            Funcionario = linha.Field<string>("Funcionario_Nome");
            FuncionarioCodigo = linha.Field<int?>("Funcionario_Codigo");
            Inicio = linha.Field<string>("Inicio");
            Ocupacao = linha.Field<string>("Ocupacao");
            OcupacaoCodigo = linha.Field<int?>("Ocupacao_Codigo");
            OR = linha.Field<int?>("Codigo");
            Saida1 = linha.Field<string>("Fim_Manha");
            Saida2 = linha.Field<string>("Fim_Tarde");
            Servico = linha.Field<int?>("Servico");
            Trabalhadas = linha.Field<string>("Trabalhadas");
            TrabalhadasORs = linha.Field<string>("TrabalhadasORs");
            Funcionario_Servico = linha.Field<int>("Funcionario_Servico");
            this.teMarca = linha.Field<string>("teMarca");
            this.teModelo = linha.Field<string>("teModelo");
            this.Cor = linha.Field<string>("Ocupacao_Cor");
            this.Matricula = linha.Field<string>("teMatricula");
            DocTipo = linha.Field<string>("DocTipo");
            Motivo = linha.Field<string>("Motivo");
        }

    }
}
