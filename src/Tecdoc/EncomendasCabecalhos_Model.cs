/*
 * Plain data holders for an order header, its lines and an equivalence lookup request. Nothing
 * here computes or validates, so every value, including the per-line totals, must be set by
 * whoever fills the object. The only field tying a line to a header is IdEncomendas_Cab, and
 * neither class holds a collection of the other. The nm-prefixed properties are kept apart from
 * the entity columns, under the relational region on the line.
 */
using System;

namespace Model.Tecdoc {
    public class EncomendasCabecalhos_Model {

        public int Id { get; set; }
        public string NomeUtilizador { get; set; }
        public int IdCliente { get; set; }
        public string TipoDocumento { get; set; }
        public string Nome { get; set; }
        public string Morada { get; set; }
        public string LocalidadePostal { get; set; }
        public string Observacoes { get; set; }
        public string Telemovel { get; set; }
        public string Matricula { get; set; }
        public string Requisicao { get; set; }
        public bool IntegraErp { get; set; }
        public string CodigoPostal { get; set; }
        public string Nif { get; set; }
        public int IdTipo { get; set; }
        public int IdTransportadora { get; set; }
        public int IdPagamento { get; set; }
        public int IdVendedor { get; set; }
        public string UtilizadorCriacao { get; set; }
        public DateTime DataCriacao { get; set; }
        public string UtilizadorAlteracao { get; set; }
        public DateTime DataAlteracao { get; set; }

        public string nmDesignacaoTransportadora { get; set; }
        public string nmDesignacaoPagamento { get; set; }
        public string nmNomeMebro { get; set; }
        public string nmIdMembro { get; set; }

        /// <summary>
        /// The empty constructor leaves every property at its CLR default: strings null, numbers
        /// zero, bools false and both dates at DateTime.MinValue. This differs from models such as
        /// Documento_Model, which seed empty strings and fixed dates.
        /// </summary>
        public EncomendasCabecalhos_Model() {
        }
    }

    public class EncomendasLinhas_Model {

        #region Variaveis Entidade

        public int IdEncomendas_Cab { get; set; }
        public int IdLinha { get; set; }
        /// <summary>
        /// IdProduto is a long while IdProdutoAssociado is an int, so a product id above
        /// int.MaxValue (2,147,483,647) fits here but cannot be copied into the associated-product
        /// field without a check.
        /// </summary>
        public long IdProduto { get; set; }
        public int IdProdutoAssociado { get; set; }
        public string Designacao { get; set; }
        public int IdArmazem { get; set; }
        public decimal Quantidade { get; set; }
        public decimal PrecoUni { get; set; }
        public decimal PrecoUniDescontado { get; set; }
        public decimal PrecoUniComIva { get; set; }

        #region Descontos de linha
        // Desconto Cliente
        public decimal DscCliente { get; set; }
        /// <summary>
        /// Each discount in this region (customer, then first to fifth) is stored as three
        /// independent decimals: the Dsc value, a per-unit total and a line total. No code here
        /// derives one from another, so all three must be set together.
        /// </summary>
        public decimal TotalDscClienteUni { get; set; }
        public decimal TotalDscCliente { get; set; }
        // Desconto primeiro
        public decimal DscPrimeiro { get; set; }
        public decimal TotalPrimeiroDscUni { get; set; }
        public decimal TotalPrimeiroDsc { get; set; }
        // Desconto segundo
        public decimal DscSegundo { get; set; }
        public decimal TotalDscSegundoUni { get; set; }
        public decimal TotalDscSegundo { get; set; }
        // Desconto terceiro
        public decimal DscTerceiro { get; set; }
        public decimal TotalDscTerceiroUni { get; set; }
        public decimal TotalDscTerceiro { get; set; }
        // Desconto quarto
        public decimal DscQuarto { get; set; }
        public decimal TotalDscQuartoUni { get; set; }
        public decimal TotalDscQuarto { get; set; }
        // Desconto quinto
        public decimal DscQuinto { get; set; }
        public decimal TotalDscQuintoUni { get; set; }
        public decimal TotalDscQuinto { get; set; }

        #endregion

        /// <summary>
        /// These totals are plain settable values with no enforced relation to each other or to the
        /// discount fields. Any consistency between them depends entirely on the code that fills
        /// the line.
        /// </summary>
        public decimal TotalIliquido { get; set; }
        public decimal PercentagemDescontosLin { get; set; }
        public decimal PercentagemDescontosTot { get; set; }
        public decimal TotalDescontos { get; set; }
        public decimal TotalLiquido { get; set; }
        public decimal TaxaIva { get; set; }
        public decimal TotalIvaUn { get; set; }
        public decimal TotalIva { get; set; }
        public decimal Total { get; set; }

        public string UtilizadorCriacao { get; set; }
        public DateTime DataCriacao { get; set; }
        public string UtilizadorAlteracao { get; set; }
        public DateTime DataAlteracao { get; set; }
        public bool Pendente { get; set; }
        public bool LoginExterno { get; set; }
        public string CodigoExterno { get; set; }

        #endregion

        #region Variaveis Relacionais

        public string nmNomeCliente { get; set; }
        public string nmNomeFornecedor { get; set; }
        public string nmNomeArmazem { get; set; }
        public string nmNomeMarca { get; set; }
        public int nmIdMarca { get; set; }
        public int nmIdFornecedor { get; set; }

        #endregion

        /// <summary>
        /// These three flags and the matching Id and CodigoExterno pairs below are independent
        /// properties, and nothing stops more than one flag being true at once.
        /// </summary>
        public bool EncomendaFabricante { get; set; }
        public bool EncomendaDistribuidor { get; set; }
        public bool EncomendaMembro { get; set; }

        public int IdFabricante { get; set; }
        public int IdDistribuidor { get; set; }
        public int IdMembro { get; set; }
        public string CodigoExternoFabricante { get; set; }
        public string CodigoExternoDistribuidor { get; set; }
        public string CodigoExternoMembro { get; set; }

        public string Matricula { get; set; }
        public bool Gestoc { get; set; }

        public EncomendasLinhas_Model() { }

    }

    public class EquivalenciasArtigosRequest {

        public int IdMarca { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// IdTecdoc is 64-bit, the same width as IdProduto on order lines, while IdMarca is a
        /// 32-bit int.
        /// </summary>
        public Int64 IdTecdoc { get; set; }

        public EquivalenciasArtigosRequest() { }

    }
}
