/*
 * Brings sales document headers and three kinds of sales line rows into one shape, so a
 * Documento_Model can carry any of them in its Linhas list. A header is built either empty or from
 * a tbVendas_Cabecalhos_Model. In both cases Linhas starts as a fresh empty list that the caller
 * fills afterwards with LinhaGenerica_Model instances. Each line constructor copies the same
 * fields under shared names, mapping the source's own number and type fields (documento, guia or
 * encomenda) onto inDocumento_Numero and teDocumento_tipo. Empty-date defaults differ: headers use
 * 1 Jan 1980 and lines use 1 Jan 1990.
 */
using Model.Gestoc;
using System;
using System.Collections.Generic;

namespace Model.Tempos {
    public class Documento_Model {
        public string TipoDoc { get; set; }
        public int NumDoc { get; set; }
        public string Quilometros { get; set; }
        public DateTime DtEntrada { get; set; }
        public DateTime DtSaida { get; set; }
        public DateTime DtPrevistaEntrega { get; set; }
        public string ResumoServicosEfectuar { get; set; }
        public decimal TotalLiquido { get; set; }
        public List<LinhaGenerica_Model> Linhas { get; set; }
        public int IdCentro { get; set; }
        public int IdFilial { get; set; }
        
        public int Nivel { get; set; }

        public string Telefone { get; set; }
        public string Telemovel { get; set; }
        public string Mail { get; set; }
        public string Contacto { get; set; }

        public int IdEstado { get; set; }
        public int IdOperador { get; set; }
        public int byTipo { get; set; }

        /// <summary>
        /// Seeds every string with "" and every date with 1 Jan 1980 so callers can read them
        /// without null checks. Code that tests for an unset date must compare against that value,
        /// not DateTime.MinValue.
        /// </summary>
        public Documento_Model() {
            this.TipoDoc = "";
            this.NumDoc = 0;
            this.Quilometros = "";
            this.DtEntrada = DateTime.Parse("1980-01-01");
            this.DtSaida = DateTime.Parse("1980-01-01");
            this.DtPrevistaEntrega = DateTime.Parse("1980-01-01");
            this.ResumoServicosEfectuar = "";
            this.TotalLiquido = 0;
            this.Linhas = new List<LinhaGenerica_Model>();
            this.IdCentro = 0;
            this.IdFilial = 0;
            this.Nivel = 0;
            this.Telefone = "";
            this.Telemovel = "";
            this.Mail = "";
            this.Contacto = "";
            this.IdEstado = 0;
            this.IdOperador = 0;
            this.byTipo = 0;
        }

        /// <summary>
        /// Copies header fields one to one. IdFilial and DtPrevistaEntrega are not assigned, so
        /// they keep their CLR defaults (0 and DateTime.MinValue) rather than the 1980 date the
        /// parameterless constructor uses. A null cabecalho throws NullReferenceException on the
        /// first read.
        /// </summary>
        public Documento_Model(tbVendas_Cabecalhos_Model cabecalho) {
            // The source byTipo feeds both Nivel and byTipo, so the two start equal and only
            // diverge if one is set later.
            this.Nivel = cabecalho.byTipo;
            this.TipoDoc = cabecalho.teDocumento_Tipo;
            this.NumDoc = cabecalho.inDocumento_Numero;
            this.DtEntrada = cabecalho.dhData_Inicio;
            this.DtSaida = cabecalho.dhData_Fim;
            // Joins summary and work text with a CRLF, so "A" and "B" give "A\r\nB". C#
            // concatenation treats null as empty, so a null part leaves a leading or trailing line
            // break rather than throwing.
            this.ResumoServicosEfectuar = cabecalho.teResumo + "\r\n" + cabecalho.meTrabalhos_Efectuar;
            this.Quilometros = cabecalho.teQuilometros;
            this.TotalLiquido = cabecalho.moTotal_Liquido;
            this.IdCentro = cabecalho.inCentro;
            this.Telefone = cabecalho.teTelefone;
            this.Contacto = cabecalho.teContacto;
            this.Mail = cabecalho.teMail;
            this.Telemovel = cabecalho.teTelemovel;
            this.IdEstado = cabecalho.inEstado;
            // Lines are never copied from the header; the list starts empty and must be filled by
            // the caller.
            this.Linhas = new List<LinhaGenerica_Model>();
            this.IdOperador = cabecalho.byOperador;
            this.byTipo = cabecalho.byTipo;
        }
    }

    /// <summary>
    /// Flattened line shape shared by sales, guide and order lines. Money and quantity fields mix
    /// decimal and float, and values held in the float properties keep only about seven significant
    /// digits.
    /// </summary>
    public class LinhaGenerica_Model {

        public int inEntidade { get; set; }
        public int inNumero_Linha { get; set; }
        public int inDocumento_Numero { get; set; }
        public string teDocumento_tipo { get; set; }
        public int byArmazem { get; set; }
        public int byFilial { get; set; }
        public int inFuncionario { get; set; }
        public int inArtigo { get; set; }
        public string teArtigo_Codigo { get; set; }
        public string teReferencia { get; set; }
        public string teDescricao { get; set; }
        public string teUnidade { get; set; }
        public bool loGenerico { get; set; }
        public string teComplementar_Referencia { get; set; }
        public string teComplementar_Marca { get; set; }
        public bool loServico_Interno { get; set; }
        public bool loServico_Externo { get; set; }
        public bool loStock { get; set; }
        public bool loNumero_Serie { get; set; }
        public float nuQuantidade { get; set; }
        public float nuLiquidoTotal { get; set; }
        public decimal moPreco_Unitario_Liquido { get; set; }
        public decimal moCompra_Preco { get; set; }
        public float nuCompra_Desconto { get; set; }
        public float nuDesconto_Linha_Primeiro_Percentagem { get; set; }
        public float moPreco_Unitario_Bruto { get; set; }
        public decimal moPreco_Total_Liquido { get; set; }
        public decimal moPreco_Total_Bruto { get; set; }
        /// <summary>
        /// Every constructor in this class sets nmCalculaPrecos to false, so only code outside them
        /// can turn it on.
        /// </summary>
        public bool nmCalculaPrecos { get; set; }
        public string nmDesignacaoArtigo { get; set; }
        public int byOperador { get; set; }
        public string teProcesso { get; set; }
        public int inCentro { get; set; }
        public float nuIva_Taxa { get; set; }
        /// <summary>
        /// The parameterless constructor zeroes moPreco_Medio, and none of the three mapping
        /// constructors assigns it, so it stays 0 after them too.
        /// </summary>
        public float moPreco_Medio { get; set; }

        public DateTime dhData { get; set; }
        public DateTime dhData_Execucao { get; set; }
        public DateTime dhData_Hora { get; set; }

        /// <summary>
        /// Mirrors the header default with empty strings, zero numbers and false flags, but its
        /// dates are 1 Jan 1990 rather than the header's 1980. A check for an unset line date needs
        /// that value.
        /// </summary>
        public LinhaGenerica_Model() {
            this.inEntidade = 0;
            this.inNumero_Linha = 0;
            this.inDocumento_Numero = 0;
            this.teDocumento_tipo = "";
            this.byArmazem = 0;
            this.byFilial = 0;
            this.inFuncionario = 0;
            this.inArtigo = 0;
            this.teArtigo_Codigo = "";
            this.teReferencia = "";
            this.teDescricao = "";
            this.teUnidade = "";
            this.loGenerico = false;
            this.teComplementar_Marca = "";
            this.teComplementar_Referencia = "";
            this.loServico_Externo = false;
            this.loServico_Interno = false;
            this.loStock = false;
            this.loNumero_Serie = false;
            this.nuQuantidade = 0;
            this.nmCalculaPrecos = false;
            this.nmDesignacaoArtigo = "";
            this.nuLiquidoTotal = 0;
            moPreco_Unitario_Liquido = 0;
            this.moCompra_Preco = 0;
            this.nuCompra_Desconto = 0;
            this.nuDesconto_Linha_Primeiro_Percentagem = 0;
            this.moPreco_Unitario_Bruto = 0;
            this.moPreco_Total_Liquido = 0;
            this.moPreco_Total_Bruto = 0;
            this.byOperador = 0;
            this.teProcesso = "";
            this.inCentro = 0;
            this.nuIva_Taxa = 0;
            this.moPreco_Medio = 0;

            this.dhData = DateTime.Parse("1990-01-01");
            this.dhData_Execucao = DateTime.Parse("1990-01-01");
            this.dhData_Hora = DateTime.Parse("1990-01-01");
        }

        /// <summary>
        /// Maps a sales line. Unlike the guide and order constructors, it does not copy the three
        /// dates, so they stay at DateTime.MinValue rather than the 1990 default.
        /// </summary>
        public LinhaGenerica_Model(tbVendas_Linhas_Model linhaBd) {

            this.inEntidade = linhaBd.inEntidade;
            this.inNumero_Linha = linhaBd.inNumero_Linha;
            this.inDocumento_Numero = linhaBd.inDocumento_Numero;
            this.teDocumento_tipo = linhaBd.teDocumento_Tipo;
            this.byArmazem = linhaBd.byArmazem;
            this.byFilial = linhaBd.byFilial;
            this.inFuncionario = linhaBd.inFuncionario;
            this.inArtigo = linhaBd.inArtigo;
            this.teArtigo_Codigo = linhaBd.teArtigo_Codigo;
            this.teReferencia = linhaBd.teReferencia;
            this.teDescricao = linhaBd.teDescricao;
            this.teUnidade = linhaBd.teUnidade;
            this.loGenerico = linhaBd.loGenerico;
            this.teComplementar_Marca = linhaBd.teComplementar_Marca;
            this.teComplementar_Referencia = linhaBd.teComplementar_Referencia;
            this.loServico_Externo = linhaBd.loServico_Externo;
            this.loServico_Interno = linhaBd.loServico_Interno;
            this.loStock = linhaBd.loStock;
            this.loNumero_Serie = linhaBd.loNumero_Serie;
            this.nuQuantidade = linhaBd.nuQuantidade;
            this.nmCalculaPrecos = false;
            this.nmDesignacaoArtigo = linhaBd.nmDesignacaoArtigo;
            // Stores the decimal total again as a float. A total of 1234567.89 becomes 1234567.875
            // here, so this copy can differ from moPreco_Total_Liquido in the cents.
            this.nuLiquidoTotal = (float)linhaBd.moPreco_Total_Liquido;
            moPreco_Unitario_Liquido = linhaBd.moPreco_Unitario_Liquido;
            this.moCompra_Preco = linhaBd.moCompra_Preco;
            this.nuCompra_Desconto = linhaBd.nuCompra_Desconto;
            this.nuDesconto_Linha_Primeiro_Percentagem = linhaBd.nuDesconto_Linha_Primeiro_Percentagem;
            this.moPreco_Unitario_Bruto = linhaBd.moPreco_Unitario_Bruto;
            this.moPreco_Total_Liquido = linhaBd.moPreco_Total_Liquido;
            this.moPreco_Total_Bruto = linhaBd.moPreco_Total_Bruto;
            this.byOperador = linhaBd.byOperador;
            this.teProcesso = linhaBd.teProcesso;
            this.inCentro = linhaBd.inCentro;
            this.nuIva_Taxa = linhaBd.nuIva_Taxa;
        }

        /// <summary>
        /// Maps a guide line: inGuia_Numero and teGuia_Tipo land in the shared inDocumento_Numero
        /// and teDocumento_tipo, and its three dates are copied.
        /// </summary>
        public LinhaGenerica_Model(tbVendas_Guias_Linhas_Model linhaBd) {

            this.inEntidade = linhaBd.inEntidade;
            this.inNumero_Linha = linhaBd.inNumero_Linha;
            this.inDocumento_Numero = linhaBd.inGuia_Numero;
            this.teDocumento_tipo = linhaBd.teGuia_Tipo;
            this.byArmazem = linhaBd.byArmazem;
            this.byFilial = linhaBd.byFilial;
            this.inFuncionario = linhaBd.inFuncionario;
            this.inArtigo = linhaBd.inArtigo;
            this.teArtigo_Codigo = linhaBd.teArtigo_Codigo;
            this.teReferencia = linhaBd.teReferencia;
            this.teDescricao = linhaBd.teDescricao;
            this.teUnidade = linhaBd.teUnidade;
            this.loGenerico = linhaBd.loGenerico;
            this.teComplementar_Marca = linhaBd.teComplementar_Marca;
            this.teComplementar_Referencia = linhaBd.teComplementar_Referencia;
            this.loServico_Externo = linhaBd.loServico_Externo;
            this.loServico_Interno = linhaBd.loServico_Interno;
            this.loStock = linhaBd.loStock;
            this.loNumero_Serie = linhaBd.loNumero_Serie;
            this.nuQuantidade = linhaBd.nuQuantidade;
            this.nmCalculaPrecos = false;
            this.nmDesignacaoArtigo = linhaBd.nmDesignacaoArtigo;
            this.nuLiquidoTotal = (float)linhaBd.moPreco_Total_Liquido;
            moPreco_Unitario_Liquido = linhaBd.moPreco_Unitario_Liquido;
            this.moCompra_Preco = linhaBd.moCompra_Preco;
            this.nuCompra_Desconto = linhaBd.nuCompra_Desconto;
            this.nuDesconto_Linha_Primeiro_Percentagem = linhaBd.nuDesconto_Linha_Primeiro_Percentagem;
            this.moPreco_Unitario_Bruto = linhaBd.moPreco_Unitario_Bruto;
            this.moPreco_Total_Liquido = linhaBd.moPreco_Total_Liquido;
            this.moPreco_Total_Bruto = linhaBd.moPreco_Total_Bruto;
            this.byOperador = linhaBd.byOperador;
            this.teProcesso = linhaBd.teProcesso;
            this.inCentro = linhaBd.inCentro;
            this.nuIva_Taxa = linhaBd.nuIva_Taxa;
            this.dhData = linhaBd.dhData;
            this.dhData_Execucao = linhaBd.dhData_Execucao;
            this.dhData_Hora = linhaBd.dhData_Hora;
        }

        /// <summary>
        /// Maps an order line the same way, taking inEncomenda_Numero and teEncomenda_Tipo as the
        /// document number and type. The field list otherwise matches the other two mapping
        /// constructors, so a new field has to be added to all three.
        /// </summary>
        public LinhaGenerica_Model(tbVendas_Encomendas_Linhas_Model linhaBd) {

            this.inEntidade = linhaBd.inEntidade;
            this.inNumero_Linha = linhaBd.inNumero_Linha;
            this.inDocumento_Numero = linhaBd.inEncomenda_Numero;
            this.teDocumento_tipo = linhaBd.teEncomenda_Tipo;
            this.byArmazem = linhaBd.byArmazem;
            this.byFilial = linhaBd.byFilial;
            this.inFuncionario = linhaBd.inFuncionario;
            this.inArtigo = linhaBd.inArtigo;
            this.teArtigo_Codigo = linhaBd.teArtigo_Codigo;
            this.teReferencia = linhaBd.teReferencia;
            this.teDescricao = linhaBd.teDescricao;
            this.teUnidade = linhaBd.teUnidade;
            this.loGenerico = linhaBd.loGenerico;
            this.teComplementar_Marca = linhaBd.teComplementar_Marca;
            this.teComplementar_Referencia = linhaBd.teComplementar_Referencia;
            this.loServico_Externo = linhaBd.loServico_Externo;
            this.loServico_Interno = linhaBd.loServico_Interno;
            this.loStock = linhaBd.loStock;
            this.loNumero_Serie = linhaBd.loNumero_Serie;
            this.nuQuantidade = linhaBd.nuQuantidade;
            this.nmCalculaPrecos = false;
            this.nmDesignacaoArtigo = linhaBd.nmDesignacaoArtigo;
            this.nuLiquidoTotal = (float)linhaBd.moPreco_Total_Liquido;
            moPreco_Unitario_Liquido = linhaBd.moPreco_Unitario_Liquido;
            this.moCompra_Preco = linhaBd.moCompra_Preco;
            this.nuCompra_Desconto = linhaBd.nuCompra_Desconto;
            this.nuDesconto_Linha_Primeiro_Percentagem = linhaBd.nuDesconto_Linha_Primeiro_Percentagem;
            this.moPreco_Unitario_Bruto = linhaBd.moPreco_Unitario_Bruto;
            this.moPreco_Total_Liquido = linhaBd.moPreco_Total_Liquido;
            this.moPreco_Total_Bruto = linhaBd.moPreco_Total_Bruto;
            this.byOperador = linhaBd.byOperador;
            this.teProcesso = linhaBd.teProcesso;
            this.inCentro = linhaBd.inCentro;
            this.nuIva_Taxa = linhaBd.nuIva_Taxa;
            this.dhData = linhaBd.dhData;
            this.dhData_Execucao = linhaBd.dhData_Execucao;
            this.dhData_Hora = linhaBd.dhData_Hora;
        }
    }
}
