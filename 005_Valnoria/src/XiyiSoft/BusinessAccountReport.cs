// Written for the build: PrintHelper uses this layout wrapper, which the first commit lacks.
namespace Valnoria.XiyiSoft
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class BusinessAccountReport : ReportClass
    {
        public BusinessAccountReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "NYingyezhangmu.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "Valnoria.XiyiSoft.NYingyezhangmu.rpt";
            }
            set
            {
            }
        }
    }
}
