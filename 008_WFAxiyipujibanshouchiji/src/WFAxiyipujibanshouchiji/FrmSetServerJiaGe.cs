/*
 * Edits the percentage rate stored in application settings for each laundry service. The 干洗, 水洗,
 * 精洗, 单烫 and 织补 rates appear in a read-only grid, while 加急 can be reached only through its button.
 * Clicking one of the six service buttons, or selecting a grid row, sets serverType and loads that
 * service's stored rate into numericUpDown1. Saving writes the spinner's value back into the
 * setting named by serverType, persists all settings, and rebuilds the grid so it shows the new
 * figure. serverType is the only state shared between the selection handlers and the save handler.
 */
namespace WFAxiyipujibanshouchiji
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using 洗衣收银软件普及版.Properties;
    using System.Collections.Generic;
    using System.Drawing;

    public class FrmSetServerJiaGe : Form
    {
        private Button btndantang;
        private Button btnganxi;
        private Button btnjiaji;
        private Button btnjingxi;
        private Button btnOK;
        private Button btnshuixi;
        private Button btnzhibu;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private System.ComponentModel.IContainer components = null;
        private DataGridView dataGridView1;
        private DataTable dt = new DataTable();
        private Label label1;
        private Label label2;
        private NumericUpDown numericUpDown1;
        private Panel panel6;
        /// <summary>
        /// Name of the service whose rate the spinner shows and the save button will write; it
        /// starts as 干洗 to match the button that is highlighted at design time.
        /// </summary>
        private string serverType = "干洗";

        public FrmSetServerJiaGe()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared Click handler for all six service buttons in panel6; the clicked button's Text
        /// chooses which setting is loaded.
        /// </summary>
        private void btnganxi_Click(object sender, EventArgs e)
        {
            Button b = sender as Button;
            // Every control in panel6 is a Button, so the cast holds; resetting all of them first
            // leaves only the clicked one highlighted in orange.
            for (int i = 0; i < this.panel6.Controls.Count; i++)
            {
                Button control = this.panel6.Controls[i] as Button;
                control.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            }
            b.BackColor = Color.FromArgb(0xff, 0x80, 0);
            this.serverType = b.Text;
            if (serverType != null)
            {
                if (!(serverType == "干洗"))
                {
                    if (serverType == "水洗")
                    {
                        // Assigning Value throws if the stored rate lies outside the spinner's 0
                        // to 10000 range.
                        this.numericUpDown1.Value = Settings.Default.水洗;
                        return;
                    }
                    if (serverType == "单烫")
                    {
                        this.numericUpDown1.Value = Settings.Default.单烫;
                        return;
                    }
                    if (serverType == "织补")
                    {
                        this.numericUpDown1.Value = Settings.Default.织补;
                        return;
                    }
                    if (serverType == "加急")
                    {
                        this.numericUpDown1.Value = Settings.Default.加急;
                        return;
                    }
                    // A text that matches no service leaves the spinner unchanged, although
                    // serverType has already taken the new text.
                    if (serverType != "精洗")
                    {
                        return;
                    }
                    this.numericUpDown1.Value = Settings.Default.精洗;
                }
                else
                {
                    this.numericUpDown1.Value = Settings.Default.干洗;
                }
            }
        }

        /// <summary>
        /// A grid row must be selected before anything is saved, even when serverType was set by a
        /// service button rather than by the grid.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                if (serverType != null)
                {
                    if (!(serverType == "干洗"))
                    {
                        if (serverType == "水洗")
                        {
                            // The spinner has no decimal places here, so the cast to int keeps the
                            // value as shown; for example, 85 is stored as 85.
                            Settings.Default.水洗 = (int) this.numericUpDown1.Value;
                        }
                        else if (serverType == "单烫")
                        {
                            Settings.Default.单烫 = (int) this.numericUpDown1.Value;
                        }
                        else if (serverType == "织补")
                        {
                            Settings.Default.织补 = (int) this.numericUpDown1.Value;
                        }
                        else if (serverType == "加急")
                        {
                            Settings.Default.加急 = (int) this.numericUpDown1.Value;
                        }
                        else if (serverType == "精洗")
                        {
                            Settings.Default.精洗 = (int) this.numericUpDown1.Value;
                        }
                    }
                    else
                    {
                        Settings.Default.干洗 = (int) this.numericUpDown1.Value;
                    }
                }
                // Save persists every setting at once, so the rate written above survives a
                // restart.
                Settings.Default.Save();
                MessageBox.Show("保存成功！");
                // Rebuilding the table makes the grid show the saved rate. Rebinding can move the
                // selection, which runs the selection handler again and resets serverType to the
                // newly selected row.
                this.NewMethod();
            }
            else
            {
                MessageBox.Show("请选择要修改的项！");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }


        /// <summary>
        /// Reads the service name from cell 1, which is the bound Fuwu column because hidden
        /// Column1 comes first. The event arguments are not used, so the null passed from
        /// SelectionChanged does no harm.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                string serverType = this.dataGridView1.SelectedRows[0].Cells[1].Value.ToString();
                this.serverType = serverType;
                if (serverType != null)
                {
                    if (!(serverType == "干洗"))
                    {
                        // The grid holds no 加急 row, so this chain has no branch for it.
                        if (serverType == "水洗")
                        {
                            this.numericUpDown1.Value = Settings.Default.水洗;
                        }
                        else if (serverType == "精洗")
                        {
                            this.numericUpDown1.Value = Settings.Default.精洗;
                        }
                        else if (serverType == "单烫")
                        {
                            this.numericUpDown1.Value = Settings.Default.单烫;
                        }
                        else if (serverType == "织补")
                        {
                            this.numericUpDown1.Value = Settings.Default.织补;
                        }
                    }
                    else
                    {
                        this.numericUpDown1.Value = Settings.Default.干洗;
                    }
                }
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Sends selection changes, including keyboard moves, through the same logic as a
            // click.
            this.dataGridView1_CellClick(sender, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmSetServerJiaGe_Load(object sender, EventArgs e)
        {
            // Turning off auto-generation limits the grid to the three designer columns, which
            // bind by DataPropertyName to Fuwu and BiLi.
            this.dataGridView1.AutoGenerateColumns = false;
            this.NewMethod();
        }

        private void InitializeComponent()
        {
            this.panel6 = new Panel();
            this.btnjiaji = new Button();
            this.btnzhibu = new Button();
            this.btndantang = new Button();
            this.btnjingxi = new Button();
            this.btnshuixi = new Button();
            this.btnganxi = new Button();
            this.label1 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label2 = new Label();
            this.btnOK = new Button();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.numericUpDown1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.panel6.Controls.Add(this.btnjiaji);
            this.panel6.Controls.Add(this.btnzhibu);
            this.panel6.Controls.Add(this.btndantang);
            this.panel6.Controls.Add(this.btnjingxi);
            this.panel6.Controls.Add(this.btnshuixi);
            this.panel6.Controls.Add(this.btnganxi);
            this.panel6.Location = new Point(0x197, 12);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0xfd, 0x79);
            this.panel6.TabIndex = 0x10;
            this.btnjiaji.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.btnjiaji.FlatStyle = FlatStyle.Popup;
            this.btnjiaji.Location = new Point(0xac, 0x41);
            this.btnjiaji.Name = "btnjiaji";
            this.btnjiaji.Size = new Size(0x4b, 30);
            this.btnjiaji.TabIndex = 10;
            this.btnjiaji.Text = "加急";
            this.btnjiaji.UseVisualStyleBackColor = false;
            this.btnjiaji.Click += new EventHandler(this.btnganxi_Click);
            this.btnzhibu.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.btnzhibu.FlatStyle = FlatStyle.Popup;
            this.btnzhibu.Location = new Point(0x5c, 0x41);
            this.btnzhibu.Name = "btnzhibu";
            this.btnzhibu.Size = new Size(0x4b, 30);
            this.btnzhibu.TabIndex = 9;
            this.btnzhibu.Text = "织补";
            this.btnzhibu.UseVisualStyleBackColor = false;
            this.btnzhibu.Click += new EventHandler(this.btnganxi_Click);
            this.btndantang.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.btndantang.FlatStyle = FlatStyle.Popup;
            this.btndantang.Location = new Point(12, 0x41);
            this.btndantang.Name = "btndantang";
            this.btndantang.Size = new Size(0x4b, 30);
            this.btndantang.TabIndex = 8;
            this.btndantang.Text = "单烫";
            this.btndantang.UseVisualStyleBackColor = false;
            this.btndantang.Click += new EventHandler(this.btnganxi_Click);
            this.btnjingxi.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.btnjingxi.FlatStyle = FlatStyle.Popup;
            this.btnjingxi.Location = new Point(0xac, 12);
            this.btnjingxi.Name = "btnjingxi";
            this.btnjingxi.Size = new Size(0x4b, 30);
            this.btnjingxi.TabIndex = 7;
            this.btnjingxi.Text = "精洗";
            this.btnjingxi.UseVisualStyleBackColor = false;
            this.btnjingxi.Click += new EventHandler(this.btnganxi_Click);
            this.btnshuixi.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.btnshuixi.FlatStyle = FlatStyle.Popup;
            this.btnshuixi.Location = new Point(0x5b, 12);
            this.btnshuixi.Name = "btnshuixi";
            this.btnshuixi.Size = new Size(0x4b, 30);
            this.btnshuixi.TabIndex = 6;
            this.btnshuixi.Text = "水洗";
            this.btnshuixi.UseVisualStyleBackColor = false;
            this.btnshuixi.Click += new EventHandler(this.btnganxi_Click);
            this.btnganxi.BackColor = Color.FromArgb(0xff, 0x80, 0);
            this.btnganxi.FlatStyle = FlatStyle.Popup;
            this.btnganxi.Location = new Point(12, 12);
            this.btnganxi.Name = "btnganxi";
            this.btnganxi.Size = new Size(0x4b, 30);
            this.btnganxi.TabIndex = 5;
            this.btnganxi.Text = "干洗";
            this.btnganxi.UseVisualStyleBackColor = false;
            this.btnganxi.Click += new EventHandler(this.btnganxi_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x71, 12);
            this.label1.TabIndex = 0x11;
            this.label1.Text = "设定衣物价格比例：";
            this.numericUpDown1.Location = new Point(0x7e, 15);
            this.numericUpDown1.Maximum = 10000M;
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(0x4d, 0x15);
            this.numericUpDown1.TabIndex = 0x12;
            this.numericUpDown1.Value = 100M;
            this.numericUpDown1.ValueChanged += new EventHandler(this.numericUpDown1_ValueChanged);
            this.label2.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label2.Location = new Point(0xbb, 0x10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(15, 0x11);
            this.label2.TabIndex = 0x13;
            this.label2.Text = "%";
            this.btnOK.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.btnOK.FlatStyle = FlatStyle.Popup;
            this.btnOK.Location = new Point(230, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 30);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.ButtonFace;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column3, this.Column2 });
            this.dataGridView1.Location = new Point(14, 0x30);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 0x17;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x12f, 0x112);
            this.dataGridView1.TabIndex = 21;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            this.Column3.DataPropertyName = "Fuwu";
            this.Column3.HeaderText = "服务";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 120;
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "BiLi";
            this.Column2.HeaderText = "占衣物价格比例（%）";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x147, 0x14e);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.numericUpDown1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.panel6);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmSetServerJiaGe";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设置";
            base.Load += new EventHandler(this.FrmSetServerJiaGe_Load);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.numericUpDown1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Builds a fresh two-column table with one row per service except 加急, reads each rate from
        /// settings, and binds the table as the grid's data source; both load and save call it.
        /// </summary>
        private void NewMethod()
        {
            this.dt = new DataTable();
            this.dt.Columns.Add("Fuwu");
            this.dt.Columns.Add("BiLi");
            DataRow row = this.dt.NewRow();
            row[0] = "干洗";
            row[1] = Settings.Default.干洗;
            this.dt.Rows.Add(row);
            DataRow row2 = this.dt.NewRow();
            row2[0] = "水洗";
            row2[1] = Settings.Default.水洗;
            this.dt.Rows.Add(row2);
            DataRow row3 = this.dt.NewRow();
            row3[0] = "精洗";
            row3[1] = Settings.Default.精洗;
            this.dt.Rows.Add(row3);
            DataRow row4 = this.dt.NewRow();
            row4[0] = "单烫";
            row4[1] = Settings.Default.单烫;
            this.dt.Rows.Add(row4);
            DataRow row5 = this.dt.NewRow();
            row5[0] = "织补";
            row5[1] = Settings.Default.织补;
            this.dt.Rows.Add(row5);
            this.dataGridView1.DataSource = this.dt;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
