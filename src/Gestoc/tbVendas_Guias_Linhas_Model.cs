/*
 * Delivery-note line row whose shape matches the order line; only the number and type properties
 * differ in name. The generic line built from it reports inGuia_Numero and teGuia_Tipo as
 * inDocumento_Numero and teDocumento_tipo, for example 7 and "GR".
 */
using System;

namespace Model.Gestoc {
    /// <summary>
    /// Delivery-note line table row.
    /// </summary>
    public class tbVendas_Guias_Linhas_Model {
        public int inEntidade { get; set; }
        public int inNumero_Linha { get; set; }
        public int inGuia_Numero { get; set; }
        public string teGuia_Tipo { get; set; }
        public short byArmazem { get; set; }
        public short byFilial { get; set; }
        public int inFuncionario { get; set; }
        public int inArtigo { get; set; }
        public string teArtigo_Codigo { get; set; }
        public string teReferencia { get; set; }
        public string teDescricao { get; set; }
        public string teUnidade { get; set; }
        public bool loGenerico { get; set; }
        public string teComplementar_Marca { get; set; }
        public string teComplementar_Referencia { get; set; }
        public bool loServico_Externo { get; set; }
        public bool loServico_Interno { get; set; }
        public bool loStock { get; set; }
        public bool loNumero_Serie { get; set; }
        /// <summary>
        /// The quantity is a float, and the example prints it through the generic line's
        /// nuQuantidade as x1.
        /// </summary>
        public float nuQuantidade { get; set; }
        public string nmDesignacaoArtigo { get; set; }
        public decimal moPreco_Unitario_Liquido { get; set; }
        public decimal moCompra_Preco { get; set; }
        public float nuCompra_Desconto { get; set; }
        public float nuDesconto_Linha_Primeiro_Percentagem { get; set; }
        public float moPreco_Unitario_Bruto { get; set; }
        public decimal moPreco_Total_Liquido { get; set; }
        public decimal moPreco_Total_Bruto { get; set; }
        public short byOperador { get; set; }
        public string teProcesso { get; set; }
        public int inCentro { get; set; }
        public float nuIva_Taxa { get; set; }
        /// <summary>
        /// The example prints this dhData in the short date format. The test checks that
        /// dhData_Execucao comes through equal to the value set, time of day included.
        /// </summary>
        public DateTime dhData { get; set; }
        public DateTime dhData_Execucao { get; set; }
        public DateTime dhData_Hora { get; set; }
    }
}
