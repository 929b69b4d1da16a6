/*
 * Holds one task row for TemposFuncionario_Model.ListaTemposGrupo, built zeroed or from a DataRow.
 */
using System.Data;

namespace Model.Tempos {
    public class TemposFuncionariosTarefas_Model {
        public int inCodigo { get; set; }
        public string teCor { get; set; }
        public string teSigla { get; set; }
        public int TempoExecutado { get; set; }
        public int TempoPrevisto { get; set; }
        public int TempoFuncionario { get; set; }

        public TemposFuncionariosTarefas_Model() {
            this.inCodigo = 0;
            this.teCor = "";
            this.teSigla = "";
            this.TempoExecutado = 0;
            this.TempoPrevisto = 0;
            this.TempoFuncionario = 0;
        }

        public TemposFuncionariosTarefas_Model(DataRow linha) {
            this.inCodigo = linha.Field<int>("inCodigo");
            this.teCor = linha.Field<string>("teCor");
            this.teSigla = linha.Field<string>("teSigla");
            // TempoExecutado reads the plural column TempoExecutados. Each int read throws on
            // DBNull or a missing column, while the string reads give null.
            this.TempoExecutado = linha.Field<int>("TempoExecutados");
            this.TempoPrevisto = linha.Field<int>("TempoPrevisto");
            this.TempoFuncionario = linha.Field<int>("TempoFuncionario");
        }
    }
}
