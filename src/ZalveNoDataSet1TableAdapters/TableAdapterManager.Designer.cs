#pragma warning disable 1591

namespace ZalveNo.ZalveNoDataSet1TableAdapters {
    
    
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int UpdateAll(ZalveNo.ZalveNoDataSet1 dataSet) {
            if (dataSet == null) {
                throw new global::System.ArgumentNullException("dataSet");
            }
            if (!dataSet.HasChanges()) {
                return 0;
            }
            const string differentConnection = "Todos los TableAdapters administrados por un TableAdapterManager deben usar la misma cadena de conexión.";
            if ((_aCTASTableAdapter != null) && !MatchTableAdapterConnection(_aCTASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_aCTAS_CERTIFICADOSTableAdapter != null) && !MatchTableAdapterConnection(_aCTAS_CERTIFICADOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_aCTAS_PARTESTableAdapter != null) && !MatchTableAdapterConnection(_aCTAS_PARTESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_aCTOSTableAdapter != null) && !MatchTableAdapterConnection(_aCTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_aLTURASTableAdapter != null) && !MatchTableAdapterConnection(_aLTURASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_aSUNTOSTableAdapter != null) && !MatchTableAdapterConnection(_aSUNTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_aSUNTOS_IMP_SELLOSTableAdapter != null) && !MatchTableAdapterConnection(_aSUNTOS_IMP_SELLOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_aSUNTOS_IMPUESTOSTableAdapter != null) && !MatchTableAdapterConnection(_aSUNTOS_IMPUESTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_bOTONES_INICIOTableAdapter != null) && !MatchTableAdapterConnection(_bOTONES_INICIOTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cALLESTableAdapter != null) && !MatchTableAdapterConnection(_cALLESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cERTIFICACION_IMPORTETableAdapter != null) && !MatchTableAdapterConnection(_cERTIFICACION_IMPORTETableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cERTIFICADOS_F_ACT_NOTARIALTableAdapter != null) && !MatchTableAdapterConnection(_cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cLIENTESTableAdapter != null) && !MatchTableAdapterConnection(_cLIENTESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cLIENTES_CATEGORIASTableAdapter != null) && !MatchTableAdapterConnection(_cLIENTES_CATEGORIASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cLIENTES_DIRECCIONTableAdapter != null) && !MatchTableAdapterConnection(_cLIENTES_DIRECCIONTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cLIENTES_DOCUMENTOSTableAdapter != null) && !MatchTableAdapterConnection(_cLIENTES_DOCUMENTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cLIENTES_EMAILTableAdapter != null) && !MatchTableAdapterConnection(_cLIENTES_EMAILTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cLIENTES_IMAGENESTableAdapter != null) && !MatchTableAdapterConnection(_cLIENTES_IMAGENESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cLIENTES_PARTESTableAdapter != null) && !MatchTableAdapterConnection(_cLIENTES_PARTESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cLIENTES_SOCIEDADTableAdapter != null) && !MatchTableAdapterConnection(_cLIENTES_SOCIEDADTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cLIENTES_TELEFONOSTableAdapter != null) && !MatchTableAdapterConnection(_cLIENTES_TELEFONOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cPTableAdapter != null) && !MatchTableAdapterConnection(_cPTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_cP_1974TableAdapter != null) && !MatchTableAdapterConnection(_cP_1974TableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_dATOS_DOCUMENTOSTableAdapter != null) && !MatchTableAdapterConnection(_dATOS_DOCUMENTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_dATOS_DOCUMENTOS_ESCRITOTableAdapter != null) && !MatchTableAdapterConnection(_dATOS_DOCUMENTOS_ESCRITOTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_dATOS_DOCUMENTOS_PARTESTableAdapter != null) && !MatchTableAdapterConnection(_dATOS_DOCUMENTOS_PARTESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_dATOS_FACTURACIONTableAdapter != null) && !MatchTableAdapterConnection(_dATOS_FACTURACIONTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_dELEGACIONES_PBATableAdapter != null) && !MatchTableAdapterConnection(_dELEGACIONES_PBATableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_dICCIONARIOTableAdapter != null) && !MatchTableAdapterConnection(_dICCIONARIOTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_dOCUMENTOSTableAdapter != null) && !MatchTableAdapterConnection(_dOCUMENTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_eMPRESASTableAdapter != null) && !MatchTableAdapterConnection(_eMPRESASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_eSCRIBANOSTableAdapter != null) && !MatchTableAdapterConnection(_eSCRIBANOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_eSCRIBANOS_DIRECCIONTableAdapter != null) && !MatchTableAdapterConnection(_eSCRIBANOS_DIRECCIONTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_eSCRIBANOS_EMAILTableAdapter != null) && !MatchTableAdapterConnection(_eSCRIBANOS_EMAILTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_eSCRIBANOS_TELEFONOSTableAdapter != null) && !MatchTableAdapterConnection(_eSCRIBANOS_TELEFONOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_eSCRITOS_CAMPOSTableAdapter != null) && !MatchTableAdapterConnection(_eSCRITOS_CAMPOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_eSCRITOS_TERMINACIONESTableAdapter != null) && !MatchTableAdapterConnection(_eSCRITOS_TERMINACIONESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_eTIQUETASTableAdapter != null) && !MatchTableAdapterConnection(_eTIQUETASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_fACTURASTableAdapter != null) && !MatchTableAdapterConnection(_fACTURASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_fACTURAS_ALICUOTATableAdapter != null) && !MatchTableAdapterConnection(_fACTURAS_ALICUOTATableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_fACTURAS_DETALLETableAdapter != null) && !MatchTableAdapterConnection(_fACTURAS_DETALLETableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_fACTURAS_ERRORTableAdapter != null) && !MatchTableAdapterConnection(_fACTURAS_ERRORTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_fACTURAS_OTROS_TRIBUTOSTableAdapter != null) && !MatchTableAdapterConnection(_fACTURAS_OTROS_TRIBUTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_fERIADOSTableAdapter != null) && !MatchTableAdapterConnection(_fERIADOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_fINGER_DATATableAdapter != null) && !MatchTableAdapterConnection(_fINGER_DATATableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_fOLIADOTableAdapter != null) && !MatchTableAdapterConnection(_fOLIADOTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_fORMULARIO_IMPRESORATableAdapter != null) && !MatchTableAdapterConnection(_fORMULARIO_IMPRESORATableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_fOTOCOPIASTableAdapter != null) && !MatchTableAdapterConnection(_fOTOCOPIASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_gLOSARIOTableAdapter != null) && !MatchTableAdapterConnection(_gLOSARIOTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_iMAGENESTableAdapter != null) && !MatchTableAdapterConnection(_iMAGENESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_iNMCABATableAdapter != null) && !MatchTableAdapterConnection(_iNMCABATableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_iNMCABA_IMPUESTOSTableAdapter != null) && !MatchTableAdapterConnection(_iNMCABA_IMPUESTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_iNMCABA_PARTIDASTableAdapter != null) && !MatchTableAdapterConnection(_iNMCABA_PARTIDASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_iNMCABA_UF_UCTableAdapter != null) && !MatchTableAdapterConnection(_iNMCABA_UF_UCTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_iNMPBATableAdapter != null) && !MatchTableAdapterConnection(_iNMPBATableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_iNMPBA_IMPUESTOSTableAdapter != null) && !MatchTableAdapterConnection(_iNMPBA_IMPUESTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_iNMPBA_PARTIDASTableAdapter != null) && !MatchTableAdapterConnection(_iNMPBA_PARTIDASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_iNMPBA_PDFTableAdapter != null) && !MatchTableAdapterConnection(_iNMPBA_PDFTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_iNMPBA_UF_UCTableAdapter != null) && !MatchTableAdapterConnection(_iNMPBA_UF_UCTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_ZalveNoTableAdapter != null) && !MatchTableAdapterConnection(_ZalveNoTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_lOCALIDADESTableAdapter != null) && !MatchTableAdapterConnection(_lOCALIDADESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_mENSAJESTableAdapter != null) && !MatchTableAdapterConnection(_mENSAJESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_mENSAJES_HTableAdapter != null) && !MatchTableAdapterConnection(_mENSAJES_HTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_mENSAJES_HUELLATableAdapter != null) && !MatchTableAdapterConnection(_mENSAJES_HUELLATableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_mENSAJES_USUARIOSTableAdapter != null) && !MatchTableAdapterConnection(_mENSAJES_USUARIOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_nOTARIOSTableAdapter != null) && !MatchTableAdapterConnection(_nOTARIOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_nOTARIOS_DIRECCIONTableAdapter != null) && !MatchTableAdapterConnection(_nOTARIOS_DIRECCIONTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_nOTARIOS_DOCUMENTOSTableAdapter != null) && !MatchTableAdapterConnection(_nOTARIOS_DOCUMENTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_nOTARIOS_EMAILTableAdapter != null) && !MatchTableAdapterConnection(_nOTARIOS_EMAILTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_nOTARIOS_PDFTableAdapter != null) && !MatchTableAdapterConnection(_nOTARIOS_PDFTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_nOTARIOS_TELEFONOSTableAdapter != null) && !MatchTableAdapterConnection(_nOTARIOS_TELEFONOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_pARTESTableAdapter != null) && !MatchTableAdapterConnection(_pARTESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_pARTES_ASTableAdapter != null) && !MatchTableAdapterConnection(_pARTES_ASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_pARTES_PDFTableAdapter != null) && !MatchTableAdapterConnection(_pARTES_PDFTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_pARTIDOSTableAdapter != null) && !MatchTableAdapterConnection(_pARTIDOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_pARTIDOS_NOTARIALTableAdapter != null) && !MatchTableAdapterConnection(_pARTIDOS_NOTARIALTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_pARTIDOS_NOTARIAL_PBATableAdapter != null) && !MatchTableAdapterConnection(_pARTIDOS_NOTARIAL_PBATableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_pERFILESTableAdapter != null) && !MatchTableAdapterConnection(_pERFILESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_pERMISOSTableAdapter != null) && !MatchTableAdapterConnection(_pERMISOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_pROGRAMASTableAdapter != null) && !MatchTableAdapterConnection(_pROGRAMASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_pROVINCIASTableAdapter != null) && !MatchTableAdapterConnection(_pROVINCIASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_rEGISTROSTableAdapter != null) && !MatchTableAdapterConnection(_rEGISTROSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_sERVER_INTERNETTableAdapter != null) && !MatchTableAdapterConnection(_sERVER_INTERNETTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_BOTONESTableAdapter != null) && !MatchTableAdapterConnection(_t_BOTONESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_CATEGORIASTableAdapter != null) && !MatchTableAdapterConnection(_t_CATEGORIASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_CERTIFICADOSTableAdapter != null) && !MatchTableAdapterConnection(_t_CERTIFICADOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_CERTIFICADOS_VEHICULOSTableAdapter != null) && !MatchTableAdapterConnection(_t_CERTIFICADOS_VEHICULOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_CONCEPTOS_AFIPTableAdapter != null) && !MatchTableAdapterConnection(_t_CONCEPTOS_AFIPTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_CONCEPTOS_FACTURACIONTableAdapter != null) && !MatchTableAdapterConnection(_t_CONCEPTOS_FACTURACIONTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_CONDICIONTableAdapter != null) && !MatchTableAdapterConnection(_t_CONDICIONTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_CONDICION_DGITableAdapter != null) && !MatchTableAdapterConnection(_t_CONDICION_DGITableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_CONDICIONES_AFIPTableAdapter != null) && !MatchTableAdapterConnection(_t_CONDICIONES_AFIPTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_DIRECCIONESTableAdapter != null) && !MatchTableAdapterConnection(_t_DIRECCIONESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_DOCUMENTOSTableAdapter != null) && !MatchTableAdapterConnection(_t_DOCUMENTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_ESCRITOSTableAdapter != null) && !MatchTableAdapterConnection(_t_ESCRITOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_ESTADO_CIVILTableAdapter != null) && !MatchTableAdapterConnection(_t_ESTADO_CIVILTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_ESTADOSTableAdapter != null) && !MatchTableAdapterConnection(_t_ESTADOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_FORMULARIOSTableAdapter != null) && !MatchTableAdapterConnection(_t_FORMULARIOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_FORMULARIOS_CAMPOSTableAdapter != null) && !MatchTableAdapterConnection(_t_FORMULARIOS_CAMPOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_FORMULARIOS_PRINTTableAdapter != null) && !MatchTableAdapterConnection(_t_FORMULARIOS_PRINTTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_IMAGENESTableAdapter != null) && !MatchTableAdapterConnection(_t_IMAGENESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_IMPUESTOSTableAdapter != null) && !MatchTableAdapterConnection(_t_IMPUESTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_INMUEBLETableAdapter != null) && !MatchTableAdapterConnection(_t_INMUEBLETableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_INSCRIPCIONTableAdapter != null) && !MatchTableAdapterConnection(_t_INSCRIPCIONTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_MENUTableAdapter != null) && !MatchTableAdapterConnection(_t_MENUTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_MENU_SONIDOSTableAdapter != null) && !MatchTableAdapterConnection(_t_MENU_SONIDOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_NACIONALIDADTableAdapter != null) && !MatchTableAdapterConnection(_t_NACIONALIDADTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_NOTARIOSTableAdapter != null) && !MatchTableAdapterConnection(_t_NOTARIOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_NUPCIASTableAdapter != null) && !MatchTableAdapterConnection(_t_NUPCIASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_OPCIONES_ASUNTOSTableAdapter != null) && !MatchTableAdapterConnection(_t_OPCIONES_ASUNTOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_OPCIONES_MENSAJESTableAdapter != null) && !MatchTableAdapterConnection(_t_OPCIONES_MENSAJESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_PARTESTableAdapter != null) && !MatchTableAdapterConnection(_t_PARTESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_PARTIDASTableAdapter != null) && !MatchTableAdapterConnection(_t_PARTIDASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_PROPIEDADESTableAdapter != null) && !MatchTableAdapterConnection(_t_PROPIEDADESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_REGISTROS_INSCRIPCIONTableAdapter != null) && !MatchTableAdapterConnection(_t_REGISTROS_INSCRIPCIONTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_ROLES_SOCIEDADESTableAdapter != null) && !MatchTableAdapterConnection(_t_ROLES_SOCIEDADESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_SEGUNTableAdapter != null) && !MatchTableAdapterConnection(_t_SEGUNTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_SOCIEDADESTableAdapter != null) && !MatchTableAdapterConnection(_t_SOCIEDADESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_TELEFONOSTableAdapter != null) && !MatchTableAdapterConnection(_t_TELEFONOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_TRAMITETableAdapter != null) && !MatchTableAdapterConnection(_t_TRAMITETableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_TRIBUTOS_AFIPTableAdapter != null) && !MatchTableAdapterConnection(_t_TRIBUTOS_AFIPTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_UCTableAdapter != null) && !MatchTableAdapterConnection(_t_UCTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_UF_UCTableAdapter != null) && !MatchTableAdapterConnection(_t_UF_UCTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_t_UNIDADES_MEDIDATableAdapter != null) && !MatchTableAdapterConnection(_t_UNIDADES_MEDIDATableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_tABCAMPOSTableAdapter != null) && !MatchTableAdapterConnection(_tABCAMPOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_tABTABLASTableAdapter != null) && !MatchTableAdapterConnection(_tABTABLASTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_tIPOSDOCTableAdapter != null) && !MatchTableAdapterConnection(_tIPOSDOCTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_tITULOTableAdapter != null) && !MatchTableAdapterConnection(_tITULOTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_tRAMITESTableAdapter != null) && !MatchTableAdapterConnection(_tRAMITESTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_uSUARIOSTableAdapter != null) && !MatchTableAdapterConnection(_uSUARIOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            if ((_vINCULOSTableAdapter != null) && !MatchTableAdapterConnection(_vINCULOSTableAdapter.Connection)) {
                throw new global::System.ArgumentException(differentConnection);
            }
            global::System.Data.IDbConnection connection = Connection;
            if (connection == null) {
                throw new global::System.ApplicationException("TableAdapterManager no contiene información de conexión. Establezca cada propiedad TableAdapterManager TableAdapter en una instancia TableAdapter válida.");
            }
            bool openedHere = false;
            if ((connection.State & global::System.Data.ConnectionState.Broken) == global::System.Data.ConnectionState.Broken) {
                connection.Close();
            }
            if (connection.State == global::System.Data.ConnectionState.Closed) {
                connection.Open();
                openedHere = true;
            }
            global::System.Data.IDbTransaction transaction = connection.BeginTransaction();
            if (transaction == null) {
                throw new global::System.ApplicationException("La transacción no puede comenzar. La conexión de datos actual no es compatible con las transacciones o el estado actual no permite que comience la transacción.");
            }
            var changedRows = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            var addedRows = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            var adaptersToRestore = new global::System.Collections.Generic.List<global::System.Data.Common.DataAdapter>();
            var savedConnections = new global::System.Collections.Generic.Dictionary<object, global::System.Data.IDbConnection>();
            int updatedCount = 0;
            global::System.Data.DataSet backup = null;
            if (BackupDataSetBeforeUpdate) {
                backup = new global::System.Data.DataSet();
                backup.Merge(dataSet);
            }
            try {
                var sqlConnection = (global::System.Data.SqlClient.SqlConnection)connection;
                var sqlTransaction = (global::System.Data.SqlClient.SqlTransaction)transaction;
                if (_aCTASTableAdapter != null) {
                    savedConnections.Add(_aCTASTableAdapter, _aCTASTableAdapter.Connection);
                    _aCTASTableAdapter.Connection = sqlConnection;
                    _aCTASTableAdapter.Transaction = sqlTransaction;
                    if (_aCTASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _aCTASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_aCTASTableAdapter.Adapter);
                    }
                }
                if (_aCTAS_CERTIFICADOSTableAdapter != null) {
                    savedConnections.Add(_aCTAS_CERTIFICADOSTableAdapter, _aCTAS_CERTIFICADOSTableAdapter.Connection);
                    _aCTAS_CERTIFICADOSTableAdapter.Connection = sqlConnection;
                    _aCTAS_CERTIFICADOSTableAdapter.Transaction = sqlTransaction;
                    if (_aCTAS_CERTIFICADOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _aCTAS_CERTIFICADOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_aCTAS_CERTIFICADOSTableAdapter.Adapter);
                    }
                }
                if (_aCTAS_PARTESTableAdapter != null) {
                    savedConnections.Add(_aCTAS_PARTESTableAdapter, _aCTAS_PARTESTableAdapter.Connection);
                    _aCTAS_PARTESTableAdapter.Connection = sqlConnection;
                    _aCTAS_PARTESTableAdapter.Transaction = sqlTransaction;
                    if (_aCTAS_PARTESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _aCTAS_PARTESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_aCTAS_PARTESTableAdapter.Adapter);
                    }
                }
                if (_aCTOSTableAdapter != null) {
                    savedConnections.Add(_aCTOSTableAdapter, _aCTOSTableAdapter.Connection);
                    _aCTOSTableAdapter.Connection = sqlConnection;
                    _aCTOSTableAdapter.Transaction = sqlTransaction;
                    if (_aCTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _aCTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_aCTOSTableAdapter.Adapter);
                    }
                }
                if (_aLTURASTableAdapter != null) {
                    savedConnections.Add(_aLTURASTableAdapter, _aLTURASTableAdapter.Connection);
                    _aLTURASTableAdapter.Connection = sqlConnection;
                    _aLTURASTableAdapter.Transaction = sqlTransaction;
                    if (_aLTURASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _aLTURASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_aLTURASTableAdapter.Adapter);
                    }
                }
                if (_aSUNTOSTableAdapter != null) {
                    savedConnections.Add(_aSUNTOSTableAdapter, _aSUNTOSTableAdapter.Connection);
                    _aSUNTOSTableAdapter.Connection = sqlConnection;
                    _aSUNTOSTableAdapter.Transaction = sqlTransaction;
                    if (_aSUNTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _aSUNTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_aSUNTOSTableAdapter.Adapter);
                    }
                }
                if (_aSUNTOS_IMP_SELLOSTableAdapter != null) {
                    savedConnections.Add(_aSUNTOS_IMP_SELLOSTableAdapter, _aSUNTOS_IMP_SELLOSTableAdapter.Connection);
                    _aSUNTOS_IMP_SELLOSTableAdapter.Connection = sqlConnection;
                    _aSUNTOS_IMP_SELLOSTableAdapter.Transaction = sqlTransaction;
                    if (_aSUNTOS_IMP_SELLOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _aSUNTOS_IMP_SELLOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_aSUNTOS_IMP_SELLOSTableAdapter.Adapter);
                    }
                }
                if (_aSUNTOS_IMPUESTOSTableAdapter != null) {
                    savedConnections.Add(_aSUNTOS_IMPUESTOSTableAdapter, _aSUNTOS_IMPUESTOSTableAdapter.Connection);
                    _aSUNTOS_IMPUESTOSTableAdapter.Connection = sqlConnection;
                    _aSUNTOS_IMPUESTOSTableAdapter.Transaction = sqlTransaction;
                    if (_aSUNTOS_IMPUESTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _aSUNTOS_IMPUESTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_aSUNTOS_IMPUESTOSTableAdapter.Adapter);
                    }
                }
                if (_bOTONES_INICIOTableAdapter != null) {
                    savedConnections.Add(_bOTONES_INICIOTableAdapter, _bOTONES_INICIOTableAdapter.Connection);
                    _bOTONES_INICIOTableAdapter.Connection = sqlConnection;
                    _bOTONES_INICIOTableAdapter.Transaction = sqlTransaction;
                    if (_bOTONES_INICIOTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _bOTONES_INICIOTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_bOTONES_INICIOTableAdapter.Adapter);
                    }
                }
                if (_cALLESTableAdapter != null) {
                    savedConnections.Add(_cALLESTableAdapter, _cALLESTableAdapter.Connection);
                    _cALLESTableAdapter.Connection = sqlConnection;
                    _cALLESTableAdapter.Transaction = sqlTransaction;
                    if (_cALLESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cALLESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cALLESTableAdapter.Adapter);
                    }
                }
                if (_cERTIFICACION_IMPORTETableAdapter != null) {
                    savedConnections.Add(_cERTIFICACION_IMPORTETableAdapter, _cERTIFICACION_IMPORTETableAdapter.Connection);
                    _cERTIFICACION_IMPORTETableAdapter.Connection = sqlConnection;
                    _cERTIFICACION_IMPORTETableAdapter.Transaction = sqlTransaction;
                    if (_cERTIFICACION_IMPORTETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cERTIFICACION_IMPORTETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cERTIFICACION_IMPORTETableAdapter.Adapter);
                    }
                }
                if (_cERTIFICADOS_F_ACT_NOTARIALTableAdapter != null) {
                    savedConnections.Add(_cERTIFICADOS_F_ACT_NOTARIALTableAdapter, _cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Connection);
                    _cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Connection = sqlConnection;
                    _cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Transaction = sqlTransaction;
                    if (_cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Adapter);
                    }
                }
                if (_cLIENTESTableAdapter != null) {
                    savedConnections.Add(_cLIENTESTableAdapter, _cLIENTESTableAdapter.Connection);
                    _cLIENTESTableAdapter.Connection = sqlConnection;
                    _cLIENTESTableAdapter.Transaction = sqlTransaction;
                    if (_cLIENTESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cLIENTESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cLIENTESTableAdapter.Adapter);
                    }
                }
                if (_cLIENTES_CATEGORIASTableAdapter != null) {
                    savedConnections.Add(_cLIENTES_CATEGORIASTableAdapter, _cLIENTES_CATEGORIASTableAdapter.Connection);
                    _cLIENTES_CATEGORIASTableAdapter.Connection = sqlConnection;
                    _cLIENTES_CATEGORIASTableAdapter.Transaction = sqlTransaction;
                    if (_cLIENTES_CATEGORIASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cLIENTES_CATEGORIASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cLIENTES_CATEGORIASTableAdapter.Adapter);
                    }
                }
                if (_cLIENTES_DIRECCIONTableAdapter != null) {
                    savedConnections.Add(_cLIENTES_DIRECCIONTableAdapter, _cLIENTES_DIRECCIONTableAdapter.Connection);
                    _cLIENTES_DIRECCIONTableAdapter.Connection = sqlConnection;
                    _cLIENTES_DIRECCIONTableAdapter.Transaction = sqlTransaction;
                    if (_cLIENTES_DIRECCIONTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cLIENTES_DIRECCIONTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cLIENTES_DIRECCIONTableAdapter.Adapter);
                    }
                }
                if (_cLIENTES_DOCUMENTOSTableAdapter != null) {
                    savedConnections.Add(_cLIENTES_DOCUMENTOSTableAdapter, _cLIENTES_DOCUMENTOSTableAdapter.Connection);
                    _cLIENTES_DOCUMENTOSTableAdapter.Connection = sqlConnection;
                    _cLIENTES_DOCUMENTOSTableAdapter.Transaction = sqlTransaction;
                    if (_cLIENTES_DOCUMENTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cLIENTES_DOCUMENTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cLIENTES_DOCUMENTOSTableAdapter.Adapter);
                    }
                }
                if (_cLIENTES_EMAILTableAdapter != null) {
                    savedConnections.Add(_cLIENTES_EMAILTableAdapter, _cLIENTES_EMAILTableAdapter.Connection);
                    _cLIENTES_EMAILTableAdapter.Connection = sqlConnection;
                    _cLIENTES_EMAILTableAdapter.Transaction = sqlTransaction;
                    if (_cLIENTES_EMAILTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cLIENTES_EMAILTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cLIENTES_EMAILTableAdapter.Adapter);
                    }
                }
                if (_cLIENTES_IMAGENESTableAdapter != null) {
                    savedConnections.Add(_cLIENTES_IMAGENESTableAdapter, _cLIENTES_IMAGENESTableAdapter.Connection);
                    _cLIENTES_IMAGENESTableAdapter.Connection = sqlConnection;
                    _cLIENTES_IMAGENESTableAdapter.Transaction = sqlTransaction;
                    if (_cLIENTES_IMAGENESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cLIENTES_IMAGENESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cLIENTES_IMAGENESTableAdapter.Adapter);
                    }
                }
                if (_cLIENTES_PARTESTableAdapter != null) {
                    savedConnections.Add(_cLIENTES_PARTESTableAdapter, _cLIENTES_PARTESTableAdapter.Connection);
                    _cLIENTES_PARTESTableAdapter.Connection = sqlConnection;
                    _cLIENTES_PARTESTableAdapter.Transaction = sqlTransaction;
                    if (_cLIENTES_PARTESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cLIENTES_PARTESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cLIENTES_PARTESTableAdapter.Adapter);
                    }
                }
                if (_cLIENTES_SOCIEDADTableAdapter != null) {
                    savedConnections.Add(_cLIENTES_SOCIEDADTableAdapter, _cLIENTES_SOCIEDADTableAdapter.Connection);
                    _cLIENTES_SOCIEDADTableAdapter.Connection = sqlConnection;
                    _cLIENTES_SOCIEDADTableAdapter.Transaction = sqlTransaction;
                    if (_cLIENTES_SOCIEDADTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cLIENTES_SOCIEDADTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cLIENTES_SOCIEDADTableAdapter.Adapter);
                    }
                }
                if (_cLIENTES_TELEFONOSTableAdapter != null) {
                    savedConnections.Add(_cLIENTES_TELEFONOSTableAdapter, _cLIENTES_TELEFONOSTableAdapter.Connection);
                    _cLIENTES_TELEFONOSTableAdapter.Connection = sqlConnection;
                    _cLIENTES_TELEFONOSTableAdapter.Transaction = sqlTransaction;
                    if (_cLIENTES_TELEFONOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cLIENTES_TELEFONOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cLIENTES_TELEFONOSTableAdapter.Adapter);
                    }
                }
                if (_cPTableAdapter != null) {
                    savedConnections.Add(_cPTableAdapter, _cPTableAdapter.Connection);
                    _cPTableAdapter.Connection = sqlConnection;
                    _cPTableAdapter.Transaction = sqlTransaction;
                    if (_cPTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cPTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cPTableAdapter.Adapter);
                    }
                }
                if (_cP_1974TableAdapter != null) {
                    savedConnections.Add(_cP_1974TableAdapter, _cP_1974TableAdapter.Connection);
                    _cP_1974TableAdapter.Connection = sqlConnection;
                    _cP_1974TableAdapter.Transaction = sqlTransaction;
                    if (_cP_1974TableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _cP_1974TableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_cP_1974TableAdapter.Adapter);
                    }
                }
                if (_dATOS_DOCUMENTOSTableAdapter != null) {
                    savedConnections.Add(_dATOS_DOCUMENTOSTableAdapter, _dATOS_DOCUMENTOSTableAdapter.Connection);
                    _dATOS_DOCUMENTOSTableAdapter.Connection = sqlConnection;
                    _dATOS_DOCUMENTOSTableAdapter.Transaction = sqlTransaction;
                    if (_dATOS_DOCUMENTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _dATOS_DOCUMENTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_dATOS_DOCUMENTOSTableAdapter.Adapter);
                    }
                }
                if (_dATOS_DOCUMENTOS_ESCRITOTableAdapter != null) {
                    savedConnections.Add(_dATOS_DOCUMENTOS_ESCRITOTableAdapter, _dATOS_DOCUMENTOS_ESCRITOTableAdapter.Connection);
                    _dATOS_DOCUMENTOS_ESCRITOTableAdapter.Connection = sqlConnection;
                    _dATOS_DOCUMENTOS_ESCRITOTableAdapter.Transaction = sqlTransaction;
                    if (_dATOS_DOCUMENTOS_ESCRITOTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _dATOS_DOCUMENTOS_ESCRITOTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_dATOS_DOCUMENTOS_ESCRITOTableAdapter.Adapter);
                    }
                }
                if (_dATOS_DOCUMENTOS_PARTESTableAdapter != null) {
                    savedConnections.Add(_dATOS_DOCUMENTOS_PARTESTableAdapter, _dATOS_DOCUMENTOS_PARTESTableAdapter.Connection);
                    _dATOS_DOCUMENTOS_PARTESTableAdapter.Connection = sqlConnection;
                    _dATOS_DOCUMENTOS_PARTESTableAdapter.Transaction = sqlTransaction;
                    if (_dATOS_DOCUMENTOS_PARTESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _dATOS_DOCUMENTOS_PARTESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_dATOS_DOCUMENTOS_PARTESTableAdapter.Adapter);
                    }
                }
                if (_dATOS_FACTURACIONTableAdapter != null) {
                    savedConnections.Add(_dATOS_FACTURACIONTableAdapter, _dATOS_FACTURACIONTableAdapter.Connection);
                    _dATOS_FACTURACIONTableAdapter.Connection = sqlConnection;
                    _dATOS_FACTURACIONTableAdapter.Transaction = sqlTransaction;
                    if (_dATOS_FACTURACIONTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _dATOS_FACTURACIONTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_dATOS_FACTURACIONTableAdapter.Adapter);
                    }
                }
                if (_dELEGACIONES_PBATableAdapter != null) {
                    savedConnections.Add(_dELEGACIONES_PBATableAdapter, _dELEGACIONES_PBATableAdapter.Connection);
                    _dELEGACIONES_PBATableAdapter.Connection = sqlConnection;
                    _dELEGACIONES_PBATableAdapter.Transaction = sqlTransaction;
                    if (_dELEGACIONES_PBATableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _dELEGACIONES_PBATableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_dELEGACIONES_PBATableAdapter.Adapter);
                    }
                }
                if (_dICCIONARIOTableAdapter != null) {
                    savedConnections.Add(_dICCIONARIOTableAdapter, _dICCIONARIOTableAdapter.Connection);
                    _dICCIONARIOTableAdapter.Connection = sqlConnection;
                    _dICCIONARIOTableAdapter.Transaction = sqlTransaction;
                    if (_dICCIONARIOTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _dICCIONARIOTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_dICCIONARIOTableAdapter.Adapter);
                    }
                }
                if (_dOCUMENTOSTableAdapter != null) {
                    savedConnections.Add(_dOCUMENTOSTableAdapter, _dOCUMENTOSTableAdapter.Connection);
                    _dOCUMENTOSTableAdapter.Connection = sqlConnection;
                    _dOCUMENTOSTableAdapter.Transaction = sqlTransaction;
                    if (_dOCUMENTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _dOCUMENTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_dOCUMENTOSTableAdapter.Adapter);
                    }
                }
                if (_eMPRESASTableAdapter != null) {
                    savedConnections.Add(_eMPRESASTableAdapter, _eMPRESASTableAdapter.Connection);
                    _eMPRESASTableAdapter.Connection = sqlConnection;
                    _eMPRESASTableAdapter.Transaction = sqlTransaction;
                    if (_eMPRESASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _eMPRESASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_eMPRESASTableAdapter.Adapter);
                    }
                }
                if (_eSCRIBANOSTableAdapter != null) {
                    savedConnections.Add(_eSCRIBANOSTableAdapter, _eSCRIBANOSTableAdapter.Connection);
                    _eSCRIBANOSTableAdapter.Connection = sqlConnection;
                    _eSCRIBANOSTableAdapter.Transaction = sqlTransaction;
                    if (_eSCRIBANOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _eSCRIBANOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_eSCRIBANOSTableAdapter.Adapter);
                    }
                }
                if (_eSCRIBANOS_DIRECCIONTableAdapter != null) {
                    savedConnections.Add(_eSCRIBANOS_DIRECCIONTableAdapter, _eSCRIBANOS_DIRECCIONTableAdapter.Connection);
                    _eSCRIBANOS_DIRECCIONTableAdapter.Connection = sqlConnection;
                    _eSCRIBANOS_DIRECCIONTableAdapter.Transaction = sqlTransaction;
                    if (_eSCRIBANOS_DIRECCIONTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _eSCRIBANOS_DIRECCIONTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_eSCRIBANOS_DIRECCIONTableAdapter.Adapter);
                    }
                }
                if (_eSCRIBANOS_EMAILTableAdapter != null) {
                    savedConnections.Add(_eSCRIBANOS_EMAILTableAdapter, _eSCRIBANOS_EMAILTableAdapter.Connection);
                    _eSCRIBANOS_EMAILTableAdapter.Connection = sqlConnection;
                    _eSCRIBANOS_EMAILTableAdapter.Transaction = sqlTransaction;
                    if (_eSCRIBANOS_EMAILTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _eSCRIBANOS_EMAILTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_eSCRIBANOS_EMAILTableAdapter.Adapter);
                    }
                }
                if (_eSCRIBANOS_TELEFONOSTableAdapter != null) {
                    savedConnections.Add(_eSCRIBANOS_TELEFONOSTableAdapter, _eSCRIBANOS_TELEFONOSTableAdapter.Connection);
                    _eSCRIBANOS_TELEFONOSTableAdapter.Connection = sqlConnection;
                    _eSCRIBANOS_TELEFONOSTableAdapter.Transaction = sqlTransaction;
                    if (_eSCRIBANOS_TELEFONOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _eSCRIBANOS_TELEFONOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_eSCRIBANOS_TELEFONOSTableAdapter.Adapter);
                    }
                }
                if (_eSCRITOS_CAMPOSTableAdapter != null) {
                    savedConnections.Add(_eSCRITOS_CAMPOSTableAdapter, _eSCRITOS_CAMPOSTableAdapter.Connection);
                    _eSCRITOS_CAMPOSTableAdapter.Connection = sqlConnection;
                    _eSCRITOS_CAMPOSTableAdapter.Transaction = sqlTransaction;
                    if (_eSCRITOS_CAMPOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _eSCRITOS_CAMPOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_eSCRITOS_CAMPOSTableAdapter.Adapter);
                    }
                }
                if (_eSCRITOS_TERMINACIONESTableAdapter != null) {
                    savedConnections.Add(_eSCRITOS_TERMINACIONESTableAdapter, _eSCRITOS_TERMINACIONESTableAdapter.Connection);
                    _eSCRITOS_TERMINACIONESTableAdapter.Connection = sqlConnection;
                    _eSCRITOS_TERMINACIONESTableAdapter.Transaction = sqlTransaction;
                    if (_eSCRITOS_TERMINACIONESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _eSCRITOS_TERMINACIONESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_eSCRITOS_TERMINACIONESTableAdapter.Adapter);
                    }
                }
                if (_eTIQUETASTableAdapter != null) {
                    savedConnections.Add(_eTIQUETASTableAdapter, _eTIQUETASTableAdapter.Connection);
                    _eTIQUETASTableAdapter.Connection = sqlConnection;
                    _eTIQUETASTableAdapter.Transaction = sqlTransaction;
                    if (_eTIQUETASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _eTIQUETASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_eTIQUETASTableAdapter.Adapter);
                    }
                }
                if (_fACTURASTableAdapter != null) {
                    savedConnections.Add(_fACTURASTableAdapter, _fACTURASTableAdapter.Connection);
                    _fACTURASTableAdapter.Connection = sqlConnection;
                    _fACTURASTableAdapter.Transaction = sqlTransaction;
                    if (_fACTURASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _fACTURASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_fACTURASTableAdapter.Adapter);
                    }
                }
                if (_fACTURAS_ALICUOTATableAdapter != null) {
                    savedConnections.Add(_fACTURAS_ALICUOTATableAdapter, _fACTURAS_ALICUOTATableAdapter.Connection);
                    _fACTURAS_ALICUOTATableAdapter.Connection = sqlConnection;
                    _fACTURAS_ALICUOTATableAdapter.Transaction = sqlTransaction;
                    if (_fACTURAS_ALICUOTATableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _fACTURAS_ALICUOTATableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_fACTURAS_ALICUOTATableAdapter.Adapter);
                    }
                }
                if (_fACTURAS_DETALLETableAdapter != null) {
                    savedConnections.Add(_fACTURAS_DETALLETableAdapter, _fACTURAS_DETALLETableAdapter.Connection);
                    _fACTURAS_DETALLETableAdapter.Connection = sqlConnection;
                    _fACTURAS_DETALLETableAdapter.Transaction = sqlTransaction;
                    if (_fACTURAS_DETALLETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _fACTURAS_DETALLETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_fACTURAS_DETALLETableAdapter.Adapter);
                    }
                }
                if (_fACTURAS_ERRORTableAdapter != null) {
                    savedConnections.Add(_fACTURAS_ERRORTableAdapter, _fACTURAS_ERRORTableAdapter.Connection);
                    _fACTURAS_ERRORTableAdapter.Connection = sqlConnection;
                    _fACTURAS_ERRORTableAdapter.Transaction = sqlTransaction;
                    if (_fACTURAS_ERRORTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _fACTURAS_ERRORTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_fACTURAS_ERRORTableAdapter.Adapter);
                    }
                }
                if (_fACTURAS_OTROS_TRIBUTOSTableAdapter != null) {
                    savedConnections.Add(_fACTURAS_OTROS_TRIBUTOSTableAdapter, _fACTURAS_OTROS_TRIBUTOSTableAdapter.Connection);
                    _fACTURAS_OTROS_TRIBUTOSTableAdapter.Connection = sqlConnection;
                    _fACTURAS_OTROS_TRIBUTOSTableAdapter.Transaction = sqlTransaction;
                    if (_fACTURAS_OTROS_TRIBUTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _fACTURAS_OTROS_TRIBUTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_fACTURAS_OTROS_TRIBUTOSTableAdapter.Adapter);
                    }
                }
                if (_fERIADOSTableAdapter != null) {
                    savedConnections.Add(_fERIADOSTableAdapter, _fERIADOSTableAdapter.Connection);
                    _fERIADOSTableAdapter.Connection = sqlConnection;
                    _fERIADOSTableAdapter.Transaction = sqlTransaction;
                    if (_fERIADOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _fERIADOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_fERIADOSTableAdapter.Adapter);
                    }
                }
                if (_fINGER_DATATableAdapter != null) {
                    savedConnections.Add(_fINGER_DATATableAdapter, _fINGER_DATATableAdapter.Connection);
                    _fINGER_DATATableAdapter.Connection = sqlConnection;
                    _fINGER_DATATableAdapter.Transaction = sqlTransaction;
                    if (_fINGER_DATATableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _fINGER_DATATableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_fINGER_DATATableAdapter.Adapter);
                    }
                }
                if (_fOLIADOTableAdapter != null) {
                    savedConnections.Add(_fOLIADOTableAdapter, _fOLIADOTableAdapter.Connection);
                    _fOLIADOTableAdapter.Connection = sqlConnection;
                    _fOLIADOTableAdapter.Transaction = sqlTransaction;
                    if (_fOLIADOTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _fOLIADOTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_fOLIADOTableAdapter.Adapter);
                    }
                }
                if (_fORMULARIO_IMPRESORATableAdapter != null) {
                    savedConnections.Add(_fORMULARIO_IMPRESORATableAdapter, _fORMULARIO_IMPRESORATableAdapter.Connection);
                    _fORMULARIO_IMPRESORATableAdapter.Connection = sqlConnection;
                    _fORMULARIO_IMPRESORATableAdapter.Transaction = sqlTransaction;
                    if (_fORMULARIO_IMPRESORATableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _fORMULARIO_IMPRESORATableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_fORMULARIO_IMPRESORATableAdapter.Adapter);
                    }
                }
                if (_fOTOCOPIASTableAdapter != null) {
                    savedConnections.Add(_fOTOCOPIASTableAdapter, _fOTOCOPIASTableAdapter.Connection);
                    _fOTOCOPIASTableAdapter.Connection = sqlConnection;
                    _fOTOCOPIASTableAdapter.Transaction = sqlTransaction;
                    if (_fOTOCOPIASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _fOTOCOPIASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_fOTOCOPIASTableAdapter.Adapter);
                    }
                }
                if (_gLOSARIOTableAdapter != null) {
                    savedConnections.Add(_gLOSARIOTableAdapter, _gLOSARIOTableAdapter.Connection);
                    _gLOSARIOTableAdapter.Connection = sqlConnection;
                    _gLOSARIOTableAdapter.Transaction = sqlTransaction;
                    if (_gLOSARIOTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _gLOSARIOTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_gLOSARIOTableAdapter.Adapter);
                    }
                }
                if (_iMAGENESTableAdapter != null) {
                    savedConnections.Add(_iMAGENESTableAdapter, _iMAGENESTableAdapter.Connection);
                    _iMAGENESTableAdapter.Connection = sqlConnection;
                    _iMAGENESTableAdapter.Transaction = sqlTransaction;
                    if (_iMAGENESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _iMAGENESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_iMAGENESTableAdapter.Adapter);
                    }
                }
                if (_iNMCABATableAdapter != null) {
                    savedConnections.Add(_iNMCABATableAdapter, _iNMCABATableAdapter.Connection);
                    _iNMCABATableAdapter.Connection = sqlConnection;
                    _iNMCABATableAdapter.Transaction = sqlTransaction;
                    if (_iNMCABATableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _iNMCABATableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_iNMCABATableAdapter.Adapter);
                    }
                }
                if (_iNMCABA_IMPUESTOSTableAdapter != null) {
                    savedConnections.Add(_iNMCABA_IMPUESTOSTableAdapter, _iNMCABA_IMPUESTOSTableAdapter.Connection);
                    _iNMCABA_IMPUESTOSTableAdapter.Connection = sqlConnection;
                    _iNMCABA_IMPUESTOSTableAdapter.Transaction = sqlTransaction;
                    if (_iNMCABA_IMPUESTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _iNMCABA_IMPUESTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_iNMCABA_IMPUESTOSTableAdapter.Adapter);
                    }
                }
                if (_iNMCABA_PARTIDASTableAdapter != null) {
                    savedConnections.Add(_iNMCABA_PARTIDASTableAdapter, _iNMCABA_PARTIDASTableAdapter.Connection);
                    _iNMCABA_PARTIDASTableAdapter.Connection = sqlConnection;
                    _iNMCABA_PARTIDASTableAdapter.Transaction = sqlTransaction;
                    if (_iNMCABA_PARTIDASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _iNMCABA_PARTIDASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_iNMCABA_PARTIDASTableAdapter.Adapter);
                    }
                }
                if (_iNMCABA_UF_UCTableAdapter != null) {
                    savedConnections.Add(_iNMCABA_UF_UCTableAdapter, _iNMCABA_UF_UCTableAdapter.Connection);
                    _iNMCABA_UF_UCTableAdapter.Connection = sqlConnection;
                    _iNMCABA_UF_UCTableAdapter.Transaction = sqlTransaction;
                    if (_iNMCABA_UF_UCTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _iNMCABA_UF_UCTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_iNMCABA_UF_UCTableAdapter.Adapter);
                    }
                }
                if (_iNMPBATableAdapter != null) {
                    savedConnections.Add(_iNMPBATableAdapter, _iNMPBATableAdapter.Connection);
                    _iNMPBATableAdapter.Connection = sqlConnection;
                    _iNMPBATableAdapter.Transaction = sqlTransaction;
                    if (_iNMPBATableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _iNMPBATableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_iNMPBATableAdapter.Adapter);
                    }
                }
                if (_iNMPBA_IMPUESTOSTableAdapter != null) {
                    savedConnections.Add(_iNMPBA_IMPUESTOSTableAdapter, _iNMPBA_IMPUESTOSTableAdapter.Connection);
                    _iNMPBA_IMPUESTOSTableAdapter.Connection = sqlConnection;
                    _iNMPBA_IMPUESTOSTableAdapter.Transaction = sqlTransaction;
                    if (_iNMPBA_IMPUESTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _iNMPBA_IMPUESTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_iNMPBA_IMPUESTOSTableAdapter.Adapter);
                    }
                }
                if (_iNMPBA_PARTIDASTableAdapter != null) {
                    savedConnections.Add(_iNMPBA_PARTIDASTableAdapter, _iNMPBA_PARTIDASTableAdapter.Connection);
                    _iNMPBA_PARTIDASTableAdapter.Connection = sqlConnection;
                    _iNMPBA_PARTIDASTableAdapter.Transaction = sqlTransaction;
                    if (_iNMPBA_PARTIDASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _iNMPBA_PARTIDASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_iNMPBA_PARTIDASTableAdapter.Adapter);
                    }
                }
                if (_iNMPBA_PDFTableAdapter != null) {
                    savedConnections.Add(_iNMPBA_PDFTableAdapter, _iNMPBA_PDFTableAdapter.Connection);
                    _iNMPBA_PDFTableAdapter.Connection = sqlConnection;
                    _iNMPBA_PDFTableAdapter.Transaction = sqlTransaction;
                    if (_iNMPBA_PDFTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _iNMPBA_PDFTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_iNMPBA_PDFTableAdapter.Adapter);
                    }
                }
                if (_iNMPBA_UF_UCTableAdapter != null) {
                    savedConnections.Add(_iNMPBA_UF_UCTableAdapter, _iNMPBA_UF_UCTableAdapter.Connection);
                    _iNMPBA_UF_UCTableAdapter.Connection = sqlConnection;
                    _iNMPBA_UF_UCTableAdapter.Transaction = sqlTransaction;
                    if (_iNMPBA_UF_UCTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _iNMPBA_UF_UCTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_iNMPBA_UF_UCTableAdapter.Adapter);
                    }
                }
                if (_ZalveNoTableAdapter != null) {
                    savedConnections.Add(_ZalveNoTableAdapter, _ZalveNoTableAdapter.Connection);
                    _ZalveNoTableAdapter.Connection = sqlConnection;
                    _ZalveNoTableAdapter.Transaction = sqlTransaction;
                    if (_ZalveNoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _ZalveNoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_ZalveNoTableAdapter.Adapter);
                    }
                }
                if (_lOCALIDADESTableAdapter != null) {
                    savedConnections.Add(_lOCALIDADESTableAdapter, _lOCALIDADESTableAdapter.Connection);
                    _lOCALIDADESTableAdapter.Connection = sqlConnection;
                    _lOCALIDADESTableAdapter.Transaction = sqlTransaction;
                    if (_lOCALIDADESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _lOCALIDADESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_lOCALIDADESTableAdapter.Adapter);
                    }
                }
                if (_mENSAJESTableAdapter != null) {
                    savedConnections.Add(_mENSAJESTableAdapter, _mENSAJESTableAdapter.Connection);
                    _mENSAJESTableAdapter.Connection = sqlConnection;
                    _mENSAJESTableAdapter.Transaction = sqlTransaction;
                    if (_mENSAJESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _mENSAJESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_mENSAJESTableAdapter.Adapter);
                    }
                }
                if (_mENSAJES_HTableAdapter != null) {
                    savedConnections.Add(_mENSAJES_HTableAdapter, _mENSAJES_HTableAdapter.Connection);
                    _mENSAJES_HTableAdapter.Connection = sqlConnection;
                    _mENSAJES_HTableAdapter.Transaction = sqlTransaction;
                    if (_mENSAJES_HTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _mENSAJES_HTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_mENSAJES_HTableAdapter.Adapter);
                    }
                }
                if (_mENSAJES_HUELLATableAdapter != null) {
                    savedConnections.Add(_mENSAJES_HUELLATableAdapter, _mENSAJES_HUELLATableAdapter.Connection);
                    _mENSAJES_HUELLATableAdapter.Connection = sqlConnection;
                    _mENSAJES_HUELLATableAdapter.Transaction = sqlTransaction;
                    if (_mENSAJES_HUELLATableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _mENSAJES_HUELLATableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_mENSAJES_HUELLATableAdapter.Adapter);
                    }
                }
                if (_mENSAJES_USUARIOSTableAdapter != null) {
                    savedConnections.Add(_mENSAJES_USUARIOSTableAdapter, _mENSAJES_USUARIOSTableAdapter.Connection);
                    _mENSAJES_USUARIOSTableAdapter.Connection = sqlConnection;
                    _mENSAJES_USUARIOSTableAdapter.Transaction = sqlTransaction;
                    if (_mENSAJES_USUARIOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _mENSAJES_USUARIOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_mENSAJES_USUARIOSTableAdapter.Adapter);
                    }
                }
                if (_nOTARIOSTableAdapter != null) {
                    savedConnections.Add(_nOTARIOSTableAdapter, _nOTARIOSTableAdapter.Connection);
                    _nOTARIOSTableAdapter.Connection = sqlConnection;
                    _nOTARIOSTableAdapter.Transaction = sqlTransaction;
                    if (_nOTARIOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _nOTARIOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_nOTARIOSTableAdapter.Adapter);
                    }
                }
                if (_nOTARIOS_DIRECCIONTableAdapter != null) {
                    savedConnections.Add(_nOTARIOS_DIRECCIONTableAdapter, _nOTARIOS_DIRECCIONTableAdapter.Connection);
                    _nOTARIOS_DIRECCIONTableAdapter.Connection = sqlConnection;
                    _nOTARIOS_DIRECCIONTableAdapter.Transaction = sqlTransaction;
                    if (_nOTARIOS_DIRECCIONTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _nOTARIOS_DIRECCIONTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_nOTARIOS_DIRECCIONTableAdapter.Adapter);
                    }
                }
                if (_nOTARIOS_DOCUMENTOSTableAdapter != null) {
                    savedConnections.Add(_nOTARIOS_DOCUMENTOSTableAdapter, _nOTARIOS_DOCUMENTOSTableAdapter.Connection);
                    _nOTARIOS_DOCUMENTOSTableAdapter.Connection = sqlConnection;
                    _nOTARIOS_DOCUMENTOSTableAdapter.Transaction = sqlTransaction;
                    if (_nOTARIOS_DOCUMENTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _nOTARIOS_DOCUMENTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_nOTARIOS_DOCUMENTOSTableAdapter.Adapter);
                    }
                }
                if (_nOTARIOS_EMAILTableAdapter != null) {
                    savedConnections.Add(_nOTARIOS_EMAILTableAdapter, _nOTARIOS_EMAILTableAdapter.Connection);
                    _nOTARIOS_EMAILTableAdapter.Connection = sqlConnection;
                    _nOTARIOS_EMAILTableAdapter.Transaction = sqlTransaction;
                    if (_nOTARIOS_EMAILTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _nOTARIOS_EMAILTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_nOTARIOS_EMAILTableAdapter.Adapter);
                    }
                }
                if (_nOTARIOS_PDFTableAdapter != null) {
                    savedConnections.Add(_nOTARIOS_PDFTableAdapter, _nOTARIOS_PDFTableAdapter.Connection);
                    _nOTARIOS_PDFTableAdapter.Connection = sqlConnection;
                    _nOTARIOS_PDFTableAdapter.Transaction = sqlTransaction;
                    if (_nOTARIOS_PDFTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _nOTARIOS_PDFTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_nOTARIOS_PDFTableAdapter.Adapter);
                    }
                }
                if (_nOTARIOS_TELEFONOSTableAdapter != null) {
                    savedConnections.Add(_nOTARIOS_TELEFONOSTableAdapter, _nOTARIOS_TELEFONOSTableAdapter.Connection);
                    _nOTARIOS_TELEFONOSTableAdapter.Connection = sqlConnection;
                    _nOTARIOS_TELEFONOSTableAdapter.Transaction = sqlTransaction;
                    if (_nOTARIOS_TELEFONOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _nOTARIOS_TELEFONOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_nOTARIOS_TELEFONOSTableAdapter.Adapter);
                    }
                }
                if (_pARTESTableAdapter != null) {
                    savedConnections.Add(_pARTESTableAdapter, _pARTESTableAdapter.Connection);
                    _pARTESTableAdapter.Connection = sqlConnection;
                    _pARTESTableAdapter.Transaction = sqlTransaction;
                    if (_pARTESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _pARTESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_pARTESTableAdapter.Adapter);
                    }
                }
                if (_pARTES_ASTableAdapter != null) {
                    savedConnections.Add(_pARTES_ASTableAdapter, _pARTES_ASTableAdapter.Connection);
                    _pARTES_ASTableAdapter.Connection = sqlConnection;
                    _pARTES_ASTableAdapter.Transaction = sqlTransaction;
                    if (_pARTES_ASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _pARTES_ASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_pARTES_ASTableAdapter.Adapter);
                    }
                }
                if (_pARTES_PDFTableAdapter != null) {
                    savedConnections.Add(_pARTES_PDFTableAdapter, _pARTES_PDFTableAdapter.Connection);
                    _pARTES_PDFTableAdapter.Connection = sqlConnection;
                    _pARTES_PDFTableAdapter.Transaction = sqlTransaction;
                    if (_pARTES_PDFTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _pARTES_PDFTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_pARTES_PDFTableAdapter.Adapter);
                    }
                }
                if (_pARTIDOSTableAdapter != null) {
                    savedConnections.Add(_pARTIDOSTableAdapter, _pARTIDOSTableAdapter.Connection);
                    _pARTIDOSTableAdapter.Connection = sqlConnection;
                    _pARTIDOSTableAdapter.Transaction = sqlTransaction;
                    if (_pARTIDOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _pARTIDOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_pARTIDOSTableAdapter.Adapter);
                    }
                }
                if (_pARTIDOS_NOTARIALTableAdapter != null) {
                    savedConnections.Add(_pARTIDOS_NOTARIALTableAdapter, _pARTIDOS_NOTARIALTableAdapter.Connection);
                    _pARTIDOS_NOTARIALTableAdapter.Connection = sqlConnection;
                    _pARTIDOS_NOTARIALTableAdapter.Transaction = sqlTransaction;
                    if (_pARTIDOS_NOTARIALTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _pARTIDOS_NOTARIALTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_pARTIDOS_NOTARIALTableAdapter.Adapter);
                    }
                }
                if (_pARTIDOS_NOTARIAL_PBATableAdapter != null) {
                    savedConnections.Add(_pARTIDOS_NOTARIAL_PBATableAdapter, _pARTIDOS_NOTARIAL_PBATableAdapter.Connection);
                    _pARTIDOS_NOTARIAL_PBATableAdapter.Connection = sqlConnection;
                    _pARTIDOS_NOTARIAL_PBATableAdapter.Transaction = sqlTransaction;
                    if (_pARTIDOS_NOTARIAL_PBATableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _pARTIDOS_NOTARIAL_PBATableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_pARTIDOS_NOTARIAL_PBATableAdapter.Adapter);
                    }
                }
                if (_pERFILESTableAdapter != null) {
                    savedConnections.Add(_pERFILESTableAdapter, _pERFILESTableAdapter.Connection);
                    _pERFILESTableAdapter.Connection = sqlConnection;
                    _pERFILESTableAdapter.Transaction = sqlTransaction;
                    if (_pERFILESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _pERFILESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_pERFILESTableAdapter.Adapter);
                    }
                }
                if (_pERMISOSTableAdapter != null) {
                    savedConnections.Add(_pERMISOSTableAdapter, _pERMISOSTableAdapter.Connection);
                    _pERMISOSTableAdapter.Connection = sqlConnection;
                    _pERMISOSTableAdapter.Transaction = sqlTransaction;
                    if (_pERMISOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _pERMISOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_pERMISOSTableAdapter.Adapter);
                    }
                }
                if (_pROGRAMASTableAdapter != null) {
                    savedConnections.Add(_pROGRAMASTableAdapter, _pROGRAMASTableAdapter.Connection);
                    _pROGRAMASTableAdapter.Connection = sqlConnection;
                    _pROGRAMASTableAdapter.Transaction = sqlTransaction;
                    if (_pROGRAMASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _pROGRAMASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_pROGRAMASTableAdapter.Adapter);
                    }
                }
                if (_pROVINCIASTableAdapter != null) {
                    savedConnections.Add(_pROVINCIASTableAdapter, _pROVINCIASTableAdapter.Connection);
                    _pROVINCIASTableAdapter.Connection = sqlConnection;
                    _pROVINCIASTableAdapter.Transaction = sqlTransaction;
                    if (_pROVINCIASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _pROVINCIASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_pROVINCIASTableAdapter.Adapter);
                    }
                }
                if (_rEGISTROSTableAdapter != null) {
                    savedConnections.Add(_rEGISTROSTableAdapter, _rEGISTROSTableAdapter.Connection);
                    _rEGISTROSTableAdapter.Connection = sqlConnection;
                    _rEGISTROSTableAdapter.Transaction = sqlTransaction;
                    if (_rEGISTROSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _rEGISTROSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_rEGISTROSTableAdapter.Adapter);
                    }
                }
                if (_sERVER_INTERNETTableAdapter != null) {
                    savedConnections.Add(_sERVER_INTERNETTableAdapter, _sERVER_INTERNETTableAdapter.Connection);
                    _sERVER_INTERNETTableAdapter.Connection = sqlConnection;
                    _sERVER_INTERNETTableAdapter.Transaction = sqlTransaction;
                    if (_sERVER_INTERNETTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _sERVER_INTERNETTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_sERVER_INTERNETTableAdapter.Adapter);
                    }
                }
                if (_t_BOTONESTableAdapter != null) {
                    savedConnections.Add(_t_BOTONESTableAdapter, _t_BOTONESTableAdapter.Connection);
                    _t_BOTONESTableAdapter.Connection = sqlConnection;
                    _t_BOTONESTableAdapter.Transaction = sqlTransaction;
                    if (_t_BOTONESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_BOTONESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_BOTONESTableAdapter.Adapter);
                    }
                }
                if (_t_CATEGORIASTableAdapter != null) {
                    savedConnections.Add(_t_CATEGORIASTableAdapter, _t_CATEGORIASTableAdapter.Connection);
                    _t_CATEGORIASTableAdapter.Connection = sqlConnection;
                    _t_CATEGORIASTableAdapter.Transaction = sqlTransaction;
                    if (_t_CATEGORIASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_CATEGORIASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_CATEGORIASTableAdapter.Adapter);
                    }
                }
                if (_t_CERTIFICADOSTableAdapter != null) {
                    savedConnections.Add(_t_CERTIFICADOSTableAdapter, _t_CERTIFICADOSTableAdapter.Connection);
                    _t_CERTIFICADOSTableAdapter.Connection = sqlConnection;
                    _t_CERTIFICADOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_CERTIFICADOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_CERTIFICADOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_CERTIFICADOSTableAdapter.Adapter);
                    }
                }
                if (_t_CERTIFICADOS_VEHICULOSTableAdapter != null) {
                    savedConnections.Add(_t_CERTIFICADOS_VEHICULOSTableAdapter, _t_CERTIFICADOS_VEHICULOSTableAdapter.Connection);
                    _t_CERTIFICADOS_VEHICULOSTableAdapter.Connection = sqlConnection;
                    _t_CERTIFICADOS_VEHICULOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_CERTIFICADOS_VEHICULOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_CERTIFICADOS_VEHICULOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_CERTIFICADOS_VEHICULOSTableAdapter.Adapter);
                    }
                }
                if (_t_CONCEPTOS_AFIPTableAdapter != null) {
                    savedConnections.Add(_t_CONCEPTOS_AFIPTableAdapter, _t_CONCEPTOS_AFIPTableAdapter.Connection);
                    _t_CONCEPTOS_AFIPTableAdapter.Connection = sqlConnection;
                    _t_CONCEPTOS_AFIPTableAdapter.Transaction = sqlTransaction;
                    if (_t_CONCEPTOS_AFIPTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_CONCEPTOS_AFIPTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_CONCEPTOS_AFIPTableAdapter.Adapter);
                    }
                }
                if (_t_CONCEPTOS_FACTURACIONTableAdapter != null) {
                    savedConnections.Add(_t_CONCEPTOS_FACTURACIONTableAdapter, _t_CONCEPTOS_FACTURACIONTableAdapter.Connection);
                    _t_CONCEPTOS_FACTURACIONTableAdapter.Connection = sqlConnection;
                    _t_CONCEPTOS_FACTURACIONTableAdapter.Transaction = sqlTransaction;
                    if (_t_CONCEPTOS_FACTURACIONTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_CONCEPTOS_FACTURACIONTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_CONCEPTOS_FACTURACIONTableAdapter.Adapter);
                    }
                }
                if (_t_CONDICIONTableAdapter != null) {
                    savedConnections.Add(_t_CONDICIONTableAdapter, _t_CONDICIONTableAdapter.Connection);
                    _t_CONDICIONTableAdapter.Connection = sqlConnection;
                    _t_CONDICIONTableAdapter.Transaction = sqlTransaction;
                    if (_t_CONDICIONTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_CONDICIONTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_CONDICIONTableAdapter.Adapter);
                    }
                }
                if (_t_CONDICION_DGITableAdapter != null) {
                    savedConnections.Add(_t_CONDICION_DGITableAdapter, _t_CONDICION_DGITableAdapter.Connection);
                    _t_CONDICION_DGITableAdapter.Connection = sqlConnection;
                    _t_CONDICION_DGITableAdapter.Transaction = sqlTransaction;
                    if (_t_CONDICION_DGITableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_CONDICION_DGITableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_CONDICION_DGITableAdapter.Adapter);
                    }
                }
                if (_t_CONDICIONES_AFIPTableAdapter != null) {
                    savedConnections.Add(_t_CONDICIONES_AFIPTableAdapter, _t_CONDICIONES_AFIPTableAdapter.Connection);
                    _t_CONDICIONES_AFIPTableAdapter.Connection = sqlConnection;
                    _t_CONDICIONES_AFIPTableAdapter.Transaction = sqlTransaction;
                    if (_t_CONDICIONES_AFIPTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_CONDICIONES_AFIPTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_CONDICIONES_AFIPTableAdapter.Adapter);
                    }
                }
                if (_t_DIRECCIONESTableAdapter != null) {
                    savedConnections.Add(_t_DIRECCIONESTableAdapter, _t_DIRECCIONESTableAdapter.Connection);
                    _t_DIRECCIONESTableAdapter.Connection = sqlConnection;
                    _t_DIRECCIONESTableAdapter.Transaction = sqlTransaction;
                    if (_t_DIRECCIONESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_DIRECCIONESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_DIRECCIONESTableAdapter.Adapter);
                    }
                }
                if (_t_DOCUMENTOSTableAdapter != null) {
                    savedConnections.Add(_t_DOCUMENTOSTableAdapter, _t_DOCUMENTOSTableAdapter.Connection);
                    _t_DOCUMENTOSTableAdapter.Connection = sqlConnection;
                    _t_DOCUMENTOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_DOCUMENTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_DOCUMENTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_DOCUMENTOSTableAdapter.Adapter);
                    }
                }
                if (_t_ESCRITOSTableAdapter != null) {
                    savedConnections.Add(_t_ESCRITOSTableAdapter, _t_ESCRITOSTableAdapter.Connection);
                    _t_ESCRITOSTableAdapter.Connection = sqlConnection;
                    _t_ESCRITOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_ESCRITOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_ESCRITOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_ESCRITOSTableAdapter.Adapter);
                    }
                }
                if (_t_ESTADO_CIVILTableAdapter != null) {
                    savedConnections.Add(_t_ESTADO_CIVILTableAdapter, _t_ESTADO_CIVILTableAdapter.Connection);
                    _t_ESTADO_CIVILTableAdapter.Connection = sqlConnection;
                    _t_ESTADO_CIVILTableAdapter.Transaction = sqlTransaction;
                    if (_t_ESTADO_CIVILTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_ESTADO_CIVILTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_ESTADO_CIVILTableAdapter.Adapter);
                    }
                }
                if (_t_ESTADOSTableAdapter != null) {
                    savedConnections.Add(_t_ESTADOSTableAdapter, _t_ESTADOSTableAdapter.Connection);
                    _t_ESTADOSTableAdapter.Connection = sqlConnection;
                    _t_ESTADOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_ESTADOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_ESTADOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_ESTADOSTableAdapter.Adapter);
                    }
                }
                if (_t_FORMULARIOSTableAdapter != null) {
                    savedConnections.Add(_t_FORMULARIOSTableAdapter, _t_FORMULARIOSTableAdapter.Connection);
                    _t_FORMULARIOSTableAdapter.Connection = sqlConnection;
                    _t_FORMULARIOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_FORMULARIOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_FORMULARIOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_FORMULARIOSTableAdapter.Adapter);
                    }
                }
                if (_t_FORMULARIOS_CAMPOSTableAdapter != null) {
                    savedConnections.Add(_t_FORMULARIOS_CAMPOSTableAdapter, _t_FORMULARIOS_CAMPOSTableAdapter.Connection);
                    _t_FORMULARIOS_CAMPOSTableAdapter.Connection = sqlConnection;
                    _t_FORMULARIOS_CAMPOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_FORMULARIOS_CAMPOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_FORMULARIOS_CAMPOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_FORMULARIOS_CAMPOSTableAdapter.Adapter);
                    }
                }
                if (_t_FORMULARIOS_PRINTTableAdapter != null) {
                    savedConnections.Add(_t_FORMULARIOS_PRINTTableAdapter, _t_FORMULARIOS_PRINTTableAdapter.Connection);
                    _t_FORMULARIOS_PRINTTableAdapter.Connection = sqlConnection;
                    _t_FORMULARIOS_PRINTTableAdapter.Transaction = sqlTransaction;
                    if (_t_FORMULARIOS_PRINTTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_FORMULARIOS_PRINTTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_FORMULARIOS_PRINTTableAdapter.Adapter);
                    }
                }
                if (_t_IMAGENESTableAdapter != null) {
                    savedConnections.Add(_t_IMAGENESTableAdapter, _t_IMAGENESTableAdapter.Connection);
                    _t_IMAGENESTableAdapter.Connection = sqlConnection;
                    _t_IMAGENESTableAdapter.Transaction = sqlTransaction;
                    if (_t_IMAGENESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_IMAGENESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_IMAGENESTableAdapter.Adapter);
                    }
                }
                if (_t_IMPUESTOSTableAdapter != null) {
                    savedConnections.Add(_t_IMPUESTOSTableAdapter, _t_IMPUESTOSTableAdapter.Connection);
                    _t_IMPUESTOSTableAdapter.Connection = sqlConnection;
                    _t_IMPUESTOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_IMPUESTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_IMPUESTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_IMPUESTOSTableAdapter.Adapter);
                    }
                }
                if (_t_INMUEBLETableAdapter != null) {
                    savedConnections.Add(_t_INMUEBLETableAdapter, _t_INMUEBLETableAdapter.Connection);
                    _t_INMUEBLETableAdapter.Connection = sqlConnection;
                    _t_INMUEBLETableAdapter.Transaction = sqlTransaction;
                    if (_t_INMUEBLETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_INMUEBLETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_INMUEBLETableAdapter.Adapter);
                    }
                }
                if (_t_INSCRIPCIONTableAdapter != null) {
                    savedConnections.Add(_t_INSCRIPCIONTableAdapter, _t_INSCRIPCIONTableAdapter.Connection);
                    _t_INSCRIPCIONTableAdapter.Connection = sqlConnection;
                    _t_INSCRIPCIONTableAdapter.Transaction = sqlTransaction;
                    if (_t_INSCRIPCIONTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_INSCRIPCIONTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_INSCRIPCIONTableAdapter.Adapter);
                    }
                }
                if (_t_MENUTableAdapter != null) {
                    savedConnections.Add(_t_MENUTableAdapter, _t_MENUTableAdapter.Connection);
                    _t_MENUTableAdapter.Connection = sqlConnection;
                    _t_MENUTableAdapter.Transaction = sqlTransaction;
                    if (_t_MENUTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_MENUTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_MENUTableAdapter.Adapter);
                    }
                }
                if (_t_MENU_SONIDOSTableAdapter != null) {
                    savedConnections.Add(_t_MENU_SONIDOSTableAdapter, _t_MENU_SONIDOSTableAdapter.Connection);
                    _t_MENU_SONIDOSTableAdapter.Connection = sqlConnection;
                    _t_MENU_SONIDOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_MENU_SONIDOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_MENU_SONIDOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_MENU_SONIDOSTableAdapter.Adapter);
                    }
                }
                if (_t_NACIONALIDADTableAdapter != null) {
                    savedConnections.Add(_t_NACIONALIDADTableAdapter, _t_NACIONALIDADTableAdapter.Connection);
                    _t_NACIONALIDADTableAdapter.Connection = sqlConnection;
                    _t_NACIONALIDADTableAdapter.Transaction = sqlTransaction;
                    if (_t_NACIONALIDADTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_NACIONALIDADTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_NACIONALIDADTableAdapter.Adapter);
                    }
                }
                if (_t_NOTARIOSTableAdapter != null) {
                    savedConnections.Add(_t_NOTARIOSTableAdapter, _t_NOTARIOSTableAdapter.Connection);
                    _t_NOTARIOSTableAdapter.Connection = sqlConnection;
                    _t_NOTARIOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_NOTARIOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_NOTARIOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_NOTARIOSTableAdapter.Adapter);
                    }
                }
                if (_t_NUPCIASTableAdapter != null) {
                    savedConnections.Add(_t_NUPCIASTableAdapter, _t_NUPCIASTableAdapter.Connection);
                    _t_NUPCIASTableAdapter.Connection = sqlConnection;
                    _t_NUPCIASTableAdapter.Transaction = sqlTransaction;
                    if (_t_NUPCIASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_NUPCIASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_NUPCIASTableAdapter.Adapter);
                    }
                }
                if (_t_OPCIONES_ASUNTOSTableAdapter != null) {
                    savedConnections.Add(_t_OPCIONES_ASUNTOSTableAdapter, _t_OPCIONES_ASUNTOSTableAdapter.Connection);
                    _t_OPCIONES_ASUNTOSTableAdapter.Connection = sqlConnection;
                    _t_OPCIONES_ASUNTOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_OPCIONES_ASUNTOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_OPCIONES_ASUNTOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_OPCIONES_ASUNTOSTableAdapter.Adapter);
                    }
                }
                if (_t_OPCIONES_MENSAJESTableAdapter != null) {
                    savedConnections.Add(_t_OPCIONES_MENSAJESTableAdapter, _t_OPCIONES_MENSAJESTableAdapter.Connection);
                    _t_OPCIONES_MENSAJESTableAdapter.Connection = sqlConnection;
                    _t_OPCIONES_MENSAJESTableAdapter.Transaction = sqlTransaction;
                    if (_t_OPCIONES_MENSAJESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_OPCIONES_MENSAJESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_OPCIONES_MENSAJESTableAdapter.Adapter);
                    }
                }
                if (_t_PARTESTableAdapter != null) {
                    savedConnections.Add(_t_PARTESTableAdapter, _t_PARTESTableAdapter.Connection);
                    _t_PARTESTableAdapter.Connection = sqlConnection;
                    _t_PARTESTableAdapter.Transaction = sqlTransaction;
                    if (_t_PARTESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_PARTESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_PARTESTableAdapter.Adapter);
                    }
                }
                if (_t_PARTIDASTableAdapter != null) {
                    savedConnections.Add(_t_PARTIDASTableAdapter, _t_PARTIDASTableAdapter.Connection);
                    _t_PARTIDASTableAdapter.Connection = sqlConnection;
                    _t_PARTIDASTableAdapter.Transaction = sqlTransaction;
                    if (_t_PARTIDASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_PARTIDASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_PARTIDASTableAdapter.Adapter);
                    }
                }
                if (_t_PROPIEDADESTableAdapter != null) {
                    savedConnections.Add(_t_PROPIEDADESTableAdapter, _t_PROPIEDADESTableAdapter.Connection);
                    _t_PROPIEDADESTableAdapter.Connection = sqlConnection;
                    _t_PROPIEDADESTableAdapter.Transaction = sqlTransaction;
                    if (_t_PROPIEDADESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_PROPIEDADESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_PROPIEDADESTableAdapter.Adapter);
                    }
                }
                if (_t_REGISTROS_INSCRIPCIONTableAdapter != null) {
                    savedConnections.Add(_t_REGISTROS_INSCRIPCIONTableAdapter, _t_REGISTROS_INSCRIPCIONTableAdapter.Connection);
                    _t_REGISTROS_INSCRIPCIONTableAdapter.Connection = sqlConnection;
                    _t_REGISTROS_INSCRIPCIONTableAdapter.Transaction = sqlTransaction;
                    if (_t_REGISTROS_INSCRIPCIONTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_REGISTROS_INSCRIPCIONTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_REGISTROS_INSCRIPCIONTableAdapter.Adapter);
                    }
                }
                if (_t_ROLES_SOCIEDADESTableAdapter != null) {
                    savedConnections.Add(_t_ROLES_SOCIEDADESTableAdapter, _t_ROLES_SOCIEDADESTableAdapter.Connection);
                    _t_ROLES_SOCIEDADESTableAdapter.Connection = sqlConnection;
                    _t_ROLES_SOCIEDADESTableAdapter.Transaction = sqlTransaction;
                    if (_t_ROLES_SOCIEDADESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_ROLES_SOCIEDADESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_ROLES_SOCIEDADESTableAdapter.Adapter);
                    }
                }
                if (_t_SEGUNTableAdapter != null) {
                    savedConnections.Add(_t_SEGUNTableAdapter, _t_SEGUNTableAdapter.Connection);
                    _t_SEGUNTableAdapter.Connection = sqlConnection;
                    _t_SEGUNTableAdapter.Transaction = sqlTransaction;
                    if (_t_SEGUNTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_SEGUNTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_SEGUNTableAdapter.Adapter);
                    }
                }
                if (_t_SOCIEDADESTableAdapter != null) {
                    savedConnections.Add(_t_SOCIEDADESTableAdapter, _t_SOCIEDADESTableAdapter.Connection);
                    _t_SOCIEDADESTableAdapter.Connection = sqlConnection;
                    _t_SOCIEDADESTableAdapter.Transaction = sqlTransaction;
                    if (_t_SOCIEDADESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_SOCIEDADESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_SOCIEDADESTableAdapter.Adapter);
                    }
                }
                if (_t_TELEFONOSTableAdapter != null) {
                    savedConnections.Add(_t_TELEFONOSTableAdapter, _t_TELEFONOSTableAdapter.Connection);
                    _t_TELEFONOSTableAdapter.Connection = sqlConnection;
                    _t_TELEFONOSTableAdapter.Transaction = sqlTransaction;
                    if (_t_TELEFONOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_TELEFONOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_TELEFONOSTableAdapter.Adapter);
                    }
                }
                if (_t_TRAMITETableAdapter != null) {
                    savedConnections.Add(_t_TRAMITETableAdapter, _t_TRAMITETableAdapter.Connection);
                    _t_TRAMITETableAdapter.Connection = sqlConnection;
                    _t_TRAMITETableAdapter.Transaction = sqlTransaction;
                    if (_t_TRAMITETableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_TRAMITETableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_TRAMITETableAdapter.Adapter);
                    }
                }
                if (_t_TRIBUTOS_AFIPTableAdapter != null) {
                    savedConnections.Add(_t_TRIBUTOS_AFIPTableAdapter, _t_TRIBUTOS_AFIPTableAdapter.Connection);
                    _t_TRIBUTOS_AFIPTableAdapter.Connection = sqlConnection;
                    _t_TRIBUTOS_AFIPTableAdapter.Transaction = sqlTransaction;
                    if (_t_TRIBUTOS_AFIPTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_TRIBUTOS_AFIPTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_TRIBUTOS_AFIPTableAdapter.Adapter);
                    }
                }
                if (_t_UCTableAdapter != null) {
                    savedConnections.Add(_t_UCTableAdapter, _t_UCTableAdapter.Connection);
                    _t_UCTableAdapter.Connection = sqlConnection;
                    _t_UCTableAdapter.Transaction = sqlTransaction;
                    if (_t_UCTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_UCTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_UCTableAdapter.Adapter);
                    }
                }
                if (_t_UF_UCTableAdapter != null) {
                    savedConnections.Add(_t_UF_UCTableAdapter, _t_UF_UCTableAdapter.Connection);
                    _t_UF_UCTableAdapter.Connection = sqlConnection;
                    _t_UF_UCTableAdapter.Transaction = sqlTransaction;
                    if (_t_UF_UCTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_UF_UCTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_UF_UCTableAdapter.Adapter);
                    }
                }
                if (_t_UNIDADES_MEDIDATableAdapter != null) {
                    savedConnections.Add(_t_UNIDADES_MEDIDATableAdapter, _t_UNIDADES_MEDIDATableAdapter.Connection);
                    _t_UNIDADES_MEDIDATableAdapter.Connection = sqlConnection;
                    _t_UNIDADES_MEDIDATableAdapter.Transaction = sqlTransaction;
                    if (_t_UNIDADES_MEDIDATableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _t_UNIDADES_MEDIDATableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_t_UNIDADES_MEDIDATableAdapter.Adapter);
                    }
                }
                if (_tABCAMPOSTableAdapter != null) {
                    savedConnections.Add(_tABCAMPOSTableAdapter, _tABCAMPOSTableAdapter.Connection);
                    _tABCAMPOSTableAdapter.Connection = sqlConnection;
                    _tABCAMPOSTableAdapter.Transaction = sqlTransaction;
                    if (_tABCAMPOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _tABCAMPOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_tABCAMPOSTableAdapter.Adapter);
                    }
                }
                if (_tABTABLASTableAdapter != null) {
                    savedConnections.Add(_tABTABLASTableAdapter, _tABTABLASTableAdapter.Connection);
                    _tABTABLASTableAdapter.Connection = sqlConnection;
                    _tABTABLASTableAdapter.Transaction = sqlTransaction;
                    if (_tABTABLASTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _tABTABLASTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_tABTABLASTableAdapter.Adapter);
                    }
                }
                if (_tIPOSDOCTableAdapter != null) {
                    savedConnections.Add(_tIPOSDOCTableAdapter, _tIPOSDOCTableAdapter.Connection);
                    _tIPOSDOCTableAdapter.Connection = sqlConnection;
                    _tIPOSDOCTableAdapter.Transaction = sqlTransaction;
                    if (_tIPOSDOCTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _tIPOSDOCTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_tIPOSDOCTableAdapter.Adapter);
                    }
                }
                if (_tITULOTableAdapter != null) {
                    savedConnections.Add(_tITULOTableAdapter, _tITULOTableAdapter.Connection);
                    _tITULOTableAdapter.Connection = sqlConnection;
                    _tITULOTableAdapter.Transaction = sqlTransaction;
                    if (_tITULOTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _tITULOTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_tITULOTableAdapter.Adapter);
                    }
                }
                if (_tRAMITESTableAdapter != null) {
                    savedConnections.Add(_tRAMITESTableAdapter, _tRAMITESTableAdapter.Connection);
                    _tRAMITESTableAdapter.Connection = sqlConnection;
                    _tRAMITESTableAdapter.Transaction = sqlTransaction;
                    if (_tRAMITESTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _tRAMITESTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_tRAMITESTableAdapter.Adapter);
                    }
                }
                if (_uSUARIOSTableAdapter != null) {
                    savedConnections.Add(_uSUARIOSTableAdapter, _uSUARIOSTableAdapter.Connection);
                    _uSUARIOSTableAdapter.Connection = sqlConnection;
                    _uSUARIOSTableAdapter.Transaction = sqlTransaction;
                    if (_uSUARIOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _uSUARIOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_uSUARIOSTableAdapter.Adapter);
                    }
                }
                if (_vINCULOSTableAdapter != null) {
                    savedConnections.Add(_vINCULOSTableAdapter, _vINCULOSTableAdapter.Connection);
                    _vINCULOSTableAdapter.Connection = sqlConnection;
                    _vINCULOSTableAdapter.Transaction = sqlTransaction;
                    if (_vINCULOSTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        _vINCULOSTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersToRestore.Add(_vINCULOSTableAdapter.Adapter);
                    }
                }
                if (UpdateOrder == UpdateOrderOption.UpdateInsertDelete) {
                    updatedCount += UpdateUpdatedRows(dataSet, changedRows, addedRows);
                    updatedCount += UpdateInsertedRows(dataSet, addedRows);
                }
                else {
                    updatedCount += UpdateInsertedRows(dataSet, addedRows);
                    updatedCount += UpdateUpdatedRows(dataSet, changedRows, addedRows);
                }
                updatedCount += UpdateDeletedRows(dataSet, changedRows);
                transaction.Commit();
                if (addedRows.Count > 0) {
                    foreach (global::System.Data.DataRow row in addedRows.ToArray()) {
                        row.AcceptChanges();
                    }
                }
                if (changedRows.Count > 0) {
                    foreach (global::System.Data.DataRow row in changedRows.ToArray()) {
                        row.AcceptChanges();
                    }
                }
            }
            catch (global::System.Exception error) {
                transaction.Rollback();
                if (BackupDataSetBeforeUpdate) {
                    global::System.Diagnostics.Debug.Assert(backup != null);
                    dataSet.Clear();
                    dataSet.Merge(backup);
                }
                else if (addedRows.Count > 0) {
                    foreach (global::System.Data.DataRow row in addedRows.ToArray()) {
                        row.AcceptChanges();
                        row.SetAdded();
                    }
                }
                throw error;
            }
            finally {
                if (openedHere) {
                    connection.Close();
                }
                if (_aCTASTableAdapter != null) {
                    _aCTASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_aCTASTableAdapter];
                    _aCTASTableAdapter.Transaction = null;
                }
                if (_aCTAS_CERTIFICADOSTableAdapter != null) {
                    _aCTAS_CERTIFICADOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_aCTAS_CERTIFICADOSTableAdapter];
                    _aCTAS_CERTIFICADOSTableAdapter.Transaction = null;
                }
                if (_aCTAS_PARTESTableAdapter != null) {
                    _aCTAS_PARTESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_aCTAS_PARTESTableAdapter];
                    _aCTAS_PARTESTableAdapter.Transaction = null;
                }
                if (_aCTOSTableAdapter != null) {
                    _aCTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_aCTOSTableAdapter];
                    _aCTOSTableAdapter.Transaction = null;
                }
                if (_aLTURASTableAdapter != null) {
                    _aLTURASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_aLTURASTableAdapter];
                    _aLTURASTableAdapter.Transaction = null;
                }
                if (_aSUNTOSTableAdapter != null) {
                    _aSUNTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_aSUNTOSTableAdapter];
                    _aSUNTOSTableAdapter.Transaction = null;
                }
                if (_aSUNTOS_IMP_SELLOSTableAdapter != null) {
                    _aSUNTOS_IMP_SELLOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_aSUNTOS_IMP_SELLOSTableAdapter];
                    _aSUNTOS_IMP_SELLOSTableAdapter.Transaction = null;
                }
                if (_aSUNTOS_IMPUESTOSTableAdapter != null) {
                    _aSUNTOS_IMPUESTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_aSUNTOS_IMPUESTOSTableAdapter];
                    _aSUNTOS_IMPUESTOSTableAdapter.Transaction = null;
                }
                if (_bOTONES_INICIOTableAdapter != null) {
                    _bOTONES_INICIOTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_bOTONES_INICIOTableAdapter];
                    _bOTONES_INICIOTableAdapter.Transaction = null;
                }
                if (_cALLESTableAdapter != null) {
                    _cALLESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cALLESTableAdapter];
                    _cALLESTableAdapter.Transaction = null;
                }
                if (_cERTIFICACION_IMPORTETableAdapter != null) {
                    _cERTIFICACION_IMPORTETableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cERTIFICACION_IMPORTETableAdapter];
                    _cERTIFICACION_IMPORTETableAdapter.Transaction = null;
                }
                if (_cERTIFICADOS_F_ACT_NOTARIALTableAdapter != null) {
                    _cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cERTIFICADOS_F_ACT_NOTARIALTableAdapter];
                    _cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Transaction = null;
                }
                if (_cLIENTESTableAdapter != null) {
                    _cLIENTESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cLIENTESTableAdapter];
                    _cLIENTESTableAdapter.Transaction = null;
                }
                if (_cLIENTES_CATEGORIASTableAdapter != null) {
                    _cLIENTES_CATEGORIASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cLIENTES_CATEGORIASTableAdapter];
                    _cLIENTES_CATEGORIASTableAdapter.Transaction = null;
                }
                if (_cLIENTES_DIRECCIONTableAdapter != null) {
                    _cLIENTES_DIRECCIONTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cLIENTES_DIRECCIONTableAdapter];
                    _cLIENTES_DIRECCIONTableAdapter.Transaction = null;
                }
                if (_cLIENTES_DOCUMENTOSTableAdapter != null) {
                    _cLIENTES_DOCUMENTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cLIENTES_DOCUMENTOSTableAdapter];
                    _cLIENTES_DOCUMENTOSTableAdapter.Transaction = null;
                }
                if (_cLIENTES_EMAILTableAdapter != null) {
                    _cLIENTES_EMAILTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cLIENTES_EMAILTableAdapter];
                    _cLIENTES_EMAILTableAdapter.Transaction = null;
                }
                if (_cLIENTES_IMAGENESTableAdapter != null) {
                    _cLIENTES_IMAGENESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cLIENTES_IMAGENESTableAdapter];
                    _cLIENTES_IMAGENESTableAdapter.Transaction = null;
                }
                if (_cLIENTES_PARTESTableAdapter != null) {
                    _cLIENTES_PARTESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cLIENTES_PARTESTableAdapter];
                    _cLIENTES_PARTESTableAdapter.Transaction = null;
                }
                if (_cLIENTES_SOCIEDADTableAdapter != null) {
                    _cLIENTES_SOCIEDADTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cLIENTES_SOCIEDADTableAdapter];
                    _cLIENTES_SOCIEDADTableAdapter.Transaction = null;
                }
                if (_cLIENTES_TELEFONOSTableAdapter != null) {
                    _cLIENTES_TELEFONOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cLIENTES_TELEFONOSTableAdapter];
                    _cLIENTES_TELEFONOSTableAdapter.Transaction = null;
                }
                if (_cPTableAdapter != null) {
                    _cPTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cPTableAdapter];
                    _cPTableAdapter.Transaction = null;
                }
                if (_cP_1974TableAdapter != null) {
                    _cP_1974TableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_cP_1974TableAdapter];
                    _cP_1974TableAdapter.Transaction = null;
                }
                if (_dATOS_DOCUMENTOSTableAdapter != null) {
                    _dATOS_DOCUMENTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_dATOS_DOCUMENTOSTableAdapter];
                    _dATOS_DOCUMENTOSTableAdapter.Transaction = null;
                }
                if (_dATOS_DOCUMENTOS_ESCRITOTableAdapter != null) {
                    _dATOS_DOCUMENTOS_ESCRITOTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_dATOS_DOCUMENTOS_ESCRITOTableAdapter];
                    _dATOS_DOCUMENTOS_ESCRITOTableAdapter.Transaction = null;
                }
                if (_dATOS_DOCUMENTOS_PARTESTableAdapter != null) {
                    _dATOS_DOCUMENTOS_PARTESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_dATOS_DOCUMENTOS_PARTESTableAdapter];
                    _dATOS_DOCUMENTOS_PARTESTableAdapter.Transaction = null;
                }
                if (_dATOS_FACTURACIONTableAdapter != null) {
                    _dATOS_FACTURACIONTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_dATOS_FACTURACIONTableAdapter];
                    _dATOS_FACTURACIONTableAdapter.Transaction = null;
                }
                if (_dELEGACIONES_PBATableAdapter != null) {
                    _dELEGACIONES_PBATableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_dELEGACIONES_PBATableAdapter];
                    _dELEGACIONES_PBATableAdapter.Transaction = null;
                }
                if (_dICCIONARIOTableAdapter != null) {
                    _dICCIONARIOTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_dICCIONARIOTableAdapter];
                    _dICCIONARIOTableAdapter.Transaction = null;
                }
                if (_dOCUMENTOSTableAdapter != null) {
                    _dOCUMENTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_dOCUMENTOSTableAdapter];
                    _dOCUMENTOSTableAdapter.Transaction = null;
                }
                if (_eMPRESASTableAdapter != null) {
                    _eMPRESASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_eMPRESASTableAdapter];
                    _eMPRESASTableAdapter.Transaction = null;
                }
                if (_eSCRIBANOSTableAdapter != null) {
                    _eSCRIBANOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_eSCRIBANOSTableAdapter];
                    _eSCRIBANOSTableAdapter.Transaction = null;
                }
                if (_eSCRIBANOS_DIRECCIONTableAdapter != null) {
                    _eSCRIBANOS_DIRECCIONTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_eSCRIBANOS_DIRECCIONTableAdapter];
                    _eSCRIBANOS_DIRECCIONTableAdapter.Transaction = null;
                }
                if (_eSCRIBANOS_EMAILTableAdapter != null) {
                    _eSCRIBANOS_EMAILTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_eSCRIBANOS_EMAILTableAdapter];
                    _eSCRIBANOS_EMAILTableAdapter.Transaction = null;
                }
                if (_eSCRIBANOS_TELEFONOSTableAdapter != null) {
                    _eSCRIBANOS_TELEFONOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_eSCRIBANOS_TELEFONOSTableAdapter];
                    _eSCRIBANOS_TELEFONOSTableAdapter.Transaction = null;
                }
                if (_eSCRITOS_CAMPOSTableAdapter != null) {
                    _eSCRITOS_CAMPOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_eSCRITOS_CAMPOSTableAdapter];
                    _eSCRITOS_CAMPOSTableAdapter.Transaction = null;
                }
                if (_eSCRITOS_TERMINACIONESTableAdapter != null) {
                    _eSCRITOS_TERMINACIONESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_eSCRITOS_TERMINACIONESTableAdapter];
                    _eSCRITOS_TERMINACIONESTableAdapter.Transaction = null;
                }
                if (_eTIQUETASTableAdapter != null) {
                    _eTIQUETASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_eTIQUETASTableAdapter];
                    _eTIQUETASTableAdapter.Transaction = null;
                }
                if (_fACTURASTableAdapter != null) {
                    _fACTURASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_fACTURASTableAdapter];
                    _fACTURASTableAdapter.Transaction = null;
                }
                if (_fACTURAS_ALICUOTATableAdapter != null) {
                    _fACTURAS_ALICUOTATableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_fACTURAS_ALICUOTATableAdapter];
                    _fACTURAS_ALICUOTATableAdapter.Transaction = null;
                }
                if (_fACTURAS_DETALLETableAdapter != null) {
                    _fACTURAS_DETALLETableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_fACTURAS_DETALLETableAdapter];
                    _fACTURAS_DETALLETableAdapter.Transaction = null;
                }
                if (_fACTURAS_ERRORTableAdapter != null) {
                    _fACTURAS_ERRORTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_fACTURAS_ERRORTableAdapter];
                    _fACTURAS_ERRORTableAdapter.Transaction = null;
                }
                if (_fACTURAS_OTROS_TRIBUTOSTableAdapter != null) {
                    _fACTURAS_OTROS_TRIBUTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_fACTURAS_OTROS_TRIBUTOSTableAdapter];
                    _fACTURAS_OTROS_TRIBUTOSTableAdapter.Transaction = null;
                }
                if (_fERIADOSTableAdapter != null) {
                    _fERIADOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_fERIADOSTableAdapter];
                    _fERIADOSTableAdapter.Transaction = null;
                }
                if (_fINGER_DATATableAdapter != null) {
                    _fINGER_DATATableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_fINGER_DATATableAdapter];
                    _fINGER_DATATableAdapter.Transaction = null;
                }
                if (_fOLIADOTableAdapter != null) {
                    _fOLIADOTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_fOLIADOTableAdapter];
                    _fOLIADOTableAdapter.Transaction = null;
                }
                if (_fORMULARIO_IMPRESORATableAdapter != null) {
                    _fORMULARIO_IMPRESORATableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_fORMULARIO_IMPRESORATableAdapter];
                    _fORMULARIO_IMPRESORATableAdapter.Transaction = null;
                }
                if (_fOTOCOPIASTableAdapter != null) {
                    _fOTOCOPIASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_fOTOCOPIASTableAdapter];
                    _fOTOCOPIASTableAdapter.Transaction = null;
                }
                if (_gLOSARIOTableAdapter != null) {
                    _gLOSARIOTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_gLOSARIOTableAdapter];
                    _gLOSARIOTableAdapter.Transaction = null;
                }
                if (_iMAGENESTableAdapter != null) {
                    _iMAGENESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_iMAGENESTableAdapter];
                    _iMAGENESTableAdapter.Transaction = null;
                }
                if (_iNMCABATableAdapter != null) {
                    _iNMCABATableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_iNMCABATableAdapter];
                    _iNMCABATableAdapter.Transaction = null;
                }
                if (_iNMCABA_IMPUESTOSTableAdapter != null) {
                    _iNMCABA_IMPUESTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_iNMCABA_IMPUESTOSTableAdapter];
                    _iNMCABA_IMPUESTOSTableAdapter.Transaction = null;
                }
                if (_iNMCABA_PARTIDASTableAdapter != null) {
                    _iNMCABA_PARTIDASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_iNMCABA_PARTIDASTableAdapter];
                    _iNMCABA_PARTIDASTableAdapter.Transaction = null;
                }
                if (_iNMCABA_UF_UCTableAdapter != null) {
                    _iNMCABA_UF_UCTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_iNMCABA_UF_UCTableAdapter];
                    _iNMCABA_UF_UCTableAdapter.Transaction = null;
                }
                if (_iNMPBATableAdapter != null) {
                    _iNMPBATableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_iNMPBATableAdapter];
                    _iNMPBATableAdapter.Transaction = null;
                }
                if (_iNMPBA_IMPUESTOSTableAdapter != null) {
                    _iNMPBA_IMPUESTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_iNMPBA_IMPUESTOSTableAdapter];
                    _iNMPBA_IMPUESTOSTableAdapter.Transaction = null;
                }
                if (_iNMPBA_PARTIDASTableAdapter != null) {
                    _iNMPBA_PARTIDASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_iNMPBA_PARTIDASTableAdapter];
                    _iNMPBA_PARTIDASTableAdapter.Transaction = null;
                }
                if (_iNMPBA_PDFTableAdapter != null) {
                    _iNMPBA_PDFTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_iNMPBA_PDFTableAdapter];
                    _iNMPBA_PDFTableAdapter.Transaction = null;
                }
                if (_iNMPBA_UF_UCTableAdapter != null) {
                    _iNMPBA_UF_UCTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_iNMPBA_UF_UCTableAdapter];
                    _iNMPBA_UF_UCTableAdapter.Transaction = null;
                }
                if (_ZalveNoTableAdapter != null) {
                    _ZalveNoTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_ZalveNoTableAdapter];
                    _ZalveNoTableAdapter.Transaction = null;
                }
                if (_lOCALIDADESTableAdapter != null) {
                    _lOCALIDADESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_lOCALIDADESTableAdapter];
                    _lOCALIDADESTableAdapter.Transaction = null;
                }
                if (_mENSAJESTableAdapter != null) {
                    _mENSAJESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_mENSAJESTableAdapter];
                    _mENSAJESTableAdapter.Transaction = null;
                }
                if (_mENSAJES_HTableAdapter != null) {
                    _mENSAJES_HTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_mENSAJES_HTableAdapter];
                    _mENSAJES_HTableAdapter.Transaction = null;
                }
                if (_mENSAJES_HUELLATableAdapter != null) {
                    _mENSAJES_HUELLATableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_mENSAJES_HUELLATableAdapter];
                    _mENSAJES_HUELLATableAdapter.Transaction = null;
                }
                if (_mENSAJES_USUARIOSTableAdapter != null) {
                    _mENSAJES_USUARIOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_mENSAJES_USUARIOSTableAdapter];
                    _mENSAJES_USUARIOSTableAdapter.Transaction = null;
                }
                if (_nOTARIOSTableAdapter != null) {
                    _nOTARIOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_nOTARIOSTableAdapter];
                    _nOTARIOSTableAdapter.Transaction = null;
                }
                if (_nOTARIOS_DIRECCIONTableAdapter != null) {
                    _nOTARIOS_DIRECCIONTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_nOTARIOS_DIRECCIONTableAdapter];
                    _nOTARIOS_DIRECCIONTableAdapter.Transaction = null;
                }
                if (_nOTARIOS_DOCUMENTOSTableAdapter != null) {
                    _nOTARIOS_DOCUMENTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_nOTARIOS_DOCUMENTOSTableAdapter];
                    _nOTARIOS_DOCUMENTOSTableAdapter.Transaction = null;
                }
                if (_nOTARIOS_EMAILTableAdapter != null) {
                    _nOTARIOS_EMAILTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_nOTARIOS_EMAILTableAdapter];
                    _nOTARIOS_EMAILTableAdapter.Transaction = null;
                }
                if (_nOTARIOS_PDFTableAdapter != null) {
                    _nOTARIOS_PDFTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_nOTARIOS_PDFTableAdapter];
                    _nOTARIOS_PDFTableAdapter.Transaction = null;
                }
                if (_nOTARIOS_TELEFONOSTableAdapter != null) {
                    _nOTARIOS_TELEFONOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_nOTARIOS_TELEFONOSTableAdapter];
                    _nOTARIOS_TELEFONOSTableAdapter.Transaction = null;
                }
                if (_pARTESTableAdapter != null) {
                    _pARTESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_pARTESTableAdapter];
                    _pARTESTableAdapter.Transaction = null;
                }
                if (_pARTES_ASTableAdapter != null) {
                    _pARTES_ASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_pARTES_ASTableAdapter];
                    _pARTES_ASTableAdapter.Transaction = null;
                }
                if (_pARTES_PDFTableAdapter != null) {
                    _pARTES_PDFTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_pARTES_PDFTableAdapter];
                    _pARTES_PDFTableAdapter.Transaction = null;
                }
                if (_pARTIDOSTableAdapter != null) {
                    _pARTIDOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_pARTIDOSTableAdapter];
                    _pARTIDOSTableAdapter.Transaction = null;
                }
                if (_pARTIDOS_NOTARIALTableAdapter != null) {
                    _pARTIDOS_NOTARIALTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_pARTIDOS_NOTARIALTableAdapter];
                    _pARTIDOS_NOTARIALTableAdapter.Transaction = null;
                }
                if (_pARTIDOS_NOTARIAL_PBATableAdapter != null) {
                    _pARTIDOS_NOTARIAL_PBATableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_pARTIDOS_NOTARIAL_PBATableAdapter];
                    _pARTIDOS_NOTARIAL_PBATableAdapter.Transaction = null;
                }
                if (_pERFILESTableAdapter != null) {
                    _pERFILESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_pERFILESTableAdapter];
                    _pERFILESTableAdapter.Transaction = null;
                }
                if (_pERMISOSTableAdapter != null) {
                    _pERMISOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_pERMISOSTableAdapter];
                    _pERMISOSTableAdapter.Transaction = null;
                }
                if (_pROGRAMASTableAdapter != null) {
                    _pROGRAMASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_pROGRAMASTableAdapter];
                    _pROGRAMASTableAdapter.Transaction = null;
                }
                if (_pROVINCIASTableAdapter != null) {
                    _pROVINCIASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_pROVINCIASTableAdapter];
                    _pROVINCIASTableAdapter.Transaction = null;
                }
                if (_rEGISTROSTableAdapter != null) {
                    _rEGISTROSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_rEGISTROSTableAdapter];
                    _rEGISTROSTableAdapter.Transaction = null;
                }
                if (_sERVER_INTERNETTableAdapter != null) {
                    _sERVER_INTERNETTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_sERVER_INTERNETTableAdapter];
                    _sERVER_INTERNETTableAdapter.Transaction = null;
                }
                if (_t_BOTONESTableAdapter != null) {
                    _t_BOTONESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_BOTONESTableAdapter];
                    _t_BOTONESTableAdapter.Transaction = null;
                }
                if (_t_CATEGORIASTableAdapter != null) {
                    _t_CATEGORIASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_CATEGORIASTableAdapter];
                    _t_CATEGORIASTableAdapter.Transaction = null;
                }
                if (_t_CERTIFICADOSTableAdapter != null) {
                    _t_CERTIFICADOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_CERTIFICADOSTableAdapter];
                    _t_CERTIFICADOSTableAdapter.Transaction = null;
                }
                if (_t_CERTIFICADOS_VEHICULOSTableAdapter != null) {
                    _t_CERTIFICADOS_VEHICULOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_CERTIFICADOS_VEHICULOSTableAdapter];
                    _t_CERTIFICADOS_VEHICULOSTableAdapter.Transaction = null;
                }
                if (_t_CONCEPTOS_AFIPTableAdapter != null) {
                    _t_CONCEPTOS_AFIPTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_CONCEPTOS_AFIPTableAdapter];
                    _t_CONCEPTOS_AFIPTableAdapter.Transaction = null;
                }
                if (_t_CONCEPTOS_FACTURACIONTableAdapter != null) {
                    _t_CONCEPTOS_FACTURACIONTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_CONCEPTOS_FACTURACIONTableAdapter];
                    _t_CONCEPTOS_FACTURACIONTableAdapter.Transaction = null;
                }
                if (_t_CONDICIONTableAdapter != null) {
                    _t_CONDICIONTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_CONDICIONTableAdapter];
                    _t_CONDICIONTableAdapter.Transaction = null;
                }
                if (_t_CONDICION_DGITableAdapter != null) {
                    _t_CONDICION_DGITableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_CONDICION_DGITableAdapter];
                    _t_CONDICION_DGITableAdapter.Transaction = null;
                }
                if (_t_CONDICIONES_AFIPTableAdapter != null) {
                    _t_CONDICIONES_AFIPTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_CONDICIONES_AFIPTableAdapter];
                    _t_CONDICIONES_AFIPTableAdapter.Transaction = null;
                }
                if (_t_DIRECCIONESTableAdapter != null) {
                    _t_DIRECCIONESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_DIRECCIONESTableAdapter];
                    _t_DIRECCIONESTableAdapter.Transaction = null;
                }
                if (_t_DOCUMENTOSTableAdapter != null) {
                    _t_DOCUMENTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_DOCUMENTOSTableAdapter];
                    _t_DOCUMENTOSTableAdapter.Transaction = null;
                }
                if (_t_ESCRITOSTableAdapter != null) {
                    _t_ESCRITOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_ESCRITOSTableAdapter];
                    _t_ESCRITOSTableAdapter.Transaction = null;
                }
                if (_t_ESTADO_CIVILTableAdapter != null) {
                    _t_ESTADO_CIVILTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_ESTADO_CIVILTableAdapter];
                    _t_ESTADO_CIVILTableAdapter.Transaction = null;
                }
                if (_t_ESTADOSTableAdapter != null) {
                    _t_ESTADOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_ESTADOSTableAdapter];
                    _t_ESTADOSTableAdapter.Transaction = null;
                }
                if (_t_FORMULARIOSTableAdapter != null) {
                    _t_FORMULARIOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_FORMULARIOSTableAdapter];
                    _t_FORMULARIOSTableAdapter.Transaction = null;
                }
                if (_t_FORMULARIOS_CAMPOSTableAdapter != null) {
                    _t_FORMULARIOS_CAMPOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_FORMULARIOS_CAMPOSTableAdapter];
                    _t_FORMULARIOS_CAMPOSTableAdapter.Transaction = null;
                }
                if (_t_FORMULARIOS_PRINTTableAdapter != null) {
                    _t_FORMULARIOS_PRINTTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_FORMULARIOS_PRINTTableAdapter];
                    _t_FORMULARIOS_PRINTTableAdapter.Transaction = null;
                }
                if (_t_IMAGENESTableAdapter != null) {
                    _t_IMAGENESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_IMAGENESTableAdapter];
                    _t_IMAGENESTableAdapter.Transaction = null;
                }
                if (_t_IMPUESTOSTableAdapter != null) {
                    _t_IMPUESTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_IMPUESTOSTableAdapter];
                    _t_IMPUESTOSTableAdapter.Transaction = null;
                }
                if (_t_INMUEBLETableAdapter != null) {
                    _t_INMUEBLETableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_INMUEBLETableAdapter];
                    _t_INMUEBLETableAdapter.Transaction = null;
                }
                if (_t_INSCRIPCIONTableAdapter != null) {
                    _t_INSCRIPCIONTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_INSCRIPCIONTableAdapter];
                    _t_INSCRIPCIONTableAdapter.Transaction = null;
                }
                if (_t_MENUTableAdapter != null) {
                    _t_MENUTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_MENUTableAdapter];
                    _t_MENUTableAdapter.Transaction = null;
                }
                if (_t_MENU_SONIDOSTableAdapter != null) {
                    _t_MENU_SONIDOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_MENU_SONIDOSTableAdapter];
                    _t_MENU_SONIDOSTableAdapter.Transaction = null;
                }
                if (_t_NACIONALIDADTableAdapter != null) {
                    _t_NACIONALIDADTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_NACIONALIDADTableAdapter];
                    _t_NACIONALIDADTableAdapter.Transaction = null;
                }
                if (_t_NOTARIOSTableAdapter != null) {
                    _t_NOTARIOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_NOTARIOSTableAdapter];
                    _t_NOTARIOSTableAdapter.Transaction = null;
                }
                if (_t_NUPCIASTableAdapter != null) {
                    _t_NUPCIASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_NUPCIASTableAdapter];
                    _t_NUPCIASTableAdapter.Transaction = null;
                }
                if (_t_OPCIONES_ASUNTOSTableAdapter != null) {
                    _t_OPCIONES_ASUNTOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_OPCIONES_ASUNTOSTableAdapter];
                    _t_OPCIONES_ASUNTOSTableAdapter.Transaction = null;
                }
                if (_t_OPCIONES_MENSAJESTableAdapter != null) {
                    _t_OPCIONES_MENSAJESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_OPCIONES_MENSAJESTableAdapter];
                    _t_OPCIONES_MENSAJESTableAdapter.Transaction = null;
                }
                if (_t_PARTESTableAdapter != null) {
                    _t_PARTESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_PARTESTableAdapter];
                    _t_PARTESTableAdapter.Transaction = null;
                }
                if (_t_PARTIDASTableAdapter != null) {
                    _t_PARTIDASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_PARTIDASTableAdapter];
                    _t_PARTIDASTableAdapter.Transaction = null;
                }
                if (_t_PROPIEDADESTableAdapter != null) {
                    _t_PROPIEDADESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_PROPIEDADESTableAdapter];
                    _t_PROPIEDADESTableAdapter.Transaction = null;
                }
                if (_t_REGISTROS_INSCRIPCIONTableAdapter != null) {
                    _t_REGISTROS_INSCRIPCIONTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_REGISTROS_INSCRIPCIONTableAdapter];
                    _t_REGISTROS_INSCRIPCIONTableAdapter.Transaction = null;
                }
                if (_t_ROLES_SOCIEDADESTableAdapter != null) {
                    _t_ROLES_SOCIEDADESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_ROLES_SOCIEDADESTableAdapter];
                    _t_ROLES_SOCIEDADESTableAdapter.Transaction = null;
                }
                if (_t_SEGUNTableAdapter != null) {
                    _t_SEGUNTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_SEGUNTableAdapter];
                    _t_SEGUNTableAdapter.Transaction = null;
                }
                if (_t_SOCIEDADESTableAdapter != null) {
                    _t_SOCIEDADESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_SOCIEDADESTableAdapter];
                    _t_SOCIEDADESTableAdapter.Transaction = null;
                }
                if (_t_TELEFONOSTableAdapter != null) {
                    _t_TELEFONOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_TELEFONOSTableAdapter];
                    _t_TELEFONOSTableAdapter.Transaction = null;
                }
                if (_t_TRAMITETableAdapter != null) {
                    _t_TRAMITETableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_TRAMITETableAdapter];
                    _t_TRAMITETableAdapter.Transaction = null;
                }
                if (_t_TRIBUTOS_AFIPTableAdapter != null) {
                    _t_TRIBUTOS_AFIPTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_TRIBUTOS_AFIPTableAdapter];
                    _t_TRIBUTOS_AFIPTableAdapter.Transaction = null;
                }
                if (_t_UCTableAdapter != null) {
                    _t_UCTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_UCTableAdapter];
                    _t_UCTableAdapter.Transaction = null;
                }
                if (_t_UF_UCTableAdapter != null) {
                    _t_UF_UCTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_UF_UCTableAdapter];
                    _t_UF_UCTableAdapter.Transaction = null;
                }
                if (_t_UNIDADES_MEDIDATableAdapter != null) {
                    _t_UNIDADES_MEDIDATableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_t_UNIDADES_MEDIDATableAdapter];
                    _t_UNIDADES_MEDIDATableAdapter.Transaction = null;
                }
                if (_tABCAMPOSTableAdapter != null) {
                    _tABCAMPOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_tABCAMPOSTableAdapter];
                    _tABCAMPOSTableAdapter.Transaction = null;
                }
                if (_tABTABLASTableAdapter != null) {
                    _tABTABLASTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_tABTABLASTableAdapter];
                    _tABTABLASTableAdapter.Transaction = null;
                }
                if (_tIPOSDOCTableAdapter != null) {
                    _tIPOSDOCTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_tIPOSDOCTableAdapter];
                    _tIPOSDOCTableAdapter.Transaction = null;
                }
                if (_tITULOTableAdapter != null) {
                    _tITULOTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_tITULOTableAdapter];
                    _tITULOTableAdapter.Transaction = null;
                }
                if (_tRAMITESTableAdapter != null) {
                    _tRAMITESTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_tRAMITESTableAdapter];
                    _tRAMITESTableAdapter.Transaction = null;
                }
                if (_uSUARIOSTableAdapter != null) {
                    _uSUARIOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_uSUARIOSTableAdapter];
                    _uSUARIOSTableAdapter.Transaction = null;
                }
                if (_vINCULOSTableAdapter != null) {
                    _vINCULOSTableAdapter.Connection = (global::System.Data.SqlClient.SqlConnection)savedConnections[_vINCULOSTableAdapter];
                    _vINCULOSTableAdapter.Transaction = null;
                }
                if (adaptersToRestore.Count > 0) {
                    foreach (global::System.Data.Common.DataAdapter adapter in adaptersToRestore.ToArray()) {
                        adapter.AcceptChangesDuringUpdate = true;
                    }
                }
            }
            return updatedCount;
        }
    }
}

#pragma warning restore 1591
