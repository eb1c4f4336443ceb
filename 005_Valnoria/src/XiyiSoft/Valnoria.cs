/*
 * Binds four embedded Crystal Reports .rpt files to strongly typed ReportClass subclasses, and
 * pairs each one with a Component that implements ICachedReport and builds a fresh instance of
 * that report on demand. The report classes return fixed resource names and expose the first five
 * sections of the loaded report definition by position. Every property setter in the report and
 * cache classes discards the value assigned. The cache companions return fixed caching settings
 * and copy their own Site onto each report they create. A plain class carries 32 independent
 * string properties, and a Windows Forms entry point configures rendering and then runs Form1
 * until it closes.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;
using CrystalDecisions.CrystalReports;




namespace Valnoria.XiyiSoft
{
     /// <summary>
     /// Report bound to the embedded NYiwusongxi.rpt. The class name and the resource name differ,
     /// so searching for one will not find the other. CachedNYiwusongxi.CreateReport creates it,
     /// and the empty constructor can also be called directly.
     /// </summary>
     public class XiyiReport : ReportClass
    {
        public XiyiReport()
        {
        }

        /// <summary>
        /// Short file name of the report resource. If the embedded .rpt file is renamed, this
        /// string and FullResourceName must be changed together.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "NYiwusongxi.rpt";
            }
            // Any value assigned here is dropped, so the getter keeps returning the fixed name
            // whatever callers set.
            set
            {
            }
        }

        /// <summary>
        /// Returns true and ignores assignments; the flag is fixed the same way in all four report
        /// classes here.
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
        /// Namespace-qualified resource path, built as "Valnoria.XiyiSoft" + "." +
        /// "NYiwusongxi.rpt". It has to match the manifest name of the embedded file exactly, so
        /// moving the file or changing the namespace means updating this literal.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Valnoria.XiyiSoft.NYiwusongxi.rpt";
            }
            set
            {
            }
        }


        /// <summary>
        /// Section1 through Section5 return sections by position 0 to 4 from the loaded definition.
        /// They stay meaningful only while the .rpt keeps at least five sections in the same order,
        /// and reordering sections in the report designer shifts what each property returns.
        /// Browsable(false) hides them from the property grid, and Hidden stops the designer from
        /// writing them into generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                // Uses the highest index, 4, so this property needs a fifth section in the report.
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}

namespace Valnoria.XiyiSoft
{
    /// <summary>
    /// ToolboxBitmap takes the "report.bmp" image from the assembly that holds ExportOptions, so
    /// the designer toolbox shows this component with the library's report icon.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedNYiwusongxi : System.ComponentModel.Component, ICachedReport
    {
        public CachedNYiwusongxi()
        {
        }

        /// <summary>
        /// Fixed at true with an ignored setter, which tells the caching layer that reports from
        /// this component may be cached.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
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
        /// Fixed at false with an ignored setter, so callers cannot switch on sharing of database
        /// logon info for this report.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns the library's default cache timeout constant instead of a per-report value, and
        /// assigning a different TimeSpan has no effect.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Builds a new XiyiReport on each call, so every caller gets its own ReportDocument rather
        /// than a shared one; this class keeps no reference to it.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            XiyiReport result = new XiyiReport();
            // Copies this component's ISite onto the report so that both sit in the same
            // container. When the component is not sited, base.Site is null and the report gets a
            // null Site too.
            result.Site = base.Site;
            return result;
        }

        /// <summary>
        /// Returns null for every request, including a null one, because the argument is never
        /// read; no request-specific cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string result = null;
            return result;
        }
    }
}


namespace Valnoria.VipSoft
{
     /// <summary>
     /// Follows the same pattern as XiyiReport, bound to Dianneijiezhang.rpt in the
     /// Valnoria.VipSoft namespace; here the class name and the file name match.
     /// </summary>
     public class Dianneijiezhang : ReportClass
    {
        public Dianneijiezhang()
        {
        }

        /// <summary>
        /// Must stay consistent with the file name inside FullResourceName below.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Dianneijiezhang.rpt";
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
                // The path must match the embedded Dianneijiezhang.rpt under the Valnoria.VipSoft
                // namespace. Moving the class to another namespace does not change this string.
                return "Valnoria.VipSoft.Dianneijiezhang.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Uses the same positional access as XiyiReport: indexes 0 to 4 of the loaded definition's
        /// section list.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}

namespace Valnoria.VipSoft
{
    /// <summary>
    /// Cache companion for Dianneijiezhang; apart from the type it creates, its settings match
    /// CachedNYiwusongxi exactly.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedDianneijiezhang : System.ComponentModel.Component, ICachedReport
    {
        public CachedDianneijiezhang()
        {
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Each call makes a new Dianneijiezhang and hands it this component's Site, which is null
        /// when the component is unsited.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Dianneijiezhang result = new Dianneijiezhang();
            result.Site = base.Site;
            return result;
        }

        /// <summary>
        /// Returns null for every request; the parameter is unused.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string result = null;
            return result;
        }
    }
}


namespace Valnoria.VipSoft
{
     /// <summary>
     /// Report bound to Vipbanka.rpt under Valnoria.VipSoft and created through
     /// CachedVipbanka.CreateReport.
     /// </summary>
     public class Vipbanka : ReportClass
    {
        public Vipbanka()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "Vipbanka.rpt";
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

        /// <summary>
        /// The resource path is "Valnoria.VipSoft" + "." + "Vipbanka.rpt". Moving the .rpt into
        /// another folder changes its embedded name, and this literal must then be updated to
        /// match.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Valnoria.VipSoft.Vipbanka.rpt";
            }
            set
            {
            }
        }


        /// <summary>
        /// Indexes are zero-based: Section1 maps to index 0 and Section5 to index 4.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)] 
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}

namespace Valnoria.VipSoft
{
    /// <summary>
    /// Cache companion for Vipbanka, with the same fixed settings as the other cache classes.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedVipbanka : System.ComponentModel.Component, ICachedReport
    {
        public CachedVipbanka()
        {
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.ComponentModel.Browsable(false)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Makes a new Vipbanka on each call and gives it this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Vipbanka result = new Vipbanka();
            result.Site = base.Site;
            return result;
        }

        /// <summary>
        /// Supplies no custom key; null comes back whatever the request holds.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string result = null;
            return result;
        }
    }
}
namespace Valnoria
{
    /// <summary>
    /// Plain container of 32 string properties, MyProperty1 to MyProperty32, each read and written
    /// through its own private field with no validation or conversion. Every field starts as null,
    /// so reading a property that was never set gives null rather than an empty string.
    /// </summary>
    public class ModelPrint
    {
        /// <summary>
        /// Backing store for MyProperty1; the same one-field-per-property pairing repeats for each
        /// number up to 32.
        /// </summary>
        string MyField1;

        /// <summary>
        /// The number in each property name matches the number of its field, so editing one pair
        /// leaves the others untouched.
        /// </summary>
        public string MyProperty1
        {
            get { return MyField1; }
            set { MyField1 = value; }
        }
        string MyField2;

        public string MyProperty2
        {
            get { return MyField2; }
            set { MyField2 = value; }
        }
        string MyField3;

        public string MyProperty3
        {
            get { return MyField3; }
            set { MyField3 = value; }
        }
        string MyField4;

        public string MyProperty4
        {
            get { return MyField4; }
            set { MyField4 = value; }
        }
        string MyField5;

        public string MyProperty5
        {
            get { return MyField5; }
            set { MyField5 = value; }
        }
        string MyField6;

        public string MyProperty6
        {
            get { return MyField6; }
            set { MyField6 = value; }
        }
        string MyField7;

        public string MyProperty7
        {
            get { return MyField7; }
            set { MyField7 = value; }
        }
        string MyField8;

        public string MyProperty8
        {
            get { return MyField8; }
            set { MyField8 = value; }
        }
        string MyField9;

        public string MyProperty9
        {
            get { return MyField9; }
            set { MyField9 = value; }
        }
        string MyField10;

        public string MyProperty10
        {
            get { return MyField10; }
            set { MyField10 = value; }
        }
        string MyField11;

        public string MyProperty11
        {
            get { return MyField11; }
            set { MyField11 = value; }
        }
        string MyField12;

        public string MyProperty12
        {
            get { return MyField12; }
            set { MyField12 = value; }
        }
        string MyField13;

        public string MyProperty13
        {
            get { return MyField13; }
            set { MyField13 = value; }
        }
        string MyField14;

        public string MyProperty14
        {
            get { return MyField14; }
            set { MyField14 = value; }
        }
        string MyField15;

        public string MyProperty15
        {
            get { return MyField15; }
            set { MyField15 = value; }
        }
        string MyField16;

        public string MyProperty16
        {
            get { return MyField16; }
            set { MyField16 = value; }
        }
        string MyField17;

        public string MyProperty17
        {
            get { return MyField17; }
            set { MyField17 = value; }
        }
        string MyField18;

        public string MyProperty18
        {
            get { return MyField18; }
            set { MyField18 = value; }
        }
        string MyField19;

        public string MyProperty19
        {
            get { return MyField19; }
            set { MyField19 = value; }
        }
        string MyField20;

        public string MyProperty20
        {
            get { return MyField20; }
            set { MyField20 = value; }
        }
        string MyField21;

        public string MyProperty21
        {
            get { return MyField21; }
            set { MyField21 = value; }
        }
        string MyField22;

        public string MyProperty22
        {
            get { return MyField22; }
            set { MyField22 = value; }
        }
        string MyField23;

        public string MyProperty23
        {
            get { return MyField23; }
            set { MyField23 = value; }
        }
        string MyField24;

        public string MyProperty24
        {
            get { return MyField24; }
            set { MyField24 = value; }
        }
        string MyField25;

        public string MyProperty25
        {
            get { return MyField25; }
            set { MyField25 = value; }
        }
        string MyField26;

        public string MyProperty26
        {
            get { return MyField26; }
            set { MyField26 = value; }
        }
        string MyField27;

        public string MyProperty27
        {
            get { return MyField27; }
            set { MyField27 = value; }
        }
        string MyField28;

        public string MyProperty28
        {
            get { return MyField28; }
            set { MyField28 = value; }
        }
        string MyField29;

        public string MyProperty29
        {
            get { return MyField29; }
            set { MyField29 = value; }
        }
        string MyField30;

        public string MyProperty30
        {
            get { return MyField30; }
            set { MyField30 = value; }
        }
        string MyField31;

        public string MyProperty31
        {
            get { return MyField31; }
            set { MyField31 = value; }
        }
        string MyField32;

        /// <summary>
        /// Last of the 32 pairs; adding another value means adding a new field and property that
        /// continue the same numbering.
        /// </summary>
        public string MyProperty32
        {
            get { return MyField32; }
            set { MyField32 = value; }
        }
    }
}



namespace Valnoria.VipSoft
{
     /// <summary>
     /// The class name differs from its resource: it loads Sktuikuai.rpt, and its cache companion
     /// is named CachedSktuikuai rather than after this class.
     /// </summary>
     public class RefundSlipReport: ReportClass
    {
        public RefundSlipReport()
        {
        }

        /// <summary>
        /// ResourceName and FullResourceName both use "Sktuikuai", not "RefundSlipReport". The
        /// embedded file is found by this string, not by the class name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Sktuikuai.rpt";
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
                return "Valnoria.VipSoft.Sktuikuai.rpt";
            }
            set
            {
            }
        }


        /// <summary>
        /// Section1 to Section5 again map to indexes 0 to 4.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)] 
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}

namespace Valnoria.VipSoft
{
    /// <summary>
    /// Cache companion that creates RefundSlipReport instances; its name follows the .rpt file
    /// rather than the report class.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedSktuikuai : System.ComponentModel.Component, ICachedReport
    {
        public CachedSktuikuai()
        {
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // Makes a new RefundSlipReport on each call and gives it this component's Site.
            RefundSlipReport result = new RefundSlipReport();
            result.Site = base.Site;
            return result;
        }

        /// <summary>
        /// Supplies no custom cache key; the result is null for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string result = null;
            return result;
        }
    }
}
namespace 打印吧
{
    /// <summary>
    /// STAThread on Main puts the UI thread in a single-threaded COM apartment, which Windows Forms
    /// needs for features such as the clipboard and common dialogs.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Turns on themed drawing for controls. It has to run before any control is created,
            // so it comes first.
            Application.EnableVisualStyles();
            // Makes GDI-based TextRenderer text the default for controls that support both
            // renderers. This call must happen before the first window is created, or Windows
            // Forms throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // Shows a new Form1 and runs the message loop on this thread; Main returns, and the
            // process can exit, once that form is closed.
            Application.Run (new Form1());
        }
    }
}
