// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine), a report
// renderer no registry serves. Only the members the code calls. No layout is rendered: the report
// keeps the data it is given, and PrintToPrinter appends that data as text to CrystalPrint.txt
// beside the program, so a run shows what would print.
namespace CrystalDecisions.CrystalReports.Engine
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Text;

    public class Section
    {
    }

    public class Sections
    {
        private readonly List<Section> items = new List<Section>();

        public Section this[int index]
        {
            get { return items[index]; }
        }

        public int Count
        {
            get { return items.Count; }
        }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        // No layout is loaded, so there are no sections.
        public Sections Sections
        {
            get { return sections; }
        }
    }

    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private object dataSource;

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        public void SetDataSource(object val)
        {
            dataSource = val;
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("==== {0} {1} copies={2} collated={3} pages={4}-{5}",
                ReportName(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), nCopies, collated, startPageN, endPageN));
            IEnumerable rows = dataSource as IEnumerable;
            if (rows == null && dataSource != null)
            {
                rows = new object[] { dataSource };
            }
            if (rows != null)
            {
                foreach (object row in rows)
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
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CrystalPrint.txt"), sb.ToString(), Encoding.UTF8);
        }

        protected virtual string ReportName()
        {
            return GetType().Name;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }

        protected override string ReportName()
        {
            return FullResourceName ?? base.ReportName();
        }
    }
}
