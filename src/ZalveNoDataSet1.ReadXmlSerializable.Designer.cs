namespace ZalveNo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ZalveNoDataSet1")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ZalveNoDataSet1 : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["ACTAS"] != null)) {
                    base.Tables.Add(new ACTASDataTable(ds.Tables["ACTAS"]));
                }
                if ((ds.Tables["ACTAS_CERTIFICADOS"] != null)) {
                    base.Tables.Add(new ACTAS_CERTIFICADOSDataTable(ds.Tables["ACTAS_CERTIFICADOS"]));
                }
                if ((ds.Tables["ACTAS_PARTES"] != null)) {
                    base.Tables.Add(new ACTAS_PARTESDataTable(ds.Tables["ACTAS_PARTES"]));
                }
                if ((ds.Tables["ACTOS"] != null)) {
                    base.Tables.Add(new ACTOSDataTable(ds.Tables["ACTOS"]));
                }
                if ((ds.Tables["ALTURAS"] != null)) {
                    base.Tables.Add(new ALTURASDataTable(ds.Tables["ALTURAS"]));
                }
                if ((ds.Tables["ASUNTOS"] != null)) {
                    base.Tables.Add(new ASUNTOSDataTable(ds.Tables["ASUNTOS"]));
                }
                if ((ds.Tables["ASUNTOS_IMP_SELLOS"] != null)) {
                    base.Tables.Add(new ASUNTOS_IMP_SELLOSDataTable(ds.Tables["ASUNTOS_IMP_SELLOS"]));
                }
                if ((ds.Tables["ASUNTOS_IMPUESTOS"] != null)) {
                    base.Tables.Add(new ASUNTOS_IMPUESTOSDataTable(ds.Tables["ASUNTOS_IMPUESTOS"]));
                }
                if ((ds.Tables["BOTONES_INICIO"] != null)) {
                    base.Tables.Add(new BOTONES_INICIODataTable(ds.Tables["BOTONES_INICIO"]));
                }
                if ((ds.Tables["CALLES"] != null)) {
                    base.Tables.Add(new CALLESDataTable(ds.Tables["CALLES"]));
                }
                if ((ds.Tables["CERTIFICACION_IMPORTE"] != null)) {
                    base.Tables.Add(new CERTIFICACION_IMPORTEDataTable(ds.Tables["CERTIFICACION_IMPORTE"]));
                }
                if ((ds.Tables["CERTIFICADOS_F_ACT_NOTARIAL"] != null)) {
                    base.Tables.Add(new CERTIFICADOS_F_ACT_NOTARIALDataTable(ds.Tables["CERTIFICADOS_F_ACT_NOTARIAL"]));
                }
                if ((ds.Tables["CLIENTES"] != null)) {
                    base.Tables.Add(new CLIENTESDataTable(ds.Tables["CLIENTES"]));
                }
                if ((ds.Tables["CLIENTES_CATEGORIAS"] != null)) {
                    base.Tables.Add(new CLIENTES_CATEGORIASDataTable(ds.Tables["CLIENTES_CATEGORIAS"]));
                }
                if ((ds.Tables["CLIENTES_DIRECCION"] != null)) {
                    base.Tables.Add(new CLIENTES_DIRECCIONDataTable(ds.Tables["CLIENTES_DIRECCION"]));
                }
                if ((ds.Tables["CLIENTES_DOCUMENTOS"] != null)) {
                    base.Tables.Add(new CLIENTES_DOCUMENTOSDataTable(ds.Tables["CLIENTES_DOCUMENTOS"]));
                }
                if ((ds.Tables["CLIENTES_EMAIL"] != null)) {
                    base.Tables.Add(new CLIENTES_EMAILDataTable(ds.Tables["CLIENTES_EMAIL"]));
                }
                if ((ds.Tables["CLIENTES_IMAGENES"] != null)) {
                    base.Tables.Add(new CLIENTES_IMAGENESDataTable(ds.Tables["CLIENTES_IMAGENES"]));
                }
                if ((ds.Tables["CLIENTES_PARTES"] != null)) {
                    base.Tables.Add(new CLIENTES_PARTESDataTable(ds.Tables["CLIENTES_PARTES"]));
                }
                if ((ds.Tables["CLIENTES_SOCIEDAD"] != null)) {
                    base.Tables.Add(new CLIENTES_SOCIEDADDataTable(ds.Tables["CLIENTES_SOCIEDAD"]));
                }
                if ((ds.Tables["CLIENTES_TELEFONOS"] != null)) {
                    base.Tables.Add(new CLIENTES_TELEFONOSDataTable(ds.Tables["CLIENTES_TELEFONOS"]));
                }
                if ((ds.Tables["CP"] != null)) {
                    base.Tables.Add(new CPDataTable(ds.Tables["CP"]));
                }
                if ((ds.Tables["CP_1974"] != null)) {
                    base.Tables.Add(new CP_1974DataTable(ds.Tables["CP_1974"]));
                }
                if ((ds.Tables["DATOS_DOCUMENTOS"] != null)) {
                    base.Tables.Add(new DATOS_DOCUMENTOSDataTable(ds.Tables["DATOS_DOCUMENTOS"]));
                }
                if ((ds.Tables["DATOS_DOCUMENTOS_ESCRITO"] != null)) {
                    base.Tables.Add(new DATOS_DOCUMENTOS_ESCRITODataTable(ds.Tables["DATOS_DOCUMENTOS_ESCRITO"]));
                }
                if ((ds.Tables["DATOS_DOCUMENTOS_PARTES"] != null)) {
                    base.Tables.Add(new DATOS_DOCUMENTOS_PARTESDataTable(ds.Tables["DATOS_DOCUMENTOS_PARTES"]));
                }
                if ((ds.Tables["DATOS_FACTURACION"] != null)) {
                    base.Tables.Add(new DATOS_FACTURACIONDataTable(ds.Tables["DATOS_FACTURACION"]));
                }
                if ((ds.Tables["DELEGACIONES_PBA"] != null)) {
                    base.Tables.Add(new DELEGACIONES_PBADataTable(ds.Tables["DELEGACIONES_PBA"]));
                }
                if ((ds.Tables["DICCIONARIO"] != null)) {
                    base.Tables.Add(new DICCIONARIODataTable(ds.Tables["DICCIONARIO"]));
                }
                if ((ds.Tables["DOCUMENTOS"] != null)) {
                    base.Tables.Add(new DOCUMENTOSDataTable(ds.Tables["DOCUMENTOS"]));
                }
                if ((ds.Tables["EMPRESAS"] != null)) {
                    base.Tables.Add(new EMPRESASDataTable(ds.Tables["EMPRESAS"]));
                }
                if ((ds.Tables["ESCRIBANOS"] != null)) {
                    base.Tables.Add(new ESCRIBANOSDataTable(ds.Tables["ESCRIBANOS"]));
                }
                if ((ds.Tables["ESCRIBANOS_DIRECCION"] != null)) {
                    base.Tables.Add(new ESCRIBANOS_DIRECCIONDataTable(ds.Tables["ESCRIBANOS_DIRECCION"]));
                }
                if ((ds.Tables["ESCRIBANOS_EMAIL"] != null)) {
                    base.Tables.Add(new ESCRIBANOS_EMAILDataTable(ds.Tables["ESCRIBANOS_EMAIL"]));
                }
                if ((ds.Tables["ESCRIBANOS_TELEFONOS"] != null)) {
                    base.Tables.Add(new ESCRIBANOS_TELEFONOSDataTable(ds.Tables["ESCRIBANOS_TELEFONOS"]));
                }
                if ((ds.Tables["ESCRITOS_CAMPOS"] != null)) {
                    base.Tables.Add(new ESCRITOS_CAMPOSDataTable(ds.Tables["ESCRITOS_CAMPOS"]));
                }
                if ((ds.Tables["ESCRITOS_TERMINACIONES"] != null)) {
                    base.Tables.Add(new ESCRITOS_TERMINACIONESDataTable(ds.Tables["ESCRITOS_TERMINACIONES"]));
                }
                if ((ds.Tables["ETIQUETAS"] != null)) {
                    base.Tables.Add(new ETIQUETASDataTable(ds.Tables["ETIQUETAS"]));
                }
                if ((ds.Tables["FACTURAS"] != null)) {
                    base.Tables.Add(new FACTURASDataTable(ds.Tables["FACTURAS"]));
                }
                if ((ds.Tables["FACTURAS_ALICUOTA"] != null)) {
                    base.Tables.Add(new FACTURAS_ALICUOTADataTable(ds.Tables["FACTURAS_ALICUOTA"]));
                }
                if ((ds.Tables["FACTURAS_DETALLE"] != null)) {
                    base.Tables.Add(new FACTURAS_DETALLEDataTable(ds.Tables["FACTURAS_DETALLE"]));
                }
                if ((ds.Tables["FACTURAS_ERROR"] != null)) {
                    base.Tables.Add(new FACTURAS_ERRORDataTable(ds.Tables["FACTURAS_ERROR"]));
                }
                if ((ds.Tables["FACTURAS_OTROS_TRIBUTOS"] != null)) {
                    base.Tables.Add(new FACTURAS_OTROS_TRIBUTOSDataTable(ds.Tables["FACTURAS_OTROS_TRIBUTOS"]));
                }
                if ((ds.Tables["FERIADOS"] != null)) {
                    base.Tables.Add(new FERIADOSDataTable(ds.Tables["FERIADOS"]));
                }
                if ((ds.Tables["FINGER_DATA"] != null)) {
                    base.Tables.Add(new FINGER_DATADataTable(ds.Tables["FINGER_DATA"]));
                }
                if ((ds.Tables["FOLIADO"] != null)) {
                    base.Tables.Add(new FOLIADODataTable(ds.Tables["FOLIADO"]));
                }
                if ((ds.Tables["FORMULARIO_IMPRESORA"] != null)) {
                    base.Tables.Add(new FORMULARIO_IMPRESORADataTable(ds.Tables["FORMULARIO_IMPRESORA"]));
                }
                if ((ds.Tables["FOTOCOPIAS"] != null)) {
                    base.Tables.Add(new FOTOCOPIASDataTable(ds.Tables["FOTOCOPIAS"]));
                }
                if ((ds.Tables["GLOSARIO"] != null)) {
                    base.Tables.Add(new GLOSARIODataTable(ds.Tables["GLOSARIO"]));
                }
                if ((ds.Tables["IMAGENES"] != null)) {
                    base.Tables.Add(new IMAGENESDataTable(ds.Tables["IMAGENES"]));
                }
                if ((ds.Tables["INMCABA"] != null)) {
                    base.Tables.Add(new INMCABADataTable(ds.Tables["INMCABA"]));
                }
                if ((ds.Tables["INMCABA_IMPUESTOS"] != null)) {
                    base.Tables.Add(new INMCABA_IMPUESTOSDataTable(ds.Tables["INMCABA_IMPUESTOS"]));
                }
                if ((ds.Tables["INMCABA_PARTIDAS"] != null)) {
                    base.Tables.Add(new INMCABA_PARTIDASDataTable(ds.Tables["INMCABA_PARTIDAS"]));
                }
                if ((ds.Tables["INMCABA_UF_UC"] != null)) {
                    base.Tables.Add(new INMCABA_UF_UCDataTable(ds.Tables["INMCABA_UF_UC"]));
                }
                if ((ds.Tables["INMPBA"] != null)) {
                    base.Tables.Add(new INMPBADataTable(ds.Tables["INMPBA"]));
                }
                if ((ds.Tables["INMPBA_IMPUESTOS"] != null)) {
                    base.Tables.Add(new INMPBA_IMPUESTOSDataTable(ds.Tables["INMPBA_IMPUESTOS"]));
                }
                if ((ds.Tables["INMPBA_PARTIDAS"] != null)) {
                    base.Tables.Add(new INMPBA_PARTIDASDataTable(ds.Tables["INMPBA_PARTIDAS"]));
                }
                if ((ds.Tables["INMPBA_PDF"] != null)) {
                    base.Tables.Add(new INMPBA_PDFDataTable(ds.Tables["INMPBA_PDF"]));
                }
                if ((ds.Tables["INMPBA_UF_UC"] != null)) {
                    base.Tables.Add(new INMPBA_UF_UCDataTable(ds.Tables["INMPBA_UF_UC"]));
                }
                if ((ds.Tables["ZalveNo"] != null)) {
                    base.Tables.Add(new ZalveNoDataTable(ds.Tables["ZalveNo"]));
                }
                if ((ds.Tables["LOCALIDADES"] != null)) {
                    base.Tables.Add(new LOCALIDADESDataTable(ds.Tables["LOCALIDADES"]));
                }
                if ((ds.Tables["MENSAJES"] != null)) {
                    base.Tables.Add(new MENSAJESDataTable(ds.Tables["MENSAJES"]));
                }
                if ((ds.Tables["MENSAJES_H"] != null)) {
                    base.Tables.Add(new MENSAJES_HDataTable(ds.Tables["MENSAJES_H"]));
                }
                if ((ds.Tables["MENSAJES_HUELLA"] != null)) {
                    base.Tables.Add(new MENSAJES_HUELLADataTable(ds.Tables["MENSAJES_HUELLA"]));
                }
                if ((ds.Tables["MENSAJES_USUARIOS"] != null)) {
                    base.Tables.Add(new MENSAJES_USUARIOSDataTable(ds.Tables["MENSAJES_USUARIOS"]));
                }
                if ((ds.Tables["NOTARIOS"] != null)) {
                    base.Tables.Add(new NOTARIOSDataTable(ds.Tables["NOTARIOS"]));
                }
                if ((ds.Tables["NOTARIOS_DIRECCION"] != null)) {
                    base.Tables.Add(new NOTARIOS_DIRECCIONDataTable(ds.Tables["NOTARIOS_DIRECCION"]));
                }
                if ((ds.Tables["NOTARIOS_DOCUMENTOS"] != null)) {
                    base.Tables.Add(new NOTARIOS_DOCUMENTOSDataTable(ds.Tables["NOTARIOS_DOCUMENTOS"]));
                }
                if ((ds.Tables["NOTARIOS_EMAIL"] != null)) {
                    base.Tables.Add(new NOTARIOS_EMAILDataTable(ds.Tables["NOTARIOS_EMAIL"]));
                }
                if ((ds.Tables["NOTARIOS_PDF"] != null)) {
                    base.Tables.Add(new NOTARIOS_PDFDataTable(ds.Tables["NOTARIOS_PDF"]));
                }
                if ((ds.Tables["NOTARIOS_TELEFONOS"] != null)) {
                    base.Tables.Add(new NOTARIOS_TELEFONOSDataTable(ds.Tables["NOTARIOS_TELEFONOS"]));
                }
                if ((ds.Tables["PARTES"] != null)) {
                    base.Tables.Add(new PARTESDataTable(ds.Tables["PARTES"]));
                }
                if ((ds.Tables["PARTES_AS"] != null)) {
                    base.Tables.Add(new PARTES_ASDataTable(ds.Tables["PARTES_AS"]));
                }
                if ((ds.Tables["PARTES_PDF"] != null)) {
                    base.Tables.Add(new PARTES_PDFDataTable(ds.Tables["PARTES_PDF"]));
                }
                if ((ds.Tables["PARTIDOS"] != null)) {
                    base.Tables.Add(new PARTIDOSDataTable(ds.Tables["PARTIDOS"]));
                }
                if ((ds.Tables["PARTIDOS_NOTARIAL"] != null)) {
                    base.Tables.Add(new PARTIDOS_NOTARIALDataTable(ds.Tables["PARTIDOS_NOTARIAL"]));
                }
                if ((ds.Tables["PARTIDOS_NOTARIAL_PBA"] != null)) {
                    base.Tables.Add(new PARTIDOS_NOTARIAL_PBADataTable(ds.Tables["PARTIDOS_NOTARIAL_PBA"]));
                }
                if ((ds.Tables["PERFILES"] != null)) {
                    base.Tables.Add(new PERFILESDataTable(ds.Tables["PERFILES"]));
                }
                if ((ds.Tables["PERMISOS"] != null)) {
                    base.Tables.Add(new PERMISOSDataTable(ds.Tables["PERMISOS"]));
                }
                if ((ds.Tables["PROGRAMAS"] != null)) {
                    base.Tables.Add(new PROGRAMASDataTable(ds.Tables["PROGRAMAS"]));
                }
                if ((ds.Tables["PROVINCIAS"] != null)) {
                    base.Tables.Add(new PROVINCIASDataTable(ds.Tables["PROVINCIAS"]));
                }
                if ((ds.Tables["REGISTROS"] != null)) {
                    base.Tables.Add(new REGISTROSDataTable(ds.Tables["REGISTROS"]));
                }
                if ((ds.Tables["SERVER_INTERNET"] != null)) {
                    base.Tables.Add(new SERVER_INTERNETDataTable(ds.Tables["SERVER_INTERNET"]));
                }
                if ((ds.Tables["T_BOTONES"] != null)) {
                    base.Tables.Add(new T_BOTONESDataTable(ds.Tables["T_BOTONES"]));
                }
                if ((ds.Tables["T_CATEGORIAS"] != null)) {
                    base.Tables.Add(new T_CATEGORIASDataTable(ds.Tables["T_CATEGORIAS"]));
                }
                if ((ds.Tables["T_CERTIFICADOS"] != null)) {
                    base.Tables.Add(new T_CERTIFICADOSDataTable(ds.Tables["T_CERTIFICADOS"]));
                }
                if ((ds.Tables["T_CERTIFICADOS_VEHICULOS"] != null)) {
                    base.Tables.Add(new T_CERTIFICADOS_VEHICULOSDataTable(ds.Tables["T_CERTIFICADOS_VEHICULOS"]));
                }
                if ((ds.Tables["T_CONCEPTOS_AFIP"] != null)) {
                    base.Tables.Add(new T_CONCEPTOS_AFIPDataTable(ds.Tables["T_CONCEPTOS_AFIP"]));
                }
                if ((ds.Tables["T_CONCEPTOS_FACTURACION"] != null)) {
                    base.Tables.Add(new T_CONCEPTOS_FACTURACIONDataTable(ds.Tables["T_CONCEPTOS_FACTURACION"]));
                }
                if ((ds.Tables["T_CONDICION"] != null)) {
                    base.Tables.Add(new T_CONDICIONDataTable(ds.Tables["T_CONDICION"]));
                }
                if ((ds.Tables["T_CONDICION_DGI"] != null)) {
                    base.Tables.Add(new T_CONDICION_DGIDataTable(ds.Tables["T_CONDICION_DGI"]));
                }
                if ((ds.Tables["T_CONDICIONES_AFIP"] != null)) {
                    base.Tables.Add(new T_CONDICIONES_AFIPDataTable(ds.Tables["T_CONDICIONES_AFIP"]));
                }
                if ((ds.Tables["T_DIRECCIONES"] != null)) {
                    base.Tables.Add(new T_DIRECCIONESDataTable(ds.Tables["T_DIRECCIONES"]));
                }
                if ((ds.Tables["T_DOCUMENTOS"] != null)) {
                    base.Tables.Add(new T_DOCUMENTOSDataTable(ds.Tables["T_DOCUMENTOS"]));
                }
                if ((ds.Tables["T_ESCRITOS"] != null)) {
                    base.Tables.Add(new T_ESCRITOSDataTable(ds.Tables["T_ESCRITOS"]));
                }
                if ((ds.Tables["T_ESTADO_CIVIL"] != null)) {
                    base.Tables.Add(new T_ESTADO_CIVILDataTable(ds.Tables["T_ESTADO_CIVIL"]));
                }
                if ((ds.Tables["T_ESTADOS"] != null)) {
                    base.Tables.Add(new T_ESTADOSDataTable(ds.Tables["T_ESTADOS"]));
                }
                if ((ds.Tables["T_FORMULARIOS"] != null)) {
                    base.Tables.Add(new T_FORMULARIOSDataTable(ds.Tables["T_FORMULARIOS"]));
                }
                if ((ds.Tables["T_FORMULARIOS_CAMPOS"] != null)) {
                    base.Tables.Add(new T_FORMULARIOS_CAMPOSDataTable(ds.Tables["T_FORMULARIOS_CAMPOS"]));
                }
                if ((ds.Tables["T_FORMULARIOS_PRINT"] != null)) {
                    base.Tables.Add(new T_FORMULARIOS_PRINTDataTable(ds.Tables["T_FORMULARIOS_PRINT"]));
                }
                if ((ds.Tables["T_IMAGENES"] != null)) {
                    base.Tables.Add(new T_IMAGENESDataTable(ds.Tables["T_IMAGENES"]));
                }
                if ((ds.Tables["T_IMPUESTOS"] != null)) {
                    base.Tables.Add(new T_IMPUESTOSDataTable(ds.Tables["T_IMPUESTOS"]));
                }
                if ((ds.Tables["T_INMUEBLE"] != null)) {
                    base.Tables.Add(new T_INMUEBLEDataTable(ds.Tables["T_INMUEBLE"]));
                }
                if ((ds.Tables["T_INSCRIPCION"] != null)) {
                    base.Tables.Add(new T_INSCRIPCIONDataTable(ds.Tables["T_INSCRIPCION"]));
                }
                if ((ds.Tables["T_MENU"] != null)) {
                    base.Tables.Add(new T_MENUDataTable(ds.Tables["T_MENU"]));
                }
                if ((ds.Tables["T_MENU_SONIDOS"] != null)) {
                    base.Tables.Add(new T_MENU_SONIDOSDataTable(ds.Tables["T_MENU_SONIDOS"]));
                }
                if ((ds.Tables["T_NACIONALIDAD"] != null)) {
                    base.Tables.Add(new T_NACIONALIDADDataTable(ds.Tables["T_NACIONALIDAD"]));
                }
                if ((ds.Tables["T_NOTARIOS"] != null)) {
                    base.Tables.Add(new T_NOTARIOSDataTable(ds.Tables["T_NOTARIOS"]));
                }
                if ((ds.Tables["T_NUPCIAS"] != null)) {
                    base.Tables.Add(new T_NUPCIASDataTable(ds.Tables["T_NUPCIAS"]));
                }
                if ((ds.Tables["T_OPCIONES_ASUNTOS"] != null)) {
                    base.Tables.Add(new T_OPCIONES_ASUNTOSDataTable(ds.Tables["T_OPCIONES_ASUNTOS"]));
                }
                if ((ds.Tables["T_OPCIONES_MENSAJES"] != null)) {
                    base.Tables.Add(new T_OPCIONES_MENSAJESDataTable(ds.Tables["T_OPCIONES_MENSAJES"]));
                }
                if ((ds.Tables["T_PARTES"] != null)) {
                    base.Tables.Add(new T_PARTESDataTable(ds.Tables["T_PARTES"]));
                }
                if ((ds.Tables["T_PARTIDAS"] != null)) {
                    base.Tables.Add(new T_PARTIDASDataTable(ds.Tables["T_PARTIDAS"]));
                }
                if ((ds.Tables["T_PROPIEDADES"] != null)) {
                    base.Tables.Add(new T_PROPIEDADESDataTable(ds.Tables["T_PROPIEDADES"]));
                }
                if ((ds.Tables["T_REGISTROS_INSCRIPCION"] != null)) {
                    base.Tables.Add(new T_REGISTROS_INSCRIPCIONDataTable(ds.Tables["T_REGISTROS_INSCRIPCION"]));
                }
                if ((ds.Tables["T_ROLES_SOCIEDADES"] != null)) {
                    base.Tables.Add(new T_ROLES_SOCIEDADESDataTable(ds.Tables["T_ROLES_SOCIEDADES"]));
                }
                if ((ds.Tables["T_SEGUN"] != null)) {
                    base.Tables.Add(new T_SEGUNDataTable(ds.Tables["T_SEGUN"]));
                }
                if ((ds.Tables["T_SOCIEDADES"] != null)) {
                    base.Tables.Add(new T_SOCIEDADESDataTable(ds.Tables["T_SOCIEDADES"]));
                }
                if ((ds.Tables["T_TELEFONOS"] != null)) {
                    base.Tables.Add(new T_TELEFONOSDataTable(ds.Tables["T_TELEFONOS"]));
                }
                if ((ds.Tables["T_TRAMITE"] != null)) {
                    base.Tables.Add(new T_TRAMITEDataTable(ds.Tables["T_TRAMITE"]));
                }
                if ((ds.Tables["T_TRIBUTOS_AFIP"] != null)) {
                    base.Tables.Add(new T_TRIBUTOS_AFIPDataTable(ds.Tables["T_TRIBUTOS_AFIP"]));
                }
                if ((ds.Tables["T_UC"] != null)) {
                    base.Tables.Add(new T_UCDataTable(ds.Tables["T_UC"]));
                }
                if ((ds.Tables["T_UF_UC"] != null)) {
                    base.Tables.Add(new T_UF_UCDataTable(ds.Tables["T_UF_UC"]));
                }
                if ((ds.Tables["T_UNIDADES_MEDIDA"] != null)) {
                    base.Tables.Add(new T_UNIDADES_MEDIDADataTable(ds.Tables["T_UNIDADES_MEDIDA"]));
                }
                if ((ds.Tables["TABCAMPOS"] != null)) {
                    base.Tables.Add(new TABCAMPOSDataTable(ds.Tables["TABCAMPOS"]));
                }
                if ((ds.Tables["TABTABLAS"] != null)) {
                    base.Tables.Add(new TABTABLASDataTable(ds.Tables["TABTABLAS"]));
                }
                if ((ds.Tables["TIPOSDOC"] != null)) {
                    base.Tables.Add(new TIPOSDOCDataTable(ds.Tables["TIPOSDOC"]));
                }
                if ((ds.Tables["TITULO"] != null)) {
                    base.Tables.Add(new TITULODataTable(ds.Tables["TITULO"]));
                }
                if ((ds.Tables["TRAMITES"] != null)) {
                    base.Tables.Add(new TRAMITESDataTable(ds.Tables["TRAMITES"]));
                }
                if ((ds.Tables["USUARIOS"] != null)) {
                    base.Tables.Add(new USUARIOSDataTable(ds.Tables["USUARIOS"]));
                }
                if ((ds.Tables["VINCULOS"] != null)) {
                    base.Tables.Add(new VINCULOSDataTable(ds.Tables["VINCULOS"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
    }
}

#pragma warning restore 1591
