/*
 * Gets electronic authorization codes (CAE) from the AFIP invoicing service for invoices stored in
 * SQL Server, using the WSAFIPFE Factura object, and turns a digit string into barcode characters.
 * FACTURACION_ELECTRONICA handles one billing configuration: it logs in with that configuration's
 * certificate and settles rows that hold a voucher number but no CAE. It then numbers the
 * remaining pending FACTURAS rows, sends them in one batch and writes the returned CAEs back.
 * FACTURACION_ELECTRONICA_C takes each pending FACTURAS_C row and sends it in its own request,
 * logging failures to FACTURAS_ERROR_C. On a Factura object, iniciar and an access ticket come
 * before any query or request, and counts and indexes are set around the indexed detail fields.
 * Nested reads and writes run on separate SqlConnection objects, because the connection carrying
 * an outer reader stays busy until that reader closes.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using WSAFIPFE;

namespace ZalveNo.Clases
{
    class Facturacion
    {
        /// <summary>
        /// Returns early when iniciar fails, when no access ticket can be obtained, or when no row
        /// of this configuration lacks a CAE. Errors from the service are shown in a MessageBox
        /// instead of being thrown.
        /// </summary>
        public static void FACTURACION_ELECTRONICA(int C_DATOS_FACTURACION)
        {
            Factura _factura = new Factura();
            string WCUIT = "";
            string WPfxFileName = "";
            string LICENCIA = "";
            string CLAVE = "";
            int PUNTO_VENTA = 0;
            int WTIPO = 0;

            // Reads the certificate name, CUIT, point of sale, license and certificate password
            // for the given configuration. If no row matches, the strings stay empty and
            // PUNTO_VENTA stays 0, so iniciar receives an empty CUIT.
            SqlConnection W_con = new SqlConnection(Program.Variables.LorlaLio);
            W_con = new SqlConnection(Program.Variables.LorlaLio);
            string sql = "SELECT * From DATOS_FACTURACION where C_DATOS_FACTURACION = " + C_DATOS_FACTURACION;
            SqlCommand cmd = new SqlCommand(sql, W_con);
            W_con.Open();
            SqlDataReader _dr = cmd.ExecuteReader();
            if (_dr.HasRows)
            {
                _dr.Read();
                WPfxFileName = _dr["PFX"].ToString();
                WCUIT = _dr["CUIT"].ToString();
                PUNTO_VENTA = Convert.ToInt32(_dr["PUNTO_VENTA"].ToString());
                LICENCIA = _dr["LICENCIA"].ToString();
                CLAVE = _dr["CLAVE"].ToString();
                _dr.Close();
            }


            // The certificate is taken from AFIP_PFX\<PFX>.pfx next to the executable. A single
            // space is passed as the fourth argument, where FACTURACION_ELECTRONICA_C can pass a
            // license file path. The certificate password is assigned after iniciar and before the
            // access ticket is requested.
            if (_factura.iniciar(Factura.modoFiscal.PRODUCCION, WCUIT, Path.GetDirectoryName(Application.ExecutablePath) + "\\AFIP_PFX\\" + WPfxFileName + ".pfx", " "))
            {
                _factura.ArchivoCertificadoPassword = CLAVE;
                // A ticket is requested only when f1TicketEsValido is false. Failing to obtain one
                // ends the run before the database is touched again.
                if (!_factura.f1TicketEsValido)
                {
                    if (!_factura.f1ObtenerTicketAcceso())
                    {
                        MessageBox.Show(_factura.UltimoMensajeError);
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show(_factura.UltimoMensajeError);
                return;
            }



            // Settling pass: rows of every configuration that already carry a voucher number but
            // no CAE are looked up at the service, using their own point of sale, type and number.
            // The batch below saves numbers before it sends its request, so this pass picks up
            // rows from an earlier call whose request failed or whose response was never stored.
            SqlConnection con_f = new SqlConnection(Program.Variables.LorlaLio);
            sql = "SELECT * From FACTURAS where (CAE = '' OR CAE IS NULL) AND NRO_COMPROBANTE > 0";
            SqlCommand cmd_f = new SqlCommand(sql, con_f);
            con_f.Open();
            SqlDataReader _dr_f = cmd_f.ExecuteReader();
            while (_dr_f.Read())
            {
                // Uses a separate connection because con_f is still serving the open reader _dr_f.
                SqlConnection con = new SqlConnection(Program.Variables.LorlaLio);

                // If the service knows the voucher, its CAE and due date are copied into the row.
                // Otherwise NRO_COMPROBANTE is reset to 0, which drops the row out of this pass
                // and leaves it for the batch below to number again.
                if (_factura.F1CompConsultar(Convert.ToInt32(_dr_f["PUNTO_VENTA"].ToString()), Convert.ToInt32(_dr_f["C_TIPO_AFIP"].ToString()), Convert.ToInt32(_dr_f["NRO_COMPROBANTE"].ToString())))
                {
                    string cae_resp = _factura.F1RespuestaDetalleCAEFchVto;
                    // F1RespuestaDetalleCAEFchVto is read as yyyyMMdd and rearranged to dd/MM/yyyy
                    // (characters 6-7, 4-5, then 0-3). Convert.ToDateTime then parses it with the
                    // current culture.
                    string cae_fecha = cae_resp.Substring(6, 2) + "/" + cae_resp.Substring(4, 2) + "/" + cae_resp.Substring(0, 4);
                    sql = "UPDATE FACTURAS SET CAE = @CAE, FECHA_VTO = @FECHA_VTO WHERE ID_FACTURA = " + _dr_f["ID_FACTURA"].ToString();
                    cmd = new SqlCommand(sql, con);
                    
                    cmd.Parameters.Add("@CAE", System.Data.SqlDbType.NVarChar).Value = _factura.F1RespuestaDetalleCae;
                    cmd.Parameters.Add("@FECHA_VTO", System.Data.SqlDbType.DateTime).Value = Convert.ToDateTime(cae_fecha);
                }
                else
                {
                    sql = "UPDATE FACTURAS SET NRO_COMPROBANTE = @NRO_COMPROBANTE WHERE ID_FACTURA = " + _dr_f["ID_FACTURA"].ToString();
                    cmd = new SqlCommand(sql, con);
                    cmd.Parameters.Add("@NRO_COMPROBANTE", System.Data.SqlDbType.NVarChar).Value = 0;
                }
                
                 
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
            con_f.Close();


            //INICIO E INFORMACION DE FACTURAS
            int WF1CabeceraCantReg = _factura.F1CompTotXRequest();
            // WF1CabeceraCantReg, the per-request maximum the service reports, caps how many
            // detail slots the loop below fills. The count of pending rows for this configuration
            // decides whether anything is sent; zero returns here.
            sql = "SELECT COUNT(*) AS CANTIDAD From FACTURAS WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + C_DATOS_FACTURACION;
            cmd = new SqlCommand(sql, con_f);
            con_f.Open();
            _dr_f = cmd.ExecuteReader();
            _dr_f.Read();
            if (Convert.ToInt32(_dr_f["CANTIDAD"].ToString()) == 0)
            {
                con_f.Close();
                return;
            }
            // The header record count is the full pending count. Convert.ToInt16 throws
            // OverflowException above 32767.
            _factura.F1CabeceraCantReg = (int)Convert.ToInt16(_dr_f["CANTIDAD"].ToString());
            con_f.Close();

            // The batch takes the voucher type of the pending rows, as the recovery pass does.
            cmd = new SqlCommand("SELECT TOP 1 C_TIPO_AFIP From FACTURAS WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = @C_DATOS_FACTURACION", con_f);
            cmd.Parameters.AddWithValue("@C_DATOS_FACTURACION", C_DATOS_FACTURACION);
            con_f.Open();
            WTIPO = Convert.ToInt32(cmd.ExecuteScalar());
            con_f.Close();

            int _cPFX = 0;
            // Numbering continues from the last number the service authorized for this point of
            // sale and type. With 120 as the last authorized number and three pending rows, the
            // rows, oldest FECHA first, get 121, 122 and 123.
            int _maxpfx = _factura.F1CompUltimoAutorizado(PUNTO_VENTA, WTIPO);

            _factura.F1CabeceraPtoVta = PUNTO_VENTA;
            _factura.F1CabeceraCbteTipo = WTIPO;
            sql = "SELECT * From FACTURAS WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + C_DATOS_FACTURACION + " ORDER BY FECHA";
            cmd = new SqlCommand(sql, con_f);
            con_f.Open();
            _dr_f = cmd.ExecuteReader();
            while (_dr_f.Read())
            {
                // _maxpfx is raised before the cap check, so on the break it is one past the last
                // number used; it is not read after the loop.
                _maxpfx += 1;
                if (_cPFX >= WF1CabeceraCantReg) break;
                // f1Indice selects which detail slot of the batch the following F1Detalle
                // assignments fill: 0 for the first row sent, 1 for the next, and so on.
                _factura.f1Indice = _cPFX;
                _factura.F1DetalleConcepto = Convert.ToInt32(_dr_f["C_CONCEPTO_AFIP"].ToString());
                _factura.F1DetalleDocTipo = Convert.ToInt32(_dr_f["C_DOCUMENTO"].ToString());
                _factura.F1DetalleDocNro = _dr_f["NRO_DOCUMENTO"].ToString();
                _factura.F1DetalleCbteDesde = _maxpfx;
                _factura.F1DetalleCbteHasta = _maxpfx;
                DateTime _fecha = Convert.ToDateTime(_dr_f["FECHA"].ToString());
                // The invoice date in yyyyMMdd is also sent as the service period start, the
                // service period end and the payment due date.
                _factura.F1DetalleCbteFch = _fecha.ToString("yyyyMMdd");
                _factura.F1DetalleImpTotal = Convert.ToDouble(_dr_f["TOTAL"].ToString());
                _factura.F1DetalleImpTotalConc = Convert.ToDouble(_dr_f["NETO_NO_GRAVADO"].ToString());
                _factura.F1DetalleImpNeto = Convert.ToDouble(_dr_f["NETO_GRAVADO"].ToString());
                _factura.F1DetalleImpOpEx = Convert.ToDouble(_dr_f["EXENTO"].ToString());
                _factura.F1DetalleImpTrib = Convert.ToDouble(_dr_f["TRIBUTOS"].ToString());
                _factura.F1DetalleImpIva = Math.Round(Convert.ToDouble(_dr_f["IVA"].ToString()), 2);
                _factura.F1DetalleFchServDesde = _fecha.ToString("yyyyMMdd");
                _factura.F1DetalleFchServHasta = _fecha.ToString("yyyyMMdd");
                _factura.F1DetalleFchVtoPago = _fecha.ToString("yyyyMMdd");
                // Currency is fixed to PES at rate 1, so every amount is sent as it is stored.
                _factura.F1DetalleMonId = "PES";
                _factura.F1DetalleMonCotiz = 1;
                SqlConnection conD = new SqlConnection(Program.Variables.LorlaLio);
                // The tribute item count is set before the items are filled, and each item is then
                // addressed through f1IndiceItem. COUNT(*) always returns exactly one row, so this
                // loop runs once.
                sql = "SELECT COUNT(*) AS TRIBUTOS FROM FACTURAS_OTROS_TRIBUTOS WHERE C_FACTURA = " + _dr_f["ID_FACTURA"].ToString();
                SqlCommand cmdD = new SqlCommand(sql, conD);
                conD.Open();
                SqlDataReader _dr_fD = cmdD.ExecuteReader();
                while (_dr_fD.Read())              
                {
                    if (_dr_fD["TRIBUTOS"].ToString() != null)
                        _factura.F1DetalleTributoItemCantidad = (int)Convert.ToInt16(_dr_fD["TRIBUTOS"].ToString());
                    else
                        _factura.F1DetalleTributoItemCantidad = 0;
                }
                conD.Close();
                int _cCantTri = 0;

                sql = "SELECT * FROM FACTURAS_OTROS_TRIBUTOS WHERE C_FACTURA = " + _dr_f["ID_FACTURA"].ToString();
                cmdD = new SqlCommand(sql, conD);
                conD.Open();
                _dr_fD = cmdD.ExecuteReader();
                while (_dr_fD.Read())
                {
                    // Tribute items and VAT items both use f1IndiceItem, and each list starts its
                    // own counter at 0.
                    _factura.f1IndiceItem = _cCantTri;
                    _factura.F1DetalleTributoId = Convert.ToInt32(_dr_fD["C_TRIBUTO_AFIP"].ToString());
                    _factura.F1DetalleTributoDesc = _dr_fD["DETALLE"].ToString();
                    _factura.F1DetalleTributoBaseImp = Convert.ToDouble(_dr_fD["BASE_IMPONIBLE"].ToString());
                    _factura.F1DetalleTributoAlic = Convert.ToDouble(_dr_fD["ALICUOTA"].ToString());
                    _factura.F1DetalleTributoImporte = Convert.ToDouble(_dr_fD["IMPORTE"].ToString());
                    _cCantTri += 1;
                }
                conD.Close();
                int _cCantPIVA = 0;
                SqlConnection conPIva = new SqlConnection(Program.Variables.LorlaLio);
                // Only alícuota rows whose C_CONDICION_AFIP is one of the five listed codes are
                // sent as VAT items. The VAT item count is set after the loop, from the number of
                // rows actually read.
                sql = "SELECT * FROM FACTURAS_ALICUOTA WHERE C_FACTURA = " + _dr_f["ID_FACTURA"].ToString() + " AND (C_CONDICION_AFIP = 4 OR C_CONDICION_AFIP = 5 OR C_CONDICION_AFIP = 6 OR C_CONDICION_AFIP = 8 OR C_CONDICION_AFIP = 9)";
                SqlCommand cmdPIva = new SqlCommand(sql, conPIva);
                conPIva.Open();
                SqlDataReader _drPiva = cmdPIva.ExecuteReader();
                while (_drPiva.Read())
                {
                    _factura.f1IndiceItem = _cCantPIVA;
                    _factura.F1DetalleIvaId = Convert.ToInt32(_drPiva["C_CONDICION_AFIP"].ToString());
                    _factura.F1DetalleIvaBaseImp = Convert.ToDouble(_drPiva["BASE_IMPONIBLE"].ToString());
                    _factura.F1DetalleIvaImporte = Convert.ToDouble(_drPiva["IMPORTE"].ToString());
                    _cCantPIVA += 1;
                }
                conPIva.Close();
                _factura.F1DetalleIvaItemCantidad = _cCantPIVA;

                SqlConnection conF = new SqlConnection(Program.Variables.LorlaLio);
                // The assigned number is saved before the request is sent. If the request fails or
                // its response is not stored, the settling pass of the next call finds the row by
                // this number.
                sql = "UPDATE FACTURAS SET NRO_COMPROBANTE = @NRO_COMPROBANTE WHERE ID_FACTURA = " + _dr_f["ID_FACTURA"].ToString();
                SqlCommand cmdF = new SqlCommand(sql, conF);
                cmdF.Parameters.Add("@NRO_COMPROBANTE", System.Data.SqlDbType.NVarChar).Value = _maxpfx;
                conF.Open();
                cmdF.ExecuteNonQuery();
                conF.Close();
               
                // No associated vouchers or optional items are sent with any detail.
                _factura.F1DetalleCbtesAsocItemCantidad = 0;                
                _factura.F1DetalleOpcionalItemCantidad = 0;
                _cPFX += 1;
            }
            con_f.Close();


            // These are paths next to the executable, handed to the library for the received and
            // sent XML.
            _factura.ArchivoXMLRecibido = Path.GetDirectoryName(Application.ExecutablePath) + "\\recibido.xml";
            _factura.ArchivoXMLEnviado = Path.GetDirectoryName(Application.ExecutablePath) + "\\enviado.xml";

            // One F1CAESolicitar call sends every detail filled above. Its boolean result is only
            // shown to the user; the loop below runs whenever the response holds records.
            bool _paso = _factura.F1CAESolicitar();
            string paso2 = "";
            if (_paso)
                paso2 = "resultado método: verdadero";
            else
                paso2 = "resultado método: falso";
            paso2 += Environment.NewLine + MessageBox.Show(paso2);
            if (_factura.F1RespuestaCantidadReg > 0)
            {
                int _iIdx;
                for (_iIdx = 0; _iIdx < _factura.F1RespuestaCantidadReg; _iIdx++)
                {
                    // Setting f1Indice points the F1RespuestaDetalle properties at response record
                    // _iIdx. The record's result, CAE, number and first observation are each shown
                    // in a separate message box.
                    _factura.f1Indice = _iIdx;
                    MessageBox.Show("resultado detallado comprobante: " + _factura.F1RespuestaDetalleResultado);
                    MessageBox.Show("cae comprobante: " + _factura.F1RespuestaDetalleCae);
                    MessageBox.Show("número comprobante:" + _factura.F1RespuestaDetalleCbteDesdeS);
                    MessageBox.Show("error detallado comprobante: " + _factura.F1RespuestaDetalleObservacionMsg1);                    
                    string _sError = "";
                    if (_factura.F1RespuestaDetalleObservacionMsg1 != "")
                    {
                        _sError = _factura.F1RespuestaDetalleObservacionMsg1;
                        // Observations longer than 50 characters are cut to their first 49; an
                        // observation of exactly 50 is kept whole.
                        if (_sError.Length > 50) _sError = _sError.Substring(0, 49);
                    }
                    // Only records that received a CAE are written. The others keep their assigned
                    // number and no CAE, and the settling pass of the next call resolves them.
                    if (_factura.F1RespuestaDetalleCae != "")
                    {
                        string cae_resp = _factura.F1RespuestaDetalleCAEFchVto;
                        string cae_fecha = cae_resp.Substring(6, 2) + "/" + cae_resp.Substring(4, 2) + "/" + cae_resp.Substring(0, 4);
                        // Rows are matched only by NRO_COMPROBANTE, compared with the string
                        // F1RespuestaDetalleCbteDesdeS. Any FACTURAS row holding that number
                        // receives this CAE, whatever its point of sale, type or configuration.
                        sql = "UPDATE FACTURAS SET CAE = @CAE, OBSERVACION = @OBSERVACION, FECHA_VTO = @FECHA_VTO WHERE NRO_COMPROBANTE = @NRO_COMPROBANTE";
                        cmd_f = new SqlCommand(sql, con_f);

                        cmd_f.Parameters.Add("@CAE", System.Data.SqlDbType.NVarChar).Value = _factura.F1RespuestaDetalleCae;
                        cmd_f.Parameters.Add("@OBSERVACION", System.Data.SqlDbType.NVarChar).Value = _sError.Trim();
                        cmd_f.Parameters.Add("@FECHA_VTO", System.Data.SqlDbType.DateTime).Value = Convert.ToDateTime(cae_fecha);
                        cmd_f.Parameters.Add("@NRO_COMPROBANTE", System.Data.SqlDbType.NVarChar).Value = _factura.F1RespuestaDetalleCbteDesdeS ?? "";

                        con_f.Open();
                        cmd_f.ExecuteNonQuery();
                        con_f.Close();

                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string when nothing is pending or every row succeeds. Because resultado
        /// is assigned only on failure, it otherwise holds the message of the last row that failed.
        /// </summary>
        public static string FACTURACION_ELECTRONICA_C()
        {
            string resultado = "";

            SqlConnection con_f = new SqlConnection(Program.Variables.LorlaLio);
            string sql = "SELECT * From FACTURAS_C where (CAE = '' OR CAE IS NULL) ORDER BY FECHA";
            SqlCommand cmd_f = new SqlCommand(sql, con_f);
            con_f.Open();
            SqlDataReader _dr_f = cmd_f.ExecuteReader();
            // Each pending FACTURAS_C row, oldest FECHA first, is handled from start to finish
            // with its own configuration and its own Factura instance, so rows of different
            // configurations can be mixed.
            while (_dr_f.Read())
            {
                string WCUIT = "";
                string WPfxFileName = "";
                string LICENCIA = "";
                string CLAVE = "";
                int PUNTO_VENTA = 0;
                int ID_FACTURA = Convert.ToInt32(_dr_f["ID_FACTURA"].ToString());
                int C_DATOS_FACTURACION = 0;
                int WTIPO = 0;


                // The row is read again by ID to get its configuration and voucher type. If that
                // read finds nothing, the configuration values stay empty and 0.
                SqlConnection con_D = new SqlConnection(Program.Variables.LorlaLio);
                sql = "SELECT * From FACTURAS_C where ID_FACTURA = " + ID_FACTURA;
                SqlCommand cmd_D = new SqlCommand(sql, con_D);
                con_D.Open();
                SqlDataReader _dr_D = cmd_D.ExecuteReader();
                if (_dr_D.HasRows)
                {
                    _dr_D.Read();
                    C_DATOS_FACTURACION = Convert.ToInt32(_dr_D["C_DATOS_FACTURACION"].ToString());
                    WTIPO = Convert.ToInt32(_dr_D["C_TIPO_AFIP"].ToString());

                    SqlConnection con_df = new SqlConnection(Program.Variables.LorlaLio);
                    con_df = new SqlConnection(Program.Variables.LorlaLio);
                    sql = "SELECT * From DATOS_FACTURACION where C_DATOS_FACTURACION = " + C_DATOS_FACTURACION;
                    SqlCommand cmd_df = new SqlCommand(sql, con_df);
                    con_df.Open();
                    SqlDataReader _dr_df = cmd_df.ExecuteReader();
                    if (_dr_df.HasRows)
                    {
                        _dr_df.Read();
                        WPfxFileName = _dr_df["PFX"].ToString();
                        LICENCIA = _dr_df["LICENCIA"].ToString();
                        CLAVE = _dr_df["CLAVE"].ToString();
                        WCUIT = _dr_df["CUIT"].ToString();
                        PUNTO_VENTA = Convert.ToInt32(_dr_df["PUNTO_VENTA"].ToString());
                        _dr_df.Close();
                    }
                    con_df.Close();
                }
                con_D.Close();


                Factura _factura = new Factura();
                bool _pasoIniciar = false;
                // With an empty LICENCIA a single space is passed instead of a license path;
                // otherwise AFIP_PFX\<LICENCIA>.lic next to the executable is used.
                if (LICENCIA == "")
                    _pasoIniciar = _factura.iniciar(Factura.modoFiscal.PRODUCCION, WCUIT, Path.GetDirectoryName(Application.ExecutablePath) + "\\AFIP_PFX\\" + WPfxFileName + ".pfx", " ");
                else
                    _pasoIniciar = _factura.iniciar(Factura.modoFiscal.PRODUCCION, WCUIT, Path.GetDirectoryName(Application.ExecutablePath) + "\\AFIP_PFX\\" + WPfxFileName + ".pfx", Path.GetDirectoryName(Application.ExecutablePath) + "\\AFIP_PFX\\" + LICENCIA + ".lic");
                _factura.ArchivoCertificadoPassword = CLAVE;
                // The iniciar result is overwritten here. From this point _pasoIniciar shows only
                // whether a valid access ticket already exists or has just been obtained.
                if (!_factura.f1TicketEsValido)
                    _pasoIniciar = _factura.f1ObtenerTicketAcceso();
                else _pasoIniciar = true;

                // This exact error text from the service is treated as success, so the row is
                // still sent.
                if (_factura.UltimoMensajeError == "El CEE ya posee un TA valido para el acceso al WSN solicitado")
                    _pasoIniciar = true;

                // If the ticket step fails, nothing is sent for this row and resultado takes the
                // library's last error with the prefix "error inicio".
                if (_pasoIniciar)
                {
                    // Each invoice is sent alone (header count 1), numbered one above the last
                    // authorized number. If the service reports 57 for this point of sale and
                    // type, this row goes out as 58.
                    int _maxpfx = _factura.F1CompUltimoAutorizado(PUNTO_VENTA, WTIPO);
                    int _wpfx = _maxpfx + 1;
                    int Wcantidad = 0;
                    SqlConnection con_i = new SqlConnection(Program.Variables.LorlaLio);
                    sql = "SELECT COUNT(C_FACTURA) AS CANTIDAD From FACTURAS_OTROS_TRIBUTOS_C where C_FACTURA = " + ID_FACTURA;
                    SqlCommand cmd_i = new SqlCommand(sql, con_i);
                    con_i.Open();
                    SqlDataReader _dr_i = cmd_i.ExecuteReader();
                    if (_dr_i.HasRows)
                    {
                        _dr_i.Read();
                        Wcantidad = Convert.ToInt32(_dr_i["CANTIDAD"].ToString());
                        _dr_i.Close();
                    }
                    con_i.Close();
                    _factura.F1CabeceraCantReg = 1;
                    _factura.F1CabeceraPtoVta = PUNTO_VENTA;
                    _factura.F1CabeceraCbteTipo = WTIPO;
                    _factura.F1DetalleConcepto = Convert.ToInt32(_dr_f["C_CONCEPTO_AFIP"].ToString());
                    _factura.F1DetalleDocTipo = Convert.ToInt32(_dr_f["C_DOCUMENTO"].ToString());
                    _factura.F1DetalleDocNro = _dr_f["NRO_DOCUMENTO"].ToString();
                    _factura.F1DetalleCbteDesde = _wpfx;
                    _factura.F1DetalleCbteHasta = _wpfx;
                    DateTime _fecha = Convert.ToDateTime(_dr_f["FECHA"].ToString());
                    _factura.F1DetalleCbteFch = _fecha.ToString("yyyyMMdd");
                    _factura.F1DetalleImpTotal = Convert.ToDouble(_dr_f["TOTAL"].ToString());
                    // Non-taxed, exempt and VAT amounts are fixed at 0, and SUBTOTAL is sent as
                    // the net amount; no VAT items are added.
                    _factura.F1DetalleImpTotalConc = 0;
                    _factura.F1DetalleImpNeto = Convert.ToDouble(_dr_f["SUBTOTAL"].ToString());
                    _factura.F1DetalleImpOpEx = 0;
                    _factura.F1DetalleImpTrib = Convert.ToDouble(_dr_f["TRIBUTOS"].ToString());
                    _factura.F1DetalleImpIva = 0;
                    _factura.F1DetalleFchServDesde = _fecha.ToString("yyyyMMdd");
                    _factura.F1DetalleFchServHasta = _fecha.ToString("yyyyMMdd");
                    _factura.F1DetalleFchVtoPago = _fecha.ToString("yyyyMMdd");
                    _factura.F1DetalleMonId = "PES";
                    _factura.F1DetalleMonCotiz = 1;

                    // The count from COUNT(C_FACTURA) is set first and later replaced by the
                    // number of rows the loop actually read. The replaced value is the one in
                    // place when the request is sent.
                    _factura.F1DetalleTributoItemCantidad = Wcantidad;
                    int _cCantTri = 0;
                    sql = "SELECT * FROM FACTURAS_OTROS_TRIBUTOS_C WHERE C_FACTURA = " + ID_FACTURA;
                    cmd_i = new SqlCommand(sql, con_i);
                    con_i.Open();
                    _dr_i = cmd_i.ExecuteReader();
                    while (_dr_i.Read())
                    {
                        _factura.f1IndiceItem = _cCantTri;
                        _factura.F1DetalleTributoId = Convert.ToInt32(_dr_i["C_TRIBUTO_AFIP"].ToString());
                        _factura.F1DetalleTributoDesc = _dr_i["DETALLE"].ToString();
                        _factura.F1DetalleTributoBaseImp = Convert.ToDouble(_dr_i["BASE_IMPONIBLE"].ToString());
                        _factura.F1DetalleTributoAlic = Convert.ToDouble(_dr_i["ALICUOTA"].ToString());
                        _factura.F1DetalleTributoImporte = Convert.ToDouble(_dr_i["IMPORTE"].ToString());
                        _cCantTri += 1;
                    }
                    _factura.F1DetalleTributoItemCantidad = _cCantTri;
                    con_i.Close();
                    con_D.Close();
                    _factura.F1DetalleCbtesAsocItemCantidad = 0;
                    _factura.F1DetalleOpcionalItemCantidad = 0;
                    _factura.ArchivoXMLRecibido = Path.GetDirectoryName(Application.ExecutablePath) + "\\recibido.xml";
                    _factura.ArchivoXMLEnviado = Path.GetDirectoryName(Application.ExecutablePath) + "\\enviado.xml";

                    // On success, the service's number, CAE and due date are stored and any error
                    // rows for the invoice are removed. On failure, old error rows are replaced by
                    // one row holding UltimoMensajeError, so this method leaves at most one error
                    // per invoice.
                    bool _paso = _factura.F1CAESolicitar();
                    if (_paso)
                    {
                        string cae_resp = _factura.F1RespuestaDetalleCAEFchVto;
                        // Here the due date becomes yyyy/MM/dd and is stored through a string
                        // parameter, unlike the dd/MM/yyyy DateTime used in
                        // FACTURACION_ELECTRONICA.
                        string cae_fecha = cae_resp.Substring(0, 4) + "/" + cae_resp.Substring(4, 2) + "/" + cae_resp.Substring(6, 2);
                        sql = "UPDATE FACTURAS_C SET NRO_COMPROBANTE = @NRO_COMPROBANTE, CAE = @CAE, FECHA_VTO = @FECHA_VTO WHERE ID_FACTURA = " + ID_FACTURA; 
                        cmd_D = new SqlCommand(sql, con_D);
                        cmd_D.Parameters.Add("@NRO_COMPROBANTE", System.Data.SqlDbType.NVarChar).Value = _factura.F1RespuestaDetalleCbteDesdeS ?? "";
                        cmd_D.Parameters.Add("@CAE", System.Data.SqlDbType.NVarChar).Value = _factura.F1RespuestaDetalleCae ?? "";
                        cmd_D.Parameters.Add("@FECHA_VTO", System.Data.SqlDbType.NVarChar).Value = cae_fecha;
                        con_D.Open();
                        cmd_D.ExecuteNonQuery();
                        con_D.Close();
                        sql = "DELETE FROM FACTURAS_ERROR_C WHERE C_FACTURA = " + ID_FACTURA;
                        cmd_D = new SqlCommand(sql, con_D);
                        con_D.Open();
                        cmd_D.ExecuteNonQuery();
                        con_D.Close();
                    }
                    else
                    {

                        sql = "DELETE FROM FACTURAS_ERROR_C WHERE C_FACTURA = " + ID_FACTURA;
                        cmd_D = new SqlCommand(sql, con_D);
                        con_D.Open();
                        cmd_D.ExecuteNonQuery();
                        con_D.Close();



                        string WERROR = _factura.f1ErrorMsg;
                        sql = "INSERT INTO FACTURAS_ERROR_C (C_FACTURA, ERROR) VALUES (" + ID_FACTURA + ", @ERROR)";
                        cmd_D = new SqlCommand(sql, con_D);
                        cmd_D.Parameters.Add("@ERROR", System.Data.SqlDbType.NVarChar).Value = _factura.UltimoMensajeError ?? "";
                        con_D.Open();
                        cmd_D.ExecuteNonQuery();
                        con_D.Close();
                        resultado = "Error de Factura";
                    }
                }
                else
                    resultado = "error inicio " + _factura.UltimoMensajeError;
            }
            return resultado;
        }

        /// <summary>
        /// Appends a check digit to a string of decimal digits, then turns each pair of digits into
        /// one character and frames the result with characters 40 and 41. A non-digit character
        /// throws FormatException.
        /// </summary>
        public static string Clave_Factura(string General)
        {
            string _general = General;
            int _suma1 = 0;
            int _suma2 = 0;
            int _suma3 = 0;
            int _verificador = 0;
            int _idx = 0;
            // The loop reads digits in pairs: those at even indexes go to _suma1 and those at odd
            // indexes to _suma2. For an odd-length input it stops before the last digit.
            for (_idx = 0; _idx <= _general.Length - 2; _idx += 2)
            {
                _suma1 += Convert.ToInt32(Convert.ToString(_general).Substring(_idx, 1));
                _suma2 += Convert.ToInt32(Convert.ToString(_general).Substring(_idx + 1, 1));
            }
            // The last digit is added to _suma1. For an even-length input that digit has already
            // been counted in _suma2, so it counts in both sums. An empty input throws here.
            _suma1 += Convert.ToInt32(Convert.ToString(_general).Substring(_general.Length - 1, 1));
            _suma3 = _suma1 * 3;
            _suma3 += _suma2;
            // Check digit is 10 minus (3 × _suma1 + _suma2) mod 10, with 10 turned into 0. For
            // "12345": _suma1 = 1+3+5 = 9, _suma2 = 2+4 = 6, 3 × 9 + 6 = 33, so the check digit is
            // 10 − 3 = 7.
            _verificador = 10 - (_suma3 % 10);
            if (_verificador == 10) _verificador = 0;
            string _deco = _general + Convert.ToString(_verificador);
            string _CodigoBarra = "";
            // _deco needs an even length, so General must have an odd number of digits; otherwise
            // the last two-character Substring runs past the end and throws. Pairs below 50 become
            // character code pair + 48, the others pair + 142. For "123457": 12 → 60, 34 → 82, 57
            // → 199.
            for (_idx = 0; _idx < _deco.Length; _idx += 2)
            {
                if (Convert.ToInt32(_deco.Substring(_idx, 2)) < 50) _CodigoBarra += Convert.ToChar(Convert.ToInt32(_deco.Substring(_idx, 2)) + 048); else _CodigoBarra += Convert.ToChar(Convert.ToInt32(_deco.Substring(_idx, 2)) + 142);
            }
            string retorno = Convert.ToChar(40) + _CodigoBarra + Convert.ToChar(41);
            return retorno;
        }
    }
}
