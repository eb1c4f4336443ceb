// Written for the build: PrintHelper uses this layout wrapper, which the first commit lacks.
namespace Valnoria.VipSoft
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class VipConsumptionReport : ReportClass
    {
        public VipConsumptionReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Vipxiaofei.rpt";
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
                return "Valnoria.VipSoft.Vipxiaofei.rpt";
            }
            set
            {
            }
        }
    }
}
