/*
 * Unit tests pinning how Documento_Model and LinhaGenerica_Model are filled. They cover the
 * defaults of an empty document, the field mapping from a sales header, and how the three line row
 * types map onto one generic line. Each test builds its input inline and needs no database or
 * shared setup.
 */
using System;
using Model.Gestoc;
using Model.Tempos;
using Xunit;

namespace Model.Tests {
    public class DocumentoTests {
        /// <summary>
        /// An empty document does not leave its fields at type defaults. Its three dates share one
        /// fixed reference date instead of DateTime.MinValue, and its texts are empty strings
        /// rather than null.
        /// </summary>
        [Fact]
        public void DocumentoEmBrancoTemDatasDeReferencia() {
            Documento_Model documento = new Documento_Model();

            Assert.Equal(new DateTime(1980, 1, 1), documento.DtEntrada);
            Assert.Equal(new DateTime(1980, 1, 1), documento.DtSaida);
            Assert.Equal(new DateTime(1980, 1, 1), documento.DtPrevistaEntrega);
            Assert.Equal("", documento.TipoDoc);
            // Being empty rather than null lets callers such as the example call Replace on it
            // without a check.
            Assert.Equal("", documento.ResumoServicosEfectuar);
            // The list is empty but not null, so lines can be added straight away.
            Assert.Empty(documento.Linhas);
        }

        [Fact]
        public void DocumentoDoCabecalhoDeVenda() {
            // Each field gets a distinct value, so a swapped mapping would fail an assertion.
            tbVendas_Cabecalhos_Model cabecalho = new tbVendas_Cabecalhos_Model {
                teDocumento_Tipo = "OR", inDocumento_Numero = 120, byTipo = 3,
                dhData_Inicio = new DateTime(2026, 12, 1), dhData_Fim = new DateTime(2026, 12, 3),
                teResumo = "Revisao", meTrabalhos_Efectuar = "Mudar oleo", teQuilometros = "120000",
                moTotal_Liquido = 85.5m, inCentro = 4, teTelefone = "210000000", teTelemovel = "910000000",
                teMail = "a@b.pt", teContacto = "Rui", inEstado = 2, byOperador = 9
            };

            Documento_Model documento = new Documento_Model(cabecalho);

            Assert.Equal(3, documento.Nivel);
            Assert.Equal(3, documento.byTipo);
            Assert.Equal("OR", documento.TipoDoc);
            Assert.Equal(120, documento.NumDoc);
            Assert.Equal(new DateTime(2026, 12, 1), documento.DtEntrada);
            Assert.Equal(new DateTime(2026, 12, 3), documento.DtSaida);
            // teResumo comes first, then CRLF, then meTrabalhos_Efectuar.
            Assert.Equal("Revisao\r\nMudar oleo", documento.ResumoServicosEfectuar);
            Assert.Equal("120000", documento.Quilometros);
            Assert.Equal(85.5m, documento.TotalLiquido);
            Assert.Equal(4, documento.IdCentro);
            Assert.Equal("910000000", documento.Telemovel);
            Assert.Equal("a@b.pt", documento.Mail);
            Assert.Equal("Rui", documento.Contacto);
            Assert.Equal(2, documento.IdEstado);
            Assert.Equal(9, documento.IdOperador);
            // Building from a header copies no lines, so the list starts empty.
            Assert.NotNull(documento.Linhas);
            Assert.Empty(documento.Linhas);
        }

        [Fact]
        public void LinhasGenericasDeFacturaGuiaEEncomenda() {
            // A time of 10:30 is included so the assertions show that dates keep their time of
            // day.
            DateTime data = new DateTime(2026, 12, 2, 10, 30, 0);
            LinhaGenerica_Model factura = new LinhaGenerica_Model(new tbVendas_Linhas_Model {
                inDocumento_Numero = 120, teDocumento_Tipo = "FT", teDescricao = "Oleo", nuQuantidade = 4,
                moPreco_Unitario_Bruto = 12.5f, moPreco_Total_Liquido = 40m, byArmazem = 1
            });
            LinhaGenerica_Model guia = new LinhaGenerica_Model(new tbVendas_Guias_Linhas_Model {
                inGuia_Numero = 7, teGuia_Tipo = "GR", dhData = data, dhData_Execucao = data, dhData_Hora = data
            });
            LinhaGenerica_Model encomenda = new LinhaGenerica_Model(new tbVendas_Encomendas_Linhas_Model {
                inEncomenda_Numero = 33, teEncomenda_Tipo = "EC", dhData = data, dhData_Execucao = data, dhData_Hora = data
            });

            Assert.Equal(120, factura.inDocumento_Numero);
            Assert.Equal("FT", factura.teDocumento_tipo);
            Assert.Equal("Oleo", factura.teDescricao);
            Assert.Equal(4f, factura.nuQuantidade);
            Assert.Equal(12.5f, factura.moPreco_Unitario_Bruto);
            Assert.Equal(40m, factura.moPreco_Total_Liquido);
            // nuLiquidoTotal is the decimal total converted to float, with 40m giving 40f.
            Assert.Equal(40f, factura.nuLiquidoTotal);
            Assert.Equal(1, factura.byArmazem);
            // The invoice row has no date properties, so its generic line keeps DateTime.MinValue
            // in all three.
            Assert.Equal(DateTime.MinValue, factura.dhData);
            Assert.Equal(DateTime.MinValue, factura.dhData_Execucao);
            Assert.Equal(DateTime.MinValue, factura.dhData_Hora);
            Assert.Equal(7, guia.inDocumento_Numero);
            Assert.Equal("GR", guia.teDocumento_tipo);
            Assert.Equal(data, guia.dhData_Execucao);
            Assert.Equal(33, encomenda.inDocumento_Numero);
            Assert.Equal("EC", encomenda.teDocumento_tipo);
            Assert.Equal(data, encomenda.dhData_Hora);
            // None of the three row types has a nmCalculaPrecos property, and each generic line is
            // expected to report false.
            Assert.All(new[] { factura, guia, encomenda }, linha => Assert.False(linha.nmCalculaPrecos));
        }
    }
}
