/*
 * Records the completion of a production work order and splits its total quantity among the
 * workers of a department. The parameterized constructor fills the order, department and quantity
 * fields. Setting the department text fires txtsccj_TextChanged, which loads that department's
 * users into the grid through Works. Ticking grid checkboxes spreads the total evenly over the
 * ticked rows. cmdok_Click checks the allocation, rewrites the SOLROTIAWorks rows for the order,
 * updates SOLROTIADispatch, logs the SQL through Aqsj.aqsj, refreshes the owning FormWorkShop and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
    public class FormWorkProcess : System.Windows.Forms.Form
    {
        private DBConnect dbc;
        private DBFactory dbf = new DBFactory();
        private DataSet dataset = new DataSet();
        private System.Windows.Forms.DateTimePicker dtwcsj;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtgdh;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.DateTimePicker dtwcrq;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.CheckBox ckbsfwc;
        private System.Windows.Forms.TextBox txtsccj;
        private ComboBox combczy;
        private Label label1;
        private TextBox txtwcr;
        private GroupBox groupBox1;
        private DataGridView dataGridView1;
        /// <summary>
        /// Designer checkbox column; it stays at grid index 0 ahead of the data-bound columns,
        /// which is why Cells[0] is read as the tick state.
        /// </summary>
        private DataGridViewCheckBoxColumn 选中;
        /// <summary>
        /// Quantity to distribute, taken from the constructor argument; it is 0 when the
        /// parameterless constructor is used.
        /// </summary>
        float totalnum = 0;
        /// <summary>
        /// Count of ticked rows, recomputed from scratch on every checkbox click.
        /// </summary>
        int selectnum = 0;

        private System.ComponentModel.IContainer components = null;

        public FormWorkProcess()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        public FormWorkProcess(string id, string bmno, string bmname, float num)
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            // txtgdh must be set before txtsccj.Text because the TextChanged handler, wired in
            // InitializeComponent, runs Works immediately, and its query reads txtgdh.Text.
            this.txtgdh.Text = id;
            this.txtsccj.Tag = bmno;
            this.txtsccj.Text = bmname;
            this.totalnum = num;
            this.groupBox1.Text = "产值分配  总数量：" + totalnum.ToString();
            this.txtwcr.Text = Server.CurUserName;
        }

        private void FormWorkProcess_Load(object sender, System.EventArgs e)
        {
            this.txtwcr.Text = Server.CurUserName;
            // In this mode the allocation group is hidden and the width is cut to 320, which
            // leaves only the left group (x 14, width 266) on screen.
            if (Server.WorksType == "工序计件")
            {
                this.groupBox1.Visible = false;
                this.Width = 320;
            }
            else
            {
                this.groupBox1.Visible = true;
            }

        }

        private void cmdok_Click(object sender, System.EventArgs e)
        {
            float sum1 = 0;
            // A row whose tick or quantity cell is null or unparsable throws inside the try, and
            // the empty catch skips it, so it adds nothing to the sum.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                try
                {
                    if (bool.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString()) == true)
                    {
                        sum1 += float.Parse(dataGridView1.Rows[i].Cells["分配数量"].Value.ToString());
                    }
                }
                catch (Exception exp)
                {
                }
            }
            // For example, with a total of 100 and ticked rows of 60 and 50, sum1 is 110, so the
            // method returns before any database change.
            if (sum1 > this.totalnum)
            {
                MessageBox.Show("操作员的分配数量之和必须小于等于总数量！");
                return;
            }


            //生成完工SQL
            string sqlupdate = "";
            if (Server.DataType == 0)
            {
                // Concatenating a bool writes True or False; only this branch leaves it unquoted.
                // The time is the date part of dtwcrq plus the time of day of dtwcsj.
                sqlupdate = "update SOLROTIADispatch set 是否完成=" + this.ckbsfwc.Checked + ", 完成时间='" + this.dtwcrq.Value.Date.Add(this.dtwcsj.Value.TimeOfDay) + "'";
            }
            else
            {
                sqlupdate = "update SOLROTIADispatch set 是否完成='" + this.ckbsfwc.Checked + "', 完成时间='" + this.dtwcrq.Value.Date.Add(this.dtwcsj.Value.TimeOfDay) + "'";
            }
            // Operator and finisher names are converted to user ids by ClassUser.UserId. The WHERE
            // clause matches on both the order number and the department number kept in
            // txtsccj.Tag.
            sqlupdate += ", 操作员='" + ClassUser.UserId(combczy.Text) + "', 完成人='" + ClassUser.UserId(this.txtwcr.Text) + "' where 工单号=" + this.txtgdh.Text + " and 生产车间=" + this.txtsccj.Tag;

            //更新员工产值
            dbc.DeleteBySql("delete from SOLROTIAWorks where 工单号=" + this.txtgdh.Text);
            // The earlier delete means saving replaces the whole allocation for the order instead
            // of adding to it.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Set just before InsertBySql, so only failures of the insert itself are reported.
                // Parse or null errors on unticked or empty rows are ignored.
                bool inserting = false;
                try
                {
                    if (bool.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString()) == true)
                    {
                        float fpsl = float.Parse(dataGridView1.Rows[i].Cells["分配数量"].Value.ToString());
                        // Quote characters in the user id and name are doubled. The last value
                        // comes from ClassWorkPiece.ProductCategoryRate for this order.
                        string sqlinsert = "insert into SOLROTIAWorks values(" + this.txtgdh.Text + ",'" + dataGridView1.Rows[i].Cells["用户编号"].Value.ToString().Replace("'", "''") + "','" + dataGridView1.Rows[i].Cells["操作员"].Value.ToString().Replace("'", "''") + "'," + fpsl.ToString() + "," + ClassWorkPiece.ProductCategoryRate(this.txtgdh.Text) + ")";
                        inserting = true;
                        dbc.InsertBySql(sqlinsert);
                    }
                }
                catch (Exception ex)
                {
                    if (inserting)
                    {
                        MessageBox.Show("保存员工产值失败：" + ex.Message);
                        // Returning here skips the dispatch update and the log call. The delete
                        // and any inserts already executed stay in place.
                        return;
                    }
                }
            }

            //执行完工    
            dbc.UpdateBySql(sqlupdate);
            //安全设计
            Aqsj.aqsj("生产调度", "编辑", sqlupdate);
            ((FormWorkShop)this.Owner).loaddatagrid();
            // The Owner is cast to FormWorkShop before this point, so the form must be shown with
            // such an owner.
            this.Close();
        }

        private void txtwcr_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtsccj_TextChanged(object sender, EventArgs e)
        {
            if (txtsccj.Text != "")
            {
                combczy.Items.Clear();
                // The department number is looked up from the displayed name through
                // ClassDep.DepNo rather than read from txtsccj.Tag.
                Works(ClassDep.DepNo(this.txtsccj.Text).ToString());
            }
        }

        //生产人员
        private void combczy_Enter(object sender, EventArgs e)
        {            
        }

        private void combczy_Click(object sender, EventArgs e)
        {
        }

        private void combczy_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Works(string bmid)
        {
            // The left join lists every user of the department. 分配数量 is filled only where that
            // user already has a SOLROTIAWorks row for this order, otherwise it is null.
            dbc.FillDataset("select SOLROTIAUser.用户编号,SOLROTIAUser.姓名 as 操作员,分配数量 from SOLROTIAUser left join SOLROTIAWorks ON (SOLROTIAUser.用户编号=SOLROTIAWorks.用户编号 and SOLROTIAWorks.工单号=" + this.txtgdh.Text + ") where SOLROTIAUser.部门=" + bmid, "MutiList",dataset);
            dataGridView1.DataSource = dataset.Tables["MutiList"];
            // With the checkbox column first, index 1 is 用户编号 (hidden), index 2 is 操作员 (read-only)
            // and index 3 is 分配数量.
            this.dataGridView1.Columns[1].Visible = false;
            this.dataGridView1.Columns[2].ReadOnly = true;
            ForbidSortColumn(dataGridView1);
        }

        //设置列DataGridViewColumnSort 的 SortMode 属性
        private void ForbidSortColumn(DataGridView dgv)
        {
            // Sorting is turned off so a header click does not reorder the rows.
            for (int columncount = 0; columncount < dgv.Columns.Count; columncount++)
            {
                //设置为禁止排序
                dgv.Columns[columncount].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 0)
                {
                    this.selectnum = 0;
                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                    {
                        // EditedFormattedValue is used because the clicked checkbox's new state is
                        // not yet committed to Value when this event fires.
                        if (bool.Parse(this.dataGridView1.Rows[i].Cells[0].EditedFormattedValue.ToString()) == true)
                            this.selectnum += 1;
                    }
                    if (this.selectnum > 0)
                    {
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            if (bool.Parse(this.dataGridView1.Rows[i].Cells[0].EditedFormattedValue.ToString()) == true)
                            {
                                // Even split, for example a total of 100 over 3 ticked rows gives
                                // each about 33.33 as a float. Unticked rows are reset to 0.
                                this.dataGridView1.Rows[i].Cells[3].Value = this.totalnum / this.selectnum;
                            }
                            else
                            {
                                this.dataGridView1.Rows[i].Cells[3].Value = 0;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            this.dataGridView1.Rows[i].Cells[3].Value = 0;
                        }
                    }
                }
            }
            catch (Exception ee)
            { }
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. ckbsfwc starts checked and disabled, and no shown code changes it,
        /// so the completion flag is written as checked. combczy is disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtwcsj = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtgdh = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtwcr = new System.Windows.Forms.TextBox();
            this.combczy = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtsccj = new System.Windows.Forms.TextBox();
            this.ckbsfwc = new System.Windows.Forms.CheckBox();
            this.cmdok = new System.Windows.Forms.Button();
            this.dtwcrq = new System.Windows.Forms.DateTimePicker();
            this.label73 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dtwcsj
            // 
            this.dtwcsj.CustomFormat = "HH:mm";
            this.dtwcsj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtwcsj.Location = new System.Drawing.Point(183, 126);
            this.dtwcsj.Name = "dtwcsj";
            this.dtwcsj.Size = new System.Drawing.Size(59, 21);
            this.dtwcsj.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 20);
            this.label3.TabIndex = 191;
            this.label3.Text = "完成人";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 20);
            this.label8.TabIndex = 183;
            this.label8.Text = "生产车间";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtgdh
            // 
            this.txtgdh.Location = new System.Drawing.Point(93, 24);
            this.txtgdh.MaxLength = 20;
            this.txtgdh.Name = "txtgdh";
            this.txtgdh.ReadOnly = true;
            this.txtgdh.Size = new System.Drawing.Size(149, 21);
            this.txtgdh.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(16, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 169;
            this.label21.Text = "工单号";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtwcr);
            this.groupBox7.Controls.Add(this.combczy);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.txtsccj);
            this.groupBox7.Controls.Add(this.ckbsfwc);
            this.groupBox7.Controls.Add(this.dtwcsj);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.cmdok);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.txtgdh);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.dtwcrq);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(14, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(266, 228);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "进度信息";
            // 
            // txtwcr
            // 
            this.txtwcr.Location = new System.Drawing.Point(93, 150);
            this.txtwcr.Name = "txtwcr";
            this.txtwcr.ReadOnly = true;
            this.txtwcr.Size = new System.Drawing.Size(148, 21);
            this.txtwcr.TabIndex = 199;
            // 
            // combczy
            // 
            this.combczy.Enabled = false;
            this.combczy.FormattingEnabled = true;
            this.combczy.Location = new System.Drawing.Point(93, 100);
            this.combczy.Name = "combczy";
            this.combczy.Size = new System.Drawing.Size(149, 20);
            this.combczy.TabIndex = 198;
            this.combczy.SelectedIndexChanged += new System.EventHandler(this.combczy_SelectedIndexChanged);
            this.combczy.Enter += new System.EventHandler(this.combczy_Enter);
            this.combczy.Click += new System.EventHandler(this.combczy_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 20);
            this.label1.TabIndex = 197;
            this.label1.Text = "操作员";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtsccj
            // 
            this.txtsccj.Location = new System.Drawing.Point(93, 50);
            this.txtsccj.MaxLength = 20;
            this.txtsccj.Name = "txtsccj";
            this.txtsccj.ReadOnly = true;
            this.txtsccj.Size = new System.Drawing.Size(149, 21);
            this.txtsccj.TabIndex = 195;
            this.txtsccj.TextChanged += new System.EventHandler(this.txtsccj_TextChanged);
            // 
            // ckbsfwc
            // 
            this.ckbsfwc.AutoSize = true;
            this.ckbsfwc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbsfwc.Checked = true;
            this.ckbsfwc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbsfwc.Enabled = false;
            this.ckbsfwc.Location = new System.Drawing.Point(13, 79);
            this.ckbsfwc.Name = "ckbsfwc";
            this.ckbsfwc.Size = new System.Drawing.Size(96, 16);
            this.ckbsfwc.TabIndex = 1;
            this.ckbsfwc.Text = "是否完成    ";
            this.ckbsfwc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ckbsfwc.UseVisualStyleBackColor = true;
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(93, 190);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(93, 24);
            this.cmdok.TabIndex = 9;
            this.cmdok.Text = "完成";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // dtwcrq
            // 
            this.dtwcrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtwcrq.Location = new System.Drawing.Point(93, 126);
            this.dtwcrq.Name = "dtwcrq";
            this.dtwcrq.Size = new System.Drawing.Size(88, 21);
            this.dtwcrq.TabIndex = 2;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(16, 127);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "完成时间";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(301, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(298, 228);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "产值分配";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选中});
            this.dataGridView1.Location = new System.Drawing.Point(15, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(277, 202);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseUp);
            // 
            // 选中
            // 
            this.选中.HeaderText = "选中";
            this.选中.Name = "选中";
            this.选中.Width = 50;
            // 
            // FormWorkProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 257);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.MaximizeBox = false;
            this.Name = "FormWorkProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生产进度编辑";
            this.Load += new System.EventHandler(this.FormWorkProcess_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
