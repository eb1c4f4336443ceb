/*
 * Binds the embedded Gukeshouyi.rpt layout to a typed Crystal Reports class. The base ReportClass
 * finds the layout through the resource names returned here, and Section1 to Section5 give
 * positional access to the first five sections of the loaded definition. PrintHelper.Shuoyi and
 * CachedGukeshouyi.CreateReport both construct this class, so renaming the resource affects both
 * print paths.
 */
namespace Valnoria
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class Gukeshouyi : ReportClass
    {
        public Gukeshouyi()
        {
        }

        /// <summary>
        /// This is the short file name of the layout. The setters here and on the next two
        /// properties ignore the assigned value, so the class stays tied to this one layout.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Gukeshouyi.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true; the assigned value is ignored.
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
        /// This is the namespace-qualified name of the embedded layout, formed as the namespace
        /// plus the file name. It has to change together with the namespace or the .rpt location.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Valnoria.Gukeshouyi.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Each accessor reads ReportDefinition.Sections by index on every call. With a layout that
        /// has fewer than five sections, the higher accessors throw an index-out-of-range error
        /// instead of returning null.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        /// <summary>
        /// Index 1 is the second section in the layout's own order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        /// Index 4 is the fifth and last section exposed, so this accessor is the first to fail if
        /// the layout loses a section.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
