/*
 * Windows Forms dialog that activates the software for one store. It collects the store's details,
 * the server host, the card types and an activation code. On confirm, the code is decrypted with a
 * fixed key and checked in two ways: it must contain a fragment of the store code, and its
 * trailing date must not have passed. After that it writes the registration, store, basic-info,
 * edition and server-address records, and saves the web service URL setting. On load it fills the
 * fields from the first existing store and registration rows, and locks them once a registration
 * has a card type recorded.
 */
namespace 洗衣收银软件普及版.Zhuce
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Maticsoft.BLL;
    using System.Text.RegularExpressions;

    public class Frmzhuce : Form
    {
        private Button btnExit;
        private Button btnOk;
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Trimmed store code, captured when the user confirms; the activation fragment check reads
        /// it.
        /// </summary>
        private string jiqima = string.Empty;
        private t_dianhua_dizhi bll = new t_dianhua_dizhi();
        private t_jibenxinxi jibenbll = new t_jibenxinxi();
        private t_regite regiteBll = new t_regite();
        /// <summary>
        /// First store row loaded at startup, or the row created by Savemendianinfo. Its being
        /// non-null decides between update and insert.
        /// </summary>
        private Maticsoft.Model.t_dianhua_dizhi currmendian = null;
        private TextBox txtDianming;
        private TextBox txtJiqima;
        private TextBox txtJihuoma;
        private TextBox txtluming;
        private TextBox txtQuyu;
        private TextBox txtfuwuqi;
        private Button button1;
        private CheckBox cbCitiao;
        private CheckBox cbShepin;

        public Frmzhuce()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the region picker modally and copies its Quyu value into the region box only when
        /// the picker returns OK; cancelling leaves the current text unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Frmquyu q = new Frmquyu();
            DialogResult dia = q.ShowDialog();
            if (dia == DialogResult.OK)
            {
                this.txtQuyu.Text = q.Quyu; 
            }
        }

        /// <summary>
        /// Ends the whole application rather than just closing this dialog.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Validates input, then the activation code, then persists everything. Each failure shows
        /// a message and stops before any record is written. Only full success sets DialogResult to
        /// OK, which closes the dialog when it is shown modally.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string jihuoma = this.txtJihuoma.Text.Trim();
            this.jiqima = this.txtJiqima.Text.Trim();

            if (string.IsNullOrEmpty(this.jiqima) || string.IsNullOrEmpty(jihuoma))
            {
                MessageBox.Show("请填写完整！");
            }
            else
            {
                // At least one card type is required, because cardType is stored as the card-type
                // remark. Load later treats a non-empty remark as meaning the software is already
                // registered.
                if (!this.cbCitiao.Checked && !this.cbShepin.Checked)
                {
                    MessageBox.Show("至少要选择一种会员卡类型！");
                    return;
                }

                // Builds the card-type label in a fixed order: with both boxes checked it becomes
                // "射频卡/磁条卡", and with one box it is just that card's name.
                string cardType = string.Empty;
                if (this.cbShepin.Checked)
                {
                    cardType = "射频卡";
                }
                if (this.cbCitiao.Checked)
                {
                    if (string.IsNullOrEmpty(cardType))
                    {
                        cardType = "磁条卡";
                    }
                    else
                    {
                        cardType += "/磁条卡";
                    }
                }

                string decoderStr=string.Empty;
                try
                {
                    // Any exception from decryption, such as malformed input, is reported to the
                    // user as a wrong activation code.
                    decoderStr = GongGongData.DecryptStr(jihuoma, "albero");
                }
                catch { MessageBox.Show("激活码有误！"); return; }
                string jiegu = string.Empty;
                // Takes the first two and last two characters of the store code. For example,
                // "ABC12345" gives "AB45", while a code of four characters or fewer, such as
                // "AB12", is used whole. The decrypted text must contain this fragment.
                if (this.jiqima.Length > 4)
                {
                    jiegu = this.jiqima.Substring(0, 2) + this.jiqima.Substring(this.jiqima.Length - 2);
                }
                else
                {
                    jiegu = this.jiqima;
                }
                if (!decoderStr.Contains(jiegu))
                {
                    MessageBox.Show("激活码有误！");
                }
                else
                {
                    //解密日期
                    string dateMi = decoderStr.Substring(decoderStr.Length - 6);
                    // Reads the last six decrypted characters as YYMMDD and expands them to
                    // "20YY-MM-DD". A code stays valid through the end of that day, 23:59:59, and
                    // unparsable digits are rejected as a wrong code.
                    string dateS = "20" + dateMi.Substring(0, 2) + "-"
                         + dateMi.Substring(2, 2) + "-" + dateMi.Substring(4);
                    try
                    {
                        if (DateTime.Now > DateTime.Parse(dateS + " 23:59:59"))
                        {
                            MessageBox.Show("激活码有误！");
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("激活码有误！");
                        return;
                    }

                    // Called with an empty filter; only the first returned registration row is
                    // updated, and a new row is added when none exists.
                    List<Maticsoft.Model.t_regite> regiteL = this.regiteBll.GetModelList("");
                    if (regiteL != null && regiteL.Count > 0)
                    {
                        //更新注册信息
                        regiteL[0].Daoqitime = GongGongData.EncryptStr(dateS, "albero"); 
                        regiteL[0].Jihuoma = jihuoma;
                        regiteL[0].Zhucetime = DateTime.Now.ToString();
                        regiteL[0].Remark = cardType;

                        // The three saves are separate statements, so all of them run even if an
                        // earlier one fails. Success requires all three to return true.
                        bool res1 = this.regiteBll.Update(regiteL[0]);
                        bool res2 = Savemendianinfo();
                        bool res3 = Savejiben(cardType);
                        if (res1 && res2 && res3)
                        {
                            // Flags the running program as registered. This is set only after all
                            // three saves succeed.
                            Comment.iszhuceban = true;

                            // Ensures the first edition row is named "注册版", adding one if the
                            // table is empty and updating only if the name differs.
                            softbanben bllsoftbanben = new softbanben();
                            List<Maticsoft.Model.softbanben> modlist = bllsoftbanben.GetModelList("");
                            if (modlist == null || modlist.Count <= 0)
                            {
                                bllsoftbanben.Add(new Maticsoft.Model.softbanben() { remark = "", softname = "注册版" });
                            }
                            else
                            {
                                if (modlist[0].softname != "注册版")
                                {
                                    modlist[0].softname = "注册版";
                                    bllsoftbanben.Update(modlist[0]);
                                }
                            }

                            // Rebuilds the service URL from the host entered in the server box.
                            // Load extracts that same host with its regex, so the two stay
                            // consistent.
                            string serveradd = string.Format("http://{0}/WebService1.asmx", this.txtfuwuqi.Text.Trim());
                            Properties.Settings.Default.洗衣收银软件普及版_velritix_WebService1 = serveradd;
                            Properties.Settings.Default.Save();

                            // Stores the same URL in the first address row, or adds one, alongside
                            // the saved application setting.
                            zbaddress bllzb = new zbaddress();
                            List<Maticsoft.Model.zbaddress> zbmod = bllzb.GetModelList("");
                            if (zbmod == null || zbmod.Count <= 0)
                            {
                                bllzb.Add(new Maticsoft.Model.zbaddress() { address = serveradd, remark = "" });
                            }
                            else
                            {
                                zbmod[0].address = serveradd;
                                bllzb.Update(zbmod[0]);
                            }

                            MessageBox.Show("注册成功！");
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MessageBox.Show("操作失败！");
                        }
                    }
                    else
                    {
                        //新增注册信息
                        bool res1 = this.regiteBll.Add(new Maticsoft.Model.t_regite()
                        {
                            Createtime = DateTime.Now.ToString(),
                            Daoqitime = GongGongData.EncryptStr(dateS, "albero"),
                            CurrentTime = GongGongData.EncryptStr(DateTime.Now.ToString(), "albero"),
                            Jihuoma = jihuoma,
                            Remark = cardType,
                            Zhucetime = DateTime.Now.ToString()
                        });
                        // Same save order and success rule as the update branch above.
                        bool res2 = Savemendianinfo();
                        bool res3 = Savejiben(cardType);
                        if (res1 && res2 && res3)
                        {
                            Comment.iszhuceban = true;

                            //更新版本号
                            softbanben bllsoftbanben = new softbanben();
                            List <Maticsoft.Model.softbanben> modlist = bllsoftbanben.GetModelList("");
                            if (modlist == null || modlist.Count <= 0)
                            {
                                bllsoftbanben.Add(new Maticsoft.Model.softbanben() { remark="",softname="注册版"});
                            }
                            else
                            {
                                if (modlist[0].softname != "注册版")
                                {
                                    modlist[0].softname = "注册版";
                                    bllsoftbanben.Update(modlist[0]);
                                }
                            }
                            string serveradd = string.Format("http://{0}/WebService1.asmx", this.txtfuwuqi.Text.Trim());
                            Properties.Settings.Default.洗衣收银软件普及版_velritix_WebService1 = serveradd;
                            Properties.Settings.Default.Save();


                            zbaddress bllzb = new zbaddress();
                            List<Maticsoft.Model.zbaddress> zbmod = bllzb.GetModelList("");
                            if (zbmod == null || zbmod.Count <= 0)
                            {
                                bllzb.Add(new Maticsoft.Model.zbaddress() { address = serveradd, remark = "" });
                            }
                            else
                            {
                                zbmod[0].address = serveradd;
                                bllzb.Update(zbmod[0]);
                            }
                            
                            MessageBox.Show("注册成功！");
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MessageBox.Show("操作失败！");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the card type into the first basic-info row, or into a new row when the list is
        /// empty. It returns the result of the Add or Update call. The list is used without a null
        /// check.
        /// </summary>
        private bool Savejiben(string cardType)
        {
            List<Maticsoft.Model.t_jibenxinxi> jibenL = this.jibenbll.GetModelList("");
            if (jibenL.Count <= 0)
            {
                Maticsoft.Model.t_jibenxinxi jibenModel = new Maticsoft.Model.t_jibenxinxi();
                jibenModel.faka_leixing = cardType;
                return this.jibenbll.Add(jibenModel);
            }
            else
            {
                jibenL[0].faka_leixing = cardType;
                return this.jibenbll.Update(jibenL[0]);
            }
        }

        /// <summary>
        /// 保存或更新门店信息
        /// </summary>
        /// <returns></returns>
        private bool Savemendianinfo()
        {
            if (this.currmendian != null)
            {
                this.currmendian.dianming = this.txtDianming.Text.Trim();
                this.currmendian.dianma = this.txtJiqima.Text.Trim();
                this.currmendian.luming = this.txtluming.Text.Trim();
                this.currmendian.quyu = this.txtQuyu.Text.Trim();

                return this.bll.Update(this.currmendian);
            }
            else
            {
                // Keeps the new model in currmendian, so a later call in the same session takes
                // the update branch instead of adding a second row.
                this.currmendian = new Maticsoft.Model.t_dianhua_dizhi()
                {
                    dianming = this.txtDianming.Text.Trim(),
                    luming = this.txtluming.Text.Trim(),
                    dianma = this.txtJiqima.Text.Trim(),
                    dianhua = "",
                    remark = "",
                    dizhi = "",
                    gukexuzhi="",
                    quyu=this.txtQuyu.Text.Trim()
                };
                return this.bll.Add(this.currmendian);
            }
        }

        /// <summary>
        /// Returns the serial number of the first ATAPI disk, or an empty string if the lookup
        /// throws.
        /// </summary>
        private  string  GetDiskInfo()
        {
            try
            {
                GetHardId.HardDiskInfo hddInfo = GetHardId.AtapiDevice.GetHddInfo(0);
                string reslutStr = hddInfo.SerialNumber;

                return reslutStr;
            }
            catch { return ""; }
        }

        private void Frmzhuce_Load(object sender, EventArgs e)
        {
            string add = Properties.Settings.Default.洗衣收银软件普及版_velritix_WebService1.ToString();

            string re = "http://(.+)/.+";
            Match m = Regex.Match(add, re);
            this.txtfuwuqi.Text = m.Groups[1].Value;
            List<Maticsoft.Model.t_dianhua_dizhi> dianL = this.bll.GetModelList("");
            // An existing store makes the store code read-only, so the activation fragment check
            // always uses the saved code.
            if (dianL != null && dianL.Count > 0)
            {
                this.txtDianming.Text = dianL[0].dianming;
                this.txtluming.Text = dianL[0].luming;
                this.txtJiqima.Text = dianL[0].dianma;
                this.txtQuyu.Text = dianL[0].quyu;
                this. currmendian = dianL[0];

                this.txtJiqima.ReadOnly = true;
            }

            //加载注册信息
            List<Maticsoft.Model.t_regite> regiteL = regiteBll.GetModelList("");
            if (regiteL != null && regiteL.Count > 0)
            {
                // A non-empty card-type remark means activation already happened. The card choices
                // are hidden and the store and server fields are locked, leaving only the
                // activation code editable.
                if (!string.IsNullOrEmpty(regiteL[0].Remark))
                {
                    this.cbCitiao.Visible = false;
                    this.cbShepin.Visible = false;

                    this.txtDianming.ReadOnly = true;
                    this.txtfuwuqi.ReadOnly = true;
                    this.txtluming.ReadOnly = true;
                    this.txtQuyu.ReadOnly = true;
                }
            }
        }


        /// <summary>
        /// Creates and positions the controls and wires the Click and Load handlers. Both card-type
        /// boxes start checked, so the card-type check passes unless the user clears both.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtJiqima = new TextBox();
            this.txtJihuoma = new TextBox();
            this.btnOk = new Button();
            this.btnExit = new Button();
            this.txtDianming = new TextBox();
            this.label3 = new Label();
            this.txtluming = new TextBox();
            this.label4 = new Label();
            this.txtQuyu = new TextBox();
            this.label5 = new Label();
            this.txtfuwuqi = new TextBox();
            this.label6 = new Label();
            this.button1 = new Button();
            this.cbCitiao = new CheckBox();
            this.cbShepin = new CheckBox();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x49, 0xcb);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "本店代码：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x49, 0xf6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "激 活 码：";
            this.txtJiqima.Location = new Point(0x93, 200);
            this.txtJiqima.Name = "txtJiqima";
            this.txtJiqima.Size = new Size(0xf5, 0x15);
            this.txtJiqima.TabIndex = 2;
            this.txtJihuoma.Location = new Point(0x93, 0xf3);
            this.txtJihuoma.Name = "txtJihuoma";
            this.txtJihuoma.Size = new Size(0xf5, 0x15);
            this.txtJihuoma.TabIndex = 3;
            this.btnOk.Location = new Point(0xa5, 0x143);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x1d);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "激活";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnExit.Location = new Point(0x12e, 0x143);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x4b, 0x1d);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.txtDianming.Location = new Point(0x93, 0x72);
            this.txtDianming.Name = "txtDianming";
            this.txtDianming.Size = new Size(0xf5, 0x15);
            this.txtDianming.TabIndex = 7;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x49, 0x75);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "本店店名：";
            this.txtluming.Location = new Point(0x93, 0x9d);
            this.txtluming.Name = "txtluming";
            this.txtluming.Size = new Size(0xf5, 0x15);
            this.txtluming.TabIndex = 9;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x49, 160);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x41, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "本店路名：";
            this.txtQuyu.Location = new Point(0x93, 0x1c);
            this.txtQuyu.Name = "txtQuyu";
            this.txtQuyu.Size = new Size(0xf5, 0x15);
            this.txtQuyu.TabIndex = 11;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x49, 0x1f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x41, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "本店区域：";
            this.txtfuwuqi.Location = new Point(0x93, 0x47);
            this.txtfuwuqi.Name = "txtfuwuqi";
            this.txtfuwuqi.Size = new Size(0xf5, 0x15);
            this.txtfuwuqi.TabIndex = 13;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x49, 0x4a);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x41, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "服 务 器：";
            this.button1.Location = new Point(0x18c, 0x1a);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x3d, 0x17);
            this.button1.TabIndex = 14;
            this.button1.Text = "请选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.cbCitiao.AutoSize = true;
            this.cbCitiao.Checked = true;
            this.cbCitiao.CheckState = CheckState.Checked;
            this.cbCitiao.Location = new Point(0x92, 0x11b);
            this.cbCitiao.Name = "cbCitiao";
            this.cbCitiao.Size = new Size(60, 0x10);
            this.cbCitiao.TabIndex = 15;
            this.cbCitiao.Text = "磁条卡";
            this.cbCitiao.UseVisualStyleBackColor = true;
            this.cbShepin.AutoSize = true;
            this.cbShepin.Checked = true;
            this.cbShepin.CheckState = CheckState.Checked;
            this.cbShepin.Location = new Point(0x116, 0x11b);
            this.cbShepin.Name = "cbShepin";
            this.cbShepin.Size = new Size(60, 0x10);
            this.cbShepin.TabIndex = 15;
            this.cbShepin.Text = "射频卡";
            this.cbShepin.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            base.ClientSize = new Size(0x217, 0x176);
            base.Controls.Add(this.cbShepin);
            base.Controls.Add(this.cbCitiao);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.txtfuwuqi);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.txtQuyu);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.txtluming);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.txtDianming);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.btnExit);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.txtJihuoma);
            base.Controls.Add(this.txtJiqima);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Frmzhuce";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件注册";
            base.Load += new EventHandler(this.Frmzhuce_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Disposes designer components when called from Dispose, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
