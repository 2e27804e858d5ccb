using System.Data;

namespace ZalveNo.DataSets
{
    /// <summary>
    /// Data set of the cash report (Listados/ReportCaja.rdlc, data set "DataSetCaja"): one table with
    /// the 13 columns frmCaja fills and hands to frmImpresion.
    /// </summary>
    public class DataSetCaja : DataSet
    {
        public DataSetCaja()
        {
            DataSetName = "DataSetCaja";
            DataTable Caja = Tables.Add("Caja");
            Caja.Columns.Add("FECHA", typeof(System.DateTime));
            Caja.Columns.Add("LIBRO", typeof(int));
            Caja.Columns.Add("ACTA", typeof(int));
            Caja.Columns.Add("DESCRIPCION", typeof(string));
            Caja.Columns.Add("GESTOR", typeof(string));
            Caja.Columns.Add("FOLIOS", typeof(int));
            Caja.Columns.Add("DEBE", typeof(decimal));
            Caja.Columns.Add("HABER", typeof(decimal));
            Caja.Columns.Add("SALDO", typeof(decimal));
            Caja.Columns.Add("TIPO", typeof(string));
            Caja.Columns.Add("ID_MOVIMIENTOS", typeof(int));
            Caja.Columns.Add("VALOR_A_COBRAR", typeof(decimal));
            Caja.Columns.Add("TFOLIOS", typeof(string));
        }
    }
}
