/*
 * Test helper that turns a flat list of names and values into a single-row DataTable and returns
 * that row. Two presets build employee-time and sales-header rows, where the single parameter
 * decides one column's value or leaves it DBNull.
 */
using System;
using System.Data;

namespace Model.Tests {
    /// <summary>
    /// Builds the DataRows that the callers hand in: name and value pairs, where a Type as the
    /// value gives a column of that type holding DBNull.
    /// </summary>
    internal static class Linhas {
        public static DataRow Linha(params object[] nomesValores) {
            DataTable tabela = new DataTable();
            // The first pass creates every column before any value is set, because a DataRow only
            // accepts values for existing columns. Each column's type is the value's runtime type,
            // so 2 gives Int32 and (short)2 gives Int16. An odd-length list makes nomesValores[i +
            // 1] throw, a null value throws on GetType, and a repeated name throws on Columns.Add.
            for (int i = 0; i < nomesValores.Length; i += 2) {
                object valor = nomesValores[i + 1];
                tabela.Columns.Add((string)nomesValores[i], valor as Type ?? valor.GetType());
            }
            DataRow linha = tabela.NewRow();
            for (int i = 0; i < nomesValores.Length; i += 2) {
                object valor = nomesValores[i + 1];
                linha[(string)nomesValores[i]] = valor is Type ? DBNull.Value : valor;
            }
            // Adding the row to its table means the returned row is attached to it.
            tabela.Rows.Add(linha);
            return linha;
        }

        /// <summary>
        /// Passing a Type instead of a value leaves Funcionario_Servico as DBNull with that column
        /// type, which RegrasTests relies on.
        /// </summary>
        public static DataRow Tempos(object funcionarioServico) {
            return Linha("Abertura", "08:00", "Duracao", new DateTime(1980, 1, 1, 7, 30, 0),
                "Abertura_Manha", "08:00", "Abertura_Tarde", "14:00", "Funcionario_Nome", "Rui",
                "Funcionario_Codigo", 12, "Inicio", "09:15", "Ocupacao", "Mecanica", "Ocupacao_Codigo", typeof(int),
                "Codigo", 4711, "Fim_Manha", "12:30", "Fim_Tarde", "18:00", "Servico", typeof(int),
                "Trabalhadas", "06:45", "TrabalhadasORs", "05:00", "Funcionario_Servico", funcionarioServico,
                "teMarca", "Renault", "teModelo", "Clio", "Ocupacao_Cor", "#FF0000", "teMatricula", "AA-00-BB",
                "DocTipo", "OR", "Motivo", typeof(string));
        }

        /// <summary>
        /// Works the same way for dhData_Emissao, and teMorada is DBNull in every row this builds.
        /// </summary>
        public static DataRow VendasCabecalhos(object dhData_Emissao) {
            return Linha("dhData_Emissao", dhData_Emissao, "dhData_Execucao", new DateTime(2026, 12, 2),
                "dhData_Matricula", new DateTime(2019, 5, 10), "teDocumento_Tipo", "FT", "inDocumento_Numero", 120,
                "inCliente", 15, "teNome", "Oficina", "teMorada", typeof(string), "teCodigo_Postal", "1000-001",
                "teTelefone", "210000000", "teTelemovel", "910000000", "teQuilometros", "120000",
                "meTrabalhos_Efectuar", "Mudar oleo", "teResumo", "Revisao", "teMatricula", "AA-00-BB",
                "teMarca", "Renault", "teModelo", "Clio", "teVersao", "1.5", "teChassi", "VF1",
                "loAutorizo_Transmissao_Dados", true, "moTotal_Liquido", 85.5m);
        }
    }
}
