/*
 * Builds a sample time-recording document from a sales header, one invoice line and one
 * delivery-note line, and prints its header and lines. It then fills a DataTable row with the
 * columns VendasCabecalhos_Model reads, builds a sale from that row and attaches two labour lines
 * by hand. The two halves share no state: the document comes from typed row objects, and the sale
 * comes from a DataRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model.Gestoc;
using Model.Tempos;
using Model.Vhc;

namespace Example {
    public class Program {
        public static void Main() {
            // byTipo 2 is what the document reports as Nivel, and teResumo and
            // meTrabalhos_Efectuar end up joined in ResumoServicosEfectuar.
            tbVendas_Cabecalhos_Model cabecalho = new tbVendas_Cabecalhos_Model {
                teDocumento_Tipo = "OR", inDocumento_Numero = 120, byTipo = 2,
                dhData_Inicio = new DateTime(2026, 12, 1), dhData_Fim = new DateTime(2026, 12, 3),
                teResumo = "Revisao", meTrabalhos_Efectuar = "Mudar oleo", moTotal_Liquido = 85.50m
            };
            Documento_Model documento = new Documento_Model(cabecalho);
            // Each source row type has its own LinhaGenerica_Model constructor. The invoice line
            // carries no dates, so this line's dhData prints as DateTime.MinValue.
            documento.Linhas.Add(new LinhaGenerica_Model(new tbVendas_Linhas_Model {
                inDocumento_Numero = 120, teDocumento_Tipo = "FT", teDescricao = "Oleo 5W30", nuQuantidade = 4, moPreco_Total_Liquido = 40m
            }));
            documento.Linhas.Add(new LinhaGenerica_Model(new tbVendas_Guias_Linhas_Model {
                inGuia_Numero = 7, teGuia_Tipo = "GR", teDescricao = "Filtro", nuQuantidade = 1, dhData = new DateTime(2026, 12, 2)
            }));
            Console.WriteLine("Documento {0} {1}, nivel {2}, total {3}", documento.TipoDoc, documento.NumDoc, documento.Nivel, documento.TotalLiquido);
            // ResumoServicosEfectuar joins its two texts with CRLF, so the Replace prints them on
            // one line, here "Revisao / Mudar oleo".
            Console.WriteLine(documento.ResumoServicosEfectuar.Replace("\r\n", " / "));
            foreach (LinhaGenerica_Model linha in documento.Linhas) {
                Console.WriteLine("  {0} {1}: {2} x{3} {4:d}", linha.teDocumento_tipo, linha.inDocumento_Numero, linha.teDescricao, linha.nuQuantidade, linha.dhData);
            }

            // The columns match the set the VendasCabecalhos_Model tests use, and their types
            // matter: the tests show that a DBNull in dhData_Emissao makes the constructor throw
            // InvalidCastException.
            DataTable tabela = new DataTable();
            foreach (string coluna in new[] { "dhData_Emissao", "dhData_Execucao", "dhData_Matricula" }) {
                tabela.Columns.Add(coluna, typeof(DateTime));
            }
            foreach (string coluna in new[] { "teDocumento_Tipo", "teNome", "teMorada", "teCodigo_Postal", "teTelefone", "teTelemovel", "teQuilometros",
                                              "meTrabalhos_Efectuar", "teResumo", "teMatricula", "teMarca", "teModelo", "teVersao", "teChassi" }) {
                tabela.Columns.Add(coluna, typeof(string));
            }
            tabela.Columns.Add("inDocumento_Numero", typeof(int));
            tabela.Columns.Add("inCliente", typeof(int));
            tabela.Columns.Add("loAutorizo_Transmissao_Dados", typeof(bool));
            tabela.Columns.Add("moTotal_Liquido", typeof(decimal));
            // Every date, number and flag column is filled. The string columns left unset hold
            // DBNull, which the tests show comes back as null.
            DataRow linhaBd = tabela.NewRow();
            linhaBd["dhData_Emissao"] = new DateTime(2026, 12, 3);
            linhaBd["dhData_Execucao"] = new DateTime(2026, 12, 2);
            linhaBd["dhData_Matricula"] = new DateTime(2019, 5, 10);
            linhaBd["teDocumento_Tipo"] = "FT";
            linhaBd["teNome"] = "Oficina Exemplo";
            linhaBd["teMatricula"] = "AA-00-BB";
            linhaBd["inDocumento_Numero"] = 120;
            linhaBd["inCliente"] = 15;
            linhaBd["loAutorizo_Transmissao_Dados"] = true;
            linhaBd["moTotal_Liquido"] = 85.50m;
            tabela.Rows.Add(linhaBd);

            VendasCabecalhos_Model venda = new VendasCabecalhos_Model(linhaBd);
            Console.WriteLine("Venda {0} {1} de {2:d}: {3} ({4}), cliente {5}, total {6}, autoriza {7}",
                venda.teDocumento_Tipo, venda.inDocumento_Numero, venda.dhData_Emissao, venda.teNome, venda.teMatricula,
                venda.inCliente, venda.moTotal_Liquido, venda.loAutorizo_Transmissao_Dados);
            // The constructor leaves linhasDocumento null, so the list must be assigned before the
            // loop below or foreach throws.
            venda.linhasDocumento = new List<VendasLinhasServicos_Model> {
                new VendasLinhasServicos_Model { DMSLabourCode = "MO1", description = "Mudar oleo", quantity = 1, timeamount = 0.5f, Priceinctax = 30.75m },
                new VendasLinhasServicos_Model { DMSLabourCode = "MO2", description = "Diagnostico", quantity = 1, timeamount = 1f, Priceinctax = 61.50m }
            };
            foreach (VendasLinhasServicos_Model servico in venda.linhasDocumento) {
                Console.WriteLine("  {0} {1}: {2} h, {3}", servico.DMSLabourCode, servico.description, servico.timeamount, servico.Priceinctax);
            }
        }
    }
}
