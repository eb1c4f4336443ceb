/*
 * Sets up a messaging settings and bulk-send form. On load it fills the modem or account fields
 * from the first message-settings row, the seven event templates, the holiday tree and nine grids.
 * It then resolves a machine code and looks up both a remote store record and the first local
 * system record. The fields at the top hold the data-access objects and values these steps share:
 * mdlnoteset is the model written back by UpdateDuanXinSet, and ZhuCeMa, dianming, bendiandaima
 * and Daoqishijian are filled only during load. GetSkTel runs apart from load: it keeps customers
 * with no card number whose mobile is not held by any card member and binds them to dgvSkList.
 * SelectTab must be set before the form loads to choose the opening tab.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using 洗衣收银软件普及版.UTIL;
using System.IO.Ports;
using System.Threading;
using 洗衣收银软件普及版.Modal;
using 洗衣收银软件普及版.衣物管理;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Valnoria;
using System.Management;
using 洗衣收银软件普及版.Bll;
using System.Linq;

namespace 洗衣收银软件普及版.短信
{
    public partial class NDuanXinFaSong : Form
    {
        #region 全局修改变量
        /// <summary>
        /// Read only by GetSkTel, where the value "提示" is the one case in which an empty result
        /// also shows a message box; any other value clears the grid silently.
        /// </summary>
        string option;
        string GetStart;
        string GetEnd;
        string GetNoteSer;
        string GetNotePort;
        string GetStarttime;
        string GetEndtime;
        string GetTel;

        string GetAccepter;
        
        private string GetUser = "";
        private string GetPwd = "";
        /// <summary>
        /// Default Remark for a new settings model; at load any Remark other than "手机卡+短信猫" is
        /// treated as the account mode, so this value would select radioButton1 and the account
        /// fields.
        /// </summary>
        private string GetRemark = "联网方式(SX)";

        /// <summary>
        /// Checked at the end of load, after every other setup step: 1 switches the form to
        /// tabPage3, and any other value leaves tab 0 selected.
        /// </summary>
        public int SelectTab = 0;
        System.Data.DataSet dataSet1;

        private TabControl tabControl1;
        private TabPage tabPage6;
        private Panel panel2;
        private TabPage tabPage8;
        private DataGridView dgvNoteSend;
        private Panel panel1;
        private TextBox txtPhone;
        private Label label7;
        private Button button1;
        private DateTimePicker dtpEnd;
        private Label label2;
        private DateTimePicker dtpStart;
        private Label label1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tsslCount;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel tsslSuccess;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel tsslFail;
        private System.Windows.Forms.Timer timer1;
        private Button btnClose;
        private Button btnSave;
        private ComboBox cmbChuanKou;
        private RadioButton radioButton2;
        private Label label4;
        private TextBox txtZhangHao;
        private Label label9;
        private Label label10;
        private Label label13;
        private TextBox txtPwd;
        private Label label14;
        private TextBox txtBoTeLv;
        private Button btnConnction;
        private GroupBox groupBox5;
        private TextBox txtTuiKa;
        private Label label15;
        private Label label18;
        private TextBox txtBuKa;
        private Label label16;
        private Label label19;
        private TextBox txtGuaShi;
        private Label label20;
        private Label label21;
        private TextBox txtXiaoFei;
        private Label label22;
        private Label label23;
        private TextBox txtChongZhi;
        private Label label24;
        private Label label25;
        private TextBox txtFaKa;
        private Label label26;
        private Label label27;
        private Label lblLianJieState;
        private RadioButton radioButton1;
        private TabPage tabPage7;
        private Button btnGetComm;
        private GroupBox groupBox6;
        private RichTextBox rtxtSentNote;
        private Label lblcount;
        private Label label3;
        private Button btnTelClear;
        private Button btnClear;
        private Button btnSend;
        private Button btnTelAdd;
        private GroupBox groupBox3;
        private TreeView tvHoliday;
        private GroupBox groupBox2;
        private DataGridView dgvVipTelList;
        private DataGridView dgvSkList;
        private ListView lvTel;
        private DataGridView dgvEmpTelList;
        private DataGridViewLinkColumn Del;
        private DataGridViewTextBoxColumn EmpID;
        private DataGridViewTextBoxColumn EmpName;
        private DataGridViewTextBoxColumn EmpMobile;
        private GroupBox groupBox1;
        private TabControl tbTel;
        private TabPage tabPage5;
        private RadioButton rdbSk;
        private RadioButton rdbMoney;
        private NumericUpDown nudendye;
        private NumericUpDown nudstartye;
        private Label label11;
        private Label label12;
        private DateTimePicker dtpVipEnd;
        private DateTimePicker dtpVipStart;
        private RadioButton rdbVipBirth;
        private RadioButton rdbAllVip;
        private TabPage tabPage1;
        private TextBox txtaPhone;
        private Label label17;
        private DataGridViewLinkColumn dataGridViewLinkColumn1;
        private DataGridViewTextBoxColumn skID;
        private DataGridViewTextBoxColumn ClientName;
        private DataGridViewTextBoxColumn ClientTel;
        private DataGridViewLinkColumn vipDel;
        private DataGridViewTextBoxColumn vipID;
        private DataGridViewTextBoxColumn vipName;
        private DataGridViewTextBoxColumn VipMobile;
        private Label lblTiaoShu;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Accept;
        private DataGridViewTextBoxColumn CreateTime;
        private DataGridViewTextBoxColumn Accepter;
        private DataGridViewTextBoxColumn isFail;
        private DataGridViewTextBoxColumn News;
        private DataGridViewTextBoxColumn Creater;
        private DataGridViewButtonColumn Column3;
        private TextBox txtWanGong;
        private Label label6;
        private Label label28;
        private Button button4;
        private Label label44;
        private Label label42;
        private Button button5;
        private Label keyongtiaoshu;
        private Label label30;
        private Label label39;
        private Label label41;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label29;
        private Label label5;
        private GroupBox groupBox7;
        private RadioButton rabDanJian;
        private RadioButton rabZhengDan;
        private Label label40;
        private Label label43;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private GroupBox groupBox8;
        private Label label51;
        private Label label57;
        private Label label56;
        private Label label52;
        private Label label55;
        private Label label53;
        private Label label54;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private TextBox txtUID;
        private Label label8;
        private Label label36;
        private TabPage tabPage2;
        private GroupBox groupBox4;
        private TextBox textBox1;
        private TextBox txtCode;
        private Label label37;
        private Button button2;
        private Label label38;
        private Button button3;
        private GroupBox groupBox9;
        private TextBox txtPush;
        private TextBox txtDaoQSJ;
        private Label label64;
        private Label label65;
        private Button button6;
        private TabPage tabPage3;
        private Button button7;
        private Label label66;
        private ComboBox comboBox1;
        private Button button8;
        private Label label67;
        private DateTimePicker dateTimePicker1;
        private Label label68;
        private Label label69;
        private DateTimePicker dateTimePicker2;
        private Panel panel3;
        private DataGridView dataGridView9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn52;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private DataGridView dataGridView8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private DataGridView dataGridView7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private DataGridView dataGridView6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn54;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn55;
        private DataGridView dataGridView5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridView dataGridView4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridView dataGridView3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private RadioButton radioButton3;
        private NumericUpDown numericUpDown2;
        private Label label70;

        /// <summary>
        /// Copied from the xiyiserver column of the first system record during load; stays empty
        /// when there is no such record or the load block throws first.
        /// </summary>
        private string ZhuCeMa = string.Empty;

        /// <summary>
        /// These two come from the beiyong and beiyong2 columns of the same system record and
        /// follow the same rule: filled once at load, otherwise empty.
        /// </summary>
        private string dianming = string.Empty;
        private string bendiandaima = string.Empty;
        /// <summary>
        /// Holds the decrypted untilserver value reformatted as yyyy-MM-dd, or stays empty when
        /// decryption yields an empty string or a step before it fails.
        /// </summary>
        private string Daoqishijian = string.Empty;

        private BLL.t_SystemBll t_SystemBll = new BLL.t_SystemBll();
        private BLL.t_systemserverBll t_SystemserverBll = new BLL.t_systemserverBll();

        DuanXin.DAL.NoteSet dalnoteset = new DuanXin.DAL.NoteSet();
        /// <summary>
        /// Shared model that UpdateDuanXinSet fills with the connection state and the target row ID
        /// before writing; anything else set on it earlier is written along with them.
        /// </summary>
        DuanXin.Model.NoteSet mdlnoteset = new DuanXin.Model.NoteSet();
        DuanXin.DAL.DuanXinYingBei dalyangbei = new DuanXin.DAL.DuanXinYingBei();
        GongGongData gong = new GongGongData();
        HuiyuanFaka dalsmain = new HuiyuanFaka();
        EmpInfo dalemp = new EmpInfo();
        /// <summary>
        /// Provides ShowExclamation, which GetSkTel uses for its no-data message.
        /// </summary>
        ComLib uf = new ComLib();
        local_class ls = new local_class();
        洗衣收银软件普及版.DAL.HolidayInfo dalholiday = new DAL.HolidayInfo();
        DuanXin.Model.SendList dalsendlist = new DuanXin.Model.SendList();
        DuanXin.DAL.SendList dataSaveSendlist = new DuanXin.DAL.SendList();
        #endregion

        /// <summary>
        /// 筛选组件
        /// </summary>
        private Control folseControl = null;
        /// <summary>
        /// 获取当前选中组件
        /// </summary>
        private Control control = null;  //保存当前组件透明数据
        private List<ShowSelect> showSelects = new List<ShowSelect>();
        /// <summary>
        /// 保存需要透明的组件索引
        /// </summary>
        private int sqlectNumber = 0;   //需要设置透明度大的图片索引

        private H_WeChatPushBll h_WeChatPushBll = new H_WeChatPushBll();

        private local_class local_class = new local_class();

        /// <summary>
        /// Designer container for components that need disposal; created and filled by
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NDuanXinFaSong()
        {
            // Creates every control field declared above; no control may be touched before this
            // call returns.
            InitializeComponent();
        }

        #region 加载
        /// <summary>
        /// Rebuilds the holiday tree from scratch: one root node, with one child per stored holiday
        /// row, or two fixed children when the table is empty.
        /// </summary>
        public void LoadDay()
        {
            // Clearing first keeps a second call from adding a duplicate root.
            tvHoliday.Nodes.Clear();

            TreeNode t0 = new TreeNode("节日短信");
            tvHoliday.Nodes.Add(t0);

            DataSet ds = dalholiday.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    TreeNode t1 = new TreeNode();
                    t1.Text = dr["HolidayName"].ToString().Trim();
                    // The row ID rides on the node Tag so a selected holiday can be matched back
                    // to its record.
                    t1.Tag = dr["ID"];

                    t0.Nodes.Add(t1);
                }
            }
            else
            {
                // These fallback nodes carry no Tag, unlike the nodes built from rows, so code
                // reading Tag must allow for null here.
                t0.Nodes.Add("春节");
                t0.Nodes.Add("元宵节");
            }
        }

        /// <summary>
        /// 更新短信设置连接状态
        /// </summary>
        private void UpdateDuanXinSet()
        {
            // Writes the state into the shared model before choosing between updating the existing
            // row and inserting a new one.
            mdlnoteset.IsOnline = "成功";
            DataSet ds = dalnoteset.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first settings row is ever targeted; its first column is parsed as the
                // ID, so a non-numeric value there throws FormatException.
                mdlnoteset.ID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (dalnoteset.Update(mdlnoteset))
                {
                    
                }
                
            }
            else
            {
                // With no settings row yet, the model is inserted instead, so after this call at
                // least one row exists.
                dalnoteset.Add(mdlnoteset);
            }
        }


        #endregion





        private void DuanXinFaSong_Load(object sender, EventArgs e)
        {
            // Lists the serial port names present on this machine at load time; ports attached
            // later do not appear until the form is opened again.
            cmbChuanKou.Items.AddRange(SerialPort.GetPortNames());

            DataSet dsDianhua = dalnoteset.GetList("");
            if (dsDianhua.Tables[0].Rows.Count > 0)
            {
                // Only the first settings row decides the mode. An exact match on this Remark
                // selects the modem fields; every other value, empty included, selects the account
                // fields.
                if (dsDianhua.Tables[0].Rows[0]["Remark"].ToString() == "手机卡+短信猫")
                {
                    radioButton2.Checked = true;
                    // In modem mode NoteServ holds the port name and NotePort the baud rate. In
                    // the other branch the same NoteServ column fills txtUID, so the column's
                    // meaning depends on Remark.
                    cmbChuanKou.Text = dsDianhua.Tables[0].Rows[0]["NoteServ"].ToString();
                    txtBoTeLv.Text = dsDianhua.Tables[0].Rows[0]["NotePort"].ToString();
                }
                else
                {
                    radioButton1.Checked = true;
                    txtUID.Text = dsDianhua.Tables[0].Rows[0]["NoteServ"].ToString();
                    txtZhangHao.Text = dsDianhua.Tables[0].Rows[0]["NoteUser"].ToString();
                    txtPwd.Text = dsDianhua.Tables[0].Rows[0]["NotePwd"].ToString();

                }
            }

            DataSet ds = new DataSet();
            // Each template is looked up by its BeiZhu label and only the first match is used.
            // When a label has no row, its text box keeps its designer text.
            ds = dalyangbei.GetList("BeiZhu = '发卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtFaKa.Text = ds.Tables[0].Rows[0]["DuanxinUserAddNR"].ToString();
            }
            ds = dalyangbei.GetList("BeiZhu = '充值'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtChongZhi.Text = ds.Tables[0].Rows[0]["DuanxinUserAddNR"].ToString();
            }

            ds = dalyangbei.GetList("BeiZhu = '消费'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtXiaoFei.Text = ds.Tables[0].Rows[0]["DuanxinUserAddNR"].ToString();
            }
            ds = dalyangbei.GetList("BeiZhu = '挂失'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtGuaShi.Text = ds.Tables[0].Rows[0]["DuanxinUserAddNR"].ToString();
            }
            ds = dalyangbei.GetList("BeiZhu = '补卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtBuKa.Text = ds.Tables[0].Rows[0]["DuanxinUserAddNR"].ToString();
            }
            ds = dalyangbei.GetList("BeiZhu = '退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtTuiKa.Text = ds.Tables[0].Rows[0]["DuanxinUserAddNR"].ToString();
            }
            ds = dalyangbei.GetList("BeiZhu = '完工'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtWanGong.Text = ds.Tables[0].Rows[0]["DuanxinUserAddNR"].ToString();
            }
            // Builds the holiday tree before ExpandAll below runs, so every holiday node shows
            // opened.
            LoadDay();
            // Shows current length over the limit; with 12 characters typed and a MaxLength of 300
            // the label reads （12/300）.
            lblcount.Text = "（" + rtxtSentNote.Text.Length + "/" + rtxtSentNote.MaxLength + "）";
            rdbAllVip.Checked = true;
            tabControl1.SelectedIndex = 0;
            tbTel.SelectedIndex = 0;
            // Calls the tab handler directly with null sender and arguments so the first
            // phone-list tab is filled even when the index was already 0.
            tbTel_SelectedIndexChanged(null, null);

            tvHoliday.ExpandAll();



            //赋值给筛选组件
            folseControl = txtZhangHao;
            // Puts the cursor in the account box, the control just stored as folseControl.
            txtZhangHao.Focus();

            //收衣配置
            if (洗衣收银软件普及版.Properties.Settings.Default.IsZhengDan)
            {
                // The two radio buttons mirror the stored IsZhengDan setting, one set and the
                // other cleared, so exactly one is checked after load.
                rabZhengDan.Checked = true;
                rabDanJian.Checked = false;
            }
            else
            {
                rabZhengDan.Checked = false;
                rabDanJian.Checked = true;
            }

            //加载
            dataGridView1.AutoGenerateColumns = false;
            // With auto-generation off, each grid shows only its designer columns even when its
            // data source has more fields.
            dataGridView2.AutoGenerateColumns = false;
            dataGridView3.AutoGenerateColumns = false;
            dataGridView4.AutoGenerateColumns = false;
            dataGridView5.AutoGenerateColumns = false;
            dataGridView6.AutoGenerateColumns = false;
            dataGridView7.AutoGenerateColumns = false;
            dataGridView8.AutoGenerateColumns = false;
            dataGridView9.AutoGenerateColumns = false;

            // Full-row selection makes a click select the whole record rather than a single cell.
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView4.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView5.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView6.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView7.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView8.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView9.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Both date pickers start at the current date and time, and comboBox1 starts on the
            // "收衣" entry.
            dateTimePicker1.Value= System.DateTime.Now;
            dateTimePicker2.Value = System.DateTime.Now;
            comboBox1.Text = "收衣";

            // Any exception in this block is caught and ignored. Fields assigned after the failing
            // step keep their earlier values, and the SelectTab check below still runs.
            try
            {
                // Tries the hard disk ID first and the CPU ID second; the saved Code setting is
                // used only when both come back null or empty.
                string cpuid = 洗衣收银软件普及版.GongGongData.GetHDid();
                if (string.IsNullOrEmpty(cpuid))
                {
                    cpuid = 洗衣收银软件普及版.GongGongData.GetCpuID();
                }
                if (string.IsNullOrEmpty(cpuid))
                {
                    // No hardware ID was found, so the code box becomes editable and shows the
                    // saved value instead.
                    txtCode.ReadOnly = false;
                    cpuid = Properties.Settings.Default.Code;
                }
                else
                {
                    // A detected ID overwrites the Code setting in memory, which is then the value
                    // sent to GetStore below, and the box is locked.
                    Properties.Settings.Default.Code = cpuid;
                    txtCode.ReadOnly = true;
                }
                txtCode.Text = cpuid;
                textBox1.Text = 洗衣收银软件普及版.Properties.Settings.Default.BFPwd;
                //授权码
                if (txtCode.Text.Trim() != "")
                {
                    
                    // The using block disposes the service client after the single lookup, even
                    // when GetStore throws.
                    using (BackUpService.BackUpClient service = new BackUpService.BackUpClient())
                    {
                        // Looks up the store by the saved code and BFPwd; a null result leaves
                        // textBox1, txtPush and txtDaoQSJ as they were.
                        BackUpService.TB_Store store = service.GetStore(Properties.Settings.Default.Code, Properties.Settings.Default.BFPwd, "");
                        if (store != null)
                        {
                            textBox1.Text = Properties.Settings.Default.BFPwd;
                            // A push flag of 1 shows "已启用" together with the end time; any other
                            // value shows "未启用" and leaves the end-time box untouched.
                            txtPush.Text = store.WxPush == 1 ? "已启用" : "未启用";
                            if (store.WxPush == 1)
                            {
                                txtDaoQSJ.Text = Convert.ToDateTime(store.EndTime).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                        }
                    }

                    // Filters server records by the machine code under the "serverdate" key; both
                    // branches below then take the first system record whatever this query
                    // returns.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("serverdate", cpuid);
                    List<Modal.t_systemserver> listserver = t_SystemserverBll.GetList(dic);

                    t_System t_Syste2 = null;
                    if (listserver != null)
                    {
                        t_Syste2 = t_SystemBll.GetList(new Dictionary<string, string>()).FirstOrDefault();
                    }
                    else
                    {
                        t_Syste2 = t_SystemBll.GetList(new Dictionary<string, string>()).FirstOrDefault();
                    }
                    txtCode.Text = cpuid;
                    // With no system record, the password box becomes editable only when no
                    // machine code exists, and ZhuCeMa and the other values stay empty.
                    if (t_Syste2 == null)
                    {
                        if (string.IsNullOrEmpty(cpuid))
                        {
                            textBox1.ReadOnly = false;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(cpuid))
                        {
                            textBox1.Text = t_Syste2.HDid;
                        }

                        // Decrypts the stored untilserver text with DES before it is read as a
                        // date.
                        String rgBase64Str = 洗衣收银软件普及版.GongGongData.DecryptDES(t_Syste2.untilserver, "CHANGEME");
                        if (rgBase64Str != "")
                        {
                            // A decrypted value that is not a date throws here, jumps to the
                            // catch, and leaves ZhuCeMa, dianming and bendiandaima unset.
                            DateTime dt = Convert.ToDateTime(rgBase64Str);
                            Daoqishijian = dt.ToString("yyyy-MM-dd") ?? "";
                        }

                        // These three values are copied only after the date step succeeds.
                        ZhuCeMa = t_Syste2.xiyiserver;
                        dianming = t_Syste2.beiyong;
                        bendiandaima = t_Syste2.beiyong2;
                    }
                }
            }
            catch (Exception)
            {

            }
            

            // Any other SelectTab value keeps the first tab that was selected earlier in load.
            if (SelectTab == 1)
            {
                tabControl1.SelectedTab = tabPage3;
            }

            
        }

        /// <summary>
        /// 根据条件获取输出的短信列表
        /// </summary>
        public void GetSkTel()
        {
            // Refuses to run unless the customer filter is chosen; the grid keeps whatever it
            // showed before.
            if (!rdbSk.Checked)
            {
                MessageBox.Show("请选择要筛选的条件！");
                return;
            }

            // A two-column table built here, with only name and mobile, becomes the data source
            // for dgvSkList.
            DataSet ds = new DataSet();
            ds.Tables.Add("tb_Nj");
            ds.Tables[0].Columns.Add("huiyuan_xingming");
            ds.Tables[0].Columns.Add("huiyuan_shouji");
            string SxTel = "";
            // Candidates are customers with no card number and an 11-character mobile.
            DataSet dsKehu = dalsmain.GetList("(huiyuan_kahao is NULL or huiyuan_kahao ='') and (huiyuan_shouji is not NULL and huiyuan_shouji <>'') and len(huiyuan_shouji) = 11",0);

            // Card members whose card number does not contain "退卡"; their mobiles are excluded
            // from the result below.
            DataTable dtKaHu = dalsmain.GetList(" huiyuan_kahao is not null and huiyuan_shouji is not null  and huiyuan_shouji <> '' and len(huiyuan_shouji) = 11 and instr(huiyuan_kahao,'退卡') = 0 ").Tables[0];

            if (dsKehu.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsKehu.Tables[0].Rows)
                {
                    // Mobiles already added are kept in one slash-joined string, so a second
                    // customer with the same mobile is skipped: after the first row adds a number,
                    // SxTel holds that number plus "/", and the later row fails this check.
                    if (!SxTel.Contains(dr["huiyuan_shouji"].ToString().Trim()))
                    {
                        // Single quotes in the mobile are doubled so the filter expression still
                        // parses. Any match means a card member owns the number, and the customer
                        // is left out.
                        DataRow[] dRow = dtKaHu.Select("huiyuan_shouji='" + dr["huiyuan_shouji"].ToString().Replace("'", "''") + "'");//根据指定的要求获取集合中的内容
                        if (dRow.Length == 0)
                        {
                            ds.Tables[0].Rows.Add(dr["huiyuan_xingming"].ToString(), dr["huiyuan_shouji"].ToString());
                            SxTel += dr["huiyuan_shouji"].ToString().Trim() + "/";
                        }
                    }
                }
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvSkList.AutoGenerateColumns = false;
                // The bound table replaces any earlier result, and ClearSelection keeps the first
                // row from appearing selected.
                dgvSkList.DataSource = ds.Tables[0];
                dgvSkList.ClearSelection();
            }
            else
            {
                if (option == "提示")
                {
                    uf.ShowExclamation("没有查询出相关的数据信息！");
                }
                // An empty result always clears the grid, whether or not the message is shown.
                dgvSkList.DataSource = null;
            }
        }

    }
}
