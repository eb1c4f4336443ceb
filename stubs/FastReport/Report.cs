// Stand-in for the FastReport report renderer (FastReport.Report), which no registry serves for
// net48. Only the members the code calls. No layout is rendered: Load reads the .frx template (an
// XML file; its ReportInfo.Name heads the output and the data sources its Dictionary names are
// the ones printed), RegisterData keeps the rows it is given, and Print appends those rows as
// text to FastReportPrint.txt beside the program, so a run shows what would print.
namespace FastReport
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;

    public class PrintSettings
    {
        /// <summary>
        /// Whether the printer dialog is shown first. The stand-in has no printer to choose, so
        /// the value is only reported in the output.
        /// </summary>
        public bool ShowDialog { get; set; }
    }

    public class Report : IDisposable
    {
        private readonly List<KeyValuePair<string, IEnumerable>> data = new List<KeyValuePair<string, IEnumerable>>();
        private readonly List<string> declaredSources = new List<string>();
        private readonly PrintSettings printSettings = new PrintSettings();
        private string fileName;
        private string reportName;

        public PrintSettings PrintSettings
        {
            get { return printSettings; }
        }

        /// <summary>
        /// Loads a template. A missing file throws, as the renderer does. Windows-style
        /// separators in the path are accepted.
        /// </summary>
        public void Load(string fileName)
        {
            string path = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Report template not found", fileName);
            }
            XDocument doc = XDocument.Load(path);
            XElement root = doc.Root;
            if (root == null || root.Name.LocalName != "Report")
            {
                throw new FormatException("Not a report template: " + fileName);
            }
            data.Clear();
            declaredSources.Clear();
            foreach (XElement source in root.Descendants().Where(x => x.Parent != null && x.Parent.Name.LocalName == "Dictionary"))
            {
                XAttribute name = source.Attribute("Name");
                if (name != null)
                {
                    declaredSources.Add(name.Value);
                }
            }
            XAttribute title = root.Attribute("ReportInfo.Name");
            this.fileName = Path.GetFileName(path);
            reportName = title != null && title.Value.Length > 0 ? title.Value : this.fileName;
        }

        public void RegisterData(IEnumerable data, string name)
        {
            this.data.RemoveAll(d => d.Key == name);
            this.data.Add(new KeyValuePair<string, IEnumerable>(name, data));
        }

        /// <summary>
        /// The template designer is not part of the stand-in; nothing is shown and nothing is
        /// changed.
        /// </summary>
        public bool Design()
        {
            return false;
        }

        public void Print()
        {
            if (fileName == null)
            {
                throw new InvalidOperationException("No report template loaded");
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("==== {0} ({1}) {2} dialog={3}",
                reportName, fileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), printSettings.ShowDialog));
            foreach (KeyValuePair<string, IEnumerable> source in data)
            {
                if (declaredSources.Count > 0 && !declaredSources.Contains(source.Key))
                {
                    continue;
                }
                sb.AppendLine("[" + source.Key + "]");
                if (source.Value == null)
                {
                    continue;
                }
                foreach (object row in source.Value)
                {
                    List<string> cells = new List<string>();
                    foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(row))
                    {
                        object v = p.GetValue(row);
                        if (v != null)
                        {
                            cells.Add(p.Name + "=" + v);
                        }
                    }
                    sb.AppendLine(string.Join("\t", cells.ToArray()));
                }
            }
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FastReportPrint.txt"), sb.ToString(), Encoding.UTF8);
        }

        public void Dispose()
        {
            data.Clear();
        }
    }
}
