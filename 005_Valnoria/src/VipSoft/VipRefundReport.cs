// Written for the build: PrintHelper uses this layout wrapper, which the first commit lacks.
namespace Valnoria.VipSoft
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class VipRefundReport : ReportClass
    {
        public VipRefundReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "VipTuikuai.rpt";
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
                return "Valnoria.VipSoft.VipTuikuai.rpt";
            }
            set
            {
            }
        }
    }
}
