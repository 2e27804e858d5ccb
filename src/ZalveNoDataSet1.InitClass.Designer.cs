namespace ZalveNo
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ZalveNoDataSet1 : global::System.Data.DataSet
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ZalveNoDataSet1";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ZalveNoDataSet1.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableACTAS = new ACTASDataTable();
            base.Tables.Add(this.tableACTAS);
            this.tableACTAS_CERTIFICADOS = new ACTAS_CERTIFICADOSDataTable();
            base.Tables.Add(this.tableACTAS_CERTIFICADOS);
            this.tableACTAS_PARTES = new ACTAS_PARTESDataTable();
            base.Tables.Add(this.tableACTAS_PARTES);
            this.tableACTOS = new ACTOSDataTable();
            base.Tables.Add(this.tableACTOS);
            this.tableALTURAS = new ALTURASDataTable();
            base.Tables.Add(this.tableALTURAS);
            this.tableASUNTOS = new ASUNTOSDataTable();
            base.Tables.Add(this.tableASUNTOS);
            this.tableASUNTOS_IMP_SELLOS = new ASUNTOS_IMP_SELLOSDataTable();
            base.Tables.Add(this.tableASUNTOS_IMP_SELLOS);
            this.tableASUNTOS_IMPUESTOS = new ASUNTOS_IMPUESTOSDataTable();
            base.Tables.Add(this.tableASUNTOS_IMPUESTOS);
            this.tableBOTONES_INICIO = new BOTONES_INICIODataTable();
            base.Tables.Add(this.tableBOTONES_INICIO);
            this.tableCALLES = new CALLESDataTable();
            base.Tables.Add(this.tableCALLES);
            this.tableCERTIFICACION_IMPORTE = new CERTIFICACION_IMPORTEDataTable();
            base.Tables.Add(this.tableCERTIFICACION_IMPORTE);
            this.tableCERTIFICADOS_F_ACT_NOTARIAL = new CERTIFICADOS_F_ACT_NOTARIALDataTable();
            base.Tables.Add(this.tableCERTIFICADOS_F_ACT_NOTARIAL);
            this.tableCLIENTES = new CLIENTESDataTable();
            base.Tables.Add(this.tableCLIENTES);
            this.tableCLIENTES_CATEGORIAS = new CLIENTES_CATEGORIASDataTable();
            base.Tables.Add(this.tableCLIENTES_CATEGORIAS);
            this.tableCLIENTES_DIRECCION = new CLIENTES_DIRECCIONDataTable();
            base.Tables.Add(this.tableCLIENTES_DIRECCION);
            this.tableCLIENTES_DOCUMENTOS = new CLIENTES_DOCUMENTOSDataTable();
            base.Tables.Add(this.tableCLIENTES_DOCUMENTOS);
            this.tableCLIENTES_EMAIL = new CLIENTES_EMAILDataTable();
            base.Tables.Add(this.tableCLIENTES_EMAIL);
            this.tableCLIENTES_IMAGENES = new CLIENTES_IMAGENESDataTable();
            base.Tables.Add(this.tableCLIENTES_IMAGENES);
            this.tableCLIENTES_PARTES = new CLIENTES_PARTESDataTable();
            base.Tables.Add(this.tableCLIENTES_PARTES);
            this.tableCLIENTES_SOCIEDAD = new CLIENTES_SOCIEDADDataTable();
            base.Tables.Add(this.tableCLIENTES_SOCIEDAD);
            this.tableCLIENTES_TELEFONOS = new CLIENTES_TELEFONOSDataTable();
            base.Tables.Add(this.tableCLIENTES_TELEFONOS);
            this.tableCP = new CPDataTable();
            base.Tables.Add(this.tableCP);
            this.tableCP_1974 = new CP_1974DataTable();
            base.Tables.Add(this.tableCP_1974);
            this.tableDATOS_DOCUMENTOS = new DATOS_DOCUMENTOSDataTable();
            base.Tables.Add(this.tableDATOS_DOCUMENTOS);
            this.tableDATOS_DOCUMENTOS_ESCRITO = new DATOS_DOCUMENTOS_ESCRITODataTable();
            base.Tables.Add(this.tableDATOS_DOCUMENTOS_ESCRITO);
            this.tableDATOS_DOCUMENTOS_PARTES = new DATOS_DOCUMENTOS_PARTESDataTable();
            base.Tables.Add(this.tableDATOS_DOCUMENTOS_PARTES);
            this.tableDATOS_FACTURACION = new DATOS_FACTURACIONDataTable();
            base.Tables.Add(this.tableDATOS_FACTURACION);
            this.tableDELEGACIONES_PBA = new DELEGACIONES_PBADataTable();
            base.Tables.Add(this.tableDELEGACIONES_PBA);
            this.tableDICCIONARIO = new DICCIONARIODataTable();
            base.Tables.Add(this.tableDICCIONARIO);
            this.tableDOCUMENTOS = new DOCUMENTOSDataTable();
            base.Tables.Add(this.tableDOCUMENTOS);
            this.tableEMPRESAS = new EMPRESASDataTable();
            base.Tables.Add(this.tableEMPRESAS);
            this.tableESCRIBANOS = new ESCRIBANOSDataTable();
            base.Tables.Add(this.tableESCRIBANOS);
            this.tableESCRIBANOS_DIRECCION = new ESCRIBANOS_DIRECCIONDataTable();
            base.Tables.Add(this.tableESCRIBANOS_DIRECCION);
            this.tableESCRIBANOS_EMAIL = new ESCRIBANOS_EMAILDataTable();
            base.Tables.Add(this.tableESCRIBANOS_EMAIL);
            this.tableESCRIBANOS_TELEFONOS = new ESCRIBANOS_TELEFONOSDataTable();
            base.Tables.Add(this.tableESCRIBANOS_TELEFONOS);
            this.tableESCRITOS_CAMPOS = new ESCRITOS_CAMPOSDataTable();
            base.Tables.Add(this.tableESCRITOS_CAMPOS);
            this.tableESCRITOS_TERMINACIONES = new ESCRITOS_TERMINACIONESDataTable();
            base.Tables.Add(this.tableESCRITOS_TERMINACIONES);
            this.tableETIQUETAS = new ETIQUETASDataTable();
            base.Tables.Add(this.tableETIQUETAS);
            this.tableFACTURAS = new FACTURASDataTable();
            base.Tables.Add(this.tableFACTURAS);
            this.tableFACTURAS_ALICUOTA = new FACTURAS_ALICUOTADataTable();
            base.Tables.Add(this.tableFACTURAS_ALICUOTA);
            this.tableFACTURAS_DETALLE = new FACTURAS_DETALLEDataTable();
            base.Tables.Add(this.tableFACTURAS_DETALLE);
            this.tableFACTURAS_ERROR = new FACTURAS_ERRORDataTable();
            base.Tables.Add(this.tableFACTURAS_ERROR);
            this.tableFACTURAS_OTROS_TRIBUTOS = new FACTURAS_OTROS_TRIBUTOSDataTable();
            base.Tables.Add(this.tableFACTURAS_OTROS_TRIBUTOS);
            this.tableFERIADOS = new FERIADOSDataTable();
            base.Tables.Add(this.tableFERIADOS);
            this.tableFINGER_DATA = new FINGER_DATADataTable();
            base.Tables.Add(this.tableFINGER_DATA);
            this.tableFOLIADO = new FOLIADODataTable();
            base.Tables.Add(this.tableFOLIADO);
            this.tableFORMULARIO_IMPRESORA = new FORMULARIO_IMPRESORADataTable();
            base.Tables.Add(this.tableFORMULARIO_IMPRESORA);
            this.tableFOTOCOPIAS = new FOTOCOPIASDataTable();
            base.Tables.Add(this.tableFOTOCOPIAS);
            this.tableGLOSARIO = new GLOSARIODataTable();
            base.Tables.Add(this.tableGLOSARIO);
            this.tableIMAGENES = new IMAGENESDataTable();
            base.Tables.Add(this.tableIMAGENES);
            this.tableINMCABA = new INMCABADataTable();
            base.Tables.Add(this.tableINMCABA);
            this.tableINMCABA_IMPUESTOS = new INMCABA_IMPUESTOSDataTable();
            base.Tables.Add(this.tableINMCABA_IMPUESTOS);
            this.tableINMCABA_PARTIDAS = new INMCABA_PARTIDASDataTable();
            base.Tables.Add(this.tableINMCABA_PARTIDAS);
            this.tableINMCABA_UF_UC = new INMCABA_UF_UCDataTable();
            base.Tables.Add(this.tableINMCABA_UF_UC);
            this.tableINMPBA = new INMPBADataTable();
            base.Tables.Add(this.tableINMPBA);
            this.tableINMPBA_IMPUESTOS = new INMPBA_IMPUESTOSDataTable();
            base.Tables.Add(this.tableINMPBA_IMPUESTOS);
            this.tableINMPBA_PARTIDAS = new INMPBA_PARTIDASDataTable();
            base.Tables.Add(this.tableINMPBA_PARTIDAS);
            this.tableINMPBA_PDF = new INMPBA_PDFDataTable();
            base.Tables.Add(this.tableINMPBA_PDF);
            this.tableINMPBA_UF_UC = new INMPBA_UF_UCDataTable();
            base.Tables.Add(this.tableINMPBA_UF_UC);
            this.tableZalveNo = new ZalveNoDataTable();
            base.Tables.Add(this.tableZalveNo);
            this.tableLOCALIDADES = new LOCALIDADESDataTable();
            base.Tables.Add(this.tableLOCALIDADES);
            this.tableMENSAJES = new MENSAJESDataTable();
            base.Tables.Add(this.tableMENSAJES);
            this.tableMENSAJES_H = new MENSAJES_HDataTable();
            base.Tables.Add(this.tableMENSAJES_H);
            this.tableMENSAJES_HUELLA = new MENSAJES_HUELLADataTable();
            base.Tables.Add(this.tableMENSAJES_HUELLA);
            this.tableMENSAJES_USUARIOS = new MENSAJES_USUARIOSDataTable();
            base.Tables.Add(this.tableMENSAJES_USUARIOS);
            this.tableNOTARIOS = new NOTARIOSDataTable();
            base.Tables.Add(this.tableNOTARIOS);
            this.tableNOTARIOS_DIRECCION = new NOTARIOS_DIRECCIONDataTable();
            base.Tables.Add(this.tableNOTARIOS_DIRECCION);
            this.tableNOTARIOS_DOCUMENTOS = new NOTARIOS_DOCUMENTOSDataTable();
            base.Tables.Add(this.tableNOTARIOS_DOCUMENTOS);
            this.tableNOTARIOS_EMAIL = new NOTARIOS_EMAILDataTable();
            base.Tables.Add(this.tableNOTARIOS_EMAIL);
            this.tableNOTARIOS_PDF = new NOTARIOS_PDFDataTable();
            base.Tables.Add(this.tableNOTARIOS_PDF);
            this.tableNOTARIOS_TELEFONOS = new NOTARIOS_TELEFONOSDataTable();
            base.Tables.Add(this.tableNOTARIOS_TELEFONOS);
            this.tablePARTES = new PARTESDataTable();
            base.Tables.Add(this.tablePARTES);
            this.tablePARTES_AS = new PARTES_ASDataTable();
            base.Tables.Add(this.tablePARTES_AS);
            this.tablePARTES_PDF = new PARTES_PDFDataTable();
            base.Tables.Add(this.tablePARTES_PDF);
            this.tablePARTIDOS = new PARTIDOSDataTable();
            base.Tables.Add(this.tablePARTIDOS);
            this.tablePARTIDOS_NOTARIAL = new PARTIDOS_NOTARIALDataTable();
            base.Tables.Add(this.tablePARTIDOS_NOTARIAL);
            this.tablePARTIDOS_NOTARIAL_PBA = new PARTIDOS_NOTARIAL_PBADataTable();
            base.Tables.Add(this.tablePARTIDOS_NOTARIAL_PBA);
            this.tablePERFILES = new PERFILESDataTable();
            base.Tables.Add(this.tablePERFILES);
            this.tablePERMISOS = new PERMISOSDataTable();
            base.Tables.Add(this.tablePERMISOS);
            this.tablePROGRAMAS = new PROGRAMASDataTable();
            base.Tables.Add(this.tablePROGRAMAS);
            this.tablePROVINCIAS = new PROVINCIASDataTable();
            base.Tables.Add(this.tablePROVINCIAS);
            this.tableREGISTROS = new REGISTROSDataTable();
            base.Tables.Add(this.tableREGISTROS);
            this.tableSERVER_INTERNET = new SERVER_INTERNETDataTable();
            base.Tables.Add(this.tableSERVER_INTERNET);
            this.tableT_BOTONES = new T_BOTONESDataTable();
            base.Tables.Add(this.tableT_BOTONES);
            this.tableT_CATEGORIAS = new T_CATEGORIASDataTable();
            base.Tables.Add(this.tableT_CATEGORIAS);
            this.tableT_CERTIFICADOS = new T_CERTIFICADOSDataTable();
            base.Tables.Add(this.tableT_CERTIFICADOS);
            this.tableT_CERTIFICADOS_VEHICULOS = new T_CERTIFICADOS_VEHICULOSDataTable();
            base.Tables.Add(this.tableT_CERTIFICADOS_VEHICULOS);
            this.tableT_CONCEPTOS_AFIP = new T_CONCEPTOS_AFIPDataTable();
            base.Tables.Add(this.tableT_CONCEPTOS_AFIP);
            this.tableT_CONCEPTOS_FACTURACION = new T_CONCEPTOS_FACTURACIONDataTable();
            base.Tables.Add(this.tableT_CONCEPTOS_FACTURACION);
            this.tableT_CONDICION = new T_CONDICIONDataTable();
            base.Tables.Add(this.tableT_CONDICION);
            this.tableT_CONDICION_DGI = new T_CONDICION_DGIDataTable();
            base.Tables.Add(this.tableT_CONDICION_DGI);
            this.tableT_CONDICIONES_AFIP = new T_CONDICIONES_AFIPDataTable();
            base.Tables.Add(this.tableT_CONDICIONES_AFIP);
            this.tableT_DIRECCIONES = new T_DIRECCIONESDataTable();
            base.Tables.Add(this.tableT_DIRECCIONES);
            this.tableT_DOCUMENTOS = new T_DOCUMENTOSDataTable();
            base.Tables.Add(this.tableT_DOCUMENTOS);
            this.tableT_ESCRITOS = new T_ESCRITOSDataTable();
            base.Tables.Add(this.tableT_ESCRITOS);
            this.tableT_ESTADO_CIVIL = new T_ESTADO_CIVILDataTable();
            base.Tables.Add(this.tableT_ESTADO_CIVIL);
            this.tableT_ESTADOS = new T_ESTADOSDataTable();
            base.Tables.Add(this.tableT_ESTADOS);
            this.tableT_FORMULARIOS = new T_FORMULARIOSDataTable();
            base.Tables.Add(this.tableT_FORMULARIOS);
            this.tableT_FORMULARIOS_CAMPOS = new T_FORMULARIOS_CAMPOSDataTable();
            base.Tables.Add(this.tableT_FORMULARIOS_CAMPOS);
            this.tableT_FORMULARIOS_PRINT = new T_FORMULARIOS_PRINTDataTable();
            base.Tables.Add(this.tableT_FORMULARIOS_PRINT);
            this.tableT_IMAGENES = new T_IMAGENESDataTable();
            base.Tables.Add(this.tableT_IMAGENES);
            this.tableT_IMPUESTOS = new T_IMPUESTOSDataTable();
            base.Tables.Add(this.tableT_IMPUESTOS);
            this.tableT_INMUEBLE = new T_INMUEBLEDataTable();
            base.Tables.Add(this.tableT_INMUEBLE);
            this.tableT_INSCRIPCION = new T_INSCRIPCIONDataTable();
            base.Tables.Add(this.tableT_INSCRIPCION);
            this.tableT_MENU = new T_MENUDataTable();
            base.Tables.Add(this.tableT_MENU);
            this.tableT_MENU_SONIDOS = new T_MENU_SONIDOSDataTable();
            base.Tables.Add(this.tableT_MENU_SONIDOS);
            this.tableT_NACIONALIDAD = new T_NACIONALIDADDataTable();
            base.Tables.Add(this.tableT_NACIONALIDAD);
            this.tableT_NOTARIOS = new T_NOTARIOSDataTable();
            base.Tables.Add(this.tableT_NOTARIOS);
            this.tableT_NUPCIAS = new T_NUPCIASDataTable();
            base.Tables.Add(this.tableT_NUPCIAS);
            this.tableT_OPCIONES_ASUNTOS = new T_OPCIONES_ASUNTOSDataTable();
            base.Tables.Add(this.tableT_OPCIONES_ASUNTOS);
            this.tableT_OPCIONES_MENSAJES = new T_OPCIONES_MENSAJESDataTable();
            base.Tables.Add(this.tableT_OPCIONES_MENSAJES);
            this.tableT_PARTES = new T_PARTESDataTable();
            base.Tables.Add(this.tableT_PARTES);
            this.tableT_PARTIDAS = new T_PARTIDASDataTable();
            base.Tables.Add(this.tableT_PARTIDAS);
            this.tableT_PROPIEDADES = new T_PROPIEDADESDataTable();
            base.Tables.Add(this.tableT_PROPIEDADES);
            this.tableT_REGISTROS_INSCRIPCION = new T_REGISTROS_INSCRIPCIONDataTable();
            base.Tables.Add(this.tableT_REGISTROS_INSCRIPCION);
            this.tableT_ROLES_SOCIEDADES = new T_ROLES_SOCIEDADESDataTable();
            base.Tables.Add(this.tableT_ROLES_SOCIEDADES);
            this.tableT_SEGUN = new T_SEGUNDataTable();
            base.Tables.Add(this.tableT_SEGUN);
            this.tableT_SOCIEDADES = new T_SOCIEDADESDataTable();
            base.Tables.Add(this.tableT_SOCIEDADES);
            this.tableT_TELEFONOS = new T_TELEFONOSDataTable();
            base.Tables.Add(this.tableT_TELEFONOS);
            this.tableT_TRAMITE = new T_TRAMITEDataTable();
            base.Tables.Add(this.tableT_TRAMITE);
            this.tableT_TRIBUTOS_AFIP = new T_TRIBUTOS_AFIPDataTable();
            base.Tables.Add(this.tableT_TRIBUTOS_AFIP);
            this.tableT_UC = new T_UCDataTable();
            base.Tables.Add(this.tableT_UC);
            this.tableT_UF_UC = new T_UF_UCDataTable();
            base.Tables.Add(this.tableT_UF_UC);
            this.tableT_UNIDADES_MEDIDA = new T_UNIDADES_MEDIDADataTable();
            base.Tables.Add(this.tableT_UNIDADES_MEDIDA);
            this.tableTABCAMPOS = new TABCAMPOSDataTable();
            base.Tables.Add(this.tableTABCAMPOS);
            this.tableTABTABLAS = new TABTABLASDataTable();
            base.Tables.Add(this.tableTABTABLAS);
            this.tableTIPOSDOC = new TIPOSDOCDataTable();
            base.Tables.Add(this.tableTIPOSDOC);
            this.tableTITULO = new TITULODataTable();
            base.Tables.Add(this.tableTITULO);
            this.tableTRAMITES = new TRAMITESDataTable();
            base.Tables.Add(this.tableTRAMITES);
            this.tableUSUARIOS = new USUARIOSDataTable();
            base.Tables.Add(this.tableUSUARIOS);
            this.tableVINCULOS = new VINCULOSDataTable();
            base.Tables.Add(this.tableVINCULOS);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeACTAS() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeACTAS_CERTIFICADOS() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeACTAS_PARTES() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeACTOS() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeALTURAS() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeASUNTOS() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeASUNTOS_IMP_SELLOS() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeASUNTOS_IMPUESTOS() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBOTONES_INICIO() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCALLES() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCERTIFICACION_IMPORTE() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCERTIFICADOS_F_ACT_NOTARIAL() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCLIENTES() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCLIENTES_CATEGORIAS() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCLIENTES_DIRECCION() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCLIENTES_DOCUMENTOS() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCLIENTES_EMAIL() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCLIENTES_IMAGENES() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCLIENTES_PARTES() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCLIENTES_SOCIEDAD() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCLIENTES_TELEFONOS() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCP() {
            return false;
        }
    }
}
