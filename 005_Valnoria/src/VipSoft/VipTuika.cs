/*
 * Binds the embedded VipTuika.rpt layout to a typed Crystal Reports class. The base ReportClass
 * uses the resource names returned here to find the layout, and Section1 to Section5 index the
 * loaded definition's first five sections. PrintHelper.Tuika prints it, and CachedVipTuika creates
 * it for caching, so both depend on these names.
 */
namespace Valnoria.VipSoft
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class VipTuika : ReportClass
    {
        public VipTuika()
        {
        }

        /// <summary>
        /// This is the short layout file name. This setter and the next two discard assigned
        /// values, keeping the class bound to VipTuika.rpt.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "VipTuika.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true regardless of assignment.
        /// </summary>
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

        /// <summary>
        /// Namespace-qualified resource name, Valnoria.VipSoft plus the file name. Moving the .rpt
        /// to another folder or namespace means updating this value.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Valnoria.VipSoft.VipTuika.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Each read goes to ReportDefinition.Sections by position, so these accessors depend on
        /// the section order in the layout file. Fewer than five sections makes the later accessors
        /// throw.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// Index 2 is the third section.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// Index 4 is the fifth section and the last one exposed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
