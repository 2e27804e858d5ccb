// Stand-in for the WSAFIPFE electronic-invoicing client (AFIP WSFEv1 through the Factura object), which
// is not available here. Only the members Clases/Facturacion.cs calls. It does the service's work on
// this machine instead of calling AFIP: it issues access tickets (12 h) per CUIT, keeps the last
// authorised number per CUIT, point of sale and voucher type, checks each requested voucher
// (sequential number, known type, amounts adding up, type C without VAT, document, date) and grants a
// 14-digit CAE expiring 10 days after the voucher date, or rejects it with the reason. Its state
// (tickets and authorised vouchers) is kept between runs in an XML file: the path in the environment
// variable ZALVENO_WSAFIPFE, or %LOCALAPPDATA%\WSAFIPFE\wsafipfe.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WSAFIPFE
{
    public class Factura
    {
        public enum modoFiscal { PRODUCCION, HOMOLOGACION }

        public class Tributo { public int Id; public string Desc; public double BaseImp, Alic, Importe; }
        public class Iva { public int Id; public double BaseImp, Importe; }

        public class Detalle
        {
            public int Concepto, DocTipo, CbteDesde, CbteHasta, TributoItemCantidad, IvaItemCantidad, CbtesAsocItemCantidad, OpcionalItemCantidad;
            public string DocNro = "", CbteFch = "", FchServDesde = "", FchServHasta = "", FchVtoPago = "", MonId = "";
            public double ImpTotal, ImpTotalConc, ImpNeto, ImpOpEx, ImpTrib, ImpIva, MonCotiz;
            public List<Tributo> Tributos = new List<Tributo>();
            public List<Iva> Ivas = new List<Iva>();
            // Reply
            public string Resultado = "", Cae = "", CAEFchVto = "", CbteDesdeS = "", Observacion = "";
        }

        static readonly int[] TiposConocidos = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 15, 49, 51, 52, 53, 201, 202, 203, 206, 207, 208, 211, 212, 213 };
        static readonly Random azar = new Random();

        string cuit = "", certificado = "";
        modoFiscal modo;
        readonly List<Detalle> detalles = new List<Detalle>();

        /// <summary>
        /// The certificate password is stored but never read in this stub, while the real client
        /// needs it to open the certificate and sign its login request to AFIP's authentication
        /// service.
        /// </summary>
        public string ArchivoCertificadoPassword { get; set; } = "";
        public string ArchivoXMLEnviado { get; set; } = "";
        public string ArchivoXMLRecibido { get; set; } = "";
        public string UltimoMensajeError { get; private set; } = "";
        public string f1ErrorMsg => UltimoMensajeError;

        public int F1CabeceraCantReg { get; set; }
        public int F1CabeceraPtoVta { get; set; }
        public int F1CabeceraCbteTipo { get; set; }
        public int f1Indice { get; set; }
        public int f1IndiceItem { get; set; }
        public int F1RespuestaCantidadReg { get; private set; }

        Detalle D
        {
            get
            {
                while (detalles.Count <= f1Indice) detalles.Add(new Detalle());
                return detalles[f1Indice];
            }
        }

        T Item<T>(List<T> l) where T : new()
        {
            while (l.Count <= f1IndiceItem) l.Add(new T());
            return l[f1IndiceItem];
        }

        public int F1DetalleConcepto { get => D.Concepto; set => D.Concepto = value; }
        public int F1DetalleDocTipo { get => D.DocTipo; set => D.DocTipo = value; }
        public string F1DetalleDocNro { get => D.DocNro; set => D.DocNro = value; }
        public int F1DetalleCbteDesde { get => D.CbteDesde; set => D.CbteDesde = value; }
        public int F1DetalleCbteHasta { get => D.CbteHasta; set => D.CbteHasta = value; }
        public string F1DetalleCbteFch { get => D.CbteFch; set => D.CbteFch = value; }
        public double F1DetalleImpTotal { get => D.ImpTotal; set => D.ImpTotal = value; }
        public double F1DetalleImpTotalConc { get => D.ImpTotalConc; set => D.ImpTotalConc = value; }
        public double F1DetalleImpNeto { get => D.ImpNeto; set => D.ImpNeto = value; }
        public double F1DetalleImpOpEx { get => D.ImpOpEx; set => D.ImpOpEx = value; }
        public double F1DetalleImpTrib { get => D.ImpTrib; set => D.ImpTrib = value; }
        public double F1DetalleImpIva { get => D.ImpIva; set => D.ImpIva = value; }
        public string F1DetalleFchServDesde { get => D.FchServDesde; set => D.FchServDesde = value; }
        public string F1DetalleFchServHasta { get => D.FchServHasta; set => D.FchServHasta = value; }
        public string F1DetalleFchVtoPago { get => D.FchVtoPago; set => D.FchVtoPago = value; }
        public string F1DetalleMonId { get => D.MonId; set => D.MonId = value; }
        public double F1DetalleMonCotiz { get => D.MonCotiz; set => D.MonCotiz = value; }
        public int F1DetalleTributoItemCantidad { get => D.TributoItemCantidad; set => D.TributoItemCantidad = value; }
        public int F1DetalleTributoId { get => Item(D.Tributos).Id; set => Item(D.Tributos).Id = value; }
        public string F1DetalleTributoDesc { get => Item(D.Tributos).Desc; set => Item(D.Tributos).Desc = value; }
        public double F1DetalleTributoBaseImp { get => Item(D.Tributos).BaseImp; set => Item(D.Tributos).BaseImp = value; }
        public double F1DetalleTributoAlic { get => Item(D.Tributos).Alic; set => Item(D.Tributos).Alic = value; }
        public double F1DetalleTributoImporte { get => Item(D.Tributos).Importe; set => Item(D.Tributos).Importe = value; }
        public int F1DetalleIvaItemCantidad { get => D.IvaItemCantidad; set => D.IvaItemCantidad = value; }
        public int F1DetalleIvaId { get => Item(D.Ivas).Id; set => Item(D.Ivas).Id = value; }
        public double F1DetalleIvaBaseImp { get => Item(D.Ivas).BaseImp; set => Item(D.Ivas).BaseImp = value; }
        public double F1DetalleIvaImporte { get => Item(D.Ivas).Importe; set => Item(D.Ivas).Importe = value; }
        public int F1DetalleCbtesAsocItemCantidad { get => D.CbtesAsocItemCantidad; set => D.CbtesAsocItemCantidad = value; }
        public int F1DetalleOpcionalItemCantidad { get => D.OpcionalItemCantidad; set => D.OpcionalItemCantidad = value; }

        public string F1RespuestaDetalleResultado => D.Resultado;
        public string F1RespuestaDetalleCae => D.Cae;
        public string F1RespuestaDetalleCAEFchVto => D.CAEFchVto;
        public string F1RespuestaDetalleCbteDesdeS => D.CbteDesdeS;
        public string F1RespuestaDetalleObservacionMsg1 => D.Observacion;

        // ---- state file ----

        static string Archivo
        {
            get
            {
                string f = Environment.GetEnvironmentVariable("ZALVENO_WSAFIPFE");
                if (string.IsNullOrEmpty(f)) f = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WSAFIPFE", "wsafipfe.xml");
                return f;
            }
        }

        static XElement Leer() => File.Exists(Archivo) ? XElement.Load(Archivo) : new XElement("WSAFIPFE");

        static void Grabar(XElement e)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Archivo)));
            e.Save(Archivo);
        }

        IEnumerable<XElement> Comprobantes(XElement e, int ptoVta, int tipo) =>
            e.Elements("Comprobante").Where(c => (string)c.Attribute("Cuit") == cuit && (string)c.Attribute("Modo") == modo.ToString() && (int)c.Attribute("PtoVta") == ptoVta && (int)c.Attribute("Tipo") == tipo);

        bool Error(string mensaje)
        {
            UltimoMensajeError = mensaje;
            return false;
        }

        // ---- session ----

        /// <summary>Starts a session for a CUIT with its certificate file; the licence argument is not used.</summary>
        public bool iniciar(modoFiscal modo, string cuit, string archivoCertificado, string archivoLicencia)
        {
            this.modo = modo;
            this.cuit = (cuit ?? "").Replace("-", "").Trim();
            certificado = archivoCertificado;
            UltimoMensajeError = "";
            if (!File.Exists(archivoCertificado)) return Error("No se encuentra el archivo de certificado " + archivoCertificado);
            return true;
        }

        public bool f1TicketEsValido => Leer().Elements("Ticket").Any(t => (string)t.Attribute("Cuit") == cuit && (string)t.Attribute("Modo") == modo.ToString() && (DateTime)t.Attribute("Vence") > DateTime.Now);

        /// <summary>Login: a valid CUIT and a readable certificate give a ticket for 12 hours.</summary>
        public bool f1ObtenerTicketAcceso()
        {
            // Only the certificate file's presence is checked here; the file is never opened,
            // unlike the real client, which signs the login request with it and fails when it
            // cannot.
            if (!File.Exists(certificado)) return Error("No se encuentra el archivo de certificado " + certificado);
            if (!CuitValido(cuit)) return Error("CUIT " + cuit + " invalido");
            if (f1TicketEsValido) return Error("El CEE ya posee un TA valido para el acceso al WSN solicitado");
            var e = Leer();
            e.Elements("Ticket").Where(t => (string)t.Attribute("Cuit") == cuit && (string)t.Attribute("Modo") == modo.ToString()).Remove();
            // The token is a random GUID kept in the local state file, whereas the real client
            // gets its access ticket from AFIP's authentication service.
            e.Add(new XElement("Ticket", new XAttribute("Cuit", cuit), new XAttribute("Modo", modo), new XAttribute("Token", Guid.NewGuid().ToString("N")), new XAttribute("Vence", DateTime.Now.AddHours(12))));
            Grabar(e);
            UltimoMensajeError = "";
            return true;
        }

        static bool CuitValido(string c)
        {
            if (c.Length != 11 || !c.All(char.IsDigit)) return false;
            int[] pesos = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };
            int dv = 11 - Enumerable.Range(0, 10).Sum(i => (c[i] - '0') * pesos[i]) % 11;
            if (dv == 11) dv = 0;
            return dv != 10 && dv == c[10] - '0';
        }

        bool SinTicket() => !f1TicketEsValido && !Error("600: No se ha obtenido un ticket de acceso valido (TA) para el CUIT " + cuit);

        // ---- queries ----

        public int F1CompTotXRequest() => 250;

        /// <summary>Last number authorised for the point of sale and type (0 when none); -1 on error.</summary>
        public int F1CompUltimoAutorizado(int ptoVta, int tipo)
        {
            if (SinTicket()) return -1;
            if (!TiposConocidos.Contains(tipo)) { Error("10007: El campo CbteTipo es invalido: " + tipo); return -1; }
            return Comprobantes(Leer(), ptoVta, tipo).Select(c => (int)c.Attribute("Nro")).DefaultIfEmpty(0).Max();
        }

        /// <summary>Looks up an authorised voucher; its CAE, expiry and number are read in the reply fields of index 0.</summary>
        public bool F1CompConsultar(int ptoVta, int tipo, int nro)
        {
            if (SinTicket()) return false;
            var c = Comprobantes(Leer(), ptoVta, tipo).FirstOrDefault(x => (int)x.Attribute("Nro") == nro);
            if (c == null) return Error("602: No existen datos en nuestros registros para los parametros ingresados.");
            f1Indice = 0;
            D.Resultado = "A";
            D.Cae = (string)c.Attribute("Cae");
            D.CAEFchVto = (string)c.Attribute("Vence");
            D.CbteDesdeS = nro.ToString();
            D.Observacion = "";
            return true;
        }

        // ---- authorisation ----

        /// <summary>
        /// Sends the first F1CabeceraCantReg details. Each is accepted (Resultado "A", CAE) or rejected
        /// ("R", reason in the observation); true only when all were accepted.
        /// </summary>
        public bool F1CAESolicitar()
        {
            F1RespuestaCantidadReg = 0;
            UltimoMensajeError = "";
            if (SinTicket()) return false;
            if (F1CabeceraCantReg < 1 || F1CabeceraCantReg > F1CompTotXRequest()) return Error("10001: La cantidad de registros es invalida: " + F1CabeceraCantReg);
            if (F1CabeceraPtoVta < 1 || F1CabeceraPtoVta > 99998) return Error("10015: El punto de venta es invalido: " + F1CabeceraPtoVta);
            if (!TiposConocidos.Contains(F1CabeceraCbteTipo)) return Error("10007: El campo CbteTipo es invalido: " + F1CabeceraCbteTipo);
            var e = Leer();
            int ultimo = F1CompUltimoAutorizado(F1CabeceraPtoVta, F1CabeceraCbteTipo);
            string ultimaFecha = Comprobantes(e, F1CabeceraPtoVta, F1CabeceraCbteTipo).Select(c => (string)c.Attribute("Fecha")).DefaultIfEmpty("").Max();
            bool todos = true;
            for (int i = 0; i < F1CabeceraCantReg; i++)
            {
                f1Indice = i;
                var d = D;
                d.Resultado = d.Cae = d.CAEFchVto = d.Observacion = "";
                d.CbteDesdeS = d.CbteDesde.ToString();
                string motivo = Rechazo(d, ultimo, ultimaFecha);
                if (motivo == "")
                {
                    DateTime fecha = DateTime.ParseExact(d.CbteFch, "yyyyMMdd", CultureInfo.InvariantCulture);
                    d.Resultado = "A";
                    d.Cae = NuevoCae(e);
                    d.CAEFchVto = fecha.AddDays(10).ToString("yyyyMMdd");
                    e.Add(new XElement("Comprobante", new XAttribute("Cuit", cuit), new XAttribute("Modo", modo), new XAttribute("PtoVta", F1CabeceraPtoVta),
                        new XAttribute("Tipo", F1CabeceraCbteTipo), new XAttribute("Nro", d.CbteDesde), new XAttribute("Fecha", d.CbteFch),
                        new XAttribute("DocTipo", d.DocTipo), new XAttribute("DocNro", d.DocNro), new XAttribute("Total", d.ImpTotal),
                        new XAttribute("Cae", d.Cae), new XAttribute("Vence", d.CAEFchVto)));
                    ultimo = d.CbteDesde;
                    ultimaFecha = d.CbteFch;
                }
                else
                {
                    d.Resultado = "R";
                    d.Observacion = motivo;
                    UltimoMensajeError = motivo;
                    todos = false;
                }
            }
            F1RespuestaCantidadReg = F1CabeceraCantReg;
            Grabar(e);
            // These files get a simplified XML built from the header and details in this stub, not
            // the SOAP messages that the real client exchanges with the service.
            if (!string.IsNullOrEmpty(ArchivoXMLEnviado)) Xml(false).Save(ArchivoXMLEnviado);
            if (!string.IsNullOrEmpty(ArchivoXMLRecibido)) Xml(true).Save(ArchivoXMLRecibido);
            return todos;
        }

        /// <summary>The reason a voucher is rejected, or "" when it is accepted.</summary>
        string Rechazo(Detalle d, int ultimo, string ultimaFecha)
        {
            bool tipoC = new[] { 11, 12, 13, 15, 211, 212, 213 }.Contains(F1CabeceraCbteTipo);
            if (d.CbteDesde != ultimo + 1) return "10016: El numero de comprobante debe ser el siguiente al ultimo autorizado (" + (ultimo + 1) + ")";
            if (d.CbteHasta != d.CbteDesde) return "10011: CbteHasta debe ser igual a CbteDesde";
            if (d.Concepto < 1 || d.Concepto > 3) return "10013: El campo Concepto es invalido: " + d.Concepto;
            if (!DateTime.TryParseExact(d.CbteFch, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fecha)) return "10017: La fecha del comprobante es invalida: " + d.CbteFch;
            int dias = d.Concepto == 1 ? 5 : 10;
            if (Math.Abs((fecha - DateTime.Today).TotalDays) > dias) return "10016: La fecha del comprobante debe estar dentro de los " + dias + " dias de la fecha de envio";
            if (string.CompareOrdinal(d.CbteFch, ultimaFecha) < 0) return "10017: La fecha del comprobante no puede ser anterior a la del ultimo autorizado (" + ultimaFecha + ")";
            if (d.DocTipo == 80 && (d.DocNro.Length != 11 || !CuitValido(d.DocNro))) return "10015: El CUIT del receptor es invalido: " + d.DocNro;
            if (d.DocTipo != 99 && !long.TryParse(d.DocNro, out long nroDoc)) return "10015: El numero de documento es invalido: " + d.DocNro;
            if (d.MonId != "PES" && d.MonId != "DOL") return "10036: El campo MonId es invalido: " + d.MonId;
            if (d.MonId == "PES" && d.MonCotiz != 1) return "10039: Para moneda PES la cotizacion debe ser 1";
            if (d.ImpTotal < 0 || d.ImpNeto < 0 || d.ImpTrib < 0 || d.ImpIva < 0) return "10018: Los importes no pueden ser negativos";
            if (Math.Abs(d.ImpTotal - (d.ImpTotalConc + d.ImpNeto + d.ImpOpEx + d.ImpTrib + d.ImpIva)) > 0.01) return "10048: ImpTotal debe ser la suma de ImpTotConc, ImpNeto, ImpOpEx, ImpTrib e ImpIva";
            var tributos = d.Tributos.Take(d.TributoItemCantidad).ToList();
            if (tributos.Count != d.TributoItemCantidad || Math.Abs(tributos.Sum(t => t.Importe) - d.ImpTrib) > 0.01) return "10051: ImpTrib debe ser la suma de los importes de los tributos";
            var ivas = d.Ivas.Take(d.IvaItemCantidad).ToList();
            if (tipoC && (d.ImpIva != 0 || d.ImpTotalConc != 0 || d.ImpOpEx != 0 || ivas.Count > 0)) return "10071: Los comprobantes C no informan IVA, neto no gravado ni exento";
            if (!tipoC && Math.Abs(ivas.Sum(v => v.Importe) - d.ImpIva) > 0.01) return "10023: ImpIva debe ser la suma de los importes de las alicuotas";
            return "";
        }

        static string NuevoCae(XElement e)
        {
            string cae;
            // The CAE is made of random digits, checked for uniqueness only against the vouchers
            // in the local file, whereas a real CAE is assigned by AFIP.
            do cae = azar.Next(1, 10).ToString() + azar.Next(0, 1000000).ToString("000000") + azar.Next(0, 10000000).ToString("0000000");
            while (e.Elements("Comprobante").Any(c => (string)c.Attribute("Cae") == cae));
            return cae;
        }

        XElement Xml(bool respuesta) =>
            new XElement(respuesta ? "FECAESolicitarResult" : "FECAESolicitar",
                new XElement("FeCabReq", new XElement("CantReg", F1CabeceraCantReg), new XElement("PtoVta", F1CabeceraPtoVta), new XElement("CbteTipo", F1CabeceraCbteTipo)),
                detalles.Take(F1CabeceraCantReg).Select(d => new XElement("FECAEDetRequest",
                    new XElement("Concepto", d.Concepto), new XElement("DocTipo", d.DocTipo), new XElement("DocNro", d.DocNro),
                    new XElement("CbteDesde", d.CbteDesde), new XElement("CbteHasta", d.CbteHasta), new XElement("CbteFch", d.CbteFch),
                    new XElement("ImpTotal", d.ImpTotal), new XElement("ImpNeto", d.ImpNeto), new XElement("ImpTrib", d.ImpTrib), new XElement("ImpIVA", d.ImpIva),
                    respuesta ? new object[] { new XElement("Resultado", d.Resultado), new XElement("CAE", d.Cae), new XElement("CAEFchVto", d.CAEFchVto), new XElement("Obs", d.Observacion) } : null)));
    }
}
