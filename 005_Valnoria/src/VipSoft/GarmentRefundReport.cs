// Written for the build: PrintHelper uses this layout wrapper, which the first commit lacks.
namespace Valnoria.VipSoft
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class GarmentRefundReport : ReportClass
    {
        public GarmentRefundReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Yiwutuikuai.rpt";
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
                return "Valnoria.VipSoft.Yiwutuikuai.rpt";
            }
            set
            {
            }
        }
    }
}
