/*
 * Plain data holder for one entry of VendasCabecalhos_Model.linhasDocumento, with no constructor
 * logic.
 */
namespace Model.Vhc {
    public class VendasLinhasServicos_Model {

        public decimal Priceinctax { get; set; }

        public float quantity { get; set; }
        public string DMSLabourCode { get; set; }
        public float timeamount { get; set; }
        public string description { get; set; }
    }
}
