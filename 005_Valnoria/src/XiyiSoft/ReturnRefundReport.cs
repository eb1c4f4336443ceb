// Written for the build: PrintHelper uses this layout wrapper, which the first commit lacks.
namespace Valnoria.XiyiSoft
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class ReturnRefundReport : ReportClass
    {
        public ReturnRefundReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "NYiwutuikuai.rpt";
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
                return "Valnoria.XiyiSoft.NYiwutuikuai.rpt";
            }
            set
            {
            }
        }
    }
}
