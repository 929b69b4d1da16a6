/*
 * Holds a sales document summary (type, number, emission date, byTipo, name), either empty or read
 * from a DataRow.
 */
using System;
using System.Data;


namespace Model.Vendas {
    public class VendasModel {

        public string teDocumento_Tipo { get; set; }
        public int inDocumento_Numero { get; set; }
        public DateTime dhData_Emissao { get; set; }
        public short byTipo { get; set; }
        public string teNome { get; set; }

        public VendasModel() {
            this.teDocumento_Tipo = "";
            this.inDocumento_Numero = 0;
            // Day and month are both 01, so the parse gives 1 Jan 1980 whichever order the culture
            // uses.
            this.dhData_Emissao = DateTime.Parse("01-01-1980");
            this.byTipo = 0;
            this.teNome = "";
        }

        public VendasModel(DataRow row) {
            this.teDocumento_Tipo = row.Field<string>("teDocumento_Tipo");
            this.inDocumento_Numero = row.Field<int>("inDocumento_Numero");
            this.dhData_Emissao = row.Field<DateTime>("dhData_Emissao");
            // Field<short> unboxes strictly, so the byTipo column must really be Int16; an int
            // column throws InvalidCastException.
            this.byTipo = row.Field<short>("byTipo");
            this.teNome = row.Field<string>("teNome");
        }

    }
}
