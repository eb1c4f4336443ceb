// Written for the build: PrintHelper uses this layout wrapper, which the first commit lacks.
namespace Valnoria.VipSoft
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class VipCardReport : ReportClass
    {
        public VipCardReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "VipBuka.rpt";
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
                return "Valnoria.VipSoft.VipBuka.rpt";
            }
            set
            {
            }
        }
    }
}
