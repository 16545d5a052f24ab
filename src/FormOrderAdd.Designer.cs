using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SOLROTIA
{
    public partial class FormOrderAdd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds every control and handler; layout stays suspended until all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderAdd));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmdMoreLinkMan = new System.Windows.Forms.Button();
            this.txtdzwj = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.txtsjbl = new System.Windows.Forms.TextBox();
            this.txtshuijin = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtkhjb = new System.Windows.Forms.TextBox();
            this.ckbauto = new System.Windows.Forms.CheckBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtlxsj = new System.Windows.Forms.TextBox();
            this.txtlxr = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtlxdh = new System.Windows.Forms.TextBox();
            this.txtbjdj = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtbjzj = new System.Windows.Forms.TextBox();
            this.txtcpcc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.dtyqrq = new System.Windows.Forms.DateTimePicker();
            this.txtsl = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtkhzk = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtkhbh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.combpjlx = new System.Windows.Forms.ComboBox();
            this.combywy = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.combsdzl = new System.Windows.Forms.ComboBox();
            this.txtddmc = new System.Windows.Forms.TextBox();
            this.dtjhrq = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtjdrq = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.txtddzj = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.combjhfs = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtkhmc = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdkh = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtshr = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtgy10 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtgy9 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtgy8 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtgy7 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.txtgy6 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.txtgy5 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtgy4 = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.txtgy3 = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.txtgy2 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.txtgy1 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.cmdsaveas10 = new System.Windows.Forms.Button();
            this.cmdsaveas9 = new System.Windows.Forms.Button();
            this.cmdsaveas8 = new System.Windows.Forms.Button();
            this.cmdsaveas7 = new System.Windows.Forms.Button();
            this.cmdsaveas6 = new System.Windows.Forms.Button();
            this.cmdsaveas5 = new System.Windows.Forms.Button();
            this.cmdsaveas4 = new System.Windows.Forms.Button();
            this.cmdsaveas3 = new System.Windows.Forms.Button();
            this.cmdsaveas2 = new System.Windows.Forms.Button();
            this.cmdsaveas1 = new System.Windows.Forms.Button();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.textBoxs10 = new System.Windows.Forms.TextBox();
            this.textBoxs9 = new System.Windows.Forms.TextBox();
            this.textBoxs8 = new System.Windows.Forms.TextBox();
            this.textBoxs7 = new System.Windows.Forms.TextBox();
            this.textBoxs6 = new System.Windows.Forms.TextBox();
            this.textBoxs5 = new System.Windows.Forms.TextBox();
            this.textBoxs4 = new System.Windows.Forms.TextBox();
            this.textBoxs3 = new System.Windows.Forms.TextBox();
            this.textBoxs2 = new System.Windows.Forms.TextBox();
            this.textBoxs1 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.ckbdz10 = new System.Windows.Forms.CheckBox();
            this.ckbdz9 = new System.Windows.Forms.CheckBox();
            this.ckbdz8 = new System.Windows.Forms.CheckBox();
            this.ckbdz7 = new System.Windows.Forms.CheckBox();
            this.ckbdz6 = new System.Windows.Forms.CheckBox();
            this.ckbdz5 = new System.Windows.Forms.CheckBox();
            this.ckbdz4 = new System.Windows.Forms.CheckBox();
            this.ckbdz3 = new System.Windows.Forms.CheckBox();
            this.ckbdz2 = new System.Windows.Forms.CheckBox();
            this.ckbdz1 = new System.Windows.Forms.CheckBox();
            this.txtbh10 = new System.Windows.Forms.ComboBox();
            this.txtbh9 = new System.Windows.Forms.ComboBox();
            this.txtbh8 = new System.Windows.Forms.ComboBox();
            this.txtbh7 = new System.Windows.Forms.ComboBox();
            this.txtbh6 = new System.Windows.Forms.ComboBox();
            this.txtbh5 = new System.Windows.Forms.ComboBox();
            this.txtbh4 = new System.Windows.Forms.ComboBox();
            this.txtbh3 = new System.Windows.Forms.ComboBox();
            this.txtbh2 = new System.Windows.Forms.ComboBox();
            this.txtbh1 = new System.Windows.Forms.ComboBox();
            this.cmdbh10 = new System.Windows.Forms.Button();
            this.cmdbh9 = new System.Windows.Forms.Button();
            this.cmdbh8 = new System.Windows.Forms.Button();
            this.cmdbh7 = new System.Windows.Forms.Button();
            this.cmdbh6 = new System.Windows.Forms.Button();
            this.cmdbh5 = new System.Windows.Forms.Button();
            this.cmdbh4 = new System.Windows.Forms.Button();
            this.cmdbh3 = new System.Windows.Forms.Button();
            this.cmdbh2 = new System.Windows.Forms.Button();
            this.cmdbh1 = new System.Windows.Forms.Button();
            this.ckbjj10 = new System.Windows.Forms.CheckBox();
            this.ckbjj9 = new System.Windows.Forms.CheckBox();
            this.ckbjj8 = new System.Windows.Forms.CheckBox();
            this.ckbjj7 = new System.Windows.Forms.CheckBox();
            this.ckbjj6 = new System.Windows.Forms.CheckBox();
            this.ckbjj5 = new System.Windows.Forms.CheckBox();
            this.ckbjj4 = new System.Windows.Forms.CheckBox();
            this.ckbjj3 = new System.Windows.Forms.CheckBox();
            this.ckbjj2 = new System.Windows.Forms.CheckBox();
            this.ckbjj1 = new System.Windows.Forms.CheckBox();
            this.txtdj10 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtdj9 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtdj8 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtdj7 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtsl10 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.combgg10 = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.combdsm10 = new System.Windows.Forms.ComboBox();
            this.combys10 = new System.Windows.Forms.ComboBox();
            this.combcpmc10 = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtsl9 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.combgg9 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.combdsm9 = new System.Windows.Forms.ComboBox();
            this.combys9 = new System.Windows.Forms.ComboBox();
            this.combcpmc9 = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtsl8 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.combgg8 = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.combdsm8 = new System.Windows.Forms.ComboBox();
            this.combys8 = new System.Windows.Forms.ComboBox();
            this.combcpmc8 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtsl7 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.combgg7 = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.combdsm7 = new System.Windows.Forms.ComboBox();
            this.combys7 = new System.Windows.Forms.ComboBox();
            this.combcpmc7 = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtdj6 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtdj5 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtdj4 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtdj3 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtdj2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtdj1 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtsl6 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.combgg6 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.combdsm6 = new System.Windows.Forms.ComboBox();
            this.combys6 = new System.Windows.Forms.ComboBox();
            this.combcpmc6 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtsl5 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.combgg5 = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.combdsm5 = new System.Windows.Forms.ComboBox();
            this.combys5 = new System.Windows.Forms.ComboBox();
            this.combcpmc5 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtsl4 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.combgg4 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.combdsm4 = new System.Windows.Forms.ComboBox();
            this.combys4 = new System.Windows.Forms.ComboBox();
            this.combcpmc4 = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtsl3 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.combgg3 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.combdsm3 = new System.Windows.Forms.ComboBox();
            this.combys3 = new System.Windows.Forms.ComboBox();
            this.combcpmc3 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtsl2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.combgg2 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.combdsm2 = new System.Windows.Forms.ComboBox();
            this.combys2 = new System.Windows.Forms.ComboBox();
            this.combcpmc2 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtsl1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.combgg1 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.combdsm1 = new System.Windows.Forms.ComboBox();
            this.combys1 = new System.Windows.Forms.ComboBox();
            this.combcpmc1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtshzt = new System.Windows.Forms.TextBox();
            this.txtyjje = new System.Windows.Forms.TextBox();
            this.txtsjtc = new System.Windows.Forms.TextBox();
            this.txtjzzt = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmdsh = new System.Windows.Forms.Button();
            this.cmddy = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem打印 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印纵向ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印横向toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdbc = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdsk = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmdMoreLinkMan);
            this.groupBox3.Controls.Add(this.txtdzwj);
            this.groupBox3.Controls.Add(this.label90);
            this.groupBox3.Controls.Add(this.label78);
            this.groupBox3.Controls.Add(this.txtsjbl);
            this.groupBox3.Controls.Add(this.txtshuijin);
            this.groupBox3.Controls.Add(this.label79);
            this.groupBox3.Controls.Add(this.txtkhjb);
            this.groupBox3.Controls.Add(this.ckbauto);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.txtlxsj);
            this.groupBox3.Controls.Add(this.txtlxr);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.txtlxdh);
            this.groupBox3.Controls.Add(this.txtbjdj);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtbjzj);
            this.groupBox3.Controls.Add(this.txtcpcc);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.dtyqrq);
            this.groupBox3.Controls.Add(this.txtsl);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.txtkhzk);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.txtkhbh);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.combpjlx);
            this.groupBox3.Controls.Add(this.combywy);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.combsdzl);
            this.groupBox3.Controls.Add(this.txtddmc);
            this.groupBox3.Controls.Add(this.dtjhrq);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.dtjdrq);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtddzj);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.combjhfs);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtkhmc);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtbz);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmdkh);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(880, 177);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            // 
            // cmdMoreLinkMan
            // 
            this.cmdMoreLinkMan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMoreLinkMan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMoreLinkMan.ForeColor = System.Drawing.Color.Brown;
            this.cmdMoreLinkMan.Location = new System.Drawing.Point(609, 16);
            this.cmdMoreLinkMan.Name = "cmdMoreLinkMan";
            this.cmdMoreLinkMan.Size = new System.Drawing.Size(47, 24);
            this.cmdMoreLinkMan.TabIndex = 305;
            this.cmdMoreLinkMan.Text = "更多";
            this.cmdMoreLinkMan.Click += new System.EventHandler(this.cmdMoreLinkMan_Click);
            // 
            // txtdzwj
            // 
            this.txtdzwj.Location = new System.Drawing.Point(87, 143);
            this.txtdzwj.MaxLength = 50;
            this.txtdzwj.Name = "txtdzwj";
            this.txtdzwj.Size = new System.Drawing.Size(140, 21);
            this.txtdzwj.TabIndex = 314;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(23, 141);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(56, 20);
            this.label90.TabIndex = 315;
            this.label90.Text = "电子文件";
            this.label90.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(215, 113);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(11, 20);
            this.label78.TabIndex = 313;
            this.label78.Text = "%";
            this.label78.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsjbl
            // 
            this.txtsjbl.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtsjbl.Location = new System.Drawing.Point(196, 117);
            this.txtsjbl.MaxLength = 20;
            this.txtsjbl.Name = "txtsjbl";
            this.txtsjbl.Size = new System.Drawing.Size(18, 21);
            this.txtsjbl.TabIndex = 311;
            this.txtsjbl.Text = "0";
            this.toolTip1.SetToolTip(this.txtsjbl, "税金比例");
            this.txtsjbl.TextChanged += new System.EventHandler(this.txtsjbl_TextChanged);
            // 
            // txtshuijin
            // 
            this.txtshuijin.BackColor = System.Drawing.SystemColors.Info;
            this.txtshuijin.Location = new System.Drawing.Point(87, 117);
            this.txtshuijin.MaxLength = 20;
            this.txtshuijin.Name = "txtshuijin";
            this.txtshuijin.ReadOnly = true;
            this.txtshuijin.Size = new System.Drawing.Size(103, 21);
            this.txtshuijin.TabIndex = 310;
            this.txtshuijin.Text = "0";
            this.txtshuijin.TextChanged += new System.EventHandler(this.txtshuijin_TextChanged);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(20, 114);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(38, 20);
            this.label79.TabIndex = 312;
            this.label79.Text = "税金";
            this.label79.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtkhjb
            // 
            this.txtkhjb.BackColor = System.Drawing.Color.Yellow;
            this.txtkhjb.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtkhjb.Location = new System.Drawing.Point(510, 42);
            this.txtkhjb.MaxLength = 20;
            this.txtkhjb.Name = "txtkhjb";
            this.txtkhjb.ReadOnly = true;
            this.txtkhjb.Size = new System.Drawing.Size(97, 21);
            this.txtkhjb.TabIndex = 211;
            this.toolTip1.SetToolTip(this.txtkhjb, "客户级别分为:贵宾,会员,一般,不良");
            this.txtkhjb.TextChanged += new System.EventHandler(this.txtkhjb_TextChanged);
            // 
            // ckbauto
            // 
            this.ckbauto.AutoSize = true;
            this.ckbauto.Location = new System.Drawing.Point(213, 21);
            this.ckbauto.Name = "ckbauto";
            this.ckbauto.Size = new System.Drawing.Size(15, 14);
            this.ckbauto.TabIndex = 210;
            this.toolTip1.SetToolTip(this.ckbauto, "点此自动获得客户编号，新客户编号将会自动添加客户信息");
            this.ckbauto.UseVisualStyleBackColor = true;
            this.ckbauto.CheckedChanged += new System.EventHandler(this.ckbauto_CheckedChanged);
            // 
            // label51
            // 
            this.label51.ForeColor = System.Drawing.Color.Brown;
            this.label51.Location = new System.Drawing.Point(448, 40);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(56, 20);
            this.label51.TabIndex = 209;
            this.label51.Text = "客户级别";
            this.label51.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtlxsj
            // 
            this.txtlxsj.BackColor = System.Drawing.SystemColors.Window;
            this.txtlxsj.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlxsj.Location = new System.Drawing.Point(733, 41);
            this.txtlxsj.MaxLength = 20;
            this.txtlxsj.Name = "txtlxsj";
            this.txtlxsj.Size = new System.Drawing.Size(132, 21);
            this.txtlxsj.TabIndex = 208;
            this.txtlxsj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlxsj_KeyPress);
            this.txtlxsj.TextChanged += new System.EventHandler(this.txtlxsj_TextChanged);
            // 
            // txtlxr
            // 
            this.txtlxr.BackColor = System.Drawing.SystemColors.Window;
            this.txtlxr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlxr.Location = new System.Drawing.Point(510, 17);
            this.txtlxr.MaxLength = 20;
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(97, 21);
            this.txtlxr.TabIndex = 206;
            this.txtlxr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlxr_KeyPress);
            this.txtlxr.TextChanged += new System.EventHandler(this.txtlxr_TextChanged);
            // 
            // label50
            // 
            this.label50.ForeColor = System.Drawing.Color.Brown;
            this.label50.Location = new System.Drawing.Point(447, 17);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(48, 20);
            this.label50.TabIndex = 207;
            this.label50.Text = "联系人";
            this.label50.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtlxdh
            // 
            this.txtlxdh.BackColor = System.Drawing.SystemColors.Window;
            this.txtlxdh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlxdh.Location = new System.Drawing.Point(733, 17);
            this.txtlxdh.MaxLength = 20;
            this.txtlxdh.Name = "txtlxdh";
            this.txtlxdh.Size = new System.Drawing.Size(132, 21);
            this.txtlxdh.TabIndex = 204;
            this.txtlxdh.Enter += new System.EventHandler(this.txtlxdh_Enter);
            this.txtlxdh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlxdh_KeyPress);
            this.txtlxdh.TextChanged += new System.EventHandler(this.txtlxdh_TextChanged);
            // 
            // txtbjdj
            // 
            this.txtbjdj.Location = new System.Drawing.Point(733, 117);
            this.txtbjdj.MaxLength = 14;
            this.txtbjdj.Name = "txtbjdj";
            this.txtbjdj.Size = new System.Drawing.Size(132, 21);
            this.txtbjdj.TabIndex = 16;
            this.txtbjdj.Text = "0";
            this.txtbjdj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbjdj_KeyPress);
            this.txtbjdj.TextChanged += new System.EventHandler(this.txtbjdj_TextChanged);
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(669, 114);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 20);
            this.label22.TabIndex = 194;
            this.label22.Text = "报价单价";
            this.label22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label48
            // 
            this.label48.ForeColor = System.Drawing.Color.Brown;
            this.label48.Location = new System.Drawing.Point(669, 17);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(56, 20);
            this.label48.TabIndex = 205;
            this.label48.Text = "联系电话";
            this.label48.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(448, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 20);
            this.label11.TabIndex = 180;
            this.label11.Text = "成品尺寸";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtbjzj
            // 
            this.txtbjzj.Location = new System.Drawing.Point(510, 117);
            this.txtbjzj.MaxLength = 14;
            this.txtbjzj.Name = "txtbjzj";
            this.txtbjzj.Size = new System.Drawing.Size(147, 21);
            this.txtbjzj.TabIndex = 15;
            this.txtbjzj.Text = "0";
            this.txtbjzj.TextChanged += new System.EventHandler(this.txtbjzj_TextChanged);
            // 
            // txtcpcc
            // 
            this.txtcpcc.Location = new System.Drawing.Point(510, 91);
            this.txtcpcc.MaxLength = 20;
            this.txtcpcc.Name = "txtcpcc";
            this.txtcpcc.Size = new System.Drawing.Size(147, 21);
            this.txtcpcc.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Brown;
            this.label3.Location = new System.Drawing.Point(448, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 20);
            this.label3.TabIndex = 203;
            this.label3.Text = "报价总价";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(238, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 20);
            this.label13.TabIndex = 182;
            this.label13.Text = "成品数量";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dtyqrq
            // 
            this.dtyqrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtyqrq.Location = new System.Drawing.Point(87, 90);
            this.dtyqrq.Name = "dtyqrq";
            this.dtyqrq.Size = new System.Drawing.Size(140, 21);
            this.dtyqrq.TabIndex = 13;
            this.dtyqrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // txtsl
            // 
            this.txtsl.Location = new System.Drawing.Point(301, 89);
            this.txtsl.MaxLength = 20;
            this.txtsl.Name = "txtsl";
            this.txtsl.Size = new System.Drawing.Size(140, 21);
            this.txtsl.TabIndex = 6;
            this.txtsl.Text = "1";
            this.txtsl.TextChanged += new System.EventHandler(this.txtsl_TextChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(23, 91);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 20);
            this.label38.TabIndex = 201;
            this.label38.Text = "付款期限";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtkhzk
            // 
            this.txtkhzk.BackColor = System.Drawing.Color.Yellow;
            this.txtkhzk.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtkhzk.Location = new System.Drawing.Point(609, 42);
            this.txtkhzk.MaxLength = 20;
            this.txtkhzk.Name = "txtkhzk";
            this.txtkhzk.ReadOnly = true;
            this.txtkhzk.Size = new System.Drawing.Size(47, 21);
            this.txtkhzk.TabIndex = 3;
            this.txtkhzk.Text = "10";
            this.toolTip1.SetToolTip(this.txtkhzk, "该客户的折扣，默认10不打折");
            this.txtkhzk.TextChanged += new System.EventHandler(this.txtkhzk_TextChanged);
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Brown;
            this.label8.Location = new System.Drawing.Point(669, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 20);
            this.label8.TabIndex = 199;
            this.label8.Text = "联系手机";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label37
            // 
            this.label37.ForeColor = System.Drawing.Color.Brown;
            this.label37.Location = new System.Drawing.Point(239, 16);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 20);
            this.label37.TabIndex = 197;
            this.label37.Text = "客户名称";
            this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtkhbh
            // 
            this.txtkhbh.Location = new System.Drawing.Point(87, 15);
            this.txtkhbh.MaxLength = 20;
            this.txtkhbh.Name = "txtkhbh";
            this.txtkhbh.Size = new System.Drawing.Size(120, 21);
            this.txtkhbh.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtkhbh, "如果客户编号以前不存在，当失去焦点时自动列出客户信息");
            this.txtkhbh.Validated += new System.EventHandler(this.txtkhbh_Validated);
            this.txtkhbh.TextChanged += new System.EventHandler(this.txtkhbh_TextChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(670, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 200;
            this.label5.Text = "票据类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combpjlx
            // 
            this.combpjlx.Items.AddRange(new object[] {
            "普通发票",
            "增值发票",
            "收据"});
            this.combpjlx.Location = new System.Drawing.Point(733, 91);
            this.combpjlx.Name = "combpjlx";
            this.combpjlx.Size = new System.Drawing.Size(132, 20);
            this.combpjlx.TabIndex = 17;
            // 
            // combywy
            // 
            this.combywy.Location = new System.Drawing.Point(87, 64);
            this.combywy.Name = "combywy";
            this.combywy.Size = new System.Drawing.Size(140, 20);
            this.combywy.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(238, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 20);
            this.label7.TabIndex = 177;
            this.label7.Text = "随单资料";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combsdzl
            // 
            this.combsdzl.Items.AddRange(new object[] {
            "U盘",
            "光盘",
            "原稿",
            "存储卡",
            "其他"});
            this.combsdzl.Location = new System.Drawing.Point(301, 64);
            this.combsdzl.Name = "combsdzl";
            this.combsdzl.Size = new System.Drawing.Size(140, 20);
            this.combsdzl.TabIndex = 8;
            // 
            // txtddmc
            // 
            this.txtddmc.Location = new System.Drawing.Point(87, 39);
            this.txtddmc.MaxLength = 20;
            this.txtddmc.Name = "txtddmc";
            this.txtddmc.Size = new System.Drawing.Size(140, 21);
            this.txtddmc.TabIndex = 5;
            // 
            // dtjhrq
            // 
            this.dtjhrq.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtjhrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtjhrq.Location = new System.Drawing.Point(733, 65);
            this.dtjhrq.Name = "dtjhrq";
            this.dtjhrq.Size = new System.Drawing.Size(132, 21);
            this.dtjhrq.TabIndex = 10;
            this.dtjhrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(670, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 162;
            this.label1.Text = "交货日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtjdrq
            // 
            this.dtjdrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq.Location = new System.Drawing.Point(301, 40);
            this.dtjdrq.Name = "dtjdrq";
            this.dtjdrq.Size = new System.Drawing.Size(140, 21);
            this.dtjdrq.TabIndex = 12;
            this.dtjdrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(238, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 20);
            this.label14.TabIndex = 160;
            this.label14.Text = "接单日期";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtddzj
            // 
            this.txtddzj.Location = new System.Drawing.Point(301, 116);
            this.txtddzj.MaxLength = 14;
            this.txtddzj.Name = "txtddzj";
            this.txtddzj.Size = new System.Drawing.Size(140, 21);
            this.txtddzj.TabIndex = 14;
            this.txtddzj.Text = "0";
            this.txtddzj.TextChanged += new System.EventHandler(this.txtddzj_TextChanged);
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(238, 113);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 20);
            this.label16.TabIndex = 141;
            this.label16.Text = "订单总价";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(448, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 20);
            this.label12.TabIndex = 139;
            this.label12.Text = "交货方式";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combjhfs
            // 
            this.combjhfs.Items.AddRange(new object[] {
            "自取",
            "送货",
            "通知业务员",
            "快递邮寄"});
            this.combjhfs.Location = new System.Drawing.Point(510, 67);
            this.combjhfs.Name = "combjhfs";
            this.combjhfs.Size = new System.Drawing.Size(147, 20);
            this.combjhfs.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 137;
            this.label2.Text = "业务员";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtkhmc
            // 
            this.txtkhmc.BackColor = System.Drawing.SystemColors.Window;
            this.txtkhmc.Location = new System.Drawing.Point(301, 16);
            this.txtkhmc.MaxLength = 20;
            this.txtkhmc.Name = "txtkhmc";
            this.txtkhmc.Size = new System.Drawing.Size(140, 21);
            this.txtkhmc.TabIndex = 2;
            this.txtkhmc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtkhmc_KeyPress);
            this.txtkhmc.TextChanged += new System.EventHandler(this.txtkhmc_TextChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(23, 39);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 104;
            this.label21.Text = "订单名称";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(301, 143);
            this.txtbz.MaxLength = 200;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(564, 21);
            this.txtbz.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(240, 142);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 20);
            this.label10.TabIndex = 72;
            this.label10.Text = "备注";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdkh
            // 
            this.cmdkh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdkh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdkh.ForeColor = System.Drawing.Color.Brown;
            this.cmdkh.Location = new System.Drawing.Point(24, 15);
            this.cmdkh.Name = "cmdkh";
            this.cmdkh.Size = new System.Drawing.Size(55, 24);
            this.cmdkh.TabIndex = 1;
            this.cmdkh.Text = "客户";
            this.cmdkh.Click += new System.EventHandler(this.cmdkh_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(176, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.TabIndex = 195;
            this.label4.Text = "审核人";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtshr
            // 
            this.txtshr.BackColor = System.Drawing.SystemColors.Info;
            this.txtshr.Location = new System.Drawing.Point(232, 20);
            this.txtshr.MaxLength = 20;
            this.txtshr.Name = "txtshr";
            this.txtshr.ReadOnly = true;
            this.txtshr.Size = new System.Drawing.Size(94, 21);
            this.txtshr.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtgy10);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtgy9);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.txtgy8);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.txtgy7);
            this.groupBox1.Controls.Add(this.label91);
            this.groupBox1.Controls.Add(this.txtgy6);
            this.groupBox1.Controls.Add(this.label92);
            this.groupBox1.Controls.Add(this.txtgy5);
            this.groupBox1.Controls.Add(this.label93);
            this.groupBox1.Controls.Add(this.txtgy4);
            this.groupBox1.Controls.Add(this.label94);
            this.groupBox1.Controls.Add(this.txtgy3);
            this.groupBox1.Controls.Add(this.label95);
            this.groupBox1.Controls.Add(this.txtgy2);
            this.groupBox1.Controls.Add(this.label96);
            this.groupBox1.Controls.Add(this.txtgy1);
            this.groupBox1.Controls.Add(this.label97);
            this.groupBox1.Controls.Add(this.cmdsaveas10);
            this.groupBox1.Controls.Add(this.cmdsaveas9);
            this.groupBox1.Controls.Add(this.cmdsaveas8);
            this.groupBox1.Controls.Add(this.cmdsaveas7);
            this.groupBox1.Controls.Add(this.cmdsaveas6);
            this.groupBox1.Controls.Add(this.cmdsaveas5);
            this.groupBox1.Controls.Add(this.cmdsaveas4);
            this.groupBox1.Controls.Add(this.cmdsaveas3);
            this.groupBox1.Controls.Add(this.cmdsaveas2);
            this.groupBox1.Controls.Add(this.cmdsaveas1);
            this.groupBox1.Controls.Add(this.label89);
            this.groupBox1.Controls.Add(this.label88);
            this.groupBox1.Controls.Add(this.label87);
            this.groupBox1.Controls.Add(this.label86);
            this.groupBox1.Controls.Add(this.label85);
            this.groupBox1.Controls.Add(this.label84);
            this.groupBox1.Controls.Add(this.label83);
            this.groupBox1.Controls.Add(this.label82);
            this.groupBox1.Controls.Add(this.label81);
            this.groupBox1.Controls.Add(this.label80);
            this.groupBox1.Controls.Add(this.textBoxs10);
            this.groupBox1.Controls.Add(this.textBoxs9);
            this.groupBox1.Controls.Add(this.textBoxs8);
            this.groupBox1.Controls.Add(this.textBoxs7);
            this.groupBox1.Controls.Add(this.textBoxs6);
            this.groupBox1.Controls.Add(this.textBoxs5);
            this.groupBox1.Controls.Add(this.textBoxs4);
            this.groupBox1.Controls.Add(this.textBoxs3);
            this.groupBox1.Controls.Add(this.textBoxs2);
            this.groupBox1.Controls.Add(this.textBoxs1);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.label71);
            this.groupBox1.Controls.Add(this.label72);
            this.groupBox1.Controls.Add(this.label73);
            this.groupBox1.Controls.Add(this.label74);
            this.groupBox1.Controls.Add(this.label75);
            this.groupBox1.Controls.Add(this.label76);
            this.groupBox1.Controls.Add(this.label77);
            this.groupBox1.Controls.Add(this.ckbdz10);
            this.groupBox1.Controls.Add(this.ckbdz9);
            this.groupBox1.Controls.Add(this.ckbdz8);
            this.groupBox1.Controls.Add(this.ckbdz7);
            this.groupBox1.Controls.Add(this.ckbdz6);
            this.groupBox1.Controls.Add(this.ckbdz5);
            this.groupBox1.Controls.Add(this.ckbdz4);
            this.groupBox1.Controls.Add(this.ckbdz3);
            this.groupBox1.Controls.Add(this.ckbdz2);
            this.groupBox1.Controls.Add(this.ckbdz1);
            this.groupBox1.Controls.Add(this.txtbh10);
            this.groupBox1.Controls.Add(this.txtbh9);
            this.groupBox1.Controls.Add(this.txtbh8);
            this.groupBox1.Controls.Add(this.txtbh7);
            this.groupBox1.Controls.Add(this.txtbh6);
            this.groupBox1.Controls.Add(this.txtbh5);
            this.groupBox1.Controls.Add(this.txtbh4);
            this.groupBox1.Controls.Add(this.txtbh3);
            this.groupBox1.Controls.Add(this.txtbh2);
            this.groupBox1.Controls.Add(this.txtbh1);
            this.groupBox1.Controls.Add(this.cmdbh10);
            this.groupBox1.Controls.Add(this.cmdbh9);
            this.groupBox1.Controls.Add(this.cmdbh8);
            this.groupBox1.Controls.Add(this.cmdbh7);
            this.groupBox1.Controls.Add(this.cmdbh6);
            this.groupBox1.Controls.Add(this.cmdbh5);
            this.groupBox1.Controls.Add(this.cmdbh4);
            this.groupBox1.Controls.Add(this.cmdbh3);
            this.groupBox1.Controls.Add(this.cmdbh2);
            this.groupBox1.Controls.Add(this.cmdbh1);
            this.groupBox1.Controls.Add(this.ckbjj10);
            this.groupBox1.Controls.Add(this.ckbjj9);
            this.groupBox1.Controls.Add(this.ckbjj8);
            this.groupBox1.Controls.Add(this.ckbjj7);
            this.groupBox1.Controls.Add(this.ckbjj6);
            this.groupBox1.Controls.Add(this.ckbjj5);
            this.groupBox1.Controls.Add(this.ckbjj4);
            this.groupBox1.Controls.Add(this.ckbjj3);
            this.groupBox1.Controls.Add(this.ckbjj2);
            this.groupBox1.Controls.Add(this.ckbjj1);
            this.groupBox1.Controls.Add(this.txtdj10);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.txtdj9);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.txtdj8);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.txtdj7);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.txtsl10);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.combgg10);
            this.groupBox1.Controls.Add(this.label60);
            this.groupBox1.Controls.Add(this.combdsm10);
            this.groupBox1.Controls.Add(this.combys10);
            this.groupBox1.Controls.Add(this.combcpmc10);
            this.groupBox1.Controls.Add(this.label61);
            this.groupBox1.Controls.Add(this.txtsl9);
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.combgg9);
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Controls.Add(this.combdsm9);
            this.groupBox1.Controls.Add(this.combys9);
            this.groupBox1.Controls.Add(this.combcpmc9);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.txtsl8);
            this.groupBox1.Controls.Add(this.label65);
            this.groupBox1.Controls.Add(this.combgg8);
            this.groupBox1.Controls.Add(this.label66);
            this.groupBox1.Controls.Add(this.combdsm8);
            this.groupBox1.Controls.Add(this.combys8);
            this.groupBox1.Controls.Add(this.combcpmc8);
            this.groupBox1.Controls.Add(this.label67);
            this.groupBox1.Controls.Add(this.txtsl7);
            this.groupBox1.Controls.Add(this.label68);
            this.groupBox1.Controls.Add(this.combgg7);
            this.groupBox1.Controls.Add(this.label69);
            this.groupBox1.Controls.Add(this.combdsm7);
            this.groupBox1.Controls.Add(this.combys7);
            this.groupBox1.Controls.Add(this.combcpmc7);
            this.groupBox1.Controls.Add(this.label70);
            this.groupBox1.Controls.Add(this.txtdj6);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtdj5);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtdj4);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtdj3);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtdj2);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.txtdj1);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtsl6);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.combgg6);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.combdsm6);
            this.groupBox1.Controls.Add(this.combys6);
            this.groupBox1.Controls.Add(this.combcpmc6);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.txtsl5);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.combgg5);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.combdsm5);
            this.groupBox1.Controls.Add(this.combys5);
            this.groupBox1.Controls.Add(this.combcpmc5);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.txtsl4);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.combgg4);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.combdsm4);
            this.groupBox1.Controls.Add(this.combys4);
            this.groupBox1.Controls.Add(this.combcpmc4);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.txtsl3);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.combgg3);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.combdsm3);
            this.groupBox1.Controls.Add(this.combys3);
            this.groupBox1.Controls.Add(this.combcpmc3);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.txtsl2);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.combgg2);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.combdsm2);
            this.groupBox1.Controls.Add(this.combys2);
            this.groupBox1.Controls.Add(this.combcpmc2);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.txtsl1);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.combgg1);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.combdsm1);
            this.groupBox1.Controls.Add(this.combys1);
            this.groupBox1.Controls.Add(this.combcpmc1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(12, 195);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(880, 246);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "订单细节(如果没有订单细节,生产调度无法看到订单号)";
            // 
            // txtgy10
            // 
            this.txtgy10.Location = new System.Drawing.Point(769, 218);
            this.txtgy10.MaxLength = 20;
            this.txtgy10.Name = "txtgy10";
            this.txtgy10.Size = new System.Drawing.Size(86, 21);
            this.txtgy10.TabIndex = 384;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(742, 217);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 20);
            this.label24.TabIndex = 394;
            this.label24.Text = "工艺";
            this.label24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgy9
            // 
            this.txtgy9.Location = new System.Drawing.Point(769, 195);
            this.txtgy9.MaxLength = 20;
            this.txtgy9.Name = "txtgy9";
            this.txtgy9.Size = new System.Drawing.Size(86, 21);
            this.txtgy9.TabIndex = 383;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(742, 194);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(29, 20);
            this.label42.TabIndex = 393;
            this.label42.Text = "工艺";
            this.label42.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgy8
            // 
            this.txtgy8.Location = new System.Drawing.Point(769, 172);
            this.txtgy8.MaxLength = 20;
            this.txtgy8.Name = "txtgy8";
            this.txtgy8.Size = new System.Drawing.Size(86, 21);
            this.txtgy8.TabIndex = 382;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(742, 171);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 20);
            this.label43.TabIndex = 392;
            this.label43.Text = "工艺";
            this.label43.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgy7
            // 
            this.txtgy7.Location = new System.Drawing.Point(769, 150);
            this.txtgy7.MaxLength = 20;
            this.txtgy7.Name = "txtgy7";
            this.txtgy7.Size = new System.Drawing.Size(86, 21);
            this.txtgy7.TabIndex = 381;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(742, 149);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(29, 20);
            this.label91.TabIndex = 391;
            this.label91.Text = "工艺";
            this.label91.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgy6
            // 
            this.txtgy6.Location = new System.Drawing.Point(769, 127);
            this.txtgy6.MaxLength = 20;
            this.txtgy6.Name = "txtgy6";
            this.txtgy6.Size = new System.Drawing.Size(86, 21);
            this.txtgy6.TabIndex = 380;
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(742, 126);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(29, 20);
            this.label92.TabIndex = 390;
            this.label92.Text = "工艺";
            this.label92.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgy5
            // 
            this.txtgy5.Location = new System.Drawing.Point(769, 104);
            this.txtgy5.MaxLength = 20;
            this.txtgy5.Name = "txtgy5";
            this.txtgy5.Size = new System.Drawing.Size(86, 21);
            this.txtgy5.TabIndex = 379;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(742, 103);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(29, 20);
            this.label93.TabIndex = 389;
            this.label93.Text = "工艺";
            this.label93.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgy4
            // 
            this.txtgy4.Location = new System.Drawing.Point(769, 81);
            this.txtgy4.MaxLength = 20;
            this.txtgy4.Name = "txtgy4";
            this.txtgy4.Size = new System.Drawing.Size(86, 21);
            this.txtgy4.TabIndex = 378;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(742, 80);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(29, 20);
            this.label94.TabIndex = 388;
            this.label94.Text = "工艺";
            this.label94.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgy3
            // 
            this.txtgy3.Location = new System.Drawing.Point(769, 59);
            this.txtgy3.MaxLength = 20;
            this.txtgy3.Name = "txtgy3";
            this.txtgy3.Size = new System.Drawing.Size(86, 21);
            this.txtgy3.TabIndex = 377;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(742, 58);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(29, 20);
            this.label95.TabIndex = 387;
            this.label95.Text = "工艺";
            this.label95.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgy2
            // 
            this.txtgy2.Location = new System.Drawing.Point(769, 37);
            this.txtgy2.MaxLength = 20;
            this.txtgy2.Name = "txtgy2";
            this.txtgy2.Size = new System.Drawing.Size(86, 21);
            this.txtgy2.TabIndex = 376;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(742, 36);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(29, 20);
            this.label96.TabIndex = 386;
            this.label96.Text = "工艺";
            this.label96.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgy1
            // 
            this.txtgy1.Location = new System.Drawing.Point(769, 15);
            this.txtgy1.MaxLength = 20;
            this.txtgy1.Name = "txtgy1";
            this.txtgy1.Size = new System.Drawing.Size(86, 21);
            this.txtgy1.TabIndex = 375;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(742, 14);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(29, 20);
            this.label97.TabIndex = 385;
            this.label97.Text = "工艺";
            this.label97.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdsaveas10
            // 
            this.cmdsaveas10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsaveas10.Enabled = false;
            this.cmdsaveas10.FlatAppearance.BorderSize = 0;
            this.cmdsaveas10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsaveas10.Image = ((System.Drawing.Image)(resources.GetObject("cmdsaveas10.Image")));
            this.cmdsaveas10.Location = new System.Drawing.Point(853, 217);
            this.cmdsaveas10.Name = "cmdsaveas10";
            this.cmdsaveas10.Size = new System.Drawing.Size(22, 22);
            this.cmdsaveas10.TabIndex = 374;
            this.toolTip1.SetToolTip(this.cmdsaveas10, "将此产品单价保存下来，以后客户开单使用这个产品单价");
            this.cmdsaveas10.Click += new System.EventHandler(this.cmdsaveas10_Click);
            // 
            // cmdsaveas9
            // 
            this.cmdsaveas9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsaveas9.Enabled = false;
            this.cmdsaveas9.FlatAppearance.BorderSize = 0;
            this.cmdsaveas9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsaveas9.Image = ((System.Drawing.Image)(resources.GetObject("cmdsaveas9.Image")));
            this.cmdsaveas9.Location = new System.Drawing.Point(853, 193);
            this.cmdsaveas9.Name = "cmdsaveas9";
            this.cmdsaveas9.Size = new System.Drawing.Size(22, 22);
            this.cmdsaveas9.TabIndex = 373;
            this.toolTip1.SetToolTip(this.cmdsaveas9, "将此产品单价保存下来，以后客户开单使用这个产品单价");
            this.cmdsaveas9.Click += new System.EventHandler(this.cmdsaveas9_Click);
            // 
            // cmdsaveas8
            // 
            this.cmdsaveas8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsaveas8.Enabled = false;
            this.cmdsaveas8.FlatAppearance.BorderSize = 0;
            this.cmdsaveas8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsaveas8.Image = ((System.Drawing.Image)(resources.GetObject("cmdsaveas8.Image")));
            this.cmdsaveas8.Location = new System.Drawing.Point(853, 170);
            this.cmdsaveas8.Name = "cmdsaveas8";
            this.cmdsaveas8.Size = new System.Drawing.Size(22, 22);
            this.cmdsaveas8.TabIndex = 372;
            this.toolTip1.SetToolTip(this.cmdsaveas8, "将此产品单价保存下来，以后客户开单使用这个产品单价");
            this.cmdsaveas8.Click += new System.EventHandler(this.cmdsaveas8_Click);
            // 
            // cmdsaveas7
            // 
            this.cmdsaveas7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsaveas7.Enabled = false;
            this.cmdsaveas7.FlatAppearance.BorderSize = 0;
            this.cmdsaveas7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsaveas7.Image = ((System.Drawing.Image)(resources.GetObject("cmdsaveas7.Image")));
            this.cmdsaveas7.Location = new System.Drawing.Point(853, 146);
            this.cmdsaveas7.Name = "cmdsaveas7";
            this.cmdsaveas7.Size = new System.Drawing.Size(22, 22);
            this.cmdsaveas7.TabIndex = 371;
            this.toolTip1.SetToolTip(this.cmdsaveas7, "将此产品单价保存下来，以后客户开单使用这个产品单价");
            this.cmdsaveas7.Click += new System.EventHandler(this.cmdsaveas7_Click);
            // 
            // cmdsaveas6
            // 
            this.cmdsaveas6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsaveas6.Enabled = false;
            this.cmdsaveas6.FlatAppearance.BorderSize = 0;
            this.cmdsaveas6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsaveas6.Image = ((System.Drawing.Image)(resources.GetObject("cmdsaveas6.Image")));
            this.cmdsaveas6.Location = new System.Drawing.Point(853, 125);
            this.cmdsaveas6.Name = "cmdsaveas6";
            this.cmdsaveas6.Size = new System.Drawing.Size(22, 22);
            this.cmdsaveas6.TabIndex = 370;
            this.toolTip1.SetToolTip(this.cmdsaveas6, "将此产品单价保存下来，以后客户开单使用这个产品单价");
            this.cmdsaveas6.Click += new System.EventHandler(this.cmdsaveas6_Click);
            // 
            // cmdsaveas5
            // 
            this.cmdsaveas5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsaveas5.Enabled = false;
            this.cmdsaveas5.FlatAppearance.BorderSize = 0;
            this.cmdsaveas5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsaveas5.Image = ((System.Drawing.Image)(resources.GetObject("cmdsaveas5.Image")));
            this.cmdsaveas5.Location = new System.Drawing.Point(853, 105);
            this.cmdsaveas5.Name = "cmdsaveas5";
            this.cmdsaveas5.Size = new System.Drawing.Size(22, 22);
            this.cmdsaveas5.TabIndex = 369;
            this.toolTip1.SetToolTip(this.cmdsaveas5, "将此产品单价保存下来，以后客户开单使用这个产品单价");
            this.cmdsaveas5.Click += new System.EventHandler(this.cmdsaveas5_Click);
            // 
            // cmdsaveas4
            // 
            this.cmdsaveas4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsaveas4.Enabled = false;
            this.cmdsaveas4.FlatAppearance.BorderSize = 0;
            this.cmdsaveas4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsaveas4.Image = ((System.Drawing.Image)(resources.GetObject("cmdsaveas4.Image")));
            this.cmdsaveas4.Location = new System.Drawing.Point(853, 80);
            this.cmdsaveas4.Name = "cmdsaveas4";
            this.cmdsaveas4.Size = new System.Drawing.Size(22, 22);
            this.cmdsaveas4.TabIndex = 368;
            this.toolTip1.SetToolTip(this.cmdsaveas4, "将此产品单价保存下来，以后客户开单使用这个产品单价");
            this.cmdsaveas4.Click += new System.EventHandler(this.cmdsaveas4_Click);
            // 
            // cmdsaveas3
            // 
            this.cmdsaveas3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsaveas3.Enabled = false;
            this.cmdsaveas3.FlatAppearance.BorderSize = 0;
            this.cmdsaveas3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsaveas3.Image = ((System.Drawing.Image)(resources.GetObject("cmdsaveas3.Image")));
            this.cmdsaveas3.Location = new System.Drawing.Point(853, 57);
            this.cmdsaveas3.Name = "cmdsaveas3";
            this.cmdsaveas3.Size = new System.Drawing.Size(22, 22);
            this.cmdsaveas3.TabIndex = 367;
            this.toolTip1.SetToolTip(this.cmdsaveas3, "将此产品单价保存下来，以后客户开单使用这个产品单价");
            this.cmdsaveas3.Click += new System.EventHandler(this.cmdsaveas3_Click);
            // 
            // cmdsaveas2
            // 
            this.cmdsaveas2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsaveas2.Enabled = false;
            this.cmdsaveas2.FlatAppearance.BorderSize = 0;
            this.cmdsaveas2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsaveas2.Image = ((System.Drawing.Image)(resources.GetObject("cmdsaveas2.Image")));
            this.cmdsaveas2.Location = new System.Drawing.Point(853, 34);
            this.cmdsaveas2.Name = "cmdsaveas2";
            this.cmdsaveas2.Size = new System.Drawing.Size(22, 22);
            this.cmdsaveas2.TabIndex = 366;
            this.toolTip1.SetToolTip(this.cmdsaveas2, "将此产品单价保存下来，以后客户开单使用这个产品单价");
            this.cmdsaveas2.Click += new System.EventHandler(this.cmdsaveas2_Click);
            // 
            // cmdsaveas1
            // 
            this.cmdsaveas1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsaveas1.Enabled = false;
            this.cmdsaveas1.FlatAppearance.BorderSize = 0;
            this.cmdsaveas1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsaveas1.Image = ((System.Drawing.Image)(resources.GetObject("cmdsaveas1.Image")));
            this.cmdsaveas1.Location = new System.Drawing.Point(852, 13);
            this.cmdsaveas1.Name = "cmdsaveas1";
            this.cmdsaveas1.Size = new System.Drawing.Size(22, 22);
            this.cmdsaveas1.TabIndex = 365;
            this.toolTip1.SetToolTip(this.cmdsaveas1, "将此产品单价保存下来，以后客户开单使用这个产品单价");
            this.cmdsaveas1.Click += new System.EventHandler(this.cmdsaveas1_Click);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(699, 217);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(10, 20);
            this.label89.TabIndex = 364;
            this.label89.Text = ")";
            this.label89.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(699, 194);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(10, 20);
            this.label88.TabIndex = 363;
            this.label88.Text = ")";
            this.label88.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(699, 172);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(10, 20);
            this.label87.TabIndex = 362;
            this.label87.Text = ")";
            this.label87.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(699, 150);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(10, 20);
            this.label86.TabIndex = 361;
            this.label86.Text = ")";
            this.label86.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(699, 126);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(10, 20);
            this.label85.TabIndex = 360;
            this.label85.Text = ")";
            this.label85.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(699, 103);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(10, 20);
            this.label84.TabIndex = 359;
            this.label84.Text = ")";
            this.label84.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(699, 81);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(10, 20);
            this.label83.TabIndex = 358;
            this.label83.Text = ")";
            this.label83.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(699, 59);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(10, 20);
            this.label82.TabIndex = 357;
            this.label82.Text = ")";
            this.label82.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(699, 37);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(10, 20);
            this.label81.TabIndex = 356;
            this.label81.Text = ")";
            this.label81.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(699, 13);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(10, 20);
            this.label80.TabIndex = 355;
            this.label80.Text = ")";
            this.label80.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // textBoxs10
            // 
            this.textBoxs10.Location = new System.Drawing.Point(598, 219);
            this.textBoxs10.MaxLength = 20;
            this.textBoxs10.Name = "textBoxs10";
            this.textBoxs10.Size = new System.Drawing.Size(55, 21);
            this.textBoxs10.TabIndex = 354;
            this.toolTip1.SetToolTip(this.textBoxs10, "输入加减乘除四则运算,按回车键");
            this.textBoxs10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxs10_KeyPress);
            this.textBoxs10.Validated += new System.EventHandler(this.textBoxs10_Validated);
            // 
            // textBoxs9
            // 
            this.textBoxs9.Location = new System.Drawing.Point(598, 196);
            this.textBoxs9.MaxLength = 20;
            this.textBoxs9.Name = "textBoxs9";
            this.textBoxs9.Size = new System.Drawing.Size(55, 21);
            this.textBoxs9.TabIndex = 353;
            this.toolTip1.SetToolTip(this.textBoxs9, "输入加减乘除四则运算,按回车键");
            this.textBoxs9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxs9_KeyPress);
            this.textBoxs9.Validated += new System.EventHandler(this.textBoxs9_Validated);
            // 
            // textBoxs8
            // 
            this.textBoxs8.Location = new System.Drawing.Point(598, 173);
            this.textBoxs8.MaxLength = 20;
            this.textBoxs8.Name = "textBoxs8";
            this.textBoxs8.Size = new System.Drawing.Size(55, 21);
            this.textBoxs8.TabIndex = 352;
            this.toolTip1.SetToolTip(this.textBoxs8, "输入加减乘除四则运算,按回车键");
            this.textBoxs8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxs8_KeyPress);
            this.textBoxs8.Validated += new System.EventHandler(this.textBoxs8_Validated);
            // 
            // textBoxs7
            // 
            this.textBoxs7.Location = new System.Drawing.Point(598, 151);
            this.textBoxs7.MaxLength = 20;
            this.textBoxs7.Name = "textBoxs7";
            this.textBoxs7.Size = new System.Drawing.Size(55, 21);
            this.textBoxs7.TabIndex = 351;
            this.toolTip1.SetToolTip(this.textBoxs7, "输入加减乘除四则运算,按回车键");
            this.textBoxs7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxs7_KeyPress);
            this.textBoxs7.Validated += new System.EventHandler(this.textBoxs7_Validated);
            // 
            // textBoxs6
            // 
            this.textBoxs6.Location = new System.Drawing.Point(598, 128);
            this.textBoxs6.MaxLength = 20;
            this.textBoxs6.Name = "textBoxs6";
            this.textBoxs6.Size = new System.Drawing.Size(55, 21);
            this.textBoxs6.TabIndex = 350;
            this.toolTip1.SetToolTip(this.textBoxs6, "输入加减乘除四则运算,按回车键");
            this.textBoxs6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxs6_KeyPress);
            this.textBoxs6.Validated += new System.EventHandler(this.textBoxs6_Validated);
            // 
            // textBoxs5
            // 
            this.textBoxs5.Location = new System.Drawing.Point(598, 105);
            this.textBoxs5.MaxLength = 20;
            this.textBoxs5.Name = "textBoxs5";
            this.textBoxs5.Size = new System.Drawing.Size(55, 21);
            this.textBoxs5.TabIndex = 349;
            this.toolTip1.SetToolTip(this.textBoxs5, "输入加减乘除四则运算,按回车键");
            this.textBoxs5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxs5_KeyPress);
            this.textBoxs5.Validated += new System.EventHandler(this.textBoxs5_Validated);
            // 
            // textBoxs4
            // 
            this.textBoxs4.Location = new System.Drawing.Point(598, 82);
            this.textBoxs4.MaxLength = 20;
            this.textBoxs4.Name = "textBoxs4";
            this.textBoxs4.Size = new System.Drawing.Size(55, 21);
            this.textBoxs4.TabIndex = 348;
            this.toolTip1.SetToolTip(this.textBoxs4, "输入加减乘除四则运算,按回车键");
            this.textBoxs4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxs4_KeyPress);
            this.textBoxs4.Validated += new System.EventHandler(this.textBoxs4_Validated);
            // 
            // textBoxs3
            // 
            this.textBoxs3.Location = new System.Drawing.Point(598, 60);
            this.textBoxs3.MaxLength = 20;
            this.textBoxs3.Name = "textBoxs3";
            this.textBoxs3.Size = new System.Drawing.Size(55, 21);
            this.textBoxs3.TabIndex = 347;
            this.toolTip1.SetToolTip(this.textBoxs3, "输入加减乘除四则运算,按回车键");
            this.textBoxs3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxs3_KeyPress);
            this.textBoxs3.Validated += new System.EventHandler(this.textBoxs3_Validated);
            // 
            // textBoxs2
            // 
            this.textBoxs2.Location = new System.Drawing.Point(598, 38);
            this.textBoxs2.MaxLength = 20;
            this.textBoxs2.Name = "textBoxs2";
            this.textBoxs2.Size = new System.Drawing.Size(55, 21);
            this.textBoxs2.TabIndex = 346;
            this.toolTip1.SetToolTip(this.textBoxs2, "输入加减乘除四则运算,按回车键");
            this.textBoxs2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxs2_KeyPress);
            this.textBoxs2.Validated += new System.EventHandler(this.textBoxs2_Validated);
            // 
            // textBoxs1
            // 
            this.textBoxs1.Location = new System.Drawing.Point(598, 16);
            this.textBoxs1.MaxLength = 20;
            this.textBoxs1.Name = "textBoxs1";
            this.textBoxs1.Size = new System.Drawing.Size(55, 21);
            this.textBoxs1.TabIndex = 345;
            this.toolTip1.SetToolTip(this.textBoxs1, "输入加减乘除四则运算,按回车键");
            this.textBoxs1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxs1_KeyPress);
            this.textBoxs1.Validated += new System.EventHandler(this.textBoxs1_Validated);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(651, 218);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(10, 20);
            this.label52.TabIndex = 344;
            this.label52.Text = "(";
            this.label52.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(651, 195);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(10, 20);
            this.label53.TabIndex = 343;
            this.label53.Text = "(";
            this.label53.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(651, 172);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(10, 20);
            this.label54.TabIndex = 342;
            this.label54.Text = "(";
            this.label54.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(651, 150);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(10, 20);
            this.label71.TabIndex = 341;
            this.label71.Text = "(";
            this.label71.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(651, 127);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(10, 20);
            this.label72.TabIndex = 340;
            this.label72.Text = "(";
            this.label72.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(651, 104);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(10, 20);
            this.label73.TabIndex = 339;
            this.label73.Text = "(";
            this.label73.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(651, 81);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(10, 20);
            this.label74.TabIndex = 338;
            this.label74.Text = "(";
            this.label74.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(651, 59);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(10, 20);
            this.label75.TabIndex = 337;
            this.label75.Text = "(";
            this.label75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(651, 37);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(10, 20);
            this.label76.TabIndex = 336;
            this.label76.Text = "(";
            this.label76.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(651, 15);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(10, 20);
            this.label77.TabIndex = 335;
            this.label77.Text = "(";
            this.label77.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ckbdz10
            // 
            this.ckbdz10.AutoSize = true;
            this.ckbdz10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz10.Location = new System.Drawing.Point(531, 225);
            this.ckbdz10.Name = "ckbdz10";
            this.ckbdz10.Size = new System.Drawing.Size(36, 16);
            this.ckbdz10.TabIndex = 334;
            this.ckbdz10.Text = "折";
            this.ckbdz10.UseVisualStyleBackColor = true;
            this.ckbdz10.CheckedChanged += new System.EventHandler(this.ckbdz10_CheckedChanged);
            // 
            // ckbdz9
            // 
            this.ckbdz9.AutoSize = true;
            this.ckbdz9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz9.Location = new System.Drawing.Point(531, 204);
            this.ckbdz9.Name = "ckbdz9";
            this.ckbdz9.Size = new System.Drawing.Size(36, 16);
            this.ckbdz9.TabIndex = 333;
            this.ckbdz9.Text = "折";
            this.ckbdz9.UseVisualStyleBackColor = true;
            this.ckbdz9.CheckedChanged += new System.EventHandler(this.ckbdz9_CheckedChanged);
            // 
            // ckbdz8
            // 
            this.ckbdz8.AutoSize = true;
            this.ckbdz8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz8.Location = new System.Drawing.Point(531, 180);
            this.ckbdz8.Name = "ckbdz8";
            this.ckbdz8.Size = new System.Drawing.Size(36, 16);
            this.ckbdz8.TabIndex = 332;
            this.ckbdz8.Text = "折";
            this.ckbdz8.UseVisualStyleBackColor = true;
            this.ckbdz8.CheckedChanged += new System.EventHandler(this.ckbdz8_CheckedChanged);
            // 
            // ckbdz7
            // 
            this.ckbdz7.AutoSize = true;
            this.ckbdz7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz7.Location = new System.Drawing.Point(531, 156);
            this.ckbdz7.Name = "ckbdz7";
            this.ckbdz7.Size = new System.Drawing.Size(36, 16);
            this.ckbdz7.TabIndex = 331;
            this.ckbdz7.Text = "折";
            this.ckbdz7.UseVisualStyleBackColor = true;
            this.ckbdz7.CheckedChanged += new System.EventHandler(this.ckbdz7_CheckedChanged);
            // 
            // ckbdz6
            // 
            this.ckbdz6.AutoSize = true;
            this.ckbdz6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz6.Location = new System.Drawing.Point(531, 134);
            this.ckbdz6.Name = "ckbdz6";
            this.ckbdz6.Size = new System.Drawing.Size(36, 16);
            this.ckbdz6.TabIndex = 330;
            this.ckbdz6.Text = "折";
            this.ckbdz6.UseVisualStyleBackColor = true;
            this.ckbdz6.CheckedChanged += new System.EventHandler(this.ckbdz6_CheckedChanged);
            // 
            // ckbdz5
            // 
            this.ckbdz5.AutoSize = true;
            this.ckbdz5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz5.Location = new System.Drawing.Point(531, 113);
            this.ckbdz5.Name = "ckbdz5";
            this.ckbdz5.Size = new System.Drawing.Size(36, 16);
            this.ckbdz5.TabIndex = 329;
            this.ckbdz5.Text = "折";
            this.ckbdz5.UseVisualStyleBackColor = true;
            this.ckbdz5.CheckedChanged += new System.EventHandler(this.ckbdz5_CheckedChanged);
            // 
            // ckbdz4
            // 
            this.ckbdz4.AutoSize = true;
            this.ckbdz4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz4.Location = new System.Drawing.Point(531, 89);
            this.ckbdz4.Name = "ckbdz4";
            this.ckbdz4.Size = new System.Drawing.Size(36, 16);
            this.ckbdz4.TabIndex = 328;
            this.ckbdz4.Text = "折";
            this.ckbdz4.UseVisualStyleBackColor = true;
            this.ckbdz4.CheckedChanged += new System.EventHandler(this.ckbdz4_CheckedChanged);
            // 
            // ckbdz3
            // 
            this.ckbdz3.AutoSize = true;
            this.ckbdz3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz3.Location = new System.Drawing.Point(531, 65);
            this.ckbdz3.Name = "ckbdz3";
            this.ckbdz3.Size = new System.Drawing.Size(36, 16);
            this.ckbdz3.TabIndex = 327;
            this.ckbdz3.Text = "折";
            this.ckbdz3.UseVisualStyleBackColor = true;
            this.ckbdz3.CheckedChanged += new System.EventHandler(this.ckbdz3_CheckedChanged);
            // 
            // ckbdz2
            // 
            this.ckbdz2.AutoSize = true;
            this.ckbdz2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz2.Location = new System.Drawing.Point(531, 42);
            this.ckbdz2.Name = "ckbdz2";
            this.ckbdz2.Size = new System.Drawing.Size(36, 16);
            this.ckbdz2.TabIndex = 326;
            this.ckbdz2.Text = "折";
            this.ckbdz2.UseVisualStyleBackColor = true;
            this.ckbdz2.CheckedChanged += new System.EventHandler(this.ckbdz2_CheckedChanged);
            // 
            // ckbdz1
            // 
            this.ckbdz1.AutoSize = true;
            this.ckbdz1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbdz1.Location = new System.Drawing.Point(531, 21);
            this.ckbdz1.Name = "ckbdz1";
            this.ckbdz1.Size = new System.Drawing.Size(36, 16);
            this.ckbdz1.TabIndex = 325;
            this.ckbdz1.Text = "折";
            this.ckbdz1.UseVisualStyleBackColor = true;
            this.ckbdz1.CheckedChanged += new System.EventHandler(this.ckbdz1_CheckedChanged);
            // 
            // txtbh10
            // 
            this.txtbh10.Location = new System.Drawing.Point(50, 221);
            this.txtbh10.Name = "txtbh10";
            this.txtbh10.Size = new System.Drawing.Size(65, 20);
            this.txtbh10.TabIndex = 191;
            this.txtbh10.Validated += new System.EventHandler(this.txtbh10_Validated);
            this.txtbh10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh10_KeyPress);
            this.txtbh10.TextChanged += new System.EventHandler(this.txtbh10_TextChanged);
            // 
            // txtbh9
            // 
            this.txtbh9.Location = new System.Drawing.Point(50, 198);
            this.txtbh9.Name = "txtbh9";
            this.txtbh9.Size = new System.Drawing.Size(65, 20);
            this.txtbh9.TabIndex = 181;
            this.txtbh9.Validated += new System.EventHandler(this.txtbh9_Validated);
            this.txtbh9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh9_KeyPress);
            this.txtbh9.TextChanged += new System.EventHandler(this.txtbh9_TextChanged);
            // 
            // txtbh8
            // 
            this.txtbh8.Location = new System.Drawing.Point(50, 175);
            this.txtbh8.Name = "txtbh8";
            this.txtbh8.Size = new System.Drawing.Size(65, 20);
            this.txtbh8.TabIndex = 171;
            this.txtbh8.Validated += new System.EventHandler(this.txtbh8_Validated);
            this.txtbh8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh8_KeyPress);
            this.txtbh8.TextChanged += new System.EventHandler(this.txtbh8_TextChanged);
            // 
            // txtbh7
            // 
            this.txtbh7.Location = new System.Drawing.Point(50, 153);
            this.txtbh7.Name = "txtbh7";
            this.txtbh7.Size = new System.Drawing.Size(65, 20);
            this.txtbh7.TabIndex = 161;
            this.txtbh7.Validated += new System.EventHandler(this.txtbh7_Validated);
            this.txtbh7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh7_KeyPress);
            this.txtbh7.TextChanged += new System.EventHandler(this.txtbh7_TextChanged);
            // 
            // txtbh6
            // 
            this.txtbh6.Location = new System.Drawing.Point(50, 130);
            this.txtbh6.Name = "txtbh6";
            this.txtbh6.Size = new System.Drawing.Size(65, 20);
            this.txtbh6.TabIndex = 151;
            this.txtbh6.Validated += new System.EventHandler(this.txtbh6_Validated);
            this.txtbh6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh6_KeyPress);
            this.txtbh6.TextChanged += new System.EventHandler(this.txtbh6_TextChanged);
            // 
            // txtbh5
            // 
            this.txtbh5.Location = new System.Drawing.Point(50, 106);
            this.txtbh5.Name = "txtbh5";
            this.txtbh5.Size = new System.Drawing.Size(65, 20);
            this.txtbh5.TabIndex = 141;
            this.txtbh5.Validated += new System.EventHandler(this.txtbh5_Validated);
            this.txtbh5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh5_KeyPress);
            this.txtbh5.TextChanged += new System.EventHandler(this.txtbh5_TextChanged);
            // 
            // txtbh4
            // 
            this.txtbh4.Location = new System.Drawing.Point(50, 83);
            this.txtbh4.Name = "txtbh4";
            this.txtbh4.Size = new System.Drawing.Size(65, 20);
            this.txtbh4.TabIndex = 131;
            this.txtbh4.Validated += new System.EventHandler(this.txtbh4_Validated);
            this.txtbh4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh4_KeyPress);
            this.txtbh4.TextChanged += new System.EventHandler(this.txtbh4_TextChanged);
            // 
            // txtbh3
            // 
            this.txtbh3.Location = new System.Drawing.Point(50, 61);
            this.txtbh3.Name = "txtbh3";
            this.txtbh3.Size = new System.Drawing.Size(65, 20);
            this.txtbh3.TabIndex = 121;
            this.txtbh3.Validated += new System.EventHandler(this.txtbh3_Validated);
            this.txtbh3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh3_KeyPress);
            this.txtbh3.TextChanged += new System.EventHandler(this.txtbh3_TextChanged);
            // 
            // txtbh2
            // 
            this.txtbh2.Location = new System.Drawing.Point(50, 39);
            this.txtbh2.Name = "txtbh2";
            this.txtbh2.Size = new System.Drawing.Size(65, 20);
            this.txtbh2.TabIndex = 111;
            this.txtbh2.Validated += new System.EventHandler(this.txtbh2_Validated);
            this.txtbh2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh2_KeyPress);
            this.txtbh2.TextChanged += new System.EventHandler(this.txtbh2_TextChanged);
            // 
            // txtbh1
            // 
            this.txtbh1.Location = new System.Drawing.Point(50, 16);
            this.txtbh1.Name = "txtbh1";
            this.txtbh1.Size = new System.Drawing.Size(65, 20);
            this.txtbh1.TabIndex = 101;
            this.txtbh1.Validated += new System.EventHandler(this.txtbh1_Validated);
            this.txtbh1.SelectedIndexChanged += new System.EventHandler(this.txtbh1_SelectedIndexChanged);
            this.txtbh1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh1_KeyPress);
            this.txtbh1.TextChanged += new System.EventHandler(this.txtbh1_TextChanged);
            // 
            // cmdbh10
            // 
            this.cmdbh10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdbh10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdbh10.Location = new System.Drawing.Point(9, 222);
            this.cmdbh10.Name = "cmdbh10";
            this.cmdbh10.Size = new System.Drawing.Size(39, 22);
            this.cmdbh10.TabIndex = 190;
            this.cmdbh10.Text = "编号";
            this.cmdbh10.Click += new System.EventHandler(this.cmdbh10_Click);
            // 
            // cmdbh9
            // 
            this.cmdbh9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdbh9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdbh9.Location = new System.Drawing.Point(9, 199);
            this.cmdbh9.Name = "cmdbh9";
            this.cmdbh9.Size = new System.Drawing.Size(39, 22);
            this.cmdbh9.TabIndex = 180;
            this.cmdbh9.Text = "编号";
            this.cmdbh9.Click += new System.EventHandler(this.cmdbh9_Click);
            // 
            // cmdbh8
            // 
            this.cmdbh8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdbh8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdbh8.Location = new System.Drawing.Point(9, 176);
            this.cmdbh8.Name = "cmdbh8";
            this.cmdbh8.Size = new System.Drawing.Size(39, 22);
            this.cmdbh8.TabIndex = 170;
            this.cmdbh8.Text = "编号";
            this.cmdbh8.Click += new System.EventHandler(this.cmdbh8_Click);
            // 
            // cmdbh7
            // 
            this.cmdbh7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdbh7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdbh7.Location = new System.Drawing.Point(9, 153);
            this.cmdbh7.Name = "cmdbh7";
            this.cmdbh7.Size = new System.Drawing.Size(39, 22);
            this.cmdbh7.TabIndex = 160;
            this.cmdbh7.Text = "编号";
            this.cmdbh7.Click += new System.EventHandler(this.cmdbh7_Click);
            // 
            // cmdbh6
            // 
            this.cmdbh6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdbh6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdbh6.Location = new System.Drawing.Point(9, 130);
            this.cmdbh6.Name = "cmdbh6";
            this.cmdbh6.Size = new System.Drawing.Size(39, 22);
            this.cmdbh6.TabIndex = 150;
            this.cmdbh6.Text = "编号";
            this.cmdbh6.Click += new System.EventHandler(this.cmdbh6_Click);
            // 
            // cmdbh5
            // 
            this.cmdbh5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdbh5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdbh5.Location = new System.Drawing.Point(9, 107);
            this.cmdbh5.Name = "cmdbh5";
            this.cmdbh5.Size = new System.Drawing.Size(39, 22);
            this.cmdbh5.TabIndex = 140;
            this.cmdbh5.Text = "编号";
            this.cmdbh5.Click += new System.EventHandler(this.cmdbh5_Click);
            // 
            // cmdbh4
            // 
            this.cmdbh4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdbh4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdbh4.Location = new System.Drawing.Point(9, 84);
            this.cmdbh4.Name = "cmdbh4";
            this.cmdbh4.Size = new System.Drawing.Size(39, 22);
            this.cmdbh4.TabIndex = 130;
            this.cmdbh4.Text = "编号";
            this.cmdbh4.Click += new System.EventHandler(this.cmdbh4_Click);
            // 
            // cmdbh3
            // 
            this.cmdbh3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdbh3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdbh3.Location = new System.Drawing.Point(9, 61);
            this.cmdbh3.Name = "cmdbh3";
            this.cmdbh3.Size = new System.Drawing.Size(39, 22);
            this.cmdbh3.TabIndex = 120;
            this.cmdbh3.Text = "编号";
            this.cmdbh3.Click += new System.EventHandler(this.cmdbh3_Click);
            // 
            // cmdbh2
            // 
            this.cmdbh2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdbh2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdbh2.Location = new System.Drawing.Point(9, 38);
            this.cmdbh2.Name = "cmdbh2";
            this.cmdbh2.Size = new System.Drawing.Size(39, 22);
            this.cmdbh2.TabIndex = 110;
            this.cmdbh2.Text = "编号";
            this.cmdbh2.Click += new System.EventHandler(this.cmdbh2_Click);
            // 
            // cmdbh1
            // 
            this.cmdbh1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdbh1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdbh1.Location = new System.Drawing.Point(9, 15);
            this.cmdbh1.Name = "cmdbh1";
            this.cmdbh1.Size = new System.Drawing.Size(39, 22);
            this.cmdbh1.TabIndex = 100;
            this.cmdbh1.Text = "编号";
            this.cmdbh1.Click += new System.EventHandler(this.cmdbh1_Click);
            // 
            // ckbjj10
            // 
            this.ckbjj10.AutoSize = true;
            this.ckbjj10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbjj10.Location = new System.Drawing.Point(705, 223);
            this.ckbjj10.Name = "ckbjj10";
            this.ckbjj10.Size = new System.Drawing.Size(36, 16);
            this.ckbjj10.TabIndex = 198;
            this.ckbjj10.Text = "急";
            this.ckbjj10.UseVisualStyleBackColor = true;
            this.ckbjj10.CheckedChanged += new System.EventHandler(this.ckbjj10_CheckedChanged);
            // 
            // ckbjj9
            // 
            this.ckbjj9.AutoSize = true;
            this.ckbjj9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbjj9.Location = new System.Drawing.Point(705, 202);
            this.ckbjj9.Name = "ckbjj9";
            this.ckbjj9.Size = new System.Drawing.Size(36, 16);
            this.ckbjj9.TabIndex = 188;
            this.ckbjj9.Text = "急";
            this.ckbjj9.UseVisualStyleBackColor = true;
            this.ckbjj9.CheckedChanged += new System.EventHandler(this.ckbjj9_CheckedChanged);
            // 
            // ckbjj8
            // 
            this.ckbjj8.AutoSize = true;
            this.ckbjj8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbjj8.Location = new System.Drawing.Point(705, 178);
            this.ckbjj8.Name = "ckbjj8";
            this.ckbjj8.Size = new System.Drawing.Size(36, 16);
            this.ckbjj8.TabIndex = 178;
            this.ckbjj8.Text = "急";
            this.ckbjj8.UseVisualStyleBackColor = true;
            this.ckbjj8.CheckedChanged += new System.EventHandler(this.ckbjj8_CheckedChanged);
            // 
            // ckbjj7
            // 
            this.ckbjj7.AutoSize = true;
            this.ckbjj7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbjj7.Location = new System.Drawing.Point(705, 154);
            this.ckbjj7.Name = "ckbjj7";
            this.ckbjj7.Size = new System.Drawing.Size(36, 16);
            this.ckbjj7.TabIndex = 168;
            this.ckbjj7.Text = "急";
            this.ckbjj7.UseVisualStyleBackColor = true;
            this.ckbjj7.CheckedChanged += new System.EventHandler(this.ckbjj7_CheckedChanged);
            // 
            // ckbjj6
            // 
            this.ckbjj6.AutoSize = true;
            this.ckbjj6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbjj6.Location = new System.Drawing.Point(705, 132);
            this.ckbjj6.Name = "ckbjj6";
            this.ckbjj6.Size = new System.Drawing.Size(36, 16);
            this.ckbjj6.TabIndex = 158;
            this.ckbjj6.Text = "急";
            this.ckbjj6.UseVisualStyleBackColor = true;
            this.ckbjj6.CheckedChanged += new System.EventHandler(this.ckbjj6_CheckedChanged);
            // 
            // ckbjj5
            // 
            this.ckbjj5.AutoSize = true;
            this.ckbjj5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbjj5.Location = new System.Drawing.Point(705, 111);
            this.ckbjj5.Name = "ckbjj5";
            this.ckbjj5.Size = new System.Drawing.Size(36, 16);
            this.ckbjj5.TabIndex = 148;
            this.ckbjj5.Text = "急";
            this.ckbjj5.UseVisualStyleBackColor = true;
            this.ckbjj5.CheckedChanged += new System.EventHandler(this.ckbjj5_CheckedChanged);
            // 
            // ckbjj4
            // 
            this.ckbjj4.AutoSize = true;
            this.ckbjj4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbjj4.Location = new System.Drawing.Point(705, 87);
            this.ckbjj4.Name = "ckbjj4";
            this.ckbjj4.Size = new System.Drawing.Size(36, 16);
            this.ckbjj4.TabIndex = 138;
            this.ckbjj4.Text = "急";
            this.ckbjj4.UseVisualStyleBackColor = true;
            this.ckbjj4.CheckedChanged += new System.EventHandler(this.ckbjj4_CheckedChanged);
            // 
            // ckbjj3
            // 
            this.ckbjj3.AutoSize = true;
            this.ckbjj3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbjj3.Location = new System.Drawing.Point(705, 63);
            this.ckbjj3.Name = "ckbjj3";
            this.ckbjj3.Size = new System.Drawing.Size(36, 16);
            this.ckbjj3.TabIndex = 128;
            this.ckbjj3.Text = "急";
            this.ckbjj3.UseVisualStyleBackColor = true;
            this.ckbjj3.CheckedChanged += new System.EventHandler(this.ckbjj3_CheckedChanged);
            // 
            // ckbjj2
            // 
            this.ckbjj2.AutoSize = true;
            this.ckbjj2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbjj2.Location = new System.Drawing.Point(705, 40);
            this.ckbjj2.Name = "ckbjj2";
            this.ckbjj2.Size = new System.Drawing.Size(36, 16);
            this.ckbjj2.TabIndex = 118;
            this.ckbjj2.Text = "急";
            this.ckbjj2.UseVisualStyleBackColor = true;
            this.ckbjj2.CheckedChanged += new System.EventHandler(this.ckbjj2_CheckedChanged);
            // 
            // ckbjj1
            // 
            this.ckbjj1.AutoSize = true;
            this.ckbjj1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbjj1.Location = new System.Drawing.Point(704, 19);
            this.ckbjj1.Name = "ckbjj1";
            this.ckbjj1.Size = new System.Drawing.Size(36, 16);
            this.ckbjj1.TabIndex = 108;
            this.ckbjj1.Text = "急";
            this.ckbjj1.UseVisualStyleBackColor = true;
            this.ckbjj1.CheckedChanged += new System.EventHandler(this.ckbjj1_CheckedChanged);
            // 
            // txtdj10
            // 
            this.txtdj10.Location = new System.Drawing.Point(493, 221);
            this.txtdj10.MaxLength = 20;
            this.txtdj10.Name = "txtdj10";
            this.txtdj10.Size = new System.Drawing.Size(38, 21);
            this.txtdj10.TabIndex = 196;
            this.txtdj10.Text = "0";
            this.txtdj10.TextChanged += new System.EventHandler(this.txtdj10_TextChanged);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(466, 220);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(29, 20);
            this.label55.TabIndex = 324;
            this.label55.Text = "单价";
            this.label55.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj9
            // 
            this.txtdj9.Location = new System.Drawing.Point(493, 198);
            this.txtdj9.MaxLength = 20;
            this.txtdj9.Name = "txtdj9";
            this.txtdj9.Size = new System.Drawing.Size(38, 21);
            this.txtdj9.TabIndex = 186;
            this.txtdj9.Text = "0";
            this.txtdj9.TextChanged += new System.EventHandler(this.txtdj9_TextChanged);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(466, 197);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(29, 20);
            this.label56.TabIndex = 323;
            this.label56.Text = "单价";
            this.label56.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj8
            // 
            this.txtdj8.Location = new System.Drawing.Point(493, 175);
            this.txtdj8.MaxLength = 20;
            this.txtdj8.Name = "txtdj8";
            this.txtdj8.Size = new System.Drawing.Size(38, 21);
            this.txtdj8.TabIndex = 176;
            this.txtdj8.Text = "0";
            this.txtdj8.TextChanged += new System.EventHandler(this.txtdj8_TextChanged);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(466, 174);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(29, 20);
            this.label57.TabIndex = 322;
            this.label57.Text = "单价";
            this.label57.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj7
            // 
            this.txtdj7.Location = new System.Drawing.Point(493, 153);
            this.txtdj7.MaxLength = 20;
            this.txtdj7.Name = "txtdj7";
            this.txtdj7.Size = new System.Drawing.Size(38, 21);
            this.txtdj7.TabIndex = 166;
            this.txtdj7.Text = "0";
            this.txtdj7.TextChanged += new System.EventHandler(this.txtdj7_TextChanged);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(466, 152);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(29, 20);
            this.label58.TabIndex = 321;
            this.label58.Text = "单价";
            this.label58.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl10
            // 
            this.txtsl10.Location = new System.Drawing.Point(661, 218);
            this.txtsl10.MaxLength = 20;
            this.txtsl10.Name = "txtsl10";
            this.txtsl10.ReadOnly = true;
            this.txtsl10.Size = new System.Drawing.Size(38, 21);
            this.txtsl10.TabIndex = 197;
            this.txtsl10.Text = "0";
            this.txtsl10.TextChanged += new System.EventHandler(this.txtsl10_TextChanged);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(570, 218);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(29, 20);
            this.label59.TabIndex = 320;
            this.label59.Text = "数量";
            this.label59.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg10
            // 
            this.combgg10.Location = new System.Drawing.Point(270, 222);
            this.combgg10.Name = "combgg10";
            this.combgg10.Size = new System.Drawing.Size(89, 20);
            this.combgg10.TabIndex = 193;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(241, 220);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(31, 20);
            this.label60.TabIndex = 319;
            this.label60.Text = "规格";
            this.label60.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdsm10
            // 
            this.combdsm10.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm10.Location = new System.Drawing.Point(414, 221);
            this.combdsm10.Name = "combdsm10";
            this.combdsm10.Size = new System.Drawing.Size(52, 20);
            this.combdsm10.TabIndex = 195;
            // 
            // combys10
            // 
            this.combys10.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys10.Location = new System.Drawing.Point(361, 221);
            this.combys10.Name = "combys10";
            this.combys10.Size = new System.Drawing.Size(51, 20);
            this.combys10.TabIndex = 194;
            // 
            // combcpmc10
            // 
            this.combcpmc10.Location = new System.Drawing.Point(142, 221);
            this.combcpmc10.Name = "combcpmc10";
            this.combcpmc10.Size = new System.Drawing.Size(99, 20);
            this.combcpmc10.TabIndex = 192;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(114, 219);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(31, 20);
            this.label61.TabIndex = 318;
            this.label61.Text = "名称";
            this.label61.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl9
            // 
            this.txtsl9.Location = new System.Drawing.Point(661, 195);
            this.txtsl9.MaxLength = 20;
            this.txtsl9.Name = "txtsl9";
            this.txtsl9.ReadOnly = true;
            this.txtsl9.Size = new System.Drawing.Size(38, 21);
            this.txtsl9.TabIndex = 187;
            this.txtsl9.Text = "0";
            this.txtsl9.TextChanged += new System.EventHandler(this.txtsl9_TextChanged);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(570, 195);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(29, 20);
            this.label62.TabIndex = 317;
            this.label62.Text = "数量";
            this.label62.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg9
            // 
            this.combgg9.Location = new System.Drawing.Point(270, 199);
            this.combgg9.Name = "combgg9";
            this.combgg9.Size = new System.Drawing.Size(89, 20);
            this.combgg9.TabIndex = 183;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(241, 197);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(31, 20);
            this.label63.TabIndex = 316;
            this.label63.Text = "规格";
            this.label63.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdsm9
            // 
            this.combdsm9.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm9.Location = new System.Drawing.Point(414, 198);
            this.combdsm9.Name = "combdsm9";
            this.combdsm9.Size = new System.Drawing.Size(52, 20);
            this.combdsm9.TabIndex = 185;
            // 
            // combys9
            // 
            this.combys9.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys9.Location = new System.Drawing.Point(361, 198);
            this.combys9.Name = "combys9";
            this.combys9.Size = new System.Drawing.Size(51, 20);
            this.combys9.TabIndex = 184;
            // 
            // combcpmc9
            // 
            this.combcpmc9.Location = new System.Drawing.Point(142, 198);
            this.combcpmc9.Name = "combcpmc9";
            this.combcpmc9.Size = new System.Drawing.Size(99, 20);
            this.combcpmc9.TabIndex = 182;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(114, 196);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(31, 20);
            this.label64.TabIndex = 315;
            this.label64.Text = "名称";
            this.label64.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl8
            // 
            this.txtsl8.Location = new System.Drawing.Point(661, 172);
            this.txtsl8.MaxLength = 20;
            this.txtsl8.Name = "txtsl8";
            this.txtsl8.ReadOnly = true;
            this.txtsl8.Size = new System.Drawing.Size(38, 21);
            this.txtsl8.TabIndex = 177;
            this.txtsl8.Text = "0";
            this.txtsl8.TextChanged += new System.EventHandler(this.txtsl8_TextChanged);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(570, 172);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(29, 20);
            this.label65.TabIndex = 314;
            this.label65.Text = "数量";
            this.label65.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg8
            // 
            this.combgg8.Location = new System.Drawing.Point(270, 176);
            this.combgg8.Name = "combgg8";
            this.combgg8.Size = new System.Drawing.Size(89, 20);
            this.combgg8.TabIndex = 173;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(241, 174);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(31, 20);
            this.label66.TabIndex = 313;
            this.label66.Text = "规格";
            this.label66.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdsm8
            // 
            this.combdsm8.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm8.Location = new System.Drawing.Point(414, 175);
            this.combdsm8.Name = "combdsm8";
            this.combdsm8.Size = new System.Drawing.Size(52, 20);
            this.combdsm8.TabIndex = 175;
            // 
            // combys8
            // 
            this.combys8.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys8.Location = new System.Drawing.Point(361, 175);
            this.combys8.Name = "combys8";
            this.combys8.Size = new System.Drawing.Size(51, 20);
            this.combys8.TabIndex = 174;
            // 
            // combcpmc8
            // 
            this.combcpmc8.Location = new System.Drawing.Point(142, 175);
            this.combcpmc8.Name = "combcpmc8";
            this.combcpmc8.Size = new System.Drawing.Size(99, 20);
            this.combcpmc8.TabIndex = 172;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(114, 173);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(31, 20);
            this.label67.TabIndex = 312;
            this.label67.Text = "名称";
            this.label67.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl7
            // 
            this.txtsl7.Location = new System.Drawing.Point(661, 150);
            this.txtsl7.MaxLength = 20;
            this.txtsl7.Name = "txtsl7";
            this.txtsl7.ReadOnly = true;
            this.txtsl7.Size = new System.Drawing.Size(38, 21);
            this.txtsl7.TabIndex = 167;
            this.txtsl7.Text = "0";
            this.txtsl7.TextChanged += new System.EventHandler(this.txtsl7_TextChanged);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(570, 150);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(29, 20);
            this.label68.TabIndex = 311;
            this.label68.Text = "数量";
            this.label68.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg7
            // 
            this.combgg7.Location = new System.Drawing.Point(270, 154);
            this.combgg7.Name = "combgg7";
            this.combgg7.Size = new System.Drawing.Size(89, 20);
            this.combgg7.TabIndex = 163;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(241, 152);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(31, 20);
            this.label69.TabIndex = 310;
            this.label69.Text = "规格";
            this.label69.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdsm7
            // 
            this.combdsm7.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm7.Location = new System.Drawing.Point(414, 153);
            this.combdsm7.Name = "combdsm7";
            this.combdsm7.Size = new System.Drawing.Size(52, 20);
            this.combdsm7.TabIndex = 165;
            // 
            // combys7
            // 
            this.combys7.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys7.Location = new System.Drawing.Point(361, 153);
            this.combys7.Name = "combys7";
            this.combys7.Size = new System.Drawing.Size(51, 20);
            this.combys7.TabIndex = 164;
            // 
            // combcpmc7
            // 
            this.combcpmc7.Location = new System.Drawing.Point(142, 153);
            this.combcpmc7.Name = "combcpmc7";
            this.combcpmc7.Size = new System.Drawing.Size(99, 20);
            this.combcpmc7.TabIndex = 162;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(114, 151);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(31, 20);
            this.label70.TabIndex = 309;
            this.label70.Text = "名称";
            this.label70.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj6
            // 
            this.txtdj6.Location = new System.Drawing.Point(493, 130);
            this.txtdj6.MaxLength = 20;
            this.txtdj6.Name = "txtdj6";
            this.txtdj6.Size = new System.Drawing.Size(38, 21);
            this.txtdj6.TabIndex = 156;
            this.txtdj6.Text = "0";
            this.txtdj6.TextChanged += new System.EventHandler(this.txtdj6_TextChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(466, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 20);
            this.label9.TabIndex = 266;
            this.label9.Text = "单价";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj5
            // 
            this.txtdj5.Location = new System.Drawing.Point(493, 107);
            this.txtdj5.MaxLength = 20;
            this.txtdj5.Name = "txtdj5";
            this.txtdj5.Size = new System.Drawing.Size(38, 21);
            this.txtdj5.TabIndex = 146;
            this.txtdj5.Text = "0";
            this.txtdj5.TextChanged += new System.EventHandler(this.txtdj5_TextChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(466, 106);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 20);
            this.label15.TabIndex = 264;
            this.label15.Text = "单价";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj4
            // 
            this.txtdj4.Location = new System.Drawing.Point(493, 84);
            this.txtdj4.MaxLength = 20;
            this.txtdj4.Name = "txtdj4";
            this.txtdj4.Size = new System.Drawing.Size(38, 21);
            this.txtdj4.TabIndex = 136;
            this.txtdj4.Text = "0";
            this.txtdj4.TextChanged += new System.EventHandler(this.txtdj4_TextChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(466, 83);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 20);
            this.label27.TabIndex = 262;
            this.label27.Text = "单价";
            this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj3
            // 
            this.txtdj3.Location = new System.Drawing.Point(493, 62);
            this.txtdj3.MaxLength = 20;
            this.txtdj3.Name = "txtdj3";
            this.txtdj3.Size = new System.Drawing.Size(38, 21);
            this.txtdj3.TabIndex = 126;
            this.txtdj3.Text = "0";
            this.txtdj3.TextChanged += new System.EventHandler(this.txtdj3_TextChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(466, 61);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 20);
            this.label28.TabIndex = 260;
            this.label28.Text = "单价";
            this.label28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj2
            // 
            this.txtdj2.Location = new System.Drawing.Point(493, 40);
            this.txtdj2.MaxLength = 20;
            this.txtdj2.Name = "txtdj2";
            this.txtdj2.Size = new System.Drawing.Size(38, 21);
            this.txtdj2.TabIndex = 116;
            this.txtdj2.Text = "0";
            this.txtdj2.TextChanged += new System.EventHandler(this.txtdj2_TextChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(466, 39);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 20);
            this.label32.TabIndex = 258;
            this.label32.Text = "单价";
            this.label32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdj1
            // 
            this.txtdj1.Location = new System.Drawing.Point(493, 18);
            this.txtdj1.MaxLength = 20;
            this.txtdj1.Name = "txtdj1";
            this.txtdj1.Size = new System.Drawing.Size(38, 21);
            this.txtdj1.TabIndex = 106;
            this.txtdj1.Text = "0";
            this.txtdj1.TextChanged += new System.EventHandler(this.txtdj1_TextChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(466, 17);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 20);
            this.label33.TabIndex = 256;
            this.label33.Text = "单价";
            this.label33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl6
            // 
            this.txtsl6.Location = new System.Drawing.Point(661, 127);
            this.txtsl6.MaxLength = 20;
            this.txtsl6.Name = "txtsl6";
            this.txtsl6.ReadOnly = true;
            this.txtsl6.Size = new System.Drawing.Size(38, 21);
            this.txtsl6.TabIndex = 157;
            this.txtsl6.Text = "0";
            this.txtsl6.TextChanged += new System.EventHandler(this.txtsl6_TextChanged);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(570, 127);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(29, 20);
            this.label45.TabIndex = 254;
            this.label45.Text = "数量";
            this.label45.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg6
            // 
            this.combgg6.Location = new System.Drawing.Point(270, 131);
            this.combgg6.Name = "combgg6";
            this.combgg6.Size = new System.Drawing.Size(89, 20);
            this.combgg6.TabIndex = 153;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(241, 129);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(31, 20);
            this.label46.TabIndex = 251;
            this.label46.Text = "规格";
            this.label46.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdsm6
            // 
            this.combdsm6.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm6.Location = new System.Drawing.Point(414, 130);
            this.combdsm6.Name = "combdsm6";
            this.combdsm6.Size = new System.Drawing.Size(52, 20);
            this.combdsm6.TabIndex = 155;
            // 
            // combys6
            // 
            this.combys6.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys6.Location = new System.Drawing.Point(361, 130);
            this.combys6.Name = "combys6";
            this.combys6.Size = new System.Drawing.Size(51, 20);
            this.combys6.TabIndex = 154;
            // 
            // combcpmc6
            // 
            this.combcpmc6.Location = new System.Drawing.Point(142, 130);
            this.combcpmc6.Name = "combcpmc6";
            this.combcpmc6.Size = new System.Drawing.Size(99, 20);
            this.combcpmc6.TabIndex = 152;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(114, 128);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(31, 20);
            this.label49.TabIndex = 245;
            this.label49.Text = "名称";
            this.label49.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl5
            // 
            this.txtsl5.Location = new System.Drawing.Point(661, 104);
            this.txtsl5.MaxLength = 20;
            this.txtsl5.Name = "txtsl5";
            this.txtsl5.ReadOnly = true;
            this.txtsl5.Size = new System.Drawing.Size(38, 21);
            this.txtsl5.TabIndex = 147;
            this.txtsl5.Text = "0";
            this.txtsl5.TextChanged += new System.EventHandler(this.txtsl5_TextChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(570, 104);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 20);
            this.label40.TabIndex = 244;
            this.label40.Text = "数量";
            this.label40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg5
            // 
            this.combgg5.Location = new System.Drawing.Point(270, 108);
            this.combgg5.Name = "combgg5";
            this.combgg5.Size = new System.Drawing.Size(89, 20);
            this.combgg5.TabIndex = 143;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(241, 106);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(31, 20);
            this.label41.TabIndex = 241;
            this.label41.Text = "规格";
            this.label41.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdsm5
            // 
            this.combdsm5.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm5.Location = new System.Drawing.Point(414, 107);
            this.combdsm5.Name = "combdsm5";
            this.combdsm5.Size = new System.Drawing.Size(52, 20);
            this.combdsm5.TabIndex = 145;
            // 
            // combys5
            // 
            this.combys5.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys5.Location = new System.Drawing.Point(361, 107);
            this.combys5.Name = "combys5";
            this.combys5.Size = new System.Drawing.Size(51, 20);
            this.combys5.TabIndex = 144;
            // 
            // combcpmc5
            // 
            this.combcpmc5.Location = new System.Drawing.Point(142, 107);
            this.combcpmc5.Name = "combcpmc5";
            this.combcpmc5.Size = new System.Drawing.Size(99, 20);
            this.combcpmc5.TabIndex = 142;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(114, 105);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(31, 20);
            this.label44.TabIndex = 235;
            this.label44.Text = "名称";
            this.label44.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl4
            // 
            this.txtsl4.Location = new System.Drawing.Point(661, 81);
            this.txtsl4.MaxLength = 20;
            this.txtsl4.Name = "txtsl4";
            this.txtsl4.ReadOnly = true;
            this.txtsl4.Size = new System.Drawing.Size(38, 21);
            this.txtsl4.TabIndex = 137;
            this.txtsl4.Text = "0";
            this.txtsl4.TextChanged += new System.EventHandler(this.txtsl4_TextChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(570, 81);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 20);
            this.label35.TabIndex = 234;
            this.label35.Text = "数量";
            this.label35.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg4
            // 
            this.combgg4.Location = new System.Drawing.Point(270, 85);
            this.combgg4.Name = "combgg4";
            this.combgg4.Size = new System.Drawing.Size(89, 20);
            this.combgg4.TabIndex = 133;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(241, 83);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(31, 20);
            this.label36.TabIndex = 231;
            this.label36.Text = "规格";
            this.label36.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdsm4
            // 
            this.combdsm4.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm4.Location = new System.Drawing.Point(414, 84);
            this.combdsm4.Name = "combdsm4";
            this.combdsm4.Size = new System.Drawing.Size(52, 20);
            this.combdsm4.TabIndex = 135;
            // 
            // combys4
            // 
            this.combys4.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys4.Location = new System.Drawing.Point(361, 84);
            this.combys4.Name = "combys4";
            this.combys4.Size = new System.Drawing.Size(51, 20);
            this.combys4.TabIndex = 134;
            // 
            // combcpmc4
            // 
            this.combcpmc4.Location = new System.Drawing.Point(142, 84);
            this.combcpmc4.Name = "combcpmc4";
            this.combcpmc4.Size = new System.Drawing.Size(99, 20);
            this.combcpmc4.TabIndex = 132;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(114, 82);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(31, 20);
            this.label39.TabIndex = 225;
            this.label39.Text = "名称";
            this.label39.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl3
            // 
            this.txtsl3.Location = new System.Drawing.Point(661, 59);
            this.txtsl3.MaxLength = 20;
            this.txtsl3.Name = "txtsl3";
            this.txtsl3.ReadOnly = true;
            this.txtsl3.Size = new System.Drawing.Size(38, 21);
            this.txtsl3.TabIndex = 127;
            this.txtsl3.Text = "0";
            this.txtsl3.TextChanged += new System.EventHandler(this.txtsl3_TextChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(570, 59);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 20);
            this.label30.TabIndex = 224;
            this.label30.Text = "数量";
            this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg3
            // 
            this.combgg3.Location = new System.Drawing.Point(270, 63);
            this.combgg3.Name = "combgg3";
            this.combgg3.Size = new System.Drawing.Size(89, 20);
            this.combgg3.TabIndex = 123;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(241, 61);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 20);
            this.label31.TabIndex = 221;
            this.label31.Text = "规格";
            this.label31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdsm3
            // 
            this.combdsm3.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm3.Location = new System.Drawing.Point(414, 62);
            this.combdsm3.Name = "combdsm3";
            this.combdsm3.Size = new System.Drawing.Size(52, 20);
            this.combdsm3.TabIndex = 125;
            // 
            // combys3
            // 
            this.combys3.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys3.Location = new System.Drawing.Point(361, 62);
            this.combys3.Name = "combys3";
            this.combys3.Size = new System.Drawing.Size(51, 20);
            this.combys3.TabIndex = 124;
            // 
            // combcpmc3
            // 
            this.combcpmc3.Location = new System.Drawing.Point(142, 62);
            this.combcpmc3.Name = "combcpmc3";
            this.combcpmc3.Size = new System.Drawing.Size(99, 20);
            this.combcpmc3.TabIndex = 122;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(114, 60);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(31, 20);
            this.label34.TabIndex = 215;
            this.label34.Text = "名称";
            this.label34.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl2
            // 
            this.txtsl2.Location = new System.Drawing.Point(661, 37);
            this.txtsl2.MaxLength = 20;
            this.txtsl2.Name = "txtsl2";
            this.txtsl2.ReadOnly = true;
            this.txtsl2.Size = new System.Drawing.Size(38, 21);
            this.txtsl2.TabIndex = 117;
            this.txtsl2.Text = "0";
            this.txtsl2.TextChanged += new System.EventHandler(this.txtsl2_TextChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(570, 37);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 20);
            this.label23.TabIndex = 214;
            this.label23.Text = "数量";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg2
            // 
            this.combgg2.Location = new System.Drawing.Point(270, 41);
            this.combgg2.Name = "combgg2";
            this.combgg2.Size = new System.Drawing.Size(89, 20);
            this.combgg2.TabIndex = 113;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(241, 39);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(31, 20);
            this.label26.TabIndex = 211;
            this.label26.Text = "规格";
            this.label26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdsm2
            // 
            this.combdsm2.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm2.Location = new System.Drawing.Point(414, 40);
            this.combdsm2.Name = "combdsm2";
            this.combdsm2.Size = new System.Drawing.Size(52, 20);
            this.combdsm2.TabIndex = 115;
            // 
            // combys2
            // 
            this.combys2.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys2.Location = new System.Drawing.Point(361, 40);
            this.combys2.Name = "combys2";
            this.combys2.Size = new System.Drawing.Size(51, 20);
            this.combys2.TabIndex = 114;
            // 
            // combcpmc2
            // 
            this.combcpmc2.Location = new System.Drawing.Point(142, 40);
            this.combcpmc2.Name = "combcpmc2";
            this.combcpmc2.Size = new System.Drawing.Size(99, 20);
            this.combcpmc2.TabIndex = 112;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(114, 38);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(31, 20);
            this.label29.TabIndex = 205;
            this.label29.Text = "名称";
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsl1
            // 
            this.txtsl1.Location = new System.Drawing.Point(661, 15);
            this.txtsl1.MaxLength = 20;
            this.txtsl1.Name = "txtsl1";
            this.txtsl1.ReadOnly = true;
            this.txtsl1.Size = new System.Drawing.Size(38, 21);
            this.txtsl1.TabIndex = 107;
            this.txtsl1.Text = "0";
            this.txtsl1.TextChanged += new System.EventHandler(this.txtsl1_TextChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(570, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 20);
            this.label18.TabIndex = 204;
            this.label18.Text = "数量";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgg1
            // 
            this.combgg1.Location = new System.Drawing.Point(270, 19);
            this.combgg1.Name = "combgg1";
            this.combgg1.Size = new System.Drawing.Size(89, 20);
            this.combgg1.TabIndex = 103;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(241, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 20);
            this.label17.TabIndex = 201;
            this.label17.Text = "规格";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combdsm1
            // 
            this.combdsm1.Items.AddRange(new object[] {
            "单面",
            "双面"});
            this.combdsm1.Location = new System.Drawing.Point(414, 18);
            this.combdsm1.Name = "combdsm1";
            this.combdsm1.Size = new System.Drawing.Size(52, 20);
            this.combdsm1.TabIndex = 105;
            // 
            // combys1
            // 
            this.combys1.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
            this.combys1.Location = new System.Drawing.Point(361, 18);
            this.combys1.Name = "combys1";
            this.combys1.Size = new System.Drawing.Size(51, 20);
            this.combys1.TabIndex = 104;
            // 
            // combcpmc1
            // 
            this.combcpmc1.Location = new System.Drawing.Point(142, 18);
            this.combcpmc1.Name = "combcpmc1";
            this.combcpmc1.Size = new System.Drawing.Size(99, 20);
            this.combcpmc1.TabIndex = 102;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(114, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 20);
            this.label6.TabIndex = 106;
            this.label6.Text = "名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtshzt);
            this.groupBox2.Controls.Add(this.txtyjje);
            this.groupBox2.Controls.Add(this.txtsjtc);
            this.groupBox2.Controls.Add(this.txtjzzt);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.txtshr);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(12, 456);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(880, 58);
            this.groupBox2.TabIndex = 200;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "订单状态(只读,不能在此直接修改)";
            // 
            // txtshzt
            // 
            this.txtshzt.BackColor = System.Drawing.SystemColors.Info;
            this.txtshzt.Location = new System.Drawing.Point(89, 20);
            this.txtshzt.MaxLength = 20;
            this.txtshzt.Name = "txtshzt";
            this.txtshzt.ReadOnly = true;
            this.txtshzt.Size = new System.Drawing.Size(75, 21);
            this.txtshzt.TabIndex = 225;
            this.txtshzt.TextChanged += new System.EventHandler(this.txtshzt_TextChanged);
            // 
            // txtyjje
            // 
            this.txtyjje.BackColor = System.Drawing.SystemColors.Info;
            this.txtyjje.Location = new System.Drawing.Point(578, 20);
            this.txtyjje.MaxLength = 20;
            this.txtyjje.Name = "txtyjje";
            this.txtyjje.ReadOnly = true;
            this.txtyjje.Size = new System.Drawing.Size(94, 21);
            this.txtyjje.TabIndex = 224;
            // 
            // txtsjtc
            // 
            this.txtsjtc.BackColor = System.Drawing.SystemColors.Info;
            this.txtsjtc.Location = new System.Drawing.Point(761, 20);
            this.txtsjtc.MaxLength = 20;
            this.txtsjtc.Name = "txtsjtc";
            this.txtsjtc.ReadOnly = true;
            this.txtsjtc.Size = new System.Drawing.Size(94, 21);
            this.txtsjtc.TabIndex = 223;
            // 
            // txtjzzt
            // 
            this.txtjzzt.BackColor = System.Drawing.SystemColors.Info;
            this.txtjzzt.Location = new System.Drawing.Point(401, 20);
            this.txtjzzt.MaxLength = 20;
            this.txtjzzt.Name = "txtjzzt";
            this.txtjzzt.ReadOnly = true;
            this.txtjzzt.Size = new System.Drawing.Size(94, 21);
            this.txtjzzt.TabIndex = 222;
            this.txtjzzt.TextChanged += new System.EventHandler(this.txtjzzt_TextChanged);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(691, 20);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(64, 20);
            this.label47.TabIndex = 220;
            this.label47.Text = "实际提成";
            this.label47.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(24, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 20);
            this.label19.TabIndex = 210;
            this.label19.Text = "审核状态";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(342, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 20);
            this.label25.TabIndex = 198;
            this.label25.Text = "结账状态";
            this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(508, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 20);
            this.label20.TabIndex = 192;
            this.label20.Text = "已结金额";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdsh
            // 
            this.cmdsh.Enabled = false;
            this.cmdsh.Location = new System.Drawing.Point(295, 532);
            this.cmdsh.Name = "cmdsh";
            this.cmdsh.Size = new System.Drawing.Size(80, 24);
            this.cmdsh.TabIndex = 302;
            this.cmdsh.Text = "审核";
            this.cmdsh.Click += new System.EventHandler(this.cmdsh_Click);
            // 
            // cmddy
            // 
            this.cmddy.ContextMenuStrip = this.contextMenuStrip1;
            this.cmddy.Enabled = false;
            this.cmddy.Location = new System.Drawing.Point(496, 532);
            this.cmddy.Name = "cmddy";
            this.cmddy.Size = new System.Drawing.Size(88, 24);
            this.cmddy.TabIndex = 303;
            this.cmddy.Text = "打印";
            this.cmddy.Click += new System.EventHandler(this.cmddy_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem打印,
            this.打印纵向ToolStripMenuItem,
            this.打印横向toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 70);
            this.contextMenuStrip1.Click += new System.EventHandler(this.contextMenuStrip1_Click);
            // 
            // toolStripMenuItem打印
            // 
            this.toolStripMenuItem打印.Name = "toolStripMenuItem打印";
            this.toolStripMenuItem打印.Size = new System.Drawing.Size(130, 22);
            this.toolStripMenuItem打印.Text = "打印";
            this.toolStripMenuItem打印.Click += new System.EventHandler(this.toolStripMenuItem打印_Click);
            // 
            // 打印纵向ToolStripMenuItem
            // 
            this.打印纵向ToolStripMenuItem.Name = "打印纵向ToolStripMenuItem";
            this.打印纵向ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.打印纵向ToolStripMenuItem.Text = "打印(纵向)";
            this.打印纵向ToolStripMenuItem.Click += new System.EventHandler(this.纵向MenuItemClick_Click);
            // 
            // 打印横向toolStripMenuItem1
            // 
            this.打印横向toolStripMenuItem1.Name = "打印横向toolStripMenuItem1";
            this.打印横向toolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
            this.打印横向toolStripMenuItem1.Text = "打印(横向)";
            this.打印横向toolStripMenuItem1.Click += new System.EventHandler(this.打印横向toolStripMenuItem1_Click);
            // 
            // cmdbc
            // 
            this.cmdbc.Location = new System.Drawing.Point(96, 532);
            this.cmdbc.Name = "cmdbc";
            this.cmdbc.Size = new System.Drawing.Size(88, 24);
            this.cmdbc.TabIndex = 301;
            this.cmdbc.Text = "添加";
            this.cmdbc.Click += new System.EventHandler(this.cmdbc_Click);
            // 
            // cmdsk
            // 
            this.cmdsk.ContextMenuStrip = this.contextMenuStrip1;
            this.cmdsk.Enabled = false;
            this.cmdsk.Location = new System.Drawing.Point(705, 532);
            this.cmdsk.Name = "cmdsk";
            this.cmdsk.Size = new System.Drawing.Size(88, 24);
            this.cmdsk.TabIndex = 304;
            this.cmdsk.Text = "收款";
            this.cmdsk.Click += new System.EventHandler(this.cmdsk_Click);
            // 
            // FormOrderAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 568);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmdsk);
            this.Controls.Add(this.cmdbc);
            this.Controls.Add(this.cmddy);
            this.Controls.Add(this.cmdsh);
            this.MaximizeBox = false;
            this.Name = "FormOrderAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新开生产订单";
            this.LocationChanged += new System.EventHandler(this.FormOrderAdd_LocationChanged);
            this.Load += new System.EventHandler(this.FormOrderAdd_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
