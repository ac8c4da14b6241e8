// STAND-IN for Microsoft.Reporting.WinForms (Microsoft's ReportViewer control and its local-report
// renderer), which cannot be had here. This file is not that library and renders no report layout:
// it is our own plain viewer, written from what src/ calls (observation_screen.cs,
// report_files_moved.cs, search_files.cs, users_privilges.cs) and with only those members.
// It reads the report definition (.rdlc, RDL XML) named by ReportPath or ReportEmbeddedResource
// for its declared data sets and parameters, refuses parameters the definition does not declare,
// and shows, read-only, the parameters as "name: value" lines and one grid per declared data set
// holding the rows of the data source of that name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { Percent, PageWidth }

    /// <summary>Thrown when the report definition cannot be found or read, or refuses what it is given.</summary>
    public class LocalProcessingException : Exception
    {
        public LocalProcessingException(string message) : base(message) { }
        public LocalProcessingException(string message, Exception inner) : base(message, inner) { }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        /// <summary>The rows: a DataTable, DataView or list.</summary>
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }

    public class LocalReport
    {
        private readonly ReportViewer owner;
        private readonly Dictionary<string, List<string>> parameterValues = new Dictionary<string, List<string>>();
        private string reportPath;
        private string reportEmbeddedResource;

        internal LocalReport(ReportViewer owner)
        {
            this.owner = owner;
            DataSources = new ReportDataSourceCollection();
        }

        public ReportDataSourceCollection DataSources { get; private set; }

        /// <summary>A .rdlc file. Setting it replaces an embedded resource set before.</summary>
        public string ReportPath
        {
            get { return reportPath; }
            set { reportPath = value; if (!string.IsNullOrEmpty(value)) reportEmbeddedResource = null; }
        }

        /// <summary>A manifest resource name. Setting it replaces a report path set before.</summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            set { reportEmbeddedResource = value; if (!string.IsNullOrEmpty(value)) reportPath = null; }
        }

        /// <summary>Kept for the callers; this viewer shows no images.</summary>
        public bool EnableExternalImages { get; set; }

        /// <summary>
        /// Loads the definition and stores the values. Every parameter must be declared in the
        /// definition; if one is not, none is stored and LocalProcessingException is thrown.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null) throw new ArgumentNullException("parameters");
            ReportDefinition definition = LoadDefinition();
            var given = parameters.ToList();
            foreach (ReportParameter p in given)
            {
                if (p == null) throw new ArgumentNullException("parameters", "A report parameter is null.");
                if (!definition.Parameters.Any(d => d.Name == p.Name))
                    throw new LocalProcessingException("An attempt was made to set the report parameter '" + p.Name
                        + "', which is not declared in the report '" + definition.Source + "'.");
            }
            foreach (ReportParameter p in given)
                parameterValues[p.Name] = new List<string>(p.Values);
        }

        /// <summary>Shows the report again with the current data, once the viewer has shown it.</summary>
        public void Refresh()
        {
            if (owner != null && owner.HasShownReport)
                owner.RefreshReport();
        }

        internal IList<string> GetValues(string name)
        {
            List<string> values;
            return parameterValues.TryGetValue(name, out values) ? values : null;
        }

        internal ReportDefinition LoadDefinition()
        {
            if (!string.IsNullOrEmpty(reportPath))
            {
                string path = reportPath;
                if (!File.Exists(path) && File.Exists(path.Replace('\\', '/')))
                    path = path.Replace('\\', '/');
                if (!File.Exists(path))
                    throw new LocalProcessingException("The report definition file '" + reportPath + "' could not be found.");
                using (Stream stream = File.OpenRead(path))
                    return ReportDefinition.Parse(stream, reportPath);
            }
            if (!string.IsNullOrEmpty(reportEmbeddedResource))
            {
                using (Stream stream = FindResource(reportEmbeddedResource))
                {
                    if (stream == null)
                        throw new LocalProcessingException("The report definition '" + reportEmbeddedResource
                            + "' is not an embedded resource of any loaded assembly.");
                    return ReportDefinition.Parse(stream, reportEmbeddedResource);
                }
            }
            throw new LocalProcessingException("The report definition has not been specified: set ReportPath or ReportEmbeddedResource.");
        }

        private static Stream FindResource(string name)
        {
            var assemblies = new List<Assembly>();
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry != null) assemblies.Add(entry);
            assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies().Where(a => a != entry));
            foreach (Assembly assembly in assemblies)
            {
                if (assembly.IsDynamic) continue;
                Stream stream = assembly.GetManifestResourceStream(name);
                if (stream != null) return stream;
            }
            return null;
        }
    }

    /// <summary>What this viewer reads from an RDL file: its data set and parameter names.</summary>
    internal sealed class ReportDefinition
    {
        internal sealed class Parameter
        {
            public string Name;
            public string DefaultValue;
        }

        public string Source;
        public List<string> DataSets = new List<string>();
        public List<Parameter> Parameters = new List<Parameter>();

        public static ReportDefinition Parse(Stream stream, string source)
        {
            XDocument document;
            try
            {
                document = XDocument.Load(stream);
            }
            catch (Exception ex)
            {
                throw new LocalProcessingException("The report definition '" + source + "' is not valid XML: " + ex.Message, ex);
            }
            XElement root = document.Root;
            if (root == null || root.Name.LocalName != "Report")
                throw new LocalProcessingException("The report definition '" + source + "' is not a report (RDL) document.");

            var definition = new ReportDefinition { Source = source };
            foreach (XElement e in root.Descendants().Where(e => e.Name.LocalName == "DataSet"
                && e.Parent != null && e.Parent.Name.LocalName == "DataSets"))
            {
                string name = (string)e.Attribute("Name");
                if (!string.IsNullOrEmpty(name)) definition.DataSets.Add(name);
            }
            foreach (XElement e in root.Descendants().Where(e => e.Name.LocalName == "ReportParameter"
                && e.Parent != null && e.Parent.Name.LocalName == "ReportParameters"))
            {
                string name = (string)e.Attribute("Name");
                if (string.IsNullOrEmpty(name)) continue;
                XElement defaultValue = e.Elements().FirstOrDefault(c => c.Name.LocalName == "DefaultValue");
                string value = defaultValue == null ? null : string.Join(", ", defaultValue.Descendants()
                    .Where(v => v.Name.LocalName == "Value").Select(v => v.Value));
                definition.Parameters.Add(new Parameter { Name = name, DefaultValue = value });
            }
            return definition;
        }
    }

    /// <summary>
    /// Shows a local report as plain read-only controls inside one docked, scrolling panel: a
    /// title, a text box with one "name: value" line per declared parameter, and per declared
    /// data set a title label and a DataGridView (named after the data set) of its rows. A
    /// definition that cannot be loaded is shown as a message in the panel.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private const int Gap = 8;
        private readonly Panel page;
        private DisplayMode displayMode = DisplayMode.Normal;

        public ReportViewer()
        {
            page = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White };
            page.Resize += (s, e) => LayoutPage();
            Controls.Add(page);
            LocalReport = new LocalReport(this);
            ZoomMode = ZoomMode.Percent;
            ZoomPercent = 100;
        }

        public LocalReport LocalReport { get; private set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; }
        public DisplayMode DisplayMode { get { return displayMode; } }

        internal bool HasShownReport { get; private set; }

        public void SetDisplayMode(DisplayMode mode)
        {
            displayMode = mode;
            page.BackColor = mode == DisplayMode.PrintLayout ? Color.DarkGray : Color.White;
        }

        /// <summary>Back to a new viewer's state: a new, empty LocalReport and nothing shown.</summary>
        public void Reset()
        {
            LocalReport = new LocalReport(this);
            ZoomMode = ZoomMode.Percent;
            ZoomPercent = 100;
            SetDisplayMode(DisplayMode.Normal);
            ClearPage();
            HasShownReport = false;
        }

        /// <summary>Loads the definition and shows the parameters and the rows of each data set.</summary>
        public void RefreshReport()
        {
            ClearPage();
            HasShownReport = true;
            ReportDefinition definition;
            try
            {
                definition = LocalReport.LoadDefinition();
            }
            catch (LocalProcessingException ex)
            {
                AddBlock(new Label { Name = "error", Text = ex.Message, AutoSize = false, ForeColor = Color.DarkRed, Height = 60 });
                LayoutPage();
                return;
            }

            AddBlock(new Label { Name = "title", Text = Path.GetFileName(definition.Source.Replace('\\', '/')), Height = 24,
                Font = new Font(Font, FontStyle.Bold) });

            var lines = definition.Parameters.Select(p =>
            {
                IList<string> values = LocalReport.GetValues(p.Name);
                return p.Name + ": " + (values != null ? string.Join(", ", values) : p.DefaultValue ?? "");
            }).ToArray();
            var parameters = new TextBox { Name = "parameters", Multiline = true, ReadOnly = true, Lines = lines,
                ScrollBars = ScrollBars.None, TabStop = false };
            parameters.Height = Math.Max(1, lines.Length) * (parameters.Font.Height + 2) + 8;
            AddBlock(parameters);

            foreach (string dataSet in definition.DataSets)
            {
                AddBlock(new Label { Name = "title_" + dataSet, Text = dataSet, Height = 22, Font = new Font(Font, FontStyle.Bold) });
                ReportDataSource source = LocalReport.DataSources.LastOrDefault(d => d != null && d.Name == dataSet);
                var grid = new DataGridView
                {
                    Name = dataSet,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    RowHeadersVisible = false,
                    BackgroundColor = Color.White,
                };
                if (ZoomMode == ZoomMode.PageWidth)
                    grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                else if (ZoomPercent > 0 && ZoomPercent != 100)
                    grid.Font = new Font(grid.Font.FontFamily, grid.Font.Size * ZoomPercent / 100f);
                AddBlock(grid);
                object rows = source == null ? null : source.Value;
                if (rows is IEnumerable && !(rows is IList) && !(rows is IListSource) && !(rows is string))
                    rows = ((IEnumerable)rows).Cast<object>().ToList();
                grid.DataSource = rows;
                grid.Height = grid.ColumnHeadersHeight + Math.Max(1, grid.Rows.Count) * grid.RowTemplate.Height + 4;
            }
            LayoutPage();
        }

        private void AddBlock(Control control)
        {
            page.Controls.Add(control);
        }

        private void ClearPage()
        {
            var old = page.Controls.Cast<Control>().ToList();
            page.Controls.Clear();
            foreach (Control c in old) c.Dispose();
        }

        /// <summary>Stacks the blocks top to bottom at the page's width.</summary>
        private void LayoutPage()
        {
            int width = Math.Max(50, page.ClientSize.Width - 2 * Gap - SystemInformation.VerticalScrollBarWidth);
            int y = Gap + page.AutoScrollPosition.Y;
            foreach (Control c in page.Controls)
            {
                c.SetBounds(Gap + page.AutoScrollPosition.X, y, width, c.Height);
                y += c.Height + Gap;
            }
        }
    }
}
