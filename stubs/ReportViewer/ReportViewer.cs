// Stand-in for Microsoft.Reporting.WinForms (Microsoft Report Viewer), which is not available here.
// It is not a renderer: the ReportViewer control loads the embedded .rdlc named by
// LocalReport.ReportEmbeddedResource (from the assembly that set it), checks the data sources and
// parameters against the report's DataSets and ReportParameters, and shows the rows of the data
// source in a grid and the parameters in a label, so the calling code runs and what the report
// received can be read back (LocalReport.DataSources, LocalReport.GetParameters()).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name] => this.FirstOrDefault(d => d.Name == name);
    }

    public class ReportParameter
    {
        public ReportParameter() { }
        public ReportParameter(string name, string value) { Name = name; Values.Add(value); }
        public ReportParameter(string name, string[] values) { Name = name; Values.AddRange(values); }
        public string Name { get; set; }
        public List<string> Values { get; } = new List<string>();
    }

    public class ReportParameterInfo
    {
        public string Name { get; internal set; }
        public IList<string> Values { get; internal set; }
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> l) : base(l) { }
        public ReportParameterInfo this[string name] => this.FirstOrDefault(p => p.Name == name);
    }

    public class LocalReport
    {
        string recurso;
        Assembly ensamblado;
        XDocument definicion;
        readonly Dictionary<string, List<string>> valores = new Dictionary<string, List<string>>();

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public string ReportEmbeddedResource
        {
            get { return recurso; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { recurso = value; ensamblado = Assembly.GetCallingAssembly(); definicion = null; valores.Clear(); }
        }

        /// <summary>The report definition (RDL), read from the embedded resource on first use.</summary>
        public XDocument Definicion()
        {
            if (definicion != null) return definicion;
            var s = ensamblado?.GetManifestResourceStream(recurso ?? "");
            if (s == null) throw new InvalidOperationException("The report definition for report '" + recurso + "' has not been specified");
            using (s) definicion = XDocument.Load(s);
            foreach (var p in Elementos("ReportParameter"))
                valores[(string)p.Attribute("Name")] = p.Descendants().Where(e => e.Name.LocalName == "Value" && e.Parent.Name.LocalName == "Values").Select(e => e.Value).ToList();
            return definicion;
        }

        internal IEnumerable<XElement> Elementos(string nombre) => Definicion().Descendants().Where(e => e.Name.LocalName == nombre);

        public IEnumerable<string> DataSetNames() => Elementos("DataSet").Select(e => (string)e.Attribute("Name"));

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            Definicion();
            foreach (var p in parameters)
            {
                if (!valores.ContainsKey(p.Name)) throw new ArgumentException("An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.");
                valores[p.Name] = p.Values.ToList();
            }
        }

        public void SetParameters(ReportParameter parameter) => SetParameters(new[] { parameter });

        public ReportParameterInfoCollection GetParameters()
        {
            Definicion();
            return new ReportParameterInfoCollection(valores.Select(v => new ReportParameterInfo { Name = v.Key, Values = v.Value.AsReadOnly() }).ToList());
        }

        public void Refresh() { }
    }

    public class ReportViewer : UserControl
    {
        readonly DataGridView grilla = new DataGridView { Name = "Filas", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        readonly Label parametros = new Label { Name = "Parametros", Dock = DockStyle.Top, AutoSize = true };

        public ReportViewer()
        {
            Controls.Add(grilla);
            Controls.Add(parametros);
        }

        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>Shows the rows of the report's data set and the parameter values; errors are shown as text, as the viewer does.</summary>
        public void RefreshReport()
        {
            try
            {
                string nombre = LocalReport.DataSetNames().FirstOrDefault();
                var ds = LocalReport.DataSources[nombre];
                if (nombre != null && ds == null) throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + nombre + "'.");
                grilla.DataSource = ds?.Value;
                parametros.Text = string.Join(Environment.NewLine, LocalReport.GetParameters().Select(p => p.Name + ": " + string.Join(", ", p.Values)));
            }
            catch (Exception ex)
            {
                grilla.DataSource = null;
                parametros.Text = ex.Message;
            }
        }
    }
}
