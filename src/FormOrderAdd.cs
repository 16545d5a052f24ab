/*
 * Declares the control and state fields of an order-entry form and its two constructors: one
 * starts a new entry, the other takes an order id. The parameterless constructor prepares empty
 * DataSets and a connection object, and sets the mode string to "添加". It also dates the three
 * pickers to the current moment, fills combywy from the "User" table of ClassUser.OwnerUser, and
 * seeds the Tag of thirty row controls with "0". The id-based constructor builds the controls,
 * hands the id to FormOrderAddOther and then enables buttons according to static ClassGrant flags.
 * Most controls come in ten parallel rows that share a numeric suffix from 1 to 10.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SOLROTIA
{
    public partial class FormOrderAdd : Form
    {
        
        /// <summary>
        /// Only the parameterless constructor creates these DataSets. The id-based constructor does
        /// not assign them in its own body, so anything that reads them after that constructor
        /// depends on FormOrderAddOther.
        /// </summary>
        DataSet dataset;
        /// <summary>
        /// After the parameterless constructor runs, this holds the DataSet returned by
        /// ClassUser.OwnerUser, not the empty one created just before it.
        /// </summary>
        DataSet dataset1;
        DataSet dataset2;
        /// <summary>
        /// Assigned from dbf.CreatConnect() only in the parameterless constructor.
        /// </summary>
        DBConnect dbc;
        /// <summary>
        /// Not assigned anywhere in the code shown here, so it stays null until something else sets
        /// it.
        /// </summary>
        string curgdid;
        /// <summary>
        /// The parameterless constructor sets this to "添加". The id-based constructor leaves it
        /// untouched in its own body, where it is null unless FormOrderAddOther assigns it.
        /// </summary>
        string selform;//添加/修改
        /// <summary>
        /// Field initializers run before either constructor body, so dbf already exists when the
        /// parameterless constructor calls CreatConnect on it.
        /// </summary>
        DBFactory dbf = new DBFactory();

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtbjdj;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtshr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox combsdzl;
        private System.Windows.Forms.DateTimePicker dtjhrq;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtddzj;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox combjhfs;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtkhmc;
        private System.Windows.Forms.TextBox txtbz;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdkh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtsl6;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtsl5;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtsl4;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtsl3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtsl2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtsl1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox combpjlx;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtsl10;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtsl9;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtsl8;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtsl7;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtkhbh;
        public System.Windows.Forms.TextBox txtkhzk;
        private System.Windows.Forms.Button cmdbh1;
        private System.Windows.Forms.Button cmdbh10;
        private System.Windows.Forms.Button cmdbh9;
        private System.Windows.Forms.Button cmdbh8;
        private System.Windows.Forms.Button cmdbh7;
        private System.Windows.Forms.Button cmdbh6;
        private System.Windows.Forms.Button cmdbh5;
        private System.Windows.Forms.Button cmdbh4;
        private System.Windows.Forms.Button cmdbh3;
        private System.Windows.Forms.Button cmdbh2;
        public System.Windows.Forms.TextBox txtdj6;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtdj5;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtdj4;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtdj3;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txtdj2;
        public System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox txtdj1;
        public System.Windows.Forms.Label label33;

        public System.Windows.Forms.ComboBox combgg6;
        public System.Windows.Forms.Label label46;
        public System.Windows.Forms.ComboBox combdsm6;
        public System.Windows.Forms.ComboBox combys6;
        public System.Windows.Forms.ComboBox combcpmc6;
        public System.Windows.Forms.Label label49;
        public System.Windows.Forms.ComboBox combgg5;
        public System.Windows.Forms.Label label41;
        public System.Windows.Forms.ComboBox combdsm5;
        public System.Windows.Forms.ComboBox combys5;
        public System.Windows.Forms.ComboBox combcpmc5;
        public System.Windows.Forms.Label label44;
        public System.Windows.Forms.ComboBox combgg4;
        public System.Windows.Forms.Label label36;
        public System.Windows.Forms.ComboBox combdsm4;
        public System.Windows.Forms.ComboBox combys4;
        public System.Windows.Forms.ComboBox combcpmc4;
        public System.Windows.Forms.Label label39;
        public System.Windows.Forms.ComboBox combgg3;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.ComboBox combdsm3;
        public System.Windows.Forms.ComboBox combys3;
        public System.Windows.Forms.ComboBox combcpmc3;
        public System.Windows.Forms.Label label34;
        public System.Windows.Forms.ComboBox combgg2;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.ComboBox combdsm2;
        public System.Windows.Forms.ComboBox combys2;
        public System.Windows.Forms.ComboBox combcpmc2;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.ComboBox combgg1;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.ComboBox combdsm1;
        public System.Windows.Forms.ComboBox combys1;
        public System.Windows.Forms.ComboBox combcpmc1;
        public System.Windows.Forms.Label label6;

        public System.Windows.Forms.TextBox txtdj10;
        public System.Windows.Forms.Label label55;
        public System.Windows.Forms.TextBox txtdj9;
        public System.Windows.Forms.Label label56;
        public System.Windows.Forms.TextBox txtdj8;
        public System.Windows.Forms.Label label57;
        public System.Windows.Forms.TextBox txtdj7;
        public System.Windows.Forms.Label label58;
        public System.Windows.Forms.ComboBox combgg10;
        public System.Windows.Forms.Label label60;
        public System.Windows.Forms.ComboBox combdsm10;
        public System.Windows.Forms.ComboBox combys10;
        public System.Windows.Forms.ComboBox combcpmc10;
        public System.Windows.Forms.Label label61;
        public System.Windows.Forms.ComboBox combgg9;
        public System.Windows.Forms.Label label63;
        public System.Windows.Forms.ComboBox combdsm9;
        public System.Windows.Forms.ComboBox combys9;
        public System.Windows.Forms.ComboBox combcpmc9;
        public System.Windows.Forms.Label label64;
        public System.Windows.Forms.ComboBox combgg8;
        public System.Windows.Forms.Label label66;
        public System.Windows.Forms.ComboBox combdsm8;
        public System.Windows.Forms.ComboBox combys8;
        public System.Windows.Forms.ComboBox combcpmc8;
        public System.Windows.Forms.Label label67;
        public System.Windows.Forms.ComboBox combgg7;
        public System.Windows.Forms.Label label69;
        public System.Windows.Forms.ComboBox combdsm7;
        public System.Windows.Forms.ComboBox combys7;
        public System.Windows.Forms.ComboBox combcpmc7;
        public System.Windows.Forms.Label label70;

        public System.Windows.Forms.TextBox txtsl;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtcpcc;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtddmc;
        public System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtyjje;
        private System.Windows.Forms.TextBox txtsjtc;
        private System.Windows.Forms.TextBox txtjzzt;
        private System.Windows.Forms.TextBox txtshzt;
        public System.Windows.Forms.TextBox txtbjzj;
        private System.Windows.Forms.Label label3;

        public System.Windows.Forms.DateTimePicker dtyqrq;
        public System.Windows.Forms.DateTimePicker dtjdrq;
        private System.Windows.Forms.ToolStripMenuItem 打印纵向ToolStripMenuItem;
        /// <summary>
        /// These ten row controls are ComboBoxes, not TextBoxes, despite their prefix. The
        /// parameterless constructor sets the Tag of each to "0".
        /// </summary>
        public System.Windows.Forms.ComboBox txtbh1;
        public System.Windows.Forms.ComboBox txtbh5;
        public System.Windows.Forms.ComboBox txtbh4;
        public System.Windows.Forms.ComboBox txtbh3;
        public System.Windows.Forms.ComboBox txtbh2;
        public System.Windows.Forms.ComboBox txtbh10;
        public System.Windows.Forms.ComboBox txtbh9;
        public System.Windows.Forms.ComboBox txtbh8;
        public System.Windows.Forms.ComboBox txtbh7;
        public System.Windows.Forms.ComboBox txtbh6;

        public System.Windows.Forms.TextBox txtlxr;
        private System.Windows.Forms.Label label50;
        public System.Windows.Forms.TextBox txtlxdh;
        private System.Windows.Forms.Label label48;
        public System.Windows.Forms.TextBox txtlxsj;
        /// <summary>
        /// Starts null and is left to the designer-generated setup in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order of steps matters: InitializeComponent must run first, because every later
        /// statement reads or writes controls that it creates, and they would be null before it.
        /// </summary>
        public FormOrderAdd()
        {
            InitializeComponent();
            dataset = new DataSet();
            dataset1 = new DataSet();
            dataset2 = new DataSet();
            // The connection object is created once per form instance and kept in dbc for later
            // use.
            dbc = dbf.CreatConnect();
              
            selform = "添加";
            // DateTime.Now includes the time of day, not just the date. If a picker's MinDate or
            // MaxDate excluded the current moment, assigning Value would throw
            // ArgumentOutOfRangeException.
            dtjdrq.Value = System.DateTime.Now;
            dtjhrq.Value = System.DateTime.Now;
            dtyqrq.Value = System.DateTime.Now;
            // This replaces the DataSet created a few lines earlier, which is then no longer
            // referenced.
            dataset1 = ClassUser.OwnerUser();
            // Tables["User"] returns null when the DataSet has no table by that name, and the
            // foreach would then throw a NullReferenceException. An empty table just leaves
            // combywy with no items.
            foreach (DataRow dr in dataset1.Tables["User"].Rows)
            {
                // dr[1] picks the second column by position, so the column order of the "User"
                // table decides what text appears in the list. Duplicate names are added as
                // separate items.
                combywy.Items.Add(dr[1].ToString());
            }
            // Shows the logged-in user's name in the list, so a new entry defaults to the current
            // user.
            combywy.Text = Server.CurUserName;
            // This is an exact, case-sensitive string comparison. Only a role of exactly "员工"
            // locks the list; any other value leaves combywy enabled so a different user can be
            // chosen.
            if (Server.CurZw == "员工")
            {
                combywy.Enabled = false;
            }
            //添加时，对附加属性赋初值
            txtbh1.Tag = "0";
            txtbh2.Tag = "0";
            txtbh3.Tag = "0";
            txtbh4.Tag = "0";
            txtbh5.Tag = "0";
            txtbh6.Tag = "0";
            txtbh7.Tag = "0";
            txtbh8.Tag = "0";
            txtbh9.Tag = "0";
            txtbh10.Tag = "0";

            // Tag is typed object, so these hold the string "0", not a number. Code that reads
            // them must compare or parse the string, because a direct cast to int would fail.
            txtdj1.Tag = "0";
            txtdj2.Tag = "0";
            txtdj3.Tag = "0";
            txtdj4.Tag = "0";
            txtdj5.Tag = "0";
            txtdj6.Tag = "0";
            txtdj7.Tag = "0";
            txtdj8.Tag = "0";
            txtdj9.Tag = "0";
            txtdj10.Tag = "0";

            // The same "0" seed is applied to the ten combcpmc rows, so all thirty tagged controls
            // start from an identical state on a new entry.
            combcpmc1.Tag = "0";
            combcpmc2.Tag = "0";
            combcpmc3.Tag = "0";
            combcpmc4.Tag = "0";
            combcpmc5.Tag = "0";
            combcpmc6.Tag = "0";
            combcpmc7.Tag = "0";
            combcpmc8.Tag = "0";
            combcpmc9.Tag = "0";
            combcpmc10.Tag = "0";
        }

        /// <summary>
        /// This constructor skips every step of the parameterless one. It does not create the
        /// DataSets or the connection, set the pickers, fill combywy or seed the Tags in its own
        /// body.
        /// </summary>
        public FormOrderAdd(string orderid,bool PayVisible)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls exist before the order id is used to
            // populate them.
            FormOrderAddOther(orderid);
            // Each ClassGrant flag is read once, at construction, so later changes to a flag do
            // not affect an open form. The grant checks only ever set Enabled to true; when a flag
            // is false, the button keeps whatever state InitializeComponent gave it.
            if (ClassGrant.生产订单收款添加) cmdsk.Enabled = true;
            // One grant flag switches on all ten cmdsaveas buttons together; no row can be enabled
            // on its own.
            if (ClassGrant.客户特定产品价格表) { cmdsaveas1.Enabled = true; cmdsaveas2.Enabled = true; cmdsaveas3.Enabled = true; cmdsaveas4.Enabled = true; cmdsaveas5.Enabled = true; cmdsaveas6.Enabled = true; cmdsaveas7.Enabled = true; cmdsaveas8.Enabled = true; cmdsaveas9.Enabled = true; cmdsaveas10.Enabled = true; }
            // Like the other grant checks, this runs after FormOrderAddOther, so the grant decides
            // cmddy's final enabled state whatever that call did to it.
            if (ClassGrant.打印生产订单) cmddy.Enabled = true;
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.CheckBox ckbauto;
        /// <summary>
        /// One check box per row, matched to the other row controls by the numeric suffix from 1 to
        /// 10. These are public, so code outside the form can read or set them.
        /// </summary>
        public System.Windows.Forms.CheckBox ckbdz10;
        public System.Windows.Forms.CheckBox ckbdz9;
        public System.Windows.Forms.CheckBox ckbdz8;
        public System.Windows.Forms.CheckBox ckbdz7;
        public System.Windows.Forms.CheckBox ckbdz6;
        public System.Windows.Forms.CheckBox ckbdz5;
        public System.Windows.Forms.CheckBox ckbdz4;
        public System.Windows.Forms.CheckBox ckbdz3;
        public System.Windows.Forms.CheckBox ckbdz2;
        public System.Windows.Forms.CheckBox ckbdz1;
        public System.Windows.Forms.TextBox txtkhjb; 

        private System.Windows.Forms.TextBox textBoxs10;
        private System.Windows.Forms.TextBox textBoxs9;
        private System.Windows.Forms.TextBox textBoxs8;
        private System.Windows.Forms.TextBox textBoxs7;
        private System.Windows.Forms.TextBox textBoxs6;
        private System.Windows.Forms.TextBox textBoxs5;
        private System.Windows.Forms.TextBox textBoxs4;
        private System.Windows.Forms.TextBox textBoxs3;
        private System.Windows.Forms.TextBox textBoxs2;
        private System.Windows.Forms.TextBox textBoxs1;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ToolStripMenuItem 打印横向toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem打印;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtsjbl;
        private System.Windows.Forms.TextBox txtshuijin;
        private System.Windows.Forms.Label label79;

        public System.Windows.Forms.TextBox txtdzwj;
        public System.Windows.Forms.Label label90;
        /// <summary>
        /// The ten cmdsaveas buttons are enabled only through the single ClassGrant check in the
        /// id-based constructor.
        /// </summary>
        private System.Windows.Forms.Button cmdsaveas1;
        private System.Windows.Forms.Button cmdsaveas2;
        private System.Windows.Forms.Button cmdsaveas10;
        private System.Windows.Forms.Button cmdsaveas9;
        private System.Windows.Forms.Button cmdsaveas8;
        private System.Windows.Forms.Button cmdsaveas7;
        private System.Windows.Forms.Button cmdsaveas6;
        private System.Windows.Forms.Button cmdsaveas5;
        private System.Windows.Forms.Button cmdsaveas4;
        private System.Windows.Forms.Button cmdsaveas3;

        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;

        /// <summary>
        /// A second set of ten per-row check boxes, also public and numbered 1 to 10 to match their
        /// rows.
        /// </summary>
        public System.Windows.Forms.CheckBox ckbjj10;
        public System.Windows.Forms.CheckBox ckbjj9;
        public System.Windows.Forms.CheckBox ckbjj8;
        public System.Windows.Forms.CheckBox ckbjj7;
        public System.Windows.Forms.CheckBox ckbjj6;
        public System.Windows.Forms.CheckBox ckbjj5;
        public System.Windows.Forms.CheckBox ckbjj4;
        public System.Windows.Forms.CheckBox ckbjj3;
        public System.Windows.Forms.CheckBox ckbjj2;
        public System.Windows.Forms.CheckBox ckbjj1;
        /// <summary>
        /// Ten per-row text boxes, numbered like the other row controls. They are public, so other
        /// classes can read or fill them directly.
        /// </summary>
        public System.Windows.Forms.TextBox txtgy10;
        public System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox txtgy9;
        public System.Windows.Forms.Label label42;
        public System.Windows.Forms.TextBox txtgy8;
        public System.Windows.Forms.Label label43;
        public System.Windows.Forms.TextBox txtgy7;
        public System.Windows.Forms.Label label91;
        public System.Windows.Forms.TextBox txtgy6;
        public System.Windows.Forms.Label label92;
        public System.Windows.Forms.TextBox txtgy5;
        public System.Windows.Forms.Label label93;
        public System.Windows.Forms.TextBox txtgy4;
        public System.Windows.Forms.Label label94;
        public System.Windows.Forms.TextBox txtgy3;
        public System.Windows.Forms.Label label95;
        public System.Windows.Forms.TextBox txtgy2;
        public System.Windows.Forms.Label label96;
        public System.Windows.Forms.TextBox txtgy1;
        public System.Windows.Forms.Label label97;
        /// <summary>
        /// Public buttons, so code outside the form can change their state.
        /// </summary>
        public System.Windows.Forms.Button cmdsh;
        public System.Windows.Forms.Button cmdbc;
        /// <summary>
        /// Enabled in the id-based constructor only when ClassGrant allows it. The parameterless
        /// constructor never touches it.
        /// </summary>
        public System.Windows.Forms.Button cmdsk;

        private System.Windows.Forms.Button cmdMoreLinkMan;
        /// <summary>
        /// Filled from the "User" table and preset to the current user name in the parameterless
        /// constructor. It is disabled there when the current role is "员工".
        /// </summary>
        public System.Windows.Forms.ComboBox combywy;
        /// <summary>
        /// Enabled in the id-based constructor only when the print grant is set. The parameterless
        /// constructor leaves it as InitializeComponent made it.
        /// </summary>
        public System.Windows.Forms.Button cmddy;

    }
}
