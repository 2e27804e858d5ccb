namespace ZalveNo {
    using System;
    using System.Data;



    public partial class ZalveNoDataSet1 : System.Data.DataSet {
        public partial class INMPBA_PDFDataTable : System.Data.TypedTableBase<INMPBA_PDFRow> {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event INMPBA_PDFRowChangeEventHandler INMPBA_PDFRowChanging;

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event INMPBA_PDFRowChangeEventHandler INMPBA_PDFRowChanged;

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event INMPBA_PDFRowChangeEventHandler INMPBA_PDFRowDeleting;

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event INMPBA_PDFRowChangeEventHandler INMPBA_PDFRowDeleted;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddINMPBA_PDFRow(INMPBA_PDFRow row) {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public INMPBA_PDFRow AddINMPBA_PDFRow(int C_USUARIO, string INSCRIPCION, string LOTE_UF_UC, string PARTIDO, string CODIGO, string LOCALIDAD, string CIRC, string SEC, string CHAC_QUIN, string CHACRA, string QUINTA, string FRACCION, string MANZANA, string PARCELA, string SUBPARCELA, string PARTIDA_ARBA, string TITULARES, string DESIGNACION, string MEDIDAS_LINDEROS, string SUPERFICIE, string POLIGONO, string UF, string VALUACION, string MEDLIN, string TITULARES_MEDLIN, string DE_ACUERDO_A, string CALLE, string NRO, string ENTREC1, string ENTREC2, string ENTRE_CALLE, string ZONA, string PARTIDA_MUN, string PARTIDA_AYSA, string INSCRIPCION_DOMINIO, string LOTE_TITULO, string MANZANA_TITULO, string C_Q_F, string PARTIDA_OSN, string PISO, string DESTINO, string DIRECCION, string PARTIDA_ABL, string PARTIDA_AGUAS_ARG, string MATRICULA, string PLANO, string UC, string DE_ACUERDO_A_MEDLIN, string PORCENTAJE) {
                INMPBA_PDFRow rowINMPBA_PDFRow = ((INMPBA_PDFRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        C_USUARIO,
                        INSCRIPCION,
                        LOTE_UF_UC,
                        PARTIDO,
                        CODIGO,
                        LOCALIDAD,
                        CIRC,
                        SEC,
                        CHAC_QUIN,
                        CHACRA,
                        QUINTA,
                        FRACCION,
                        MANZANA,
                        PARCELA,
                        SUBPARCELA,
                        PARTIDA_ARBA,
                        TITULARES,
                        DESIGNACION,
                        MEDIDAS_LINDEROS,
                        SUPERFICIE,
                        POLIGONO,
                        UF,
                        VALUACION,
                        MEDLIN,
                        TITULARES_MEDLIN,
                        DE_ACUERDO_A,
                        CALLE,
                        NRO,
                        ENTREC1,
                        ENTREC2,
                        ENTRE_CALLE,
                        ZONA,
                        PARTIDA_MUN,
                        PARTIDA_AYSA,
                        INSCRIPCION_DOMINIO,
                        LOTE_TITULO,
                        MANZANA_TITULO,
                        C_Q_F,
                        PARTIDA_OSN,
                        PISO,
                        DESTINO,
                        DIRECCION,
                        PARTIDA_ABL,
                        PARTIDA_AGUAS_ARG,
                        MATRICULA,
                        PLANO,
                        UC,
                        DE_ACUERDO_A_MEDLIN,
                        PORCENTAJE};
                rowINMPBA_PDFRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowINMPBA_PDFRow);
                return rowINMPBA_PDFRow;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override DataTable Clone() {
                INMPBA_PDFDataTable cln = ((INMPBA_PDFDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override DataTable CreateInstance() {
                return new INMPBA_PDFDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnC_USUARIO = base.Columns["C_USUARIO"];
                this.columnINSCRIPCION = base.Columns["INSCRIPCION"];
                this.columnLOTE_UF_UC = base.Columns["LOTE_UF_UC"];
                this.columnPARTIDO = base.Columns["PARTIDO"];
                this.columnCODIGO = base.Columns["CODIGO"];
                this.columnLOCALIDAD = base.Columns["LOCALIDAD"];
                this.columnCIRC = base.Columns["CIRC"];
                this.columnSEC = base.Columns["SEC"];
                this.columnCHAC_QUIN = base.Columns["CHAC_QUIN"];
                this.columnCHACRA = base.Columns["CHACRA"];
                this.columnQUINTA = base.Columns["QUINTA"];
                this.columnFRACCION = base.Columns["FRACCION"];
                this.columnMANZANA = base.Columns["MANZANA"];
                this.columnPARCELA = base.Columns["PARCELA"];
                this.columnSUBPARCELA = base.Columns["SUBPARCELA"];
                this.columnPARTIDA_ARBA = base.Columns["PARTIDA_ARBA"];
                this.columnTITULARES = base.Columns["TITULARES"];
                this.columnDESIGNACION = base.Columns["DESIGNACION"];
                this.columnMEDIDAS_LINDEROS = base.Columns["MEDIDAS_LINDEROS"];
                this.columnSUPERFICIE = base.Columns["SUPERFICIE"];
                this.columnPOLIGONO = base.Columns["POLIGONO"];
                this.columnUF = base.Columns["UF"];
                this.columnVALUACION = base.Columns["VALUACION"];
                this.columnMEDLIN = base.Columns["MEDLIN"];
                this.columnTITULARES_MEDLIN = base.Columns["TITULARES_MEDLIN"];
                this.columnDE_ACUERDO_A = base.Columns["DE_ACUERDO_A"];
                this.columnCALLE = base.Columns["CALLE"];
                this.columnNRO = base.Columns["NRO"];
                this.columnENTREC1 = base.Columns["ENTREC1"];
                this.columnENTREC2 = base.Columns["ENTREC2"];
                this.columnENTRE_CALLE = base.Columns["ENTRE_CALLE"];
                this.columnZONA = base.Columns["ZONA"];
                this.columnPARTIDA_MUN = base.Columns["PARTIDA_MUN"];
                this.columnPARTIDA_AYSA = base.Columns["PARTIDA_AYSA"];
                this.columnINSCRIPCION_DOMINIO = base.Columns["INSCRIPCION_DOMINIO"];
                this.columnLOTE_TITULO = base.Columns["LOTE_TITULO"];
                this.columnMANZANA_TITULO = base.Columns["MANZANA_TITULO"];
                this.columnC_Q_F = base.Columns["C_Q_F"];
                this.columnPARTIDA_OSN = base.Columns["PARTIDA_OSN"];
                this.columnPISO = base.Columns["PISO"];
                this.columnDESTINO = base.Columns["DESTINO"];
                this.columnDIRECCION = base.Columns["DIRECCION"];
                this.columnPARTIDA_ABL = base.Columns["PARTIDA_ABL"];
                this.columnPARTIDA_AGUAS_ARG = base.Columns["PARTIDA_AGUAS_ARG"];
                this.columnMATRICULA = base.Columns["MATRICULA"];
                this.columnPLANO = base.Columns["PLANO"];
                this.columnUC = base.Columns["UC"];
                this.columnDE_ACUERDO_A_MEDLIN = base.Columns["DE_ACUERDO_A_MEDLIN"];
                this.columnPORCENTAJE = base.Columns["PORCENTAJE"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnC_USUARIO = new DataColumn("C_USUARIO", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_USUARIO);
                this.columnINSCRIPCION = new DataColumn("INSCRIPCION", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnINSCRIPCION);
                this.columnLOTE_UF_UC = new DataColumn("LOTE_UF_UC", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOTE_UF_UC);
                this.columnPARTIDO = new DataColumn("PARTIDO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARTIDO);
                this.columnCODIGO = new DataColumn("CODIGO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODIGO);
                this.columnLOCALIDAD = new DataColumn("LOCALIDAD", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOCALIDAD);
                this.columnCIRC = new DataColumn("CIRC", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIRC);
                this.columnSEC = new DataColumn("SEC", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEC);
                this.columnCHAC_QUIN = new DataColumn("CHAC_QUIN", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHAC_QUIN);
                this.columnCHACRA = new DataColumn("CHACRA", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHACRA);
                this.columnQUINTA = new DataColumn("QUINTA", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQUINTA);
                this.columnFRACCION = new DataColumn("FRACCION", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFRACCION);
                this.columnMANZANA = new DataColumn("MANZANA", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMANZANA);
                this.columnPARCELA = new DataColumn("PARCELA", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARCELA);
                this.columnSUBPARCELA = new DataColumn("SUBPARCELA", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUBPARCELA);
                this.columnPARTIDA_ARBA = new DataColumn("PARTIDA_ARBA", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARTIDA_ARBA);
                this.columnTITULARES = new DataColumn("TITULARES", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITULARES);
                this.columnDESIGNACION = new DataColumn("DESIGNACION", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESIGNACION);
                this.columnMEDIDAS_LINDEROS = new DataColumn("MEDIDAS_LINDEROS", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEDIDAS_LINDEROS);
                this.columnSUPERFICIE = new DataColumn("SUPERFICIE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUPERFICIE);
                this.columnPOLIGONO = new DataColumn("POLIGONO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOLIGONO);
                this.columnUF = new DataColumn("UF", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUF);
                this.columnVALUACION = new DataColumn("VALUACION", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALUACION);
                this.columnMEDLIN = new DataColumn("MEDLIN", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEDLIN);
                this.columnTITULARES_MEDLIN = new DataColumn("TITULARES_MEDLIN", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITULARES_MEDLIN);
                this.columnDE_ACUERDO_A = new DataColumn("DE_ACUERDO_A", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDE_ACUERDO_A);
                this.columnCALLE = new DataColumn("CALLE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCALLE);
                this.columnNRO = new DataColumn("NRO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNRO);
                this.columnENTREC1 = new DataColumn("ENTREC1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnENTREC1);
                this.columnENTREC2 = new DataColumn("ENTREC2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnENTREC2);
                this.columnENTRE_CALLE = new DataColumn("ENTRE_CALLE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnENTRE_CALLE);
                this.columnZONA = new DataColumn("ZONA", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnZONA);
                this.columnPARTIDA_MUN = new DataColumn("PARTIDA_MUN", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARTIDA_MUN);
                this.columnPARTIDA_AYSA = new DataColumn("PARTIDA_AYSA", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARTIDA_AYSA);
                this.columnINSCRIPCION_DOMINIO = new DataColumn("INSCRIPCION_DOMINIO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnINSCRIPCION_DOMINIO);
                this.columnLOTE_TITULO = new DataColumn("LOTE_TITULO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOTE_TITULO);
                this.columnMANZANA_TITULO = new DataColumn("MANZANA_TITULO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMANZANA_TITULO);
                this.columnC_Q_F = new DataColumn("C_Q_F", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_Q_F);
                this.columnPARTIDA_OSN = new DataColumn("PARTIDA_OSN", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARTIDA_OSN);
                this.columnPISO = new DataColumn("PISO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPISO);
                this.columnDESTINO = new DataColumn("DESTINO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESTINO);
                this.columnDIRECCION = new DataColumn("DIRECCION", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIRECCION);
                this.columnPARTIDA_ABL = new DataColumn("PARTIDA_ABL", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARTIDA_ABL);
                this.columnPARTIDA_AGUAS_ARG = new DataColumn("PARTIDA_AGUAS_ARG", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARTIDA_AGUAS_ARG);
                this.columnMATRICULA = new DataColumn("MATRICULA", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMATRICULA);
                this.columnPLANO = new DataColumn("PLANO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPLANO);
                this.columnUC = new DataColumn("UC", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUC);
                this.columnDE_ACUERDO_A_MEDLIN = new DataColumn("DE_ACUERDO_A_MEDLIN", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDE_ACUERDO_A_MEDLIN);
                this.columnPORCENTAJE = new DataColumn("PORCENTAJE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPORCENTAJE);
                this.columnINSCRIPCION.MaxLength = 50;
                this.columnLOTE_UF_UC.MaxLength = 50;
                this.columnPARTIDO.MaxLength = 50;
                this.columnCODIGO.MaxLength = 10;
                this.columnLOCALIDAD.MaxLength = 50;
                this.columnCIRC.MaxLength = 10;
                this.columnSEC.MaxLength = 10;
                this.columnCHAC_QUIN.MaxLength = 20;
                this.columnCHACRA.MaxLength = 10;
                this.columnQUINTA.MaxLength = 10;
                this.columnFRACCION.MaxLength = 20;
                this.columnMANZANA.MaxLength = 20;
                this.columnPARCELA.MaxLength = 20;
                this.columnSUBPARCELA.MaxLength = 20;
                this.columnPARTIDA_ARBA.MaxLength = 50;
                this.columnTITULARES.MaxLength = 2147483647;
                this.columnDESIGNACION.MaxLength = 2147483647;
                this.columnMEDIDAS_LINDEROS.MaxLength = 2147483647;
                this.columnSUPERFICIE.MaxLength = 2147483647;
                this.columnPOLIGONO.MaxLength = 50;
                this.columnUF.MaxLength = 20;
                this.columnVALUACION.MaxLength = 20;
                this.columnMEDLIN.MaxLength = 2147483647;
                this.columnTITULARES_MEDLIN.MaxLength = 2147483647;
                this.columnDE_ACUERDO_A.MaxLength = 10;
                this.columnCALLE.MaxLength = 50;
                this.columnNRO.MaxLength = 50;
                this.columnENTREC1.MaxLength = 50;
                this.columnENTREC2.MaxLength = 50;
                this.columnENTRE_CALLE.MaxLength = 100;
                this.columnZONA.MaxLength = 15;
                this.columnPARTIDA_MUN.MaxLength = 20;
                this.columnPARTIDA_AYSA.MaxLength = 50;
                this.columnINSCRIPCION_DOMINIO.MaxLength = 100;
                this.columnLOTE_TITULO.MaxLength = 10;
                this.columnMANZANA_TITULO.AllowDBNull = false;
                this.columnMANZANA_TITULO.MaxLength = 10;
                this.columnC_Q_F.MaxLength = 10;
                this.columnPARTIDA_OSN.MaxLength = 50;
                this.columnPISO.MaxLength = 30;
                this.columnDESTINO.MaxLength = 20;
                this.columnDIRECCION.MaxLength = 200;
                this.columnPARTIDA_ABL.AllowDBNull = false;
                this.columnPARTIDA_ABL.MaxLength = 50;
                this.columnPARTIDA_AGUAS_ARG.MaxLength = 50;
                this.columnMATRICULA.MaxLength = 20;
                this.columnPLANO.MaxLength = 15;
                this.columnUC.MaxLength = 10;
                this.columnDE_ACUERDO_A_MEDLIN.MaxLength = 2147483647;
                this.columnPORCENTAJE.MaxLength = 10;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public INMPBA_PDFRow NewINMPBA_PDFRow() {
                return ((INMPBA_PDFRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new INMPBA_PDFRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(INMPBA_PDFRow);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.INMPBA_PDFRowChanged != null)) {
                    this.INMPBA_PDFRowChanged(this, new INMPBA_PDFRowChangeEvent(((INMPBA_PDFRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.INMPBA_PDFRowChanging != null)) {
                    this.INMPBA_PDFRowChanging(this, new INMPBA_PDFRowChangeEvent(((INMPBA_PDFRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.INMPBA_PDFRowDeleted != null)) {
                    this.INMPBA_PDFRowDeleted(this, new INMPBA_PDFRowChangeEvent(((INMPBA_PDFRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.INMPBA_PDFRowDeleting != null)) {
                    this.INMPBA_PDFRowDeleting(this, new INMPBA_PDFRowChangeEvent(((INMPBA_PDFRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveINMPBA_PDFRow(INMPBA_PDFRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
