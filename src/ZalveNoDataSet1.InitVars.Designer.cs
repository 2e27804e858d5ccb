namespace ZalveNo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ZalveNoDataSet1 : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableACTAS = ((ACTASDataTable)(base.Tables["ACTAS"]));
            if ((initTable == true)) {
                if ((this.tableACTAS != null)) {
                    this.tableACTAS.InitVars();
                }
            }
            this.tableACTAS_CERTIFICADOS = ((ACTAS_CERTIFICADOSDataTable)(base.Tables["ACTAS_CERTIFICADOS"]));
            if ((initTable == true)) {
                if ((this.tableACTAS_CERTIFICADOS != null)) {
                    this.tableACTAS_CERTIFICADOS.InitVars();
                }
            }
            this.tableACTAS_PARTES = ((ACTAS_PARTESDataTable)(base.Tables["ACTAS_PARTES"]));
            if ((initTable == true)) {
                if ((this.tableACTAS_PARTES != null)) {
                    this.tableACTAS_PARTES.InitVars();
                }
            }
            this.tableACTOS = ((ACTOSDataTable)(base.Tables["ACTOS"]));
            if ((initTable == true)) {
                if ((this.tableACTOS != null)) {
                    this.tableACTOS.InitVars();
                }
            }
            this.tableALTURAS = ((ALTURASDataTable)(base.Tables["ALTURAS"]));
            if ((initTable == true)) {
                if ((this.tableALTURAS != null)) {
                    this.tableALTURAS.InitVars();
                }
            }
            this.tableASUNTOS = ((ASUNTOSDataTable)(base.Tables["ASUNTOS"]));
            if ((initTable == true)) {
                if ((this.tableASUNTOS != null)) {
                    this.tableASUNTOS.InitVars();
                }
            }
            this.tableASUNTOS_IMP_SELLOS = ((ASUNTOS_IMP_SELLOSDataTable)(base.Tables["ASUNTOS_IMP_SELLOS"]));
            if ((initTable == true)) {
                if ((this.tableASUNTOS_IMP_SELLOS != null)) {
                    this.tableASUNTOS_IMP_SELLOS.InitVars();
                }
            }
            this.tableASUNTOS_IMPUESTOS = ((ASUNTOS_IMPUESTOSDataTable)(base.Tables["ASUNTOS_IMPUESTOS"]));
            if ((initTable == true)) {
                if ((this.tableASUNTOS_IMPUESTOS != null)) {
                    this.tableASUNTOS_IMPUESTOS.InitVars();
                }
            }
            this.tableBOTONES_INICIO = ((BOTONES_INICIODataTable)(base.Tables["BOTONES_INICIO"]));
            if ((initTable == true)) {
                if ((this.tableBOTONES_INICIO != null)) {
                    this.tableBOTONES_INICIO.InitVars();
                }
            }
            this.tableCALLES = ((CALLESDataTable)(base.Tables["CALLES"]));
            if ((initTable == true)) {
                if ((this.tableCALLES != null)) {
                    this.tableCALLES.InitVars();
                }
            }
            this.tableCERTIFICACION_IMPORTE = ((CERTIFICACION_IMPORTEDataTable)(base.Tables["CERTIFICACION_IMPORTE"]));
            if ((initTable == true)) {
                if ((this.tableCERTIFICACION_IMPORTE != null)) {
                    this.tableCERTIFICACION_IMPORTE.InitVars();
                }
            }
            this.tableCERTIFICADOS_F_ACT_NOTARIAL = ((CERTIFICADOS_F_ACT_NOTARIALDataTable)(base.Tables["CERTIFICADOS_F_ACT_NOTARIAL"]));
            if ((initTable == true)) {
                if ((this.tableCERTIFICADOS_F_ACT_NOTARIAL != null)) {
                    this.tableCERTIFICADOS_F_ACT_NOTARIAL.InitVars();
                }
            }
            this.tableCLIENTES = ((CLIENTESDataTable)(base.Tables["CLIENTES"]));
            if ((initTable == true)) {
                if ((this.tableCLIENTES != null)) {
                    this.tableCLIENTES.InitVars();
                }
            }
            this.tableCLIENTES_CATEGORIAS = ((CLIENTES_CATEGORIASDataTable)(base.Tables["CLIENTES_CATEGORIAS"]));
            if ((initTable == true)) {
                if ((this.tableCLIENTES_CATEGORIAS != null)) {
                    this.tableCLIENTES_CATEGORIAS.InitVars();
                }
            }
            this.tableCLIENTES_DIRECCION = ((CLIENTES_DIRECCIONDataTable)(base.Tables["CLIENTES_DIRECCION"]));
            if ((initTable == true)) {
                if ((this.tableCLIENTES_DIRECCION != null)) {
                    this.tableCLIENTES_DIRECCION.InitVars();
                }
            }
            this.tableCLIENTES_DOCUMENTOS = ((CLIENTES_DOCUMENTOSDataTable)(base.Tables["CLIENTES_DOCUMENTOS"]));
            if ((initTable == true)) {
                if ((this.tableCLIENTES_DOCUMENTOS != null)) {
                    this.tableCLIENTES_DOCUMENTOS.InitVars();
                }
            }
            this.tableCLIENTES_EMAIL = ((CLIENTES_EMAILDataTable)(base.Tables["CLIENTES_EMAIL"]));
            if ((initTable == true)) {
                if ((this.tableCLIENTES_EMAIL != null)) {
                    this.tableCLIENTES_EMAIL.InitVars();
                }
            }
            this.tableCLIENTES_IMAGENES = ((CLIENTES_IMAGENESDataTable)(base.Tables["CLIENTES_IMAGENES"]));
            if ((initTable == true)) {
                if ((this.tableCLIENTES_IMAGENES != null)) {
                    this.tableCLIENTES_IMAGENES.InitVars();
                }
            }
            this.tableCLIENTES_PARTES = ((CLIENTES_PARTESDataTable)(base.Tables["CLIENTES_PARTES"]));
            if ((initTable == true)) {
                if ((this.tableCLIENTES_PARTES != null)) {
                    this.tableCLIENTES_PARTES.InitVars();
                }
            }
            this.tableCLIENTES_SOCIEDAD = ((CLIENTES_SOCIEDADDataTable)(base.Tables["CLIENTES_SOCIEDAD"]));
            if ((initTable == true)) {
                if ((this.tableCLIENTES_SOCIEDAD != null)) {
                    this.tableCLIENTES_SOCIEDAD.InitVars();
                }
            }
            this.tableCLIENTES_TELEFONOS = ((CLIENTES_TELEFONOSDataTable)(base.Tables["CLIENTES_TELEFONOS"]));
            if ((initTable == true)) {
                if ((this.tableCLIENTES_TELEFONOS != null)) {
                    this.tableCLIENTES_TELEFONOS.InitVars();
                }
            }
            this.tableCP = ((CPDataTable)(base.Tables["CP"]));
            if ((initTable == true)) {
                if ((this.tableCP != null)) {
                    this.tableCP.InitVars();
                }
            }
            this.tableCP_1974 = ((CP_1974DataTable)(base.Tables["CP_1974"]));
            if ((initTable == true)) {
                if ((this.tableCP_1974 != null)) {
                    this.tableCP_1974.InitVars();
                }
            }
            this.tableDATOS_DOCUMENTOS = ((DATOS_DOCUMENTOSDataTable)(base.Tables["DATOS_DOCUMENTOS"]));
            if ((initTable == true)) {
                if ((this.tableDATOS_DOCUMENTOS != null)) {
                    this.tableDATOS_DOCUMENTOS.InitVars();
                }
            }
            this.tableDATOS_DOCUMENTOS_ESCRITO = ((DATOS_DOCUMENTOS_ESCRITODataTable)(base.Tables["DATOS_DOCUMENTOS_ESCRITO"]));
            if ((initTable == true)) {
                if ((this.tableDATOS_DOCUMENTOS_ESCRITO != null)) {
                    this.tableDATOS_DOCUMENTOS_ESCRITO.InitVars();
                }
            }
            this.tableDATOS_DOCUMENTOS_PARTES = ((DATOS_DOCUMENTOS_PARTESDataTable)(base.Tables["DATOS_DOCUMENTOS_PARTES"]));
            if ((initTable == true)) {
                if ((this.tableDATOS_DOCUMENTOS_PARTES != null)) {
                    this.tableDATOS_DOCUMENTOS_PARTES.InitVars();
                }
            }
            this.tableDATOS_FACTURACION = ((DATOS_FACTURACIONDataTable)(base.Tables["DATOS_FACTURACION"]));
            if ((initTable == true)) {
                if ((this.tableDATOS_FACTURACION != null)) {
                    this.tableDATOS_FACTURACION.InitVars();
                }
            }
            this.tableDELEGACIONES_PBA = ((DELEGACIONES_PBADataTable)(base.Tables["DELEGACIONES_PBA"]));
            if ((initTable == true)) {
                if ((this.tableDELEGACIONES_PBA != null)) {
                    this.tableDELEGACIONES_PBA.InitVars();
                }
            }
            this.tableDICCIONARIO = ((DICCIONARIODataTable)(base.Tables["DICCIONARIO"]));
            if ((initTable == true)) {
                if ((this.tableDICCIONARIO != null)) {
                    this.tableDICCIONARIO.InitVars();
                }
            }
            this.tableDOCUMENTOS = ((DOCUMENTOSDataTable)(base.Tables["DOCUMENTOS"]));
            if ((initTable == true)) {
                if ((this.tableDOCUMENTOS != null)) {
                    this.tableDOCUMENTOS.InitVars();
                }
            }
            this.tableEMPRESAS = ((EMPRESASDataTable)(base.Tables["EMPRESAS"]));
            if ((initTable == true)) {
                if ((this.tableEMPRESAS != null)) {
                    this.tableEMPRESAS.InitVars();
                }
            }
            this.tableESCRIBANOS = ((ESCRIBANOSDataTable)(base.Tables["ESCRIBANOS"]));
            if ((initTable == true)) {
                if ((this.tableESCRIBANOS != null)) {
                    this.tableESCRIBANOS.InitVars();
                }
            }
            this.tableESCRIBANOS_DIRECCION = ((ESCRIBANOS_DIRECCIONDataTable)(base.Tables["ESCRIBANOS_DIRECCION"]));
            if ((initTable == true)) {
                if ((this.tableESCRIBANOS_DIRECCION != null)) {
                    this.tableESCRIBANOS_DIRECCION.InitVars();
                }
            }
            this.tableESCRIBANOS_EMAIL = ((ESCRIBANOS_EMAILDataTable)(base.Tables["ESCRIBANOS_EMAIL"]));
            if ((initTable == true)) {
                if ((this.tableESCRIBANOS_EMAIL != null)) {
                    this.tableESCRIBANOS_EMAIL.InitVars();
                }
            }
            this.tableESCRIBANOS_TELEFONOS = ((ESCRIBANOS_TELEFONOSDataTable)(base.Tables["ESCRIBANOS_TELEFONOS"]));
            if ((initTable == true)) {
                if ((this.tableESCRIBANOS_TELEFONOS != null)) {
                    this.tableESCRIBANOS_TELEFONOS.InitVars();
                }
            }
            this.tableESCRITOS_CAMPOS = ((ESCRITOS_CAMPOSDataTable)(base.Tables["ESCRITOS_CAMPOS"]));
            if ((initTable == true)) {
                if ((this.tableESCRITOS_CAMPOS != null)) {
                    this.tableESCRITOS_CAMPOS.InitVars();
                }
            }
            this.tableESCRITOS_TERMINACIONES = ((ESCRITOS_TERMINACIONESDataTable)(base.Tables["ESCRITOS_TERMINACIONES"]));
            if ((initTable == true)) {
                if ((this.tableESCRITOS_TERMINACIONES != null)) {
                    this.tableESCRITOS_TERMINACIONES.InitVars();
                }
            }
            this.tableETIQUETAS = ((ETIQUETASDataTable)(base.Tables["ETIQUETAS"]));
            if ((initTable == true)) {
                if ((this.tableETIQUETAS != null)) {
                    this.tableETIQUETAS.InitVars();
                }
            }
            this.tableFACTURAS = ((FACTURASDataTable)(base.Tables["FACTURAS"]));
            if ((initTable == true)) {
                if ((this.tableFACTURAS != null)) {
                    this.tableFACTURAS.InitVars();
                }
            }
            this.tableFACTURAS_ALICUOTA = ((FACTURAS_ALICUOTADataTable)(base.Tables["FACTURAS_ALICUOTA"]));
            if ((initTable == true)) {
                if ((this.tableFACTURAS_ALICUOTA != null)) {
                    this.tableFACTURAS_ALICUOTA.InitVars();
                }
            }
            this.tableFACTURAS_DETALLE = ((FACTURAS_DETALLEDataTable)(base.Tables["FACTURAS_DETALLE"]));
            if ((initTable == true)) {
                if ((this.tableFACTURAS_DETALLE != null)) {
                    this.tableFACTURAS_DETALLE.InitVars();
                }
            }
            this.tableFACTURAS_ERROR = ((FACTURAS_ERRORDataTable)(base.Tables["FACTURAS_ERROR"]));
            if ((initTable == true)) {
                if ((this.tableFACTURAS_ERROR != null)) {
                    this.tableFACTURAS_ERROR.InitVars();
                }
            }
            this.tableFACTURAS_OTROS_TRIBUTOS = ((FACTURAS_OTROS_TRIBUTOSDataTable)(base.Tables["FACTURAS_OTROS_TRIBUTOS"]));
            if ((initTable == true)) {
                if ((this.tableFACTURAS_OTROS_TRIBUTOS != null)) {
                    this.tableFACTURAS_OTROS_TRIBUTOS.InitVars();
                }
            }
            this.tableFERIADOS = ((FERIADOSDataTable)(base.Tables["FERIADOS"]));
            if ((initTable == true)) {
                if ((this.tableFERIADOS != null)) {
                    this.tableFERIADOS.InitVars();
                }
            }
            this.tableFINGER_DATA = ((FINGER_DATADataTable)(base.Tables["FINGER_DATA"]));
            if ((initTable == true)) {
                if ((this.tableFINGER_DATA != null)) {
                    this.tableFINGER_DATA.InitVars();
                }
            }
            this.tableFOLIADO = ((FOLIADODataTable)(base.Tables["FOLIADO"]));
            if ((initTable == true)) {
                if ((this.tableFOLIADO != null)) {
                    this.tableFOLIADO.InitVars();
                }
            }
            this.tableFORMULARIO_IMPRESORA = ((FORMULARIO_IMPRESORADataTable)(base.Tables["FORMULARIO_IMPRESORA"]));
            if ((initTable == true)) {
                if ((this.tableFORMULARIO_IMPRESORA != null)) {
                    this.tableFORMULARIO_IMPRESORA.InitVars();
                }
            }
            this.tableFOTOCOPIAS = ((FOTOCOPIASDataTable)(base.Tables["FOTOCOPIAS"]));
            if ((initTable == true)) {
                if ((this.tableFOTOCOPIAS != null)) {
                    this.tableFOTOCOPIAS.InitVars();
                }
            }
            this.tableGLOSARIO = ((GLOSARIODataTable)(base.Tables["GLOSARIO"]));
            if ((initTable == true)) {
                if ((this.tableGLOSARIO != null)) {
                    this.tableGLOSARIO.InitVars();
                }
            }
            this.tableIMAGENES = ((IMAGENESDataTable)(base.Tables["IMAGENES"]));
            if ((initTable == true)) {
                if ((this.tableIMAGENES != null)) {
                    this.tableIMAGENES.InitVars();
                }
            }
            this.tableINMCABA = ((INMCABADataTable)(base.Tables["INMCABA"]));
            if ((initTable == true)) {
                if ((this.tableINMCABA != null)) {
                    this.tableINMCABA.InitVars();
                }
            }
            this.tableINMCABA_IMPUESTOS = ((INMCABA_IMPUESTOSDataTable)(base.Tables["INMCABA_IMPUESTOS"]));
            if ((initTable == true)) {
                if ((this.tableINMCABA_IMPUESTOS != null)) {
                    this.tableINMCABA_IMPUESTOS.InitVars();
                }
            }
            this.tableINMCABA_PARTIDAS = ((INMCABA_PARTIDASDataTable)(base.Tables["INMCABA_PARTIDAS"]));
            if ((initTable == true)) {
                if ((this.tableINMCABA_PARTIDAS != null)) {
                    this.tableINMCABA_PARTIDAS.InitVars();
                }
            }
            this.tableINMCABA_UF_UC = ((INMCABA_UF_UCDataTable)(base.Tables["INMCABA_UF_UC"]));
            if ((initTable == true)) {
                if ((this.tableINMCABA_UF_UC != null)) {
                    this.tableINMCABA_UF_UC.InitVars();
                }
            }
            this.tableINMPBA = ((INMPBADataTable)(base.Tables["INMPBA"]));
            if ((initTable == true)) {
                if ((this.tableINMPBA != null)) {
                    this.tableINMPBA.InitVars();
                }
            }
            this.tableINMPBA_IMPUESTOS = ((INMPBA_IMPUESTOSDataTable)(base.Tables["INMPBA_IMPUESTOS"]));
            if ((initTable == true)) {
                if ((this.tableINMPBA_IMPUESTOS != null)) {
                    this.tableINMPBA_IMPUESTOS.InitVars();
                }
            }
            this.tableINMPBA_PARTIDAS = ((INMPBA_PARTIDASDataTable)(base.Tables["INMPBA_PARTIDAS"]));
            if ((initTable == true)) {
                if ((this.tableINMPBA_PARTIDAS != null)) {
                    this.tableINMPBA_PARTIDAS.InitVars();
                }
            }
            this.tableINMPBA_PDF = ((INMPBA_PDFDataTable)(base.Tables["INMPBA_PDF"]));
            if ((initTable == true)) {
                if ((this.tableINMPBA_PDF != null)) {
                    this.tableINMPBA_PDF.InitVars();
                }
            }
            this.tableINMPBA_UF_UC = ((INMPBA_UF_UCDataTable)(base.Tables["INMPBA_UF_UC"]));
            if ((initTable == true)) {
                if ((this.tableINMPBA_UF_UC != null)) {
                    this.tableINMPBA_UF_UC.InitVars();
                }
            }
            this.tableZalveNo = ((ZalveNoDataTable)(base.Tables["ZalveNo"]));
            if ((initTable == true)) {
                if ((this.tableZalveNo != null)) {
                    this.tableZalveNo.InitVars();
                }
            }
            this.tableLOCALIDADES = ((LOCALIDADESDataTable)(base.Tables["LOCALIDADES"]));
            if ((initTable == true)) {
                if ((this.tableLOCALIDADES != null)) {
                    this.tableLOCALIDADES.InitVars();
                }
            }
            this.tableMENSAJES = ((MENSAJESDataTable)(base.Tables["MENSAJES"]));
            if ((initTable == true)) {
                if ((this.tableMENSAJES != null)) {
                    this.tableMENSAJES.InitVars();
                }
            }
            this.tableMENSAJES_H = ((MENSAJES_HDataTable)(base.Tables["MENSAJES_H"]));
            if ((initTable == true)) {
                if ((this.tableMENSAJES_H != null)) {
                    this.tableMENSAJES_H.InitVars();
                }
            }
            this.tableMENSAJES_HUELLA = ((MENSAJES_HUELLADataTable)(base.Tables["MENSAJES_HUELLA"]));
            if ((initTable == true)) {
                if ((this.tableMENSAJES_HUELLA != null)) {
                    this.tableMENSAJES_HUELLA.InitVars();
                }
            }
            this.tableMENSAJES_USUARIOS = ((MENSAJES_USUARIOSDataTable)(base.Tables["MENSAJES_USUARIOS"]));
            if ((initTable == true)) {
                if ((this.tableMENSAJES_USUARIOS != null)) {
                    this.tableMENSAJES_USUARIOS.InitVars();
                }
            }
            this.tableNOTARIOS = ((NOTARIOSDataTable)(base.Tables["NOTARIOS"]));
            if ((initTable == true)) {
                if ((this.tableNOTARIOS != null)) {
                    this.tableNOTARIOS.InitVars();
                }
            }
            this.tableNOTARIOS_DIRECCION = ((NOTARIOS_DIRECCIONDataTable)(base.Tables["NOTARIOS_DIRECCION"]));
            if ((initTable == true)) {
                if ((this.tableNOTARIOS_DIRECCION != null)) {
                    this.tableNOTARIOS_DIRECCION.InitVars();
                }
            }
            this.tableNOTARIOS_DOCUMENTOS = ((NOTARIOS_DOCUMENTOSDataTable)(base.Tables["NOTARIOS_DOCUMENTOS"]));
            if ((initTable == true)) {
                if ((this.tableNOTARIOS_DOCUMENTOS != null)) {
                    this.tableNOTARIOS_DOCUMENTOS.InitVars();
                }
            }
            this.tableNOTARIOS_EMAIL = ((NOTARIOS_EMAILDataTable)(base.Tables["NOTARIOS_EMAIL"]));
            if ((initTable == true)) {
                if ((this.tableNOTARIOS_EMAIL != null)) {
                    this.tableNOTARIOS_EMAIL.InitVars();
                }
            }
            this.tableNOTARIOS_PDF = ((NOTARIOS_PDFDataTable)(base.Tables["NOTARIOS_PDF"]));
            if ((initTable == true)) {
                if ((this.tableNOTARIOS_PDF != null)) {
                    this.tableNOTARIOS_PDF.InitVars();
                }
            }
            this.tableNOTARIOS_TELEFONOS = ((NOTARIOS_TELEFONOSDataTable)(base.Tables["NOTARIOS_TELEFONOS"]));
            if ((initTable == true)) {
                if ((this.tableNOTARIOS_TELEFONOS != null)) {
                    this.tableNOTARIOS_TELEFONOS.InitVars();
                }
            }
            this.tablePARTES = ((PARTESDataTable)(base.Tables["PARTES"]));
            if ((initTable == true)) {
                if ((this.tablePARTES != null)) {
                    this.tablePARTES.InitVars();
                }
            }
            this.tablePARTES_AS = ((PARTES_ASDataTable)(base.Tables["PARTES_AS"]));
            if ((initTable == true)) {
                if ((this.tablePARTES_AS != null)) {
                    this.tablePARTES_AS.InitVars();
                }
            }
            this.tablePARTES_PDF = ((PARTES_PDFDataTable)(base.Tables["PARTES_PDF"]));
            if ((initTable == true)) {
                if ((this.tablePARTES_PDF != null)) {
                    this.tablePARTES_PDF.InitVars();
                }
            }
            this.tablePARTIDOS = ((PARTIDOSDataTable)(base.Tables["PARTIDOS"]));
            if ((initTable == true)) {
                if ((this.tablePARTIDOS != null)) {
                    this.tablePARTIDOS.InitVars();
                }
            }
            this.tablePARTIDOS_NOTARIAL = ((PARTIDOS_NOTARIALDataTable)(base.Tables["PARTIDOS_NOTARIAL"]));
            if ((initTable == true)) {
                if ((this.tablePARTIDOS_NOTARIAL != null)) {
                    this.tablePARTIDOS_NOTARIAL.InitVars();
                }
            }
            this.tablePARTIDOS_NOTARIAL_PBA = ((PARTIDOS_NOTARIAL_PBADataTable)(base.Tables["PARTIDOS_NOTARIAL_PBA"]));
            if ((initTable == true)) {
                if ((this.tablePARTIDOS_NOTARIAL_PBA != null)) {
                    this.tablePARTIDOS_NOTARIAL_PBA.InitVars();
                }
            }
            this.tablePERFILES = ((PERFILESDataTable)(base.Tables["PERFILES"]));
            if ((initTable == true)) {
                if ((this.tablePERFILES != null)) {
                    this.tablePERFILES.InitVars();
                }
            }
            this.tablePERMISOS = ((PERMISOSDataTable)(base.Tables["PERMISOS"]));
            if ((initTable == true)) {
                if ((this.tablePERMISOS != null)) {
                    this.tablePERMISOS.InitVars();
                }
            }
            this.tablePROGRAMAS = ((PROGRAMASDataTable)(base.Tables["PROGRAMAS"]));
            if ((initTable == true)) {
                if ((this.tablePROGRAMAS != null)) {
                    this.tablePROGRAMAS.InitVars();
                }
            }
            this.tablePROVINCIAS = ((PROVINCIASDataTable)(base.Tables["PROVINCIAS"]));
            if ((initTable == true)) {
                if ((this.tablePROVINCIAS != null)) {
                    this.tablePROVINCIAS.InitVars();
                }
            }
            this.tableREGISTROS = ((REGISTROSDataTable)(base.Tables["REGISTROS"]));
            if ((initTable == true)) {
                if ((this.tableREGISTROS != null)) {
                    this.tableREGISTROS.InitVars();
                }
            }
            this.tableSERVER_INTERNET = ((SERVER_INTERNETDataTable)(base.Tables["SERVER_INTERNET"]));
            if ((initTable == true)) {
                if ((this.tableSERVER_INTERNET != null)) {
                    this.tableSERVER_INTERNET.InitVars();
                }
            }
            this.tableT_BOTONES = ((T_BOTONESDataTable)(base.Tables["T_BOTONES"]));
            if ((initTable == true)) {
                if ((this.tableT_BOTONES != null)) {
                    this.tableT_BOTONES.InitVars();
                }
            }
            this.tableT_CATEGORIAS = ((T_CATEGORIASDataTable)(base.Tables["T_CATEGORIAS"]));
            if ((initTable == true)) {
                if ((this.tableT_CATEGORIAS != null)) {
                    this.tableT_CATEGORIAS.InitVars();
                }
            }
            this.tableT_CERTIFICADOS = ((T_CERTIFICADOSDataTable)(base.Tables["T_CERTIFICADOS"]));
            if ((initTable == true)) {
                if ((this.tableT_CERTIFICADOS != null)) {
                    this.tableT_CERTIFICADOS.InitVars();
                }
            }
            this.tableT_CERTIFICADOS_VEHICULOS = ((T_CERTIFICADOS_VEHICULOSDataTable)(base.Tables["T_CERTIFICADOS_VEHICULOS"]));
            if ((initTable == true)) {
                if ((this.tableT_CERTIFICADOS_VEHICULOS != null)) {
                    this.tableT_CERTIFICADOS_VEHICULOS.InitVars();
                }
            }
            this.tableT_CONCEPTOS_AFIP = ((T_CONCEPTOS_AFIPDataTable)(base.Tables["T_CONCEPTOS_AFIP"]));
            if ((initTable == true)) {
                if ((this.tableT_CONCEPTOS_AFIP != null)) {
                    this.tableT_CONCEPTOS_AFIP.InitVars();
                }
            }
            this.tableT_CONCEPTOS_FACTURACION = ((T_CONCEPTOS_FACTURACIONDataTable)(base.Tables["T_CONCEPTOS_FACTURACION"]));
            if ((initTable == true)) {
                if ((this.tableT_CONCEPTOS_FACTURACION != null)) {
                    this.tableT_CONCEPTOS_FACTURACION.InitVars();
                }
            }
            this.tableT_CONDICION = ((T_CONDICIONDataTable)(base.Tables["T_CONDICION"]));
            if ((initTable == true)) {
                if ((this.tableT_CONDICION != null)) {
                    this.tableT_CONDICION.InitVars();
                }
            }
            this.tableT_CONDICION_DGI = ((T_CONDICION_DGIDataTable)(base.Tables["T_CONDICION_DGI"]));
            if ((initTable == true)) {
                if ((this.tableT_CONDICION_DGI != null)) {
                    this.tableT_CONDICION_DGI.InitVars();
                }
            }
            this.tableT_CONDICIONES_AFIP = ((T_CONDICIONES_AFIPDataTable)(base.Tables["T_CONDICIONES_AFIP"]));
            if ((initTable == true)) {
                if ((this.tableT_CONDICIONES_AFIP != null)) {
                    this.tableT_CONDICIONES_AFIP.InitVars();
                }
            }
            this.tableT_DIRECCIONES = ((T_DIRECCIONESDataTable)(base.Tables["T_DIRECCIONES"]));
            if ((initTable == true)) {
                if ((this.tableT_DIRECCIONES != null)) {
                    this.tableT_DIRECCIONES.InitVars();
                }
            }
            this.tableT_DOCUMENTOS = ((T_DOCUMENTOSDataTable)(base.Tables["T_DOCUMENTOS"]));
            if ((initTable == true)) {
                if ((this.tableT_DOCUMENTOS != null)) {
                    this.tableT_DOCUMENTOS.InitVars();
                }
            }
            this.tableT_ESCRITOS = ((T_ESCRITOSDataTable)(base.Tables["T_ESCRITOS"]));
            if ((initTable == true)) {
                if ((this.tableT_ESCRITOS != null)) {
                    this.tableT_ESCRITOS.InitVars();
                }
            }
            this.tableT_ESTADO_CIVIL = ((T_ESTADO_CIVILDataTable)(base.Tables["T_ESTADO_CIVIL"]));
            if ((initTable == true)) {
                if ((this.tableT_ESTADO_CIVIL != null)) {
                    this.tableT_ESTADO_CIVIL.InitVars();
                }
            }
            this.tableT_ESTADOS = ((T_ESTADOSDataTable)(base.Tables["T_ESTADOS"]));
            if ((initTable == true)) {
                if ((this.tableT_ESTADOS != null)) {
                    this.tableT_ESTADOS.InitVars();
                }
            }
            this.tableT_FORMULARIOS = ((T_FORMULARIOSDataTable)(base.Tables["T_FORMULARIOS"]));
            if ((initTable == true)) {
                if ((this.tableT_FORMULARIOS != null)) {
                    this.tableT_FORMULARIOS.InitVars();
                }
            }
            this.tableT_FORMULARIOS_CAMPOS = ((T_FORMULARIOS_CAMPOSDataTable)(base.Tables["T_FORMULARIOS_CAMPOS"]));
            if ((initTable == true)) {
                if ((this.tableT_FORMULARIOS_CAMPOS != null)) {
                    this.tableT_FORMULARIOS_CAMPOS.InitVars();
                }
            }
            this.tableT_FORMULARIOS_PRINT = ((T_FORMULARIOS_PRINTDataTable)(base.Tables["T_FORMULARIOS_PRINT"]));
            if ((initTable == true)) {
                if ((this.tableT_FORMULARIOS_PRINT != null)) {
                    this.tableT_FORMULARIOS_PRINT.InitVars();
                }
            }
            this.tableT_IMAGENES = ((T_IMAGENESDataTable)(base.Tables["T_IMAGENES"]));
            if ((initTable == true)) {
                if ((this.tableT_IMAGENES != null)) {
                    this.tableT_IMAGENES.InitVars();
                }
            }
            this.tableT_IMPUESTOS = ((T_IMPUESTOSDataTable)(base.Tables["T_IMPUESTOS"]));
            if ((initTable == true)) {
                if ((this.tableT_IMPUESTOS != null)) {
                    this.tableT_IMPUESTOS.InitVars();
                }
            }
            this.tableT_INMUEBLE = ((T_INMUEBLEDataTable)(base.Tables["T_INMUEBLE"]));
            if ((initTable == true)) {
                if ((this.tableT_INMUEBLE != null)) {
                    this.tableT_INMUEBLE.InitVars();
                }
            }
            this.tableT_INSCRIPCION = ((T_INSCRIPCIONDataTable)(base.Tables["T_INSCRIPCION"]));
            if ((initTable == true)) {
                if ((this.tableT_INSCRIPCION != null)) {
                    this.tableT_INSCRIPCION.InitVars();
                }
            }
            this.tableT_MENU = ((T_MENUDataTable)(base.Tables["T_MENU"]));
            if ((initTable == true)) {
                if ((this.tableT_MENU != null)) {
                    this.tableT_MENU.InitVars();
                }
            }
            this.tableT_MENU_SONIDOS = ((T_MENU_SONIDOSDataTable)(base.Tables["T_MENU_SONIDOS"]));
            if ((initTable == true)) {
                if ((this.tableT_MENU_SONIDOS != null)) {
                    this.tableT_MENU_SONIDOS.InitVars();
                }
            }
            this.tableT_NACIONALIDAD = ((T_NACIONALIDADDataTable)(base.Tables["T_NACIONALIDAD"]));
            if ((initTable == true)) {
                if ((this.tableT_NACIONALIDAD != null)) {
                    this.tableT_NACIONALIDAD.InitVars();
                }
            }
            this.tableT_NOTARIOS = ((T_NOTARIOSDataTable)(base.Tables["T_NOTARIOS"]));
            if ((initTable == true)) {
                if ((this.tableT_NOTARIOS != null)) {
                    this.tableT_NOTARIOS.InitVars();
                }
            }
            this.tableT_NUPCIAS = ((T_NUPCIASDataTable)(base.Tables["T_NUPCIAS"]));
            if ((initTable == true)) {
                if ((this.tableT_NUPCIAS != null)) {
                    this.tableT_NUPCIAS.InitVars();
                }
            }
            this.tableT_OPCIONES_ASUNTOS = ((T_OPCIONES_ASUNTOSDataTable)(base.Tables["T_OPCIONES_ASUNTOS"]));
            if ((initTable == true)) {
                if ((this.tableT_OPCIONES_ASUNTOS != null)) {
                    this.tableT_OPCIONES_ASUNTOS.InitVars();
                }
            }
            this.tableT_OPCIONES_MENSAJES = ((T_OPCIONES_MENSAJESDataTable)(base.Tables["T_OPCIONES_MENSAJES"]));
            if ((initTable == true)) {
                if ((this.tableT_OPCIONES_MENSAJES != null)) {
                    this.tableT_OPCIONES_MENSAJES.InitVars();
                }
            }
            this.tableT_PARTES = ((T_PARTESDataTable)(base.Tables["T_PARTES"]));
            if ((initTable == true)) {
                if ((this.tableT_PARTES != null)) {
                    this.tableT_PARTES.InitVars();
                }
            }
            this.tableT_PARTIDAS = ((T_PARTIDASDataTable)(base.Tables["T_PARTIDAS"]));
            if ((initTable == true)) {
                if ((this.tableT_PARTIDAS != null)) {
                    this.tableT_PARTIDAS.InitVars();
                }
            }
            this.tableT_PROPIEDADES = ((T_PROPIEDADESDataTable)(base.Tables["T_PROPIEDADES"]));
            if ((initTable == true)) {
                if ((this.tableT_PROPIEDADES != null)) {
                    this.tableT_PROPIEDADES.InitVars();
                }
            }
            this.tableT_REGISTROS_INSCRIPCION = ((T_REGISTROS_INSCRIPCIONDataTable)(base.Tables["T_REGISTROS_INSCRIPCION"]));
            if ((initTable == true)) {
                if ((this.tableT_REGISTROS_INSCRIPCION != null)) {
                    this.tableT_REGISTROS_INSCRIPCION.InitVars();
                }
            }
            this.tableT_ROLES_SOCIEDADES = ((T_ROLES_SOCIEDADESDataTable)(base.Tables["T_ROLES_SOCIEDADES"]));
            if ((initTable == true)) {
                if ((this.tableT_ROLES_SOCIEDADES != null)) {
                    this.tableT_ROLES_SOCIEDADES.InitVars();
                }
            }
            this.tableT_SEGUN = ((T_SEGUNDataTable)(base.Tables["T_SEGUN"]));
            if ((initTable == true)) {
                if ((this.tableT_SEGUN != null)) {
                    this.tableT_SEGUN.InitVars();
                }
            }
            this.tableT_SOCIEDADES = ((T_SOCIEDADESDataTable)(base.Tables["T_SOCIEDADES"]));
            if ((initTable == true)) {
                if ((this.tableT_SOCIEDADES != null)) {
                    this.tableT_SOCIEDADES.InitVars();
                }
            }
            this.tableT_TELEFONOS = ((T_TELEFONOSDataTable)(base.Tables["T_TELEFONOS"]));
            if ((initTable == true)) {
                if ((this.tableT_TELEFONOS != null)) {
                    this.tableT_TELEFONOS.InitVars();
                }
            }
            this.tableT_TRAMITE = ((T_TRAMITEDataTable)(base.Tables["T_TRAMITE"]));
            if ((initTable == true)) {
                if ((this.tableT_TRAMITE != null)) {
                    this.tableT_TRAMITE.InitVars();
                }
            }
            this.tableT_TRIBUTOS_AFIP = ((T_TRIBUTOS_AFIPDataTable)(base.Tables["T_TRIBUTOS_AFIP"]));
            if ((initTable == true)) {
                if ((this.tableT_TRIBUTOS_AFIP != null)) {
                    this.tableT_TRIBUTOS_AFIP.InitVars();
                }
            }
            this.tableT_UC = ((T_UCDataTable)(base.Tables["T_UC"]));
            if ((initTable == true)) {
                if ((this.tableT_UC != null)) {
                    this.tableT_UC.InitVars();
                }
            }
            this.tableT_UF_UC = ((T_UF_UCDataTable)(base.Tables["T_UF_UC"]));
            if ((initTable == true)) {
                if ((this.tableT_UF_UC != null)) {
                    this.tableT_UF_UC.InitVars();
                }
            }
            this.tableT_UNIDADES_MEDIDA = ((T_UNIDADES_MEDIDADataTable)(base.Tables["T_UNIDADES_MEDIDA"]));
            if ((initTable == true)) {
                if ((this.tableT_UNIDADES_MEDIDA != null)) {
                    this.tableT_UNIDADES_MEDIDA.InitVars();
                }
            }
            this.tableTABCAMPOS = ((TABCAMPOSDataTable)(base.Tables["TABCAMPOS"]));
            if ((initTable == true)) {
                if ((this.tableTABCAMPOS != null)) {
                    this.tableTABCAMPOS.InitVars();
                }
            }
            this.tableTABTABLAS = ((TABTABLASDataTable)(base.Tables["TABTABLAS"]));
            if ((initTable == true)) {
                if ((this.tableTABTABLAS != null)) {
                    this.tableTABTABLAS.InitVars();
                }
            }
            this.tableTIPOSDOC = ((TIPOSDOCDataTable)(base.Tables["TIPOSDOC"]));
            if ((initTable == true)) {
                if ((this.tableTIPOSDOC != null)) {
                    this.tableTIPOSDOC.InitVars();
                }
            }
            this.tableTITULO = ((TITULODataTable)(base.Tables["TITULO"]));
            if ((initTable == true)) {
                if ((this.tableTITULO != null)) {
                    this.tableTITULO.InitVars();
                }
            }
            this.tableTRAMITES = ((TRAMITESDataTable)(base.Tables["TRAMITES"]));
            if ((initTable == true)) {
                if ((this.tableTRAMITES != null)) {
                    this.tableTRAMITES.InitVars();
                }
            }
            this.tableUSUARIOS = ((USUARIOSDataTable)(base.Tables["USUARIOS"]));
            if ((initTable == true)) {
                if ((this.tableUSUARIOS != null)) {
                    this.tableUSUARIOS.InitVars();
                }
            }
            this.tableVINCULOS = ((VINCULOSDataTable)(base.Tables["VINCULOS"]));
            if ((initTable == true)) {
                if ((this.tableVINCULOS != null)) {
                    this.tableVINCULOS.InitVars();
                }
            }
        }
    }
}

#pragma warning restore 1591
