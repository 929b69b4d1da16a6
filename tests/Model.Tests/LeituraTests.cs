/*
 * Tests reading model objects out of DataRows built by Linhas: employee times, task totals, a sale
 * summary and a workshop sale header. RegrasTests then fixes when a row makes these constructors
 * throw InvalidCastException.
 */
using System;
using System.Data;
using Model.Tempos;
using Model.Vendas;
using Model.Vhc;
using Xunit;

namespace Model.Tests {
    public class LeituraTests {
        [Fact]
        public void TempoDeFuncionarioDaLinha() {
            // Funcionario_Servico holds int 1 here. Linhas.Tempos also leaves Ocupacao_Codigo,
            // Servico and Motivo as DBNull.
            TemposFuncionario_Model tempo = new TemposFuncionario_Model(Linhas.Tempos(1));

            Assert.Equal("08:00", tempo.Entrada1);
            Assert.Equal("14:00", tempo.Entrada2);
            // Going by the values, Saida1 and Saida2 come from Fim_Manha and Fim_Tarde, Cor from
            // Ocupacao_Cor and Matricula from teMatricula.
            Assert.Equal("12:30", tempo.Saida1);
            Assert.Equal("18:00", tempo.Saida2);
            Assert.Equal(4711, tempo.OR);
            Assert.Equal("#FF0000", tempo.Cor);
            Assert.Equal("AA-00-BB", tempo.Matricula);
            Assert.Equal("Rui", tempo.Funcionario);
            Assert.Equal(12, tempo.FuncionarioCodigo);
            Assert.Equal(new DateTime(1980, 1, 1, 7, 30, 0), tempo.Duracao);
            Assert.Equal(1, tempo.Funcionario_Servico);
            // These three read DBNull as null, unlike Funcionario_Servico, which RegrasTests shows
            // throws when it is DBNull.
            Assert.Null(tempo.OcupacaoCodigo);
            Assert.Null(tempo.Servico);
            Assert.Null(tempo.Motivo);
        }

        [Fact]
        public void TotaisPorTarefa() {
            // The column is TempoExecutados while the property is TempoExecutado; this test pins
            // that pairing.
            TemposFuncionariosTarefas_Model tarefa = new TemposFuncionariosTarefas_Model(Linhas.Linha(
                "inCodigo", 5, "teCor", "#00FF00", "teSigla", "MEC",
                "TempoExecutados", 90, "TempoPrevisto", 120, "TempoFuncionario", 100));

            Assert.Equal(5, tarefa.inCodigo);
            Assert.Equal("#00FF00", tarefa.teCor);
            Assert.Equal("MEC", tarefa.teSigla);
            Assert.Equal(90, tarefa.TempoExecutado);
            Assert.Equal(120, tarefa.TempoPrevisto);
            Assert.Equal(100, tarefa.TempoFuncionario);
        }

        [Fact]
        public void ResumoDeVenda() {
            // byTipo is passed as a short because RegrasTests shows that the same row with an int
            // value throws InvalidCastException.
            VendasModel venda = new VendasModel(Linhas.Linha("teDocumento_Tipo", "FT", "inDocumento_Numero", 120,
                "dhData_Emissao", new DateTime(2026, 12, 3), "byTipo", (short)2, "teNome", "Oficina"));

            Assert.Equal("FT", venda.teDocumento_Tipo);
            Assert.Equal(120, venda.inDocumento_Numero);
            Assert.Equal(new DateTime(2026, 12, 3), venda.dhData_Emissao);
            Assert.Equal(2, venda.byTipo);
            Assert.Equal("Oficina", venda.teNome);
        }

        [Fact]
        public void CabecalhoDeVendaDaOficina() {
            VendasCabecalhos_Model cabecalho = new VendasCabecalhos_Model(Linhas.VendasCabecalhos(new DateTime(2026, 12, 3)));

            Assert.Equal(new DateTime(2026, 12, 3), cabecalho.dhData_Emissao);
            Assert.Equal(new DateTime(2026, 12, 2), cabecalho.dhData_Execucao);
            Assert.Equal(new DateTime(2019, 5, 10), cabecalho.dhData_Matricula);
            Assert.Equal("FT", cabecalho.teDocumento_Tipo);
            Assert.Equal(120, cabecalho.inDocumento_Numero);
            Assert.Equal(15, cabecalho.inCliente);
            Assert.Equal("Revisao", cabecalho.teResumo);
            Assert.Equal("VF1", cabecalho.teChassi);
            Assert.True(cabecalho.loAutorizo_Transmissao_Dados);
            Assert.Equal(85.5m, cabecalho.moTotal_Liquido);
            // teMorada is DBNull in the row and reads as null, and linhasDocumento is not filled
            // from the row.
            Assert.Null(cabecalho.teMorada);
            Assert.Null(cabecalho.linhasDocumento);
        }
    }

    public class RegrasTests {
        [Fact]
        public void ColunaNaoAnulavelComDBNullFalha() {
            // typeof(int) and typeof(DateTime) make Linhas put DBNull in the value-typed columns
            // Funcionario_Servico and dhData_Emissao, and both constructors reject it.
            Assert.Throws<InvalidCastException>(() => new TemposFuncionario_Model(Linhas.Tempos(typeof(int))));
            Assert.Throws<InvalidCastException>(() => new VendasCabecalhos_Model(Linhas.VendasCabecalhos(typeof(DateTime))));
        }

        [Fact]
        public void ByTipoInteiroNaoSeLeComoShort() {
            // byTipo 2 is a boxed int, so Linhas makes an Int32 column, and reading it as a short
            // fails; the column must hold Int16.
            DataRow linha = Linhas.Linha("teDocumento_Tipo", "FT", "inDocumento_Numero", 120,
                "dhData_Emissao", new DateTime(2026, 12, 3), "byTipo", 2, "teNome", "Oficina");

            Assert.Throws<InvalidCastException>(() => new VendasModel(linha));
        }
    }
}
