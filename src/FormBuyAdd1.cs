/*
 * Creates a new purchase order or edits an existing one, with a header and up to ten material
 * lines. The one-argument constructor opens the form empty in add mode. The two-argument
 * constructor loads the order's header from DPSBuy, and its lines from DPSBuyDetail joined to
 * DPSStuff, into the shared dataset and the slot controls. Typing or picking a material code in a
 * slot looks up its description, and any change to a quantity, unit price or freight box
 * recomputes the total. On confirm, cmdok_Click writes the header, BuyDetailSQL turns each
 * non-blank slot into an insert, and the owner form's grid is reloaded.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// The form has ten fixed line slots. Slot n is made of txtbhn, txtclmcn, txtggn, txtzln,
	/// txtppn, txtdwn, txtdjn, txtsln and txtyfn, plus a picker button.
	/// </summary>
	public class FormBuyAdd1 : Form
	{
		/// <summary>
		/// Created by dbf in both constructors before any query runs; every read and write on this
		/// form goes through it.
		/// </summary>
		DBConnect dbc;
		DBFactory dbf=new DBFactory();
		/// <summary>
		/// Every query on this form fills its own named table here: BuyDetail, Buy, supply, maxid
		/// and cp1 to cp10.
		/// </summary>
		public System.Data.DataSet dataset=new System.Data.DataSet();
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button cmdcancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox combpjlx;
		private System.Windows.Forms.ComboBox combzffs;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dtdhrq;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dtcgrq;
		private System.Windows.Forms.TextBox txtcgr;
		/// <summary>
		/// The total box and the other public slot controls can be read and set from outside this
		/// class; ComputePrice overwrites txtzj.
		/// </summary>
		public System.Windows.Forms.TextBox txtzj;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtshr;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtcgmc;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox combgys;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button cmdok;
		/// <summary>
		/// Each code box holds a slot's material code in Text and its request number in Tag.
		/// BuyDetailSQL writes the Tag as the 申请编号 column.
		/// </summary>
		public System.Windows.Forms.ComboBox txtbh1;
		private System.Windows.Forms.Button cmdbh1;
		public System.Windows.Forms.TextBox txtdj1;
		public System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox txtsl1;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtyf1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtyf7;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox txtsl7;
		public System.Windows.Forms.ComboBox txtbh7;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Label label29;
		public System.Windows.Forms.TextBox txtdj7;
		public System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox txtyf6;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtsl6;
		public System.Windows.Forms.ComboBox txtbh6;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label26;
		public System.Windows.Forms.TextBox txtdj6;
		public System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox txtyf5;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtsl5;
		public System.Windows.Forms.ComboBox txtbh5;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label23;
		public System.Windows.Forms.TextBox txtdj5;
		public System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtyf4;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtsl4;
		public System.Windows.Forms.ComboBox txtbh4;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label20;
		public System.Windows.Forms.TextBox txtdj4;
		public System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtyf3;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtsl3;
		public System.Windows.Forms.ComboBox txtbh3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label16;
		public System.Windows.Forms.TextBox txtdj3;
		public System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtyf2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtsl2;
		public System.Windows.Forms.ComboBox txtbh2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label11;
		public System.Windows.Forms.TextBox txtdj2;
		public System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtyf10;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox txtsl10;
		public System.Windows.Forms.ComboBox txtbh10;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Label label39;
		public System.Windows.Forms.TextBox txtdj10;
		public System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox txtyf9;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox txtsl9;
		public System.Windows.Forms.ComboBox txtbh9;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Label label36;
		public System.Windows.Forms.TextBox txtdj9;
		public System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox txtyf8;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txtsl8;
		public System.Windows.Forms.ComboBox txtbh8;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Label label32;
		public System.Windows.Forms.TextBox txtdj8;
		public System.Windows.Forms.Label label34;
		public System.Windows.Forms.TextBox txtdw1;
		public System.Windows.Forms.TextBox txtpp1;
		public System.Windows.Forms.TextBox txtzl1;
		public System.Windows.Forms.TextBox txtgg1;
		public System.Windows.Forms.TextBox txtclmc1;
		public System.Windows.Forms.TextBox txtdw7;
		public System.Windows.Forms.TextBox txtpp7;
		public System.Windows.Forms.TextBox txtzl7;
		public System.Windows.Forms.TextBox txtgg7;
		public System.Windows.Forms.TextBox txtclmc7;
		public System.Windows.Forms.TextBox txtdw6;
		public System.Windows.Forms.TextBox txtpp6;
		public System.Windows.Forms.TextBox txtzl6;
		public System.Windows.Forms.TextBox txtgg6;
		public System.Windows.Forms.TextBox txtclmc6;
		public System.Windows.Forms.TextBox txtdw5;
		public System.Windows.Forms.TextBox txtpp5;
		public System.Windows.Forms.TextBox txtzl5;
		public System.Windows.Forms.TextBox txtgg5;
		public System.Windows.Forms.TextBox txtclmc5;
		public System.Windows.Forms.TextBox txtdw4;
		public System.Windows.Forms.TextBox txtpp4;
		public System.Windows.Forms.TextBox txtzl4;
		public System.Windows.Forms.TextBox txtgg4;
		public System.Windows.Forms.TextBox txtclmc4;
		public System.Windows.Forms.TextBox txtdw3;
		public System.Windows.Forms.TextBox txtpp3;
		public System.Windows.Forms.TextBox txtzl3;
		public System.Windows.Forms.TextBox txtgg3;
		public System.Windows.Forms.TextBox txtclmc3;
		public System.Windows.Forms.TextBox txtdw2;
		public System.Windows.Forms.TextBox txtpp2;
		public System.Windows.Forms.TextBox txtzl2;
		public System.Windows.Forms.TextBox txtgg2;
		public System.Windows.Forms.TextBox txtclmc2;
		public System.Windows.Forms.TextBox txtdw10;
		public System.Windows.Forms.TextBox txtpp10;
		public System.Windows.Forms.TextBox txtzl10;
		public System.Windows.Forms.TextBox txtgg10;
		public System.Windows.Forms.TextBox txtclmc10;
		public System.Windows.Forms.TextBox txtdw9;
		public System.Windows.Forms.TextBox txtpp9;
		public System.Windows.Forms.TextBox txtzl9;
		public System.Windows.Forms.TextBox txtgg9;
		public System.Windows.Forms.TextBox txtclmc9;
		public System.Windows.Forms.TextBox txtdw8;
		public System.Windows.Forms.TextBox txtpp8;
		public System.Windows.Forms.TextBox txtzl8;
		public System.Windows.Forms.TextBox txtgg8;
		public System.Windows.Forms.TextBox txtclmc8;
		
		bool IsAudit=false;
		/// <summary>
		/// Order number that the line inserts point at; "0" means there is no order yet. The edit
		/// constructor sets it to the id, and add mode sets it from the new header row.
		/// </summary>
		string BuyId="0";
		/// <summary>
		/// Name of the calling form; after a save it decides which owner type gets its grid
		/// reloaded.
		/// </summary>
		string formstr="";
		
		/// <summary>
		/// Add mode. cmdok_Click tests the button text 添 加 to choose insert over update. The buyer
		/// box shows the current user's name, while the insert stores that user's id.
		/// </summary>
		public FormBuyAdd1(string fromform)
		{
			InitializeComponent();
			dbc = dbf.CreatConnect();
			this.cmdok.Text="添 加";
			txtcgr.Text=Server.CurUserName;//采购人
			formstr=fromform;
			// Every slot starts with request number "0", which BuyDetailSQL writes for any line
			// not given another Tag.
			txtbh1.Tag="0";
			txtbh2.Tag="0";
			txtbh3.Tag="0";
			txtbh4.Tag="0";
			txtbh5.Tag="0";
			txtbh6.Tag="0";
			txtbh7.Tag="0";
			txtbh8.Tag="0";
			txtbh9.Tag="0";
			txtbh10.Tag="0";
		}		

		/// <summary>
		/// Edit mode for order id. The id is kept both in Tag, which the header update and the line
		/// delete use, and in BuyId, which the line inserts use.
		/// </summary>
		public FormBuyAdd1(string id,string fromform)
		{
			InitializeComponent();
			this.cmdok.Text="修 改";
			formstr=fromform;
			this.Tag = id;
			BuyId=id;
			//采购的tag都设为0
			txtbh1.Tag="0";
			txtbh2.Tag="0";
			txtbh3.Tag="0";
			txtbh4.Tag="0";
			txtbh5.Tag="0";
			txtbh6.Tag="0";
			txtbh7.Tag="0";
			txtbh8.Tag="0";
			txtbh9.Tag="0";
			txtbh10.Tag="0";
			dbc = dbf.CreatConnect();
			// The left join keeps a detail line even when its material code has no DPSStuff row;
			// the name, spec, weight, brand and unit then come back empty.
			string sql="select 申请编号,DPSBuyDetail.材料编号,材料名称,规格,重量,品牌,单位,数量,DPSBuyDetail.单价,运费,说明 from DPSBuyDetail left join "
				+" DPSStuff on DPSBuyDetail.材料编号=DPSStuff.材料编号 where 采购编号 ="+SqlNum(id);
			// Setting quantity, price and freight below raises their TextChanged, so ComputePrice
			// runs for each before the stored total is loaded.
			dbc.FillDataset(sql,"BuyDetail",dataset);
			// Rows fill slots in the order returned: row 0 into slot 1, and so on. Only the first
			// ten rows have slots, and a save rebuilds the lines from the slots alone.
			if(dataset.Tables["BuyDetail"].Rows.Count>0)
			{
				// The request number goes into Tag so that a save writes it back with the line.
				txtbh1.Tag=dataset.Tables["BuyDetail"].Rows[0]["申请编号"].ToString();
				txtbh1.Text=dataset.Tables["BuyDetail"].Rows[0]["材料编号"].ToString();
				txtclmc1.Text=dataset.Tables["BuyDetail"].Rows[0]["材料名称"].ToString();
				txtgg1.Text=dataset.Tables["BuyDetail"].Rows[0]["规格"].ToString();
				txtzl1.Text=dataset.Tables["BuyDetail"].Rows[0]["重量"].ToString();
				txtpp1.Text=dataset.Tables["BuyDetail"].Rows[0]["品牌"].ToString();
				txtdw1.Text=dataset.Tables["BuyDetail"].Rows[0]["单位"].ToString();
				txtsl1.Text=dataset.Tables["BuyDetail"].Rows[0]["数量"].ToString();
				txtdj1.Text=dataset.Tables["BuyDetail"].Rows[0]["单价"].ToString();
				txtyf1.Text=dataset.Tables["BuyDetail"].Rows[0]["运费"].ToString();
			}
			if(dataset.Tables["BuyDetail"].Rows.Count>1)
			{
				// Slot 2 takes row 1 when the order has at least two lines; slots 3 to 10 follow
				// the same pattern, each reading the row whose index is one below its slot number.
				txtbh2.Tag=dataset.Tables["BuyDetail"].Rows[1]["申请编号"].ToString();
				txtbh2.Text=dataset.Tables["BuyDetail"].Rows[1]["材料编号"].ToString();
				txtclmc2.Text=dataset.Tables["BuyDetail"].Rows[1]["材料名称"].ToString();
				txtgg2.Text=dataset.Tables["BuyDetail"].Rows[1]["规格"].ToString();
				txtzl2.Text=dataset.Tables["BuyDetail"].Rows[1]["重量"].ToString();
				txtpp2.Text=dataset.Tables["BuyDetail"].Rows[1]["品牌"].ToString();
				txtdw2.Text=dataset.Tables["BuyDetail"].Rows[1]["单位"].ToString();
				txtsl2.Text=dataset.Tables["BuyDetail"].Rows[1]["数量"].ToString();
				txtdj2.Text=dataset.Tables["BuyDetail"].Rows[1]["单价"].ToString();
				txtyf2.Text=dataset.Tables["BuyDetail"].Rows[1]["运费"].ToString();
			}
			if(dataset.Tables["BuyDetail"].Rows.Count>2)
			{
				txtbh3.Tag=dataset.Tables["BuyDetail"].Rows[2]["申请编号"].ToString();
				txtbh3.Text=dataset.Tables["BuyDetail"].Rows[2]["材料编号"].ToString();
				txtclmc3.Text=dataset.Tables["BuyDetail"].Rows[2]["材料名称"].ToString();
				txtgg3.Text=dataset.Tables["BuyDetail"].Rows[2]["规格"].ToString();
				txtzl3.Text=dataset.Tables["BuyDetail"].Rows[2]["重量"].ToString();
				txtpp3.Text=dataset.Tables["BuyDetail"].Rows[2]["品牌"].ToString();
				txtdw3.Text=dataset.Tables["BuyDetail"].Rows[2]["单位"].ToString();
				txtsl3.Text=dataset.Tables["BuyDetail"].Rows[2]["数量"].ToString();
				txtdj3.Text=dataset.Tables["BuyDetail"].Rows[2]["单价"].ToString();
				txtyf3.Text=dataset.Tables["BuyDetail"].Rows[2]["运费"].ToString();
			}
			if(dataset.Tables["BuyDetail"].Rows.Count>3)
			{
				txtbh4.Tag=dataset.Tables["BuyDetail"].Rows[3]["申请编号"].ToString();
				txtbh4.Text=dataset.Tables["BuyDetail"].Rows[3]["材料编号"].ToString();
				txtclmc4.Text=dataset.Tables["BuyDetail"].Rows[3]["材料名称"].ToString();
				txtgg4.Text=dataset.Tables["BuyDetail"].Rows[3]["规格"].ToString();
				txtzl4.Text=dataset.Tables["BuyDetail"].Rows[3]["重量"].ToString();
				txtpp4.Text=dataset.Tables["BuyDetail"].Rows[3]["品牌"].ToString();
				txtdw4.Text=dataset.Tables["BuyDetail"].Rows[3]["单位"].ToString();
				txtsl4.Text=dataset.Tables["BuyDetail"].Rows[3]["数量"].ToString();
				txtdj4.Text=dataset.Tables["BuyDetail"].Rows[3]["单价"].ToString();
				txtyf4.Text=dataset.Tables["BuyDetail"].Rows[3]["运费"].ToString();
			}
			if(dataset.Tables["BuyDetail"].Rows.Count>4)
			{
				txtbh5.Tag=dataset.Tables["BuyDetail"].Rows[4]["申请编号"].ToString();
				txtbh5.Text=dataset.Tables["BuyDetail"].Rows[4]["材料编号"].ToString();
				txtclmc5.Text=dataset.Tables["BuyDetail"].Rows[4]["材料名称"].ToString();
				txtgg5.Text=dataset.Tables["BuyDetail"].Rows[4]["规格"].ToString();
				txtzl5.Text=dataset.Tables["BuyDetail"].Rows[4]["重量"].ToString();
				txtpp5.Text=dataset.Tables["BuyDetail"].Rows[4]["品牌"].ToString();
				txtdw5.Text=dataset.Tables["BuyDetail"].Rows[4]["单位"].ToString();
				txtsl5.Text=dataset.Tables["BuyDetail"].Rows[4]["数量"].ToString();
				txtdj5.Text=dataset.Tables["BuyDetail"].Rows[4]["单价"].ToString();
				txtyf5.Text=dataset.Tables["BuyDetail"].Rows[4]["运费"].ToString();
			}
			if(dataset.Tables["BuyDetail"].Rows.Count>5)
			{
				txtbh6.Tag=dataset.Tables["BuyDetail"].Rows[5]["申请编号"].ToString();
				txtbh6.Text=dataset.Tables["BuyDetail"].Rows[5]["材料编号"].ToString();
				txtclmc6.Text=dataset.Tables["BuyDetail"].Rows[5]["材料名称"].ToString();
				txtgg6.Text=dataset.Tables["BuyDetail"].Rows[5]["规格"].ToString();
				txtzl6.Text=dataset.Tables["BuyDetail"].Rows[5]["重量"].ToString();
				txtpp6.Text=dataset.Tables["BuyDetail"].Rows[5]["品牌"].ToString();
				txtdw6.Text=dataset.Tables["BuyDetail"].Rows[5]["单位"].ToString();
				txtsl6.Text=dataset.Tables["BuyDetail"].Rows[5]["数量"].ToString();
				txtdj6.Text=dataset.Tables["BuyDetail"].Rows[5]["单价"].ToString();
				txtyf6.Text=dataset.Tables["BuyDetail"].Rows[5]["运费"].ToString();
			}
			if(dataset.Tables["BuyDetail"].Rows.Count>6)
			{
				txtbh7.Tag=dataset.Tables["BuyDetail"].Rows[6]["申请编号"].ToString();
				txtbh7.Text=dataset.Tables["BuyDetail"].Rows[6]["材料编号"].ToString();
				txtclmc7.Text=dataset.Tables["BuyDetail"].Rows[6]["材料名称"].ToString();
				txtgg7.Text=dataset.Tables["BuyDetail"].Rows[6]["规格"].ToString();
				txtzl7.Text=dataset.Tables["BuyDetail"].Rows[6]["重量"].ToString();
				txtpp7.Text=dataset.Tables["BuyDetail"].Rows[6]["品牌"].ToString();
				txtdw7.Text=dataset.Tables["BuyDetail"].Rows[6]["单位"].ToString();
				txtsl7.Text=dataset.Tables["BuyDetail"].Rows[6]["数量"].ToString();
				txtdj7.Text=dataset.Tables["BuyDetail"].Rows[6]["单价"].ToString();
				txtyf7.Text=dataset.Tables["BuyDetail"].Rows[6]["运费"].ToString();
			}
			if(dataset.Tables["BuyDetail"].Rows.Count>7)
			{
				txtbh8.Tag=dataset.Tables["BuyDetail"].Rows[7]["申请编号"].ToString();
				txtbh8.Text=dataset.Tables["BuyDetail"].Rows[7]["材料编号"].ToString();
				txtclmc8.Text=dataset.Tables["BuyDetail"].Rows[7]["材料名称"].ToString();
				txtgg8.Text=dataset.Tables["BuyDetail"].Rows[7]["规格"].ToString();
				txtzl8.Text=dataset.Tables["BuyDetail"].Rows[7]["重量"].ToString();
				txtpp8.Text=dataset.Tables["BuyDetail"].Rows[7]["品牌"].ToString();
				txtdw8.Text=dataset.Tables["BuyDetail"].Rows[7]["单位"].ToString();
				txtsl8.Text=dataset.Tables["BuyDetail"].Rows[7]["数量"].ToString();
				txtdj8.Text=dataset.Tables["BuyDetail"].Rows[7]["单价"].ToString();
				txtyf8.Text=dataset.Tables["BuyDetail"].Rows[7]["运费"].ToString();
			}
			if(dataset.Tables["BuyDetail"].Rows.Count>8)
			{
				txtbh9.Tag=dataset.Tables["BuyDetail"].Rows[8]["申请编号"].ToString();
				txtbh9.Text=dataset.Tables["BuyDetail"].Rows[8]["材料编号"].ToString();
				txtclmc9.Text=dataset.Tables["BuyDetail"].Rows[8]["材料名称"].ToString();
				txtgg9.Text=dataset.Tables["BuyDetail"].Rows[8]["规格"].ToString();
				txtzl9.Text=dataset.Tables["BuyDetail"].Rows[8]["重量"].ToString();
				txtpp9.Text=dataset.Tables["BuyDetail"].Rows[8]["品牌"].ToString();
				txtdw9.Text=dataset.Tables["BuyDetail"].Rows[8]["单位"].ToString();
				txtsl9.Text=dataset.Tables["BuyDetail"].Rows[8]["数量"].ToString();
				txtdj9.Text=dataset.Tables["BuyDetail"].Rows[8]["单价"].ToString();
				txtyf9.Text=dataset.Tables["BuyDetail"].Rows[8]["运费"].ToString();
			}
			if(dataset.Tables["BuyDetail"].Rows.Count>9)
			{
				// The tenth row is the last one that can be shown.
				txtbh10.Tag=dataset.Tables["BuyDetail"].Rows[9]["申请编号"].ToString();
				txtbh10.Text=dataset.Tables["BuyDetail"].Rows[9]["材料编号"].ToString();
				txtclmc10.Text=dataset.Tables["BuyDetail"].Rows[9]["材料名称"].ToString();
				txtgg10.Text=dataset.Tables["BuyDetail"].Rows[9]["规格"].ToString();
				txtzl10.Text=dataset.Tables["BuyDetail"].Rows[9]["重量"].ToString();
				txtpp10.Text=dataset.Tables["BuyDetail"].Rows[9]["品牌"].ToString();
				txtdw10.Text=dataset.Tables["BuyDetail"].Rows[9]["单位"].ToString();
				txtsl10.Text=dataset.Tables["BuyDetail"].Rows[9]["数量"].ToString();
				txtdj10.Text=dataset.Tables["BuyDetail"].Rows[9]["单价"].ToString();
				txtyf10.Text=dataset.Tables["BuyDetail"].Rows[9]["运费"].ToString();
			}

			// The header is read by the same id, quoted as text here after SqlText doubles any
			// single quote.
			dbc.FillDataset("select * from DPSBuy  where 采购编号='"+SqlText(id)+"'","Buy",dataset);
			if(dataset.Tables["Buy"].Rows.Count>0)
			{
				txtcgmc.Text = dataset.Tables["Buy"].Rows[0]["采购名称"].ToString(); 
				combgys.Text=dataset.Tables["Buy"].Rows[0]["供应商"].ToString();
				// Tag keeps the buyer's stored id, and the box shows the name that
				// ClassUser.UserName returns for it.
				txtcgr.Tag=dataset.Tables["Buy"].Rows[0]["采购人"].ToString();
				txtcgr.Text=ClassUser.UserName(txtcgr.Tag.ToString());
				// DateTime.Parse reads the value's string form in the current culture. It throws
				// if the column is empty, because DBNull turns into an empty string.
				dtcgrq.Value = DateTime.Parse(dataset.Tables["Buy"].Rows[0]["采购日期"].ToString()); 
				dtdhrq.Value = DateTime.Parse(dataset.Tables["Buy"].Rows[0]["到货日期"].ToString()); 					
				// Set after the lines, so the stored total replaces the one ComputePrice worked
				// out while the slots were being filled.
				txtzj.Text = dataset.Tables["Buy"].Rows[0]["总价"].ToString();
				combzffs.Text=dataset.Tables["Buy"].Rows[0]["支付方式"].ToString();
				combpjlx.Text=dataset.Tables["Buy"].Rows[0]["票据类型"].ToString();							
				// 审核人 is stored as a user id and shown as a name. The box is read-only, and in add
				// mode its text is what the insert writes to 审核人.
				txtshr.Text=ClassUser.UserName(dataset.Tables["Buy"].Rows[0]["审核人"].ToString());
				txtbz.Text = dataset.Tables["Buy"].Rows[0]["备注"].ToString(); 
			}
			else
			{
				MessageBox.Show("没有这个客户的信息！");
				// Closing is hooked to Load, so the form shuts as soon as it is shown rather than
				// during construction.
				this.Load += delegate { this.Close(); };
			}
		}
		/// <summary>
		/// Fills the supplier combo with each distinct supplier name from DPSSupply every time the
		/// form loads. The combo still accepts a typed name that is not in the list.
		/// </summary>
		private void FormBuyAdd1_Load(object sender, System.EventArgs e)
		{
			dbc.FillDataset("select distinct (供应商名称) from DPSSupply ","supply",dataset);
			foreach(System.Data.DataRow dr in dataset.Tables["supply"].Rows)
			{
				combgys.Items.Add(dr[0].ToString());
			}
		}

		private void cmdcancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The button's text chooses the path. 添 加 inserts a new order; any other text updates the
		/// order whose id is in Tag.
		/// </summary>
		private void cmdok_Click(object sender, System.EventArgs e)
		{
			if(cmdok.Text=="添 加")
			{
				// The header insert uses fixed initial values: 审核 0, 结账状态 未结账, 实结金额 0 and 实结日期
				// 1900-1-1. Text fields go through SqlText. The total goes through SqlNum, so a
				// total that does not parse is stored as NULL.
				string sql="insert into DPSBuy(采购名称,供应商,采购人,采购日期,到货日期,总价,支付方式,票据类型,审核,审核人,结账状态,实结金额,实结日期,备注) values('";
				sql=sql+SqlText(txtcgmc.Text)+"',";
				sql=sql+"'"+SqlText(combgys.Text)+"','"+SqlText(Server.CurUserId)+"',";
				// Both dates are written as the DateTimePicker value's default string, so the
				// database must accept the current culture's date and time format.
				sql=sql+"'"+dtcgrq.Value+"',";
				sql=sql+"'"+dtdhrq.Value+"',";
				sql=sql+""+SqlNum(txtzj.Text)+",";
				sql=sql+"'"+SqlText(combzffs.Text)+"',";
				sql=sql+"'"+SqlText(combpjlx.Text)+"',0,";
				sql=sql+"'"+SqlText(txtshr.Text)+"','未结账',0,'1900-1-1',";
				sql=sql+"'"+SqlText(txtbz.Text)+"')";
				// InsertBySql reports success with the string ok; only then is the new number
				// looked up.
				if(dbc.InsertBySql(sql)=="ok")//主表添加
				{
					// The new order's number is taken to be the highest 采购编号 among this user's
					// orders.
					dbc.FillDataset("select max(采购编号) as 采购编号 from DPSBuy where 采购人='"+SqlText(Server.CurUserId)+"'","maxid",dataset);
				}
				// The null check covers an insert that fails on the first try, when no maxid table
				// exists yet.
				if(dataset.Tables["maxid"]!=null && dataset.Tables["maxid"].Rows.Count==1)
				{
					BuyId=dataset.Tables["maxid"].Rows[0]["采购编号"].ToString();
				}
				// A BuyId still at "0" means no order number came back, so no lines are written.
				if(BuyId=="0")
				{
					MessageBox.Show("添加采购单错误，无法获取采购单编号，请检查网络是否良好！");
				}
				else
				{
					// BuyId now holds the new order number, so every line insert points at it.
					string sqlti=BuyDetailSQL();
					// All lines go in as one batch. If every slot is blank the batch is empty, and
					// that is handled like a rejected insert.
					if(sqlti.Trim()!="" && dbc.InsertBySql(sqlti)=="ok")//明细表部分
					{
						// The audit entry records both the header statement and the line
						// statements.
						Aqsj.aqsj("采购管理","添加",sql+sqlti);
						if(formstr=="FormBuyRequest")
						{
							// The cast requires Owner to be the form type that formstr names. Its
							// grid is reloaded so that the new order shows.
							FormBuyRequisition f=(FormBuyRequisition)Owner;
							f.loaddatagrid();
						}
						else if(formstr=="FormBuy")
						{
							FormBuy f=(FormBuy)Owner;
							f.loaddatagrid();
						}
						// The form closes before the success message appears.
						this.Close();
						MessageBox.Show("生成采购单完成！");
					}
					else
					{
						// Removes the header just inserted so that no order is left without lines,
						// and resets BuyId so that the next click starts a fresh insert.
						dbc.DeleteBySql("delete from DPSBuy where 采购编号="+SqlNum(BuyId));
						BuyId="0";
						MessageBox.Show("添加采购明细错误，采购单未保存！");
					}
				}
			}			
			else//修改
			{
				// Only the fields editable on this form change. 采购人, 审核, 审核人 and the settlement
				// columns keep their stored values.
				string sql="update DPSBuy set ";
				sql=sql+"采购名称='"+SqlText(txtcgmc.Text)+"',";
				sql=sql+"供应商='"+SqlText(combgys.Text)+"',";
				sql=sql+"采购日期='"+dtcgrq.Value+"',";
				sql=sql+"到货日期='"+dtdhrq.Value+"',";
				sql=sql+"总价="+SqlNum(txtzj.Text)+",";
				sql=sql+"支付方式='"+SqlText(combzffs.Text)+"',";
				sql=sql+"票据类型='"+SqlText(combpjlx.Text)+"',";
				// The key comes from Tag, which the edit constructor set to the id.
				sql=sql+"备注='"+SqlText(txtbz.Text)+"' where 采购编号="+SqlNum(this.Tag.ToString());
				// Its result is not checked; the line rewrite below runs either way.
				dbc.UpdateBySql(sql);
				// All existing lines are removed first, then rebuilt from the slots, in one
				// transaction: when an insert fails, the old lines stay.
				string sqldelete="delete   from DPSBuyDetail where 采购编号="+SqlNum(this.Tag.ToString())+" ; ";
				string sqlti=BuyDetailSQL();
				// BuyDetailSQL uses BuyId, which holds the same id as Tag in edit mode. SET
				// XACT_ABORT ON makes SQL Server roll the whole transaction back when any
				// statement in it fails at run time.
				dbc.InsertBySql("set xact_abort on;begin tran;"+sqldelete+sqlti+"commit tran;");
				// When every slot is blank the batch only deletes, so the order is left with no
				// lines. The audit entry and the owner refresh are then skipped.
				if(sqlti.Trim()!="")
				{
					Aqsj.aqsj("采购管理","修改",sql+sqlti);
					if(formstr=="FormBuyRequest")
					{
						FormBuyRequisition f=(FormBuyRequisition)Owner;
						f.loaddatagrid();
					}
					else if(formstr=="FormBuy")
					{
						FormBuy f=(FormBuy)Owner;
						f.loaddatagrid();
					}
				}			
				// In edit mode the form closes and shows the success message on both paths.
				Close();
				MessageBox.Show("生成采购单完成！");
			}			
		}

		/// <summary>
		/// Builds one INSERT per slot whose code box is not blank, joined by semicolons in slot
		/// order 1 to 10, and returns an empty string when every code box is blank. Each line gets
		/// BuyId as its order number, the slot's Tag as its request number, an empty 说明 and 是否入库 0.
		/// Example: BuyId 42, slot 1 with Tag "0", code 1001, quantity 5, price 2.5 and freight 0
		/// gives values(42,0,1001,5,2.5,0,'',0);
		/// </summary>
		public string BuyDetailSQL()
		{
			string sqlti="";
			// A slot counts only if its code box has text; quantity, price and freight in a slot
			// with no code are dropped.
			if(txtbh1.Text.Trim()!="")
			{
				sqlti+="insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
				sqlti=sqlti+SqlNum(BuyId)+",";
				// Request number, code, quantity, price and freight all go through SqlNum, so any
				// of them that does not parse as a number is written as NULL.
				sqlti=sqlti+""+SqlNum(txtbh1.Tag.ToString())+",";
				sqlti=sqlti+""+SqlNum(txtbh1.Text)+",";
				sqlti=sqlti+""+SqlNum(txtsl1.Text)+",";
				sqlti=sqlti+""+SqlNum(txtdj1.Text)+",";
				sqlti=sqlti+""+SqlNum(txtyf1.Text)+",";
				sqlti+="'',";
				sqlti+="0);";
			}
			if(txtbh2.Text.Trim()!="")
			{
				sqlti+="insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
				sqlti=sqlti+SqlNum(BuyId)+",";
				sqlti=sqlti+""+SqlNum(txtbh2.Tag.ToString())+",";
				sqlti=sqlti+""+SqlNum(txtbh2.Text)+",";
				sqlti=sqlti+""+SqlNum(txtsl2.Text)+",";
				sqlti=sqlti+""+SqlNum(txtdj2.Text)+",";
				sqlti=sqlti+""+SqlNum(txtyf2.Text)+",";
				sqlti+="'',";
				sqlti+="0);";
			}
			if(txtbh3.Text.Trim()!="")
			{
				sqlti+="insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
				sqlti=sqlti+SqlNum(BuyId)+",";
				sqlti=sqlti+""+SqlNum(txtbh3.Tag.ToString())+",";
				sqlti=sqlti+""+SqlNum(txtbh3.Text)+",";
				sqlti=sqlti+""+SqlNum(txtsl3.Text)+",";
				sqlti=sqlti+""+SqlNum(txtdj3.Text)+",";
				sqlti=sqlti+""+SqlNum(txtyf3.Text)+",";
				sqlti+="'',";
				sqlti+="0);";
			}
			if(txtbh4.Text.Trim()!="")
			{
				sqlti+="insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
				sqlti=sqlti+SqlNum(BuyId)+",";
				sqlti=sqlti+""+SqlNum(txtbh4.Tag.ToString())+",";
				sqlti=sqlti+""+SqlNum(txtbh4.Text)+",";
				sqlti=sqlti+""+SqlNum(txtsl4.Text)+",";
				sqlti=sqlti+""+SqlNum(txtdj4.Text)+",";
				sqlti=sqlti+""+SqlNum(txtyf4.Text)+",";
				sqlti+="'',";
				sqlti+="0);";
			}

			if(txtbh5.Text.Trim()!="")
			{
				sqlti+="insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
				sqlti=sqlti+SqlNum(BuyId)+",";
				sqlti=sqlti+""+SqlNum(txtbh5.Tag.ToString())+",";
				sqlti=sqlti+""+SqlNum(txtbh5.Text)+",";
				sqlti=sqlti+""+SqlNum(txtsl5.Text)+",";
				sqlti=sqlti+""+SqlNum(txtdj5.Text)+",";
				sqlti=sqlti+""+SqlNum(txtyf5.Text)+",";
				sqlti+="'',";
				sqlti+="0);";
			}
			if(txtbh6.Text.Trim()!="")
			{
				sqlti+="insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
				sqlti=sqlti+SqlNum(BuyId)+",";
				sqlti=sqlti+""+SqlNum(txtbh6.Tag.ToString())+",";
				sqlti=sqlti+""+SqlNum(txtbh6.Text)+",";
				sqlti=sqlti+""+SqlNum(txtsl6.Text)+",";
				sqlti=sqlti+""+SqlNum(txtdj6.Text)+",";
				sqlti=sqlti+""+SqlNum(txtyf6.Text)+",";
				sqlti+="'',";
				sqlti+="0);";
			}
			if(txtbh7.Text.Trim()!="")
			{
				sqlti+="insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
				sqlti=sqlti+SqlNum(BuyId)+",";
				sqlti=sqlti+""+SqlNum(txtbh7.Tag.ToString())+",";
				sqlti=sqlti+""+SqlNum(txtbh7.Text)+",";
				sqlti=sqlti+""+SqlNum(txtsl7.Text)+",";
				sqlti=sqlti+""+SqlNum(txtdj7.Text)+",";
				sqlti=sqlti+""+SqlNum(txtyf7.Text)+",";
				sqlti+="'',";
				sqlti+="0);";
			}
			if(txtbh8.Text.Trim()!="")
			{
				sqlti+="insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
				sqlti=sqlti+SqlNum(BuyId)+",";
				sqlti=sqlti+""+SqlNum(txtbh8.Tag.ToString())+",";
				sqlti=sqlti+""+SqlNum(txtbh8.Text)+",";
				sqlti=sqlti+""+SqlNum(txtsl8.Text)+",";
				sqlti=sqlti+""+SqlNum(txtdj8.Text)+",";
				sqlti=sqlti+""+SqlNum(txtyf8.Text)+",";
				sqlti+="'',";
				sqlti+="0);";
			}
			if(txtbh9.Text.Trim()!="")
			{
				sqlti+="insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
				sqlti=sqlti+SqlNum(BuyId)+",";
				sqlti=sqlti+""+SqlNum(txtbh9.Tag.ToString())+",";
				sqlti=sqlti+""+SqlNum(txtbh9.Text)+",";
				sqlti=sqlti+""+SqlNum(txtsl9.Text)+",";
				sqlti=sqlti+""+SqlNum(txtdj9.Text)+",";
				sqlti=sqlti+""+SqlNum(txtyf9.Text)+",";
				sqlti+="'',";
				sqlti+="0);";
			}
			if(txtbh10.Text.Trim()!="")
			{
				sqlti+="insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
				sqlti=sqlti+SqlNum(BuyId)+",";
				sqlti=sqlti+""+SqlNum(txtbh10.Tag.ToString())+",";
				sqlti=sqlti+""+SqlNum(txtbh10.Text)+",";
				sqlti=sqlti+""+SqlNum(txtsl10.Text)+",";
				sqlti=sqlti+""+SqlNum(txtdj10.Text)+",";
				sqlti=sqlti+""+SqlNum(txtyf10.Text)+",";
				sqlti+="'',";
				sqlti+="0);";
			}
			return sqlti;
		}

		/// <summary>
		/// Doubles each single quote so the text can sit inside a SQL string literal; null becomes
		/// an empty string.
		/// </summary>
		private static string SqlText(string s)
		{
			return s==null ? "" : s.Replace("'","''");
		}

		/// <summary>
		/// Returns the number written as SQL reads it when the text parses as a double and the SQL
		/// keyword NULL otherwise. For example, " 12.5 " gives 12.5 and "1,000" gives 1000, while "",
		/// "abc" and null all give NULL.
		/// </summary>
		private static string SqlNum(string s)
		{
			double v;
			if(s!=null && double.TryParse(s.Trim(),out v))
			{
				return v.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			return "NULL";
		}

		/// <summary>
		/// Opens FormStuff modally with this form as Owner. Each picker button passes a different
		/// string ending in the number of the slot it sits beside.
		/// </summary>
		private void cmdbh1_Click(object sender, System.EventArgs e)
		{
			FormStuff f=new FormStuff("FormBuyAdd1");
			f.Owner=this;
			f.ShowDialog();
		}

		/// <summary>
		/// button1 sits in slot 2. The picker buttons are numbered one below their slots, so
		/// buttonN passes FormBuyAdd followed by N+1.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			FormStuff f=new FormStuff("FormBuyAdd2");
			f.Owner=this;
			f.ShowDialog();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			FormStuff f=new FormStuff("FormBuyAdd3");
			f.Owner=this;
			f.ShowDialog();
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			FormStuff f=new FormStuff("FormBuyAdd4");
			f.Owner=this;
			f.ShowDialog();
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			FormStuff f=new FormStuff("FormBuyAdd5");
			f.Owner=this;
			f.ShowDialog();
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			FormStuff f=new FormStuff("FormBuyAdd6");
			f.Owner=this;
			f.ShowDialog();
		}

		private void button6_Click(object sender, System.EventArgs e)
		{
			FormStuff f=new FormStuff("FormBuyAdd7");
			f.Owner=this;
			f.ShowDialog();
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			FormStuff f=new FormStuff("FormBuyAdd8");
			f.Owner=this;
			f.ShowDialog();
		}

		private void button8_Click(object sender, System.EventArgs e)
		{
			FormStuff f=new FormStuff("FormBuyAdd9");
			f.Owner=this;
			f.ShowDialog();
		}

		/// <summary>
		/// button9 sits in slot 10 and is the last picker.
		/// </summary>
		private void button9_Click(object sender, System.EventArgs e)
		{
			FormStuff f=new FormStuff("FormBuyAdd10");
			f.Owner=this;
			f.ShowDialog();
		}

		private void txtbh1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Runs when focus leaves the slot-1 code box, and on Enter through the key handler. A code
		/// that matches exactly one DPSStuff row fills name, spec, weight, unit and brand. Any
		/// other result, a blank code included, clears them and resets price, quantity and freight
		/// to "0"; their TextChanged handlers then recompute the total.
		/// </summary>
		private void txtbh1_Validated(object sender, System.EventArgs e)
		{
			// The code is trimmed and compared as quoted text.
			string sql="select * from DPSStuff  where 材料编号='"+SqlText(txtbh1.Text.Trim())+"'";
			// Each slot fills its own table in the shared dataset, cp1 to cp10.
			dbc.FillDataset(sql,"cp1",dataset);
			if(dataset.Tables["cp1"].Rows.Count==1)
			{
				txtclmc1.Text = dataset.Tables["cp1"].Rows[0]["材料名称"].ToString(); 
				txtgg1.Text = dataset.Tables["cp1"].Rows[0]["规格"].ToString(); 
				txtzl1.Text = dataset.Tables["cp1"].Rows[0]["重量"].ToString(); 
				txtdw1.Text = dataset.Tables["cp1"].Rows[0]["单位"].ToString(); 
				txtpp1.Text = dataset.Tables["cp1"].Rows[0]["品牌"].ToString(); 			
			}
			else
			{
				txtclmc1.Text =""; 
				txtgg1.Text = ""; 
				txtzl1.Text = ""; 
				txtdw1.Text = ""; 
				txtpp1.Text = "";
				txtdj1.Text="0";
				txtsl1.Text="0";
				txtyf1.Text="0";
			}
		}

		/// <summary>
		/// Enter in the code box runs the lookup at once, without leaving the box.
		/// </summary>
		private void txtbh1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if  (e.KeyChar=='\r' ) 
			{
				txtbh1_Validated(sender,e);
			}
		}

		private void txtbh2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if  (e.KeyChar=='\r' ) 
			{
				txtbh2_Validated(sender,e);
			}
		}

		/// <summary>
		/// The same lookup for slot 2, using table cp2 and slot 2's controls.
		/// </summary>
		private void txtbh2_Validated(object sender, System.EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlText(txtbh2.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp2",dataset);
			if(dataset.Tables["cp2"].Rows.Count==1)
			{
				txtclmc2.Text = dataset.Tables["cp2"].Rows[0]["材料名称"].ToString(); 
				txtgg2.Text = dataset.Tables["cp2"].Rows[0]["规格"].ToString(); 
				txtzl2.Text = dataset.Tables["cp2"].Rows[0]["重量"].ToString(); 
				txtdw2.Text = dataset.Tables["cp2"].Rows[0]["单位"].ToString(); 
				txtpp2.Text = dataset.Tables["cp2"].Rows[0]["品牌"].ToString(); 			
			}
			else
			{
				txtclmc2.Text =""; 
				txtgg2.Text = ""; 
				txtzl2.Text = ""; 
				txtdw2.Text = ""; 
				txtpp2.Text = "";
				txtdj2.Text="0";
				txtsl2.Text="0";
				txtyf2.Text="0";
			}
		}

		/// <summary>
		/// The same lookup for slot 3 with table cp3; slots 4 to 9 below repeat it with their own
		/// controls and tables.
		/// </summary>
		private void txtbh3_Validated(object sender, System.EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlText(txtbh3.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp3",dataset);
			if(dataset.Tables["cp3"].Rows.Count==1)
			{
				txtclmc3.Text = dataset.Tables["cp3"].Rows[0]["材料名称"].ToString(); 
				txtgg3.Text = dataset.Tables["cp3"].Rows[0]["规格"].ToString(); 
				txtzl3.Text = dataset.Tables["cp3"].Rows[0]["重量"].ToString(); 
				txtdw3.Text = dataset.Tables["cp3"].Rows[0]["单位"].ToString(); 
				txtpp3.Text = dataset.Tables["cp3"].Rows[0]["品牌"].ToString(); 			
			}
			else
			{
				txtclmc3.Text =""; 
				txtgg3.Text = ""; 
				txtzl3.Text = ""; 
				txtdw3.Text = ""; 
				txtpp3.Text = "";
				txtdj3.Text="0";
				txtsl3.Text="0";
				txtyf3.Text="0";
			}
		}

		private void txtbh4_Validated(object sender, System.EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlText(txtbh4.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp4",dataset);
			if(dataset.Tables["cp4"].Rows.Count==1)
			{
				txtclmc4.Text = dataset.Tables["cp4"].Rows[0]["材料名称"].ToString(); 
				txtgg4.Text = dataset.Tables["cp4"].Rows[0]["规格"].ToString(); 
				txtzl4.Text = dataset.Tables["cp4"].Rows[0]["重量"].ToString(); 
				txtdw4.Text = dataset.Tables["cp4"].Rows[0]["单位"].ToString(); 
				txtpp4.Text = dataset.Tables["cp4"].Rows[0]["品牌"].ToString(); 			
			}
			else
			{
				txtclmc4.Text =""; 
				txtgg4.Text = ""; 
				txtzl4.Text = ""; 
				txtdw4.Text = ""; 
				txtpp4.Text = "";
				txtdj4.Text="0";
				txtsl4.Text="0";
				txtyf4.Text="0";
			}
		}
		private void txtbh5_Validated(object sender, System.EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlText(txtbh5.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp5",dataset);
			if(dataset.Tables["cp5"].Rows.Count==1)
			{
				txtclmc5.Text = dataset.Tables["cp5"].Rows[0]["材料名称"].ToString(); 
				txtgg5.Text = dataset.Tables["cp5"].Rows[0]["规格"].ToString(); 
				txtzl5.Text = dataset.Tables["cp5"].Rows[0]["重量"].ToString(); 
				txtdw5.Text = dataset.Tables["cp5"].Rows[0]["单位"].ToString(); 
				txtpp5.Text = dataset.Tables["cp5"].Rows[0]["品牌"].ToString(); 			
			}
			else
			{
				txtclmc5.Text =""; 
				txtgg5.Text = ""; 
				txtzl5.Text = ""; 
				txtdw5.Text = ""; 
				txtpp5.Text = "";
				txtdj5.Text="0";
				txtsl5.Text="0";
				txtyf5.Text="0";
			}
		}

		private void txtbh6_Validated(object sender, System.EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlText(txtbh6.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp6",dataset);
			if(dataset.Tables["cp6"].Rows.Count==1)
			{
				txtclmc6.Text = dataset.Tables["cp6"].Rows[0]["材料名称"].ToString(); 
				txtgg6.Text = dataset.Tables["cp6"].Rows[0]["规格"].ToString(); 
				txtzl6.Text = dataset.Tables["cp6"].Rows[0]["重量"].ToString(); 
				txtdw6.Text = dataset.Tables["cp6"].Rows[0]["单位"].ToString(); 
				txtpp6.Text = dataset.Tables["cp6"].Rows[0]["品牌"].ToString(); 			
			}
			else
			{
				txtclmc6.Text =""; 
				txtgg6.Text = ""; 
				txtzl6.Text = ""; 
				txtdw6.Text = ""; 
				txtpp6.Text = "";
				txtdj6.Text="0";
				txtsl6.Text="0";
				txtyf6.Text="0";
			}
		}

		private void txtbh7_Validated(object sender, System.EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlText(txtbh7.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp7",dataset);
			if(dataset.Tables["cp7"].Rows.Count==1)
			{
				txtclmc7.Text = dataset.Tables["cp7"].Rows[0]["材料名称"].ToString(); 
				txtgg7.Text = dataset.Tables["cp7"].Rows[0]["规格"].ToString(); 
				txtzl7.Text = dataset.Tables["cp7"].Rows[0]["重量"].ToString(); 
				txtdw7.Text = dataset.Tables["cp7"].Rows[0]["单位"].ToString(); 
				txtpp7.Text = dataset.Tables["cp7"].Rows[0]["品牌"].ToString(); 			
			}
			else
			{
				txtclmc7.Text =""; 
				txtgg7.Text = ""; 
				txtzl7.Text = ""; 
				txtdw7.Text = ""; 
				txtpp7.Text = "";
				txtdj7.Text="0";
				txtsl7.Text="0";
				txtyf7.Text="0";
			}
		}

		private void txtbh8_Validated(object sender, System.EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlText(txtbh8.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp8",dataset);
			if(dataset.Tables["cp8"].Rows.Count==1)
			{
				txtclmc8.Text = dataset.Tables["cp8"].Rows[0]["材料名称"].ToString(); 
				txtgg8.Text = dataset.Tables["cp8"].Rows[0]["规格"].ToString(); 
				txtzl8.Text = dataset.Tables["cp8"].Rows[0]["重量"].ToString(); 
				txtdw8.Text = dataset.Tables["cp8"].Rows[0]["单位"].ToString(); 
				txtpp8.Text = dataset.Tables["cp8"].Rows[0]["品牌"].ToString(); 			
			}
			else
			{
				txtclmc8.Text =""; 
				txtgg8.Text = ""; 
				txtzl8.Text = ""; 
				txtdw8.Text = ""; 
				txtpp8.Text = "";
				txtdj8.Text="0";
				txtsl8.Text="0";
				txtyf8.Text="0";
			}
		}

		private void txtbh9_Validated(object sender, System.EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlText(txtbh9.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp9",dataset);
			if(dataset.Tables["cp9"].Rows.Count==1)
			{
				txtclmc9.Text = dataset.Tables["cp9"].Rows[0]["材料名称"].ToString(); 
				txtgg9.Text = dataset.Tables["cp9"].Rows[0]["规格"].ToString(); 
				txtzl9.Text = dataset.Tables["cp9"].Rows[0]["重量"].ToString(); 
				txtdw9.Text = dataset.Tables["cp9"].Rows[0]["单位"].ToString(); 
				txtpp9.Text = dataset.Tables["cp9"].Rows[0]["品牌"].ToString(); 			
			}
			else
			{
				txtclmc9.Text =""; 
				txtgg9.Text = ""; 
				txtzl9.Text = ""; 
				txtdw9.Text = ""; 
				txtpp9.Text = "";
				txtdj9.Text="0";
				txtsl9.Text="0";
				txtyf9.Text="0";
			}
		}

		/// <summary>
		/// The lookup for the last slot, with table cp10.
		/// </summary>
		private void txtbh10_Validated(object sender, System.EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlText(txtbh10.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp10",dataset);
			if(dataset.Tables["cp10"].Rows.Count==1)
			{
				txtclmc10.Text = dataset.Tables["cp10"].Rows[0]["材料名称"].ToString(); 
				txtgg10.Text = dataset.Tables["cp10"].Rows[0]["规格"].ToString(); 
				txtzl10.Text = dataset.Tables["cp10"].Rows[0]["重量"].ToString(); 
				txtdw10.Text = dataset.Tables["cp10"].Rows[0]["单位"].ToString(); 
				txtpp10.Text = dataset.Tables["cp10"].Rows[0]["品牌"].ToString(); 			
			}
			else
			{
				txtclmc10.Text =""; 
				txtgg10.Text = ""; 
				txtzl10.Text = ""; 
				txtdw10.Text = ""; 
				txtpp10.Text = "";
				txtdj10.Text="0";
				txtsl10.Text="0";
				txtyf10.Text="0";
			}
		}
		/// <summary>
		/// Enter handlers for slots 3 to 10 follow the slot-1 pattern.
		/// </summary>
		private void txtbh3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if  (e.KeyChar=='\r' ) 
			{
				txtbh3_Validated(sender,e);
			}
		}

		private void txtbh4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if  (e.KeyChar=='\r' ) 
			{
				txtbh4_Validated(sender,e);
			}
		}

		private void txtbh5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if  (e.KeyChar=='\r' ) 
			{
				txtbh5_Validated(sender,e);
			}
		}

		private void txtbh6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if  (e.KeyChar=='\r' ) 
			{
				txtbh6_Validated(sender,e);
			}
		}

		private void txtbh7_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if  (e.KeyChar=='\r' ) 
			{
				txtbh7_Validated(sender,e);
			}
		}

		private void txtbh8_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if  (e.KeyChar=='\r' ) 
			{
				txtbh8_Validated(sender,e);
			}
		}

		private void txtbh9_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if  (e.KeyChar=='\r' ) 
			{
				txtbh9_Validated(sender,e);
			}
		}

		private void txtbh10_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if  (e.KeyChar=='\r' ) 
			{
				txtbh10_Validated(sender,e);
			}
		}
		/// <summary>
		/// The total is the sum over the ten slots of quantity × unit price + freight, computed as
		/// float and shown in txtzj. Freight is added once per slot, not multiplied by quantity.
		/// Example: slot 1 with quantity 3, price 2.5 and freight 1, all other slots 0, gives 3 ×
		/// 2.5 + 1 = 8.5.
		/// </summary>
		public void ComputePrice()
		{
			 float zg=0;
			// Blank boxes become "0" first so that they parse. Each such write raises that box's
			// TextChanged, which calls this method again. Every nested call finds one fewer blank
			// box, so the nesting ends, and the outermost call still computes the total last.
			if(txtdj1.Text.Trim()=="")txtdj1.Text="0";
			if(txtdj2.Text.Trim()=="")txtdj2.Text="0";
			if(txtdj3.Text.Trim()=="")txtdj3.Text="0";
			if(txtdj4.Text.Trim()=="")txtdj4.Text="0";
			if(txtdj5.Text.Trim()=="")txtdj5.Text="0";
			if(txtdj6.Text.Trim()=="")txtdj6.Text="0";
			if(txtdj7.Text.Trim()=="")txtdj7.Text="0";
			if(txtdj8.Text.Trim()=="")txtdj8.Text="0";
			if(txtdj9.Text.Trim()=="")txtdj9.Text="0";
			if(txtdj10.Text.Trim()=="")txtdj10.Text="0";
			
			if(txtsl1.Text.Trim()=="")txtsl1.Text="0";
			if(txtsl2.Text.Trim()=="")txtsl2.Text="0";
			if(txtsl3.Text.Trim()=="")txtsl3.Text="0";
			if(txtsl4.Text.Trim()=="")txtsl4.Text="0";
			if(txtsl5.Text.Trim()=="")txtsl5.Text="0";
			if(txtsl6.Text.Trim()=="")txtsl6.Text="0";
			if(txtsl7.Text.Trim()=="")txtsl7.Text="0";
			if(txtsl8.Text.Trim()=="")txtsl8.Text="0";
			if(txtsl9.Text.Trim()=="")txtsl9.Text="0";
			if(txtsl10.Text.Trim()=="")txtsl10.Text="0";
		
			if(txtyf1.Text.Trim()=="")txtyf1.Text="0";
			if(txtyf2.Text.Trim()=="")txtyf2.Text="0";
			if(txtyf3.Text.Trim()=="")txtyf3.Text="0";
			if(txtyf4.Text.Trim()=="")txtyf4.Text="0";
			if(txtyf5.Text.Trim()=="")txtyf5.Text="0";
			if(txtyf6.Text.Trim()=="")txtyf6.Text="0";
			if(txtyf7.Text.Trim()=="")txtyf7.Text="0";
			if(txtyf8.Text.Trim()=="")txtyf8.Text="0";
			if(txtyf9.Text.Trim()=="")txtyf9.Text="0";
			if(txtyf10.Text.Trim()=="")txtyf10.Text="0";
			// float.Parse reads in the current culture. Text it rejects, such as "abc" or "1.2.3",
			// stops the sum, shows the message and leaves txtzj unchanged.
			try
			{
				zg=zg+float.Parse(txtsl1.Text.Trim())*float.Parse(txtdj1.Text.Trim())+float.Parse(txtyf1.Text.Trim());
				zg=zg+float.Parse(txtsl2.Text.Trim())*float.Parse(txtdj2.Text.Trim())+float.Parse(txtyf2.Text.Trim());
				zg=zg+float.Parse(txtsl3.Text.Trim())*float.Parse(txtdj3.Text.Trim())+float.Parse(txtyf3.Text.Trim());
				zg=zg+float.Parse(txtsl4.Text.Trim())*float.Parse(txtdj4.Text.Trim())+float.Parse(txtyf4.Text.Trim());
				zg=zg+float.Parse(txtsl5.Text.Trim())*float.Parse(txtdj5.Text.Trim())+float.Parse(txtyf5.Text.Trim());
				zg=zg+float.Parse(txtsl6.Text.Trim())*float.Parse(txtdj6.Text.Trim())+float.Parse(txtyf6.Text.Trim());
				zg=zg+float.Parse(txtsl7.Text.Trim())*float.Parse(txtdj7.Text.Trim())+float.Parse(txtyf7.Text.Trim());
				zg=zg+float.Parse(txtsl8.Text.Trim())*float.Parse(txtdj8.Text.Trim())+float.Parse(txtyf8.Text.Trim());
				zg=zg+float.Parse(txtsl9.Text.Trim())*float.Parse(txtdj9.Text.Trim())+float.Parse(txtyf9.Text.Trim());
				zg=zg+float.Parse(txtsl10.Text.Trim())*float.Parse(txtdj10.Text.Trim())+float.Parse(txtyf10.Text.Trim());			
				// float keeps about seven significant digits, so a large total is shown rounded.
				txtzj.Text=zg.ToString();
			}
			catch
			{
				// Because every keystroke in these boxes runs this method, the message comes up on
				// each edit that leaves text that does not parse.
				MessageBox.Show("数量、单价和运费必须填写数字！");
			}
					
		}



		/// <summary>
		/// Each slot's quantity, price and freight boxes are wired to a handler like this one, so
		/// any change in them recomputes the whole total.
		/// </summary>
		private void txtdj1_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl1_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtyf1_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj2_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl2_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtyf2_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj3_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();			
		}

		private void txtsl3_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtyf3_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}
		private void txtdj4_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();			
		}

		private void txtsl4_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtyf4_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj5_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();			
		}

		private void txtsl5_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtyf5_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj6_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();			
		}

		private void txtsl6_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtyf6_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj7_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl7_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtyf7_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}
		private void txtdj8_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();			
		}

		private void txtsl8_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtyf8_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj9_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();			
		}

		private void txtsl9_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtyf9_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj10_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();			
		}

		private void txtsl10_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtyf10_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose; base.Dispose handles
			// the form and its child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label6 = new System.Windows.Forms.Label();
			this.cmdcancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.combpjlx = new System.Windows.Forms.ComboBox();
			this.combzffs = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dtdhrq = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.dtcgrq = new System.Windows.Forms.DateTimePicker();
			this.txtcgr = new System.Windows.Forms.TextBox();
			this.txtzj = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtshr = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtcgmc = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.combgys = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.cmdok = new System.Windows.Forms.Button();
			this.txtbh1 = new System.Windows.Forms.ComboBox();
			this.cmdbh1 = new System.Windows.Forms.Button();
			this.txtdj1 = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.txtsl1 = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtdw10 = new System.Windows.Forms.TextBox();
			this.txtpp10 = new System.Windows.Forms.TextBox();
			this.txtzl10 = new System.Windows.Forms.TextBox();
			this.txtgg10 = new System.Windows.Forms.TextBox();
			this.txtclmc10 = new System.Windows.Forms.TextBox();
			this.txtyf10 = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.txtsl10 = new System.Windows.Forms.TextBox();
			this.txtbh10 = new System.Windows.Forms.ComboBox();
			this.button9 = new System.Windows.Forms.Button();
			this.label39 = new System.Windows.Forms.Label();
			this.txtdj10 = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.txtdw9 = new System.Windows.Forms.TextBox();
			this.txtpp9 = new System.Windows.Forms.TextBox();
			this.txtzl9 = new System.Windows.Forms.TextBox();
			this.txtgg9 = new System.Windows.Forms.TextBox();
			this.txtclmc9 = new System.Windows.Forms.TextBox();
			this.txtyf9 = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.txtsl9 = new System.Windows.Forms.TextBox();
			this.txtbh9 = new System.Windows.Forms.ComboBox();
			this.button8 = new System.Windows.Forms.Button();
			this.label36 = new System.Windows.Forms.Label();
			this.txtdj9 = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.txtdw8 = new System.Windows.Forms.TextBox();
			this.txtpp8 = new System.Windows.Forms.TextBox();
			this.txtzl8 = new System.Windows.Forms.TextBox();
			this.txtgg8 = new System.Windows.Forms.TextBox();
			this.txtclmc8 = new System.Windows.Forms.TextBox();
			this.txtyf8 = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.txtsl8 = new System.Windows.Forms.TextBox();
			this.txtbh8 = new System.Windows.Forms.ComboBox();
			this.button7 = new System.Windows.Forms.Button();
			this.label32 = new System.Windows.Forms.Label();
			this.txtdj8 = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.txtdw7 = new System.Windows.Forms.TextBox();
			this.txtpp7 = new System.Windows.Forms.TextBox();
			this.txtzl7 = new System.Windows.Forms.TextBox();
			this.txtgg7 = new System.Windows.Forms.TextBox();
			this.txtclmc7 = new System.Windows.Forms.TextBox();
			this.txtyf7 = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.txtsl7 = new System.Windows.Forms.TextBox();
			this.txtbh7 = new System.Windows.Forms.ComboBox();
			this.button6 = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.txtdj7 = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtdw6 = new System.Windows.Forms.TextBox();
			this.txtpp6 = new System.Windows.Forms.TextBox();
			this.txtzl6 = new System.Windows.Forms.TextBox();
			this.txtgg6 = new System.Windows.Forms.TextBox();
			this.txtclmc6 = new System.Windows.Forms.TextBox();
			this.txtyf6 = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtsl6 = new System.Windows.Forms.TextBox();
			this.txtbh6 = new System.Windows.Forms.ComboBox();
			this.button5 = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.txtdj6 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtdw5 = new System.Windows.Forms.TextBox();
			this.txtpp5 = new System.Windows.Forms.TextBox();
			this.txtzl5 = new System.Windows.Forms.TextBox();
			this.txtgg5 = new System.Windows.Forms.TextBox();
			this.txtclmc5 = new System.Windows.Forms.TextBox();
			this.txtyf5 = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtsl5 = new System.Windows.Forms.TextBox();
			this.txtbh5 = new System.Windows.Forms.ComboBox();
			this.button4 = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.txtdj5 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txtdw4 = new System.Windows.Forms.TextBox();
			this.txtpp4 = new System.Windows.Forms.TextBox();
			this.txtzl4 = new System.Windows.Forms.TextBox();
			this.txtgg4 = new System.Windows.Forms.TextBox();
			this.txtclmc4 = new System.Windows.Forms.TextBox();
			this.txtyf4 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtsl4 = new System.Windows.Forms.TextBox();
			this.txtbh4 = new System.Windows.Forms.ComboBox();
			this.button3 = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.txtdj4 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtdw3 = new System.Windows.Forms.TextBox();
			this.txtpp3 = new System.Windows.Forms.TextBox();
			this.txtzl3 = new System.Windows.Forms.TextBox();
			this.txtgg3 = new System.Windows.Forms.TextBox();
			this.txtclmc3 = new System.Windows.Forms.TextBox();
			this.txtyf3 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtsl3 = new System.Windows.Forms.TextBox();
			this.txtbh3 = new System.Windows.Forms.ComboBox();
			this.button2 = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.txtdj3 = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtdw2 = new System.Windows.Forms.TextBox();
			this.txtpp2 = new System.Windows.Forms.TextBox();
			this.txtzl2 = new System.Windows.Forms.TextBox();
			this.txtgg2 = new System.Windows.Forms.TextBox();
			this.txtclmc2 = new System.Windows.Forms.TextBox();
			this.txtyf2 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtsl2 = new System.Windows.Forms.TextBox();
			this.txtbh2 = new System.Windows.Forms.ComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.txtdj2 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtdw1 = new System.Windows.Forms.TextBox();
			this.txtpp1 = new System.Windows.Forms.TextBox();
			this.txtzl1 = new System.Windows.Forms.TextBox();
			this.txtgg1 = new System.Windows.Forms.TextBox();
			this.txtclmc1 = new System.Windows.Forms.TextBox();
			this.txtyf1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(535, 49);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 20);
			this.label6.TabIndex = 208;
			this.label6.Text = "票据类型";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdcancel
			// 
			this.cmdcancel.Location = new System.Drawing.Point(606, 424);
			this.cmdcancel.Name = "cmdcancel";
			this.cmdcancel.Size = new System.Drawing.Size(64, 24);
			this.cmdcancel.TabIndex = 37;
			this.cmdcancel.Text = "取 消";
			this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.combpjlx);
			this.groupBox1.Controls.Add(this.combzffs);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.dtdhrq);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.dtcgrq);
			this.groupBox1.Controls.Add(this.txtcgr);
			this.groupBox1.Controls.Add(this.txtzj);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.txtbz);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtshr);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtcgmc);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.combgys);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Location = new System.Drawing.Point(10, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(701, 109);
			this.groupBox1.TabIndex = 38;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "基本信息";
			// 
			// combpjlx
			// 
			this.combpjlx.Items.AddRange(new object[] {
														   "普通发票",
														   "增值发票",
														   "收据"});
			this.combpjlx.Location = new System.Drawing.Point(596, 48);
			this.combpjlx.Name = "combpjlx";
			this.combpjlx.Size = new System.Drawing.Size(90, 20);
			this.combpjlx.TabIndex = 209;
			this.combpjlx.Text = "普通发票";
			// 
			// combzffs
			// 
			this.combzffs.Items.AddRange(new object[] {
														   "现金",
														   "支票",
														   "信用卡"});
			this.combzffs.Location = new System.Drawing.Point(425, 47);
			this.combzffs.Name = "combzffs";
			this.combzffs.Size = new System.Drawing.Size(91, 20);
			this.combzffs.TabIndex = 211;
			this.combzffs.Text = "现金";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(361, 45);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 20);
			this.label8.TabIndex = 205;
			this.label8.Text = "支付方式";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(23, 47);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 21);
			this.label3.TabIndex = 176;
			this.label3.Text = "到货日期";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtdhrq
			// 
			this.dtdhrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtdhrq.Location = new System.Drawing.Point(85, 47);
			this.dtdhrq.Name = "dtdhrq";
			this.dtdhrq.Size = new System.Drawing.Size(91, 21);
			this.dtdhrq.TabIndex = 175;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(532, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 21);
			this.label2.TabIndex = 174;
			this.label2.Text = "采购日期";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtcgrq
			// 
			this.dtcgrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtcgrq.Location = new System.Drawing.Point(594, 18);
			this.dtcgrq.Name = "dtcgrq";
			this.dtcgrq.Size = new System.Drawing.Size(91, 21);
			this.dtcgrq.TabIndex = 173;
			// 
			// txtcgr
			// 
			this.txtcgr.Location = new System.Drawing.Point(425, 18);
			this.txtcgr.MaxLength = 20;
			this.txtcgr.Name = "txtcgr";
			this.txtcgr.ReadOnly = true;
			this.txtcgr.Size = new System.Drawing.Size(91, 21);
			this.txtcgr.TabIndex = 172;
			// 
			// txtzj
			// 
			this.txtzj.Location = new System.Drawing.Point(259, 47);
			this.txtzj.MaxLength = 20;
			this.txtzj.Name = "txtzj";
			this.txtzj.Size = new System.Drawing.Size(81, 21);
			this.txtzj.TabIndex = 167;
			this.txtzj.Text = "0";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(196, 45);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(33, 21);
			this.label10.TabIndex = 168;
			this.label10.Text = "总价";
			this.label10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(259, 77);
			this.txtbz.MaxLength = 20;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(428, 21);
			this.txtbz.TabIndex = 160;
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(194, 72);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(38, 21);
			this.label7.TabIndex = 159;
			this.label7.Text = "备注";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtshr
			// 
			this.txtshr.Location = new System.Drawing.Point(85, 77);
			this.txtshr.MaxLength = 20;
			this.txtshr.Name = "txtshr";
			this.txtshr.ReadOnly = true;
			this.txtshr.Size = new System.Drawing.Size(91, 21);
			this.txtshr.TabIndex = 155;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(23, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(46, 21);
			this.label5.TabIndex = 156;
			this.label5.Text = "审核人";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(362, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(42, 21);
			this.label4.TabIndex = 154;
			this.label4.Text = "采购人";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtcgmc
			// 
			this.txtcgmc.Location = new System.Drawing.Point(84, 17);
			this.txtcgmc.MaxLength = 20;
			this.txtcgmc.Name = "txtcgmc";
			this.txtcgmc.Size = new System.Drawing.Size(91, 21);
			this.txtcgmc.TabIndex = 145;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(24, 15);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 21);
			this.label13.TabIndex = 146;
			this.label13.Text = "采购名称";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgys
			// 
			this.combgys.Location = new System.Drawing.Point(259, 19);
			this.combgys.Name = "combgys";
			this.combgys.Size = new System.Drawing.Size(81, 20);
			this.combgys.TabIndex = 144;
			// 
			// label14
			// 
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(194, 15);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(47, 21);
			this.label14.TabIndex = 143;
			this.label14.Text = "供应商";
			this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// cmdok
			// 
			this.cmdok.Location = new System.Drawing.Point(484, 424);
			this.cmdok.Name = "cmdok";
			this.cmdok.Size = new System.Drawing.Size(64, 24);
			this.cmdok.TabIndex = 36;
			this.cmdok.Text = "确 定";
			this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
			// 
			// txtbh1
			// 
			this.txtbh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.txtbh1.Location = new System.Drawing.Point(52, 19);
			this.txtbh1.Name = "txtbh1";
			this.txtbh1.Size = new System.Drawing.Size(60, 20);
			this.txtbh1.TabIndex = 258;
			this.txtbh1.SelectedIndexChanged += new System.EventHandler(this.txtbh1_SelectedIndexChanged);
			this.txtbh1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh1_KeyPress);
			this.txtbh1.Validated += new System.EventHandler(this.txtbh1_Validated);
			// 
			// cmdbh1
			// 
			this.cmdbh1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdbh1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdbh1.Location = new System.Drawing.Point(7, 18);
			this.cmdbh1.Name = "cmdbh1";
			this.cmdbh1.Size = new System.Drawing.Size(39, 22);
			this.cmdbh1.TabIndex = 257;
			this.cmdbh1.Text = "编号";
			this.cmdbh1.Click += new System.EventHandler(this.cmdbh1_Click);
			// 
			// txtdj1
			// 
			this.txtdj1.Location = new System.Drawing.Point(480, 20);
			this.txtdj1.MaxLength = 20;
			this.txtdj1.Name = "txtdj1";
			this.txtdj1.Size = new System.Drawing.Size(42, 21);
			this.txtdj1.TabIndex = 264;
			this.txtdj1.Text = "0";
			this.txtdj1.TextChanged += new System.EventHandler(this.txtdj1_TextChanged);
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(450, 19);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(29, 20);
			this.label33.TabIndex = 269;
			this.label33.Text = "单价";
			this.label33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl1
			// 
			this.txtsl1.Location = new System.Drawing.Point(558, 20);
			this.txtsl1.MaxLength = 20;
			this.txtsl1.Name = "txtsl1";
			this.txtsl1.Size = new System.Drawing.Size(45, 21);
			this.txtsl1.TabIndex = 266;
			this.txtsl1.Text = "0";
			this.txtsl1.TextChanged += new System.EventHandler(this.txtsl1_TextChanged);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(526, 19);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(29, 20);
			this.label18.TabIndex = 268;
			this.label18.Text = "数量";
			this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtdw10);
			this.groupBox2.Controls.Add(this.txtpp10);
			this.groupBox2.Controls.Add(this.txtzl10);
			this.groupBox2.Controls.Add(this.txtgg10);
			this.groupBox2.Controls.Add(this.txtclmc10);
			this.groupBox2.Controls.Add(this.txtyf10);
			this.groupBox2.Controls.Add(this.label38);
			this.groupBox2.Controls.Add(this.txtsl10);
			this.groupBox2.Controls.Add(this.txtbh10);
			this.groupBox2.Controls.Add(this.button9);
			this.groupBox2.Controls.Add(this.label39);
			this.groupBox2.Controls.Add(this.txtdj10);
			this.groupBox2.Controls.Add(this.label40);
			this.groupBox2.Controls.Add(this.txtdw9);
			this.groupBox2.Controls.Add(this.txtpp9);
			this.groupBox2.Controls.Add(this.txtzl9);
			this.groupBox2.Controls.Add(this.txtgg9);
			this.groupBox2.Controls.Add(this.txtclmc9);
			this.groupBox2.Controls.Add(this.txtyf9);
			this.groupBox2.Controls.Add(this.label35);
			this.groupBox2.Controls.Add(this.txtsl9);
			this.groupBox2.Controls.Add(this.txtbh9);
			this.groupBox2.Controls.Add(this.button8);
			this.groupBox2.Controls.Add(this.label36);
			this.groupBox2.Controls.Add(this.txtdj9);
			this.groupBox2.Controls.Add(this.label37);
			this.groupBox2.Controls.Add(this.txtdw8);
			this.groupBox2.Controls.Add(this.txtpp8);
			this.groupBox2.Controls.Add(this.txtzl8);
			this.groupBox2.Controls.Add(this.txtgg8);
			this.groupBox2.Controls.Add(this.txtclmc8);
			this.groupBox2.Controls.Add(this.txtyf8);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.txtsl8);
			this.groupBox2.Controls.Add(this.txtbh8);
			this.groupBox2.Controls.Add(this.button7);
			this.groupBox2.Controls.Add(this.label32);
			this.groupBox2.Controls.Add(this.txtdj8);
			this.groupBox2.Controls.Add(this.label34);
			this.groupBox2.Controls.Add(this.txtdw7);
			this.groupBox2.Controls.Add(this.txtpp7);
			this.groupBox2.Controls.Add(this.txtzl7);
			this.groupBox2.Controls.Add(this.txtgg7);
			this.groupBox2.Controls.Add(this.txtclmc7);
			this.groupBox2.Controls.Add(this.txtyf7);
			this.groupBox2.Controls.Add(this.label28);
			this.groupBox2.Controls.Add(this.txtsl7);
			this.groupBox2.Controls.Add(this.txtbh7);
			this.groupBox2.Controls.Add(this.button6);
			this.groupBox2.Controls.Add(this.label29);
			this.groupBox2.Controls.Add(this.txtdj7);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.txtdw6);
			this.groupBox2.Controls.Add(this.txtpp6);
			this.groupBox2.Controls.Add(this.txtzl6);
			this.groupBox2.Controls.Add(this.txtgg6);
			this.groupBox2.Controls.Add(this.txtclmc6);
			this.groupBox2.Controls.Add(this.txtyf6);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.txtsl6);
			this.groupBox2.Controls.Add(this.txtbh6);
			this.groupBox2.Controls.Add(this.button5);
			this.groupBox2.Controls.Add(this.label26);
			this.groupBox2.Controls.Add(this.txtdj6);
			this.groupBox2.Controls.Add(this.label27);
			this.groupBox2.Controls.Add(this.txtdw5);
			this.groupBox2.Controls.Add(this.txtpp5);
			this.groupBox2.Controls.Add(this.txtzl5);
			this.groupBox2.Controls.Add(this.txtgg5);
			this.groupBox2.Controls.Add(this.txtclmc5);
			this.groupBox2.Controls.Add(this.txtyf5);
			this.groupBox2.Controls.Add(this.label22);
			this.groupBox2.Controls.Add(this.txtsl5);
			this.groupBox2.Controls.Add(this.txtbh5);
			this.groupBox2.Controls.Add(this.button4);
			this.groupBox2.Controls.Add(this.label23);
			this.groupBox2.Controls.Add(this.txtdj5);
			this.groupBox2.Controls.Add(this.label24);
			this.groupBox2.Controls.Add(this.txtdw4);
			this.groupBox2.Controls.Add(this.txtpp4);
			this.groupBox2.Controls.Add(this.txtzl4);
			this.groupBox2.Controls.Add(this.txtgg4);
			this.groupBox2.Controls.Add(this.txtclmc4);
			this.groupBox2.Controls.Add(this.txtyf4);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.txtsl4);
			this.groupBox2.Controls.Add(this.txtbh4);
			this.groupBox2.Controls.Add(this.button3);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.txtdj4);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.txtdw3);
			this.groupBox2.Controls.Add(this.txtpp3);
			this.groupBox2.Controls.Add(this.txtzl3);
			this.groupBox2.Controls.Add(this.txtgg3);
			this.groupBox2.Controls.Add(this.txtclmc3);
			this.groupBox2.Controls.Add(this.txtyf3);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.txtsl3);
			this.groupBox2.Controls.Add(this.txtbh3);
			this.groupBox2.Controls.Add(this.button2);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.txtdj3);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.txtdw2);
			this.groupBox2.Controls.Add(this.txtpp2);
			this.groupBox2.Controls.Add(this.txtzl2);
			this.groupBox2.Controls.Add(this.txtgg2);
			this.groupBox2.Controls.Add(this.txtclmc2);
			this.groupBox2.Controls.Add(this.txtyf2);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.txtsl2);
			this.groupBox2.Controls.Add(this.txtbh2);
			this.groupBox2.Controls.Add(this.button1);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.txtdj2);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.txtdw1);
			this.groupBox2.Controls.Add(this.txtpp1);
			this.groupBox2.Controls.Add(this.txtzl1);
			this.groupBox2.Controls.Add(this.txtgg1);
			this.groupBox2.Controls.Add(this.txtclmc1);
			this.groupBox2.Controls.Add(this.txtyf1);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.txtsl1);
			this.groupBox2.Controls.Add(this.txtbh1);
			this.groupBox2.Controls.Add(this.cmdbh1);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Controls.Add(this.txtdj1);
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Location = new System.Drawing.Point(10, 127);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(701, 291);
			this.groupBox2.TabIndex = 270;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "材料细节";
			// 
			// txtdw10
			// 
			this.txtdw10.Location = new System.Drawing.Point(385, 263);
			this.txtdw10.MaxLength = 20;
			this.txtdw10.Name = "txtdw10";
			this.txtdw10.ReadOnly = true;
			this.txtdw10.Size = new System.Drawing.Size(63, 21);
			this.txtdw10.TabIndex = 394;
			// 
			// txtpp10
			// 
			this.txtpp10.Location = new System.Drawing.Point(316, 263);
			this.txtpp10.MaxLength = 20;
			this.txtpp10.Name = "txtpp10";
			this.txtpp10.ReadOnly = true;
			this.txtpp10.Size = new System.Drawing.Size(63, 21);
			this.txtpp10.TabIndex = 393;
			// 
			// txtzl10
			// 
			this.txtzl10.Location = new System.Drawing.Point(248, 263);
			this.txtzl10.MaxLength = 20;
			this.txtzl10.Name = "txtzl10";
			this.txtzl10.ReadOnly = true;
			this.txtzl10.Size = new System.Drawing.Size(62, 21);
			this.txtzl10.TabIndex = 392;
			// 
			// txtgg10
			// 
			this.txtgg10.Location = new System.Drawing.Point(184, 262);
			this.txtgg10.MaxLength = 20;
			this.txtgg10.Name = "txtgg10";
			this.txtgg10.ReadOnly = true;
			this.txtgg10.Size = new System.Drawing.Size(58, 21);
			this.txtgg10.TabIndex = 391;
			// 
			// txtclmc10
			// 
			this.txtclmc10.Location = new System.Drawing.Point(117, 262);
			this.txtclmc10.MaxLength = 20;
			this.txtclmc10.Name = "txtclmc10";
			this.txtclmc10.ReadOnly = true;
			this.txtclmc10.Size = new System.Drawing.Size(58, 21);
			this.txtclmc10.TabIndex = 390;
			// 
			// txtyf10
			// 
			this.txtyf10.Location = new System.Drawing.Point(639, 263);
			this.txtyf10.MaxLength = 20;
			this.txtyf10.Name = "txtyf10";
			this.txtyf10.Size = new System.Drawing.Size(45, 21);
			this.txtyf10.TabIndex = 388;
			this.txtyf10.Text = "0";
			this.txtyf10.TextChanged += new System.EventHandler(this.txtyf10_TextChanged);
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(607, 262);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(29, 20);
			this.label38.TabIndex = 389;
			this.label38.Text = "运费";
			this.label38.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl10
			// 
			this.txtsl10.Location = new System.Drawing.Point(558, 263);
			this.txtsl10.MaxLength = 20;
			this.txtsl10.Name = "txtsl10";
			this.txtsl10.Size = new System.Drawing.Size(45, 21);
			this.txtsl10.TabIndex = 385;
			this.txtsl10.Text = "0";
			this.txtsl10.TextChanged += new System.EventHandler(this.txtsl10_TextChanged);
			// 
			// txtbh10
			// 
			this.txtbh10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.txtbh10.Location = new System.Drawing.Point(52, 262);
			this.txtbh10.Name = "txtbh10";
			this.txtbh10.Size = new System.Drawing.Size(60, 20);
			this.txtbh10.TabIndex = 383;
			this.txtbh10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh10_KeyPress);
			this.txtbh10.Validated += new System.EventHandler(this.txtbh10_Validated);
			// 
			// button9
			// 
			this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button9.Location = new System.Drawing.Point(7, 261);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(39, 22);
			this.button9.TabIndex = 382;
			this.button9.Text = "编号";
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(526, 262);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(29, 20);
			this.label39.TabIndex = 386;
			this.label39.Text = "数量";
			this.label39.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj10
			// 
			this.txtdj10.Location = new System.Drawing.Point(480, 263);
			this.txtdj10.MaxLength = 20;
			this.txtdj10.Name = "txtdj10";
			this.txtdj10.Size = new System.Drawing.Size(42, 21);
			this.txtdj10.TabIndex = 384;
			this.txtdj10.Text = "0";
			this.txtdj10.TextChanged += new System.EventHandler(this.txtdj10_TextChanged);
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(450, 262);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(29, 20);
			this.label40.TabIndex = 387;
			this.label40.Text = "单价";
			this.label40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdw9
			// 
			this.txtdw9.Location = new System.Drawing.Point(385, 236);
			this.txtdw9.MaxLength = 20;
			this.txtdw9.Name = "txtdw9";
			this.txtdw9.ReadOnly = true;
			this.txtdw9.Size = new System.Drawing.Size(63, 21);
			this.txtdw9.TabIndex = 381;
			// 
			// txtpp9
			// 
			this.txtpp9.Location = new System.Drawing.Point(316, 236);
			this.txtpp9.MaxLength = 20;
			this.txtpp9.Name = "txtpp9";
			this.txtpp9.ReadOnly = true;
			this.txtpp9.Size = new System.Drawing.Size(63, 21);
			this.txtpp9.TabIndex = 380;
			// 
			// txtzl9
			// 
			this.txtzl9.Location = new System.Drawing.Point(248, 236);
			this.txtzl9.MaxLength = 20;
			this.txtzl9.Name = "txtzl9";
			this.txtzl9.ReadOnly = true;
			this.txtzl9.Size = new System.Drawing.Size(62, 21);
			this.txtzl9.TabIndex = 379;
			// 
			// txtgg9
			// 
			this.txtgg9.Location = new System.Drawing.Point(184, 235);
			this.txtgg9.MaxLength = 20;
			this.txtgg9.Name = "txtgg9";
			this.txtgg9.ReadOnly = true;
			this.txtgg9.Size = new System.Drawing.Size(58, 21);
			this.txtgg9.TabIndex = 378;
			// 
			// txtclmc9
			// 
			this.txtclmc9.Location = new System.Drawing.Point(117, 235);
			this.txtclmc9.MaxLength = 20;
			this.txtclmc9.Name = "txtclmc9";
			this.txtclmc9.ReadOnly = true;
			this.txtclmc9.Size = new System.Drawing.Size(58, 21);
			this.txtclmc9.TabIndex = 377;
			// 
			// txtyf9
			// 
			this.txtyf9.Location = new System.Drawing.Point(639, 236);
			this.txtyf9.MaxLength = 20;
			this.txtyf9.Name = "txtyf9";
			this.txtyf9.Size = new System.Drawing.Size(45, 21);
			this.txtyf9.TabIndex = 375;
			this.txtyf9.Text = "0";
			this.txtyf9.TextChanged += new System.EventHandler(this.txtyf9_TextChanged);
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(607, 235);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(29, 20);
			this.label35.TabIndex = 376;
			this.label35.Text = "运费";
			this.label35.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl9
			// 
			this.txtsl9.Location = new System.Drawing.Point(558, 236);
			this.txtsl9.MaxLength = 20;
			this.txtsl9.Name = "txtsl9";
			this.txtsl9.Size = new System.Drawing.Size(45, 21);
			this.txtsl9.TabIndex = 372;
			this.txtsl9.Text = "0";
			this.txtsl9.TextChanged += new System.EventHandler(this.txtsl9_TextChanged);
			// 
			// txtbh9
			// 
			this.txtbh9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.txtbh9.Location = new System.Drawing.Point(52, 235);
			this.txtbh9.Name = "txtbh9";
			this.txtbh9.Size = new System.Drawing.Size(60, 20);
			this.txtbh9.TabIndex = 370;
			this.txtbh9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh9_KeyPress);
			this.txtbh9.Validated += new System.EventHandler(this.txtbh9_Validated);
			// 
			// button8
			// 
			this.button8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button8.Location = new System.Drawing.Point(7, 234);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(39, 22);
			this.button8.TabIndex = 369;
			this.button8.Text = "编号";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(526, 235);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(29, 20);
			this.label36.TabIndex = 373;
			this.label36.Text = "数量";
			this.label36.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj9
			// 
			this.txtdj9.Location = new System.Drawing.Point(480, 236);
			this.txtdj9.MaxLength = 20;
			this.txtdj9.Name = "txtdj9";
			this.txtdj9.Size = new System.Drawing.Size(42, 21);
			this.txtdj9.TabIndex = 371;
			this.txtdj9.Text = "0";
			this.txtdj9.TextChanged += new System.EventHandler(this.txtdj9_TextChanged);
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(450, 235);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(29, 20);
			this.label37.TabIndex = 374;
			this.label37.Text = "单价";
			this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdw8
			// 
			this.txtdw8.Location = new System.Drawing.Point(385, 209);
			this.txtdw8.MaxLength = 20;
			this.txtdw8.Name = "txtdw8";
			this.txtdw8.ReadOnly = true;
			this.txtdw8.Size = new System.Drawing.Size(63, 21);
			this.txtdw8.TabIndex = 368;
			// 
			// txtpp8
			// 
			this.txtpp8.Location = new System.Drawing.Point(316, 209);
			this.txtpp8.MaxLength = 20;
			this.txtpp8.Name = "txtpp8";
			this.txtpp8.ReadOnly = true;
			this.txtpp8.Size = new System.Drawing.Size(63, 21);
			this.txtpp8.TabIndex = 367;
			// 
			// txtzl8
			// 
			this.txtzl8.Location = new System.Drawing.Point(248, 209);
			this.txtzl8.MaxLength = 20;
			this.txtzl8.Name = "txtzl8";
			this.txtzl8.ReadOnly = true;
			this.txtzl8.Size = new System.Drawing.Size(62, 21);
			this.txtzl8.TabIndex = 366;
			// 
			// txtgg8
			// 
			this.txtgg8.Location = new System.Drawing.Point(184, 208);
			this.txtgg8.MaxLength = 20;
			this.txtgg8.Name = "txtgg8";
			this.txtgg8.ReadOnly = true;
			this.txtgg8.Size = new System.Drawing.Size(58, 21);
			this.txtgg8.TabIndex = 365;
			// 
			// txtclmc8
			// 
			this.txtclmc8.Location = new System.Drawing.Point(117, 208);
			this.txtclmc8.MaxLength = 20;
			this.txtclmc8.Name = "txtclmc8";
			this.txtclmc8.ReadOnly = true;
			this.txtclmc8.Size = new System.Drawing.Size(58, 21);
			this.txtclmc8.TabIndex = 364;
			// 
			// txtyf8
			// 
			this.txtyf8.Location = new System.Drawing.Point(639, 209);
			this.txtyf8.MaxLength = 20;
			this.txtyf8.Name = "txtyf8";
			this.txtyf8.Size = new System.Drawing.Size(45, 21);
			this.txtyf8.TabIndex = 362;
			this.txtyf8.Text = "0";
			this.txtyf8.TextChanged += new System.EventHandler(this.txtyf8_TextChanged);
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(607, 208);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(29, 20);
			this.label31.TabIndex = 363;
			this.label31.Text = "运费";
			this.label31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl8
			// 
			this.txtsl8.Location = new System.Drawing.Point(558, 209);
			this.txtsl8.MaxLength = 20;
			this.txtsl8.Name = "txtsl8";
			this.txtsl8.Size = new System.Drawing.Size(45, 21);
			this.txtsl8.TabIndex = 359;
			this.txtsl8.Text = "0";
			this.txtsl8.TextChanged += new System.EventHandler(this.txtsl8_TextChanged);
			// 
			// txtbh8
			// 
			this.txtbh8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.txtbh8.Location = new System.Drawing.Point(52, 208);
			this.txtbh8.Name = "txtbh8";
			this.txtbh8.Size = new System.Drawing.Size(60, 20);
			this.txtbh8.TabIndex = 357;
			this.txtbh8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh8_KeyPress);
			this.txtbh8.Validated += new System.EventHandler(this.txtbh8_Validated);
			// 
			// button7
			// 
			this.button7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button7.Location = new System.Drawing.Point(7, 207);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(39, 22);
			this.button7.TabIndex = 356;
			this.button7.Text = "编号";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(526, 208);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(29, 20);
			this.label32.TabIndex = 360;
			this.label32.Text = "数量";
			this.label32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj8
			// 
			this.txtdj8.Location = new System.Drawing.Point(480, 209);
			this.txtdj8.MaxLength = 20;
			this.txtdj8.Name = "txtdj8";
			this.txtdj8.Size = new System.Drawing.Size(42, 21);
			this.txtdj8.TabIndex = 358;
			this.txtdj8.Text = "0";
			this.txtdj8.TextChanged += new System.EventHandler(this.txtdj8_TextChanged);
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(450, 208);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(29, 20);
			this.label34.TabIndex = 361;
			this.label34.Text = "单价";
			this.label34.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdw7
			// 
			this.txtdw7.Location = new System.Drawing.Point(385, 182);
			this.txtdw7.MaxLength = 20;
			this.txtdw7.Name = "txtdw7";
			this.txtdw7.ReadOnly = true;
			this.txtdw7.Size = new System.Drawing.Size(63, 21);
			this.txtdw7.TabIndex = 355;
			// 
			// txtpp7
			// 
			this.txtpp7.Location = new System.Drawing.Point(316, 182);
			this.txtpp7.MaxLength = 20;
			this.txtpp7.Name = "txtpp7";
			this.txtpp7.ReadOnly = true;
			this.txtpp7.Size = new System.Drawing.Size(63, 21);
			this.txtpp7.TabIndex = 354;
			// 
			// txtzl7
			// 
			this.txtzl7.Location = new System.Drawing.Point(248, 182);
			this.txtzl7.MaxLength = 20;
			this.txtzl7.Name = "txtzl7";
			this.txtzl7.ReadOnly = true;
			this.txtzl7.Size = new System.Drawing.Size(62, 21);
			this.txtzl7.TabIndex = 353;
			// 
			// txtgg7
			// 
			this.txtgg7.Location = new System.Drawing.Point(184, 181);
			this.txtgg7.MaxLength = 20;
			this.txtgg7.Name = "txtgg7";
			this.txtgg7.ReadOnly = true;
			this.txtgg7.Size = new System.Drawing.Size(58, 21);
			this.txtgg7.TabIndex = 352;
			// 
			// txtclmc7
			// 
			this.txtclmc7.Location = new System.Drawing.Point(117, 181);
			this.txtclmc7.MaxLength = 20;
			this.txtclmc7.Name = "txtclmc7";
			this.txtclmc7.ReadOnly = true;
			this.txtclmc7.Size = new System.Drawing.Size(58, 21);
			this.txtclmc7.TabIndex = 351;
			// 
			// txtyf7
			// 
			this.txtyf7.Location = new System.Drawing.Point(639, 182);
			this.txtyf7.MaxLength = 20;
			this.txtyf7.Name = "txtyf7";
			this.txtyf7.Size = new System.Drawing.Size(45, 21);
			this.txtyf7.TabIndex = 349;
			this.txtyf7.Text = "0";
			this.txtyf7.TextChanged += new System.EventHandler(this.txtyf7_TextChanged);
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(607, 181);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(29, 20);
			this.label28.TabIndex = 350;
			this.label28.Text = "运费";
			this.label28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl7
			// 
			this.txtsl7.Location = new System.Drawing.Point(558, 182);
			this.txtsl7.MaxLength = 20;
			this.txtsl7.Name = "txtsl7";
			this.txtsl7.Size = new System.Drawing.Size(45, 21);
			this.txtsl7.TabIndex = 346;
			this.txtsl7.Text = "0";
			this.txtsl7.TextChanged += new System.EventHandler(this.txtsl7_TextChanged);
			// 
			// txtbh7
			// 
			this.txtbh7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.txtbh7.Location = new System.Drawing.Point(52, 181);
			this.txtbh7.Name = "txtbh7";
			this.txtbh7.Size = new System.Drawing.Size(60, 20);
			this.txtbh7.TabIndex = 344;
			this.txtbh7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh7_KeyPress);
			this.txtbh7.Validated += new System.EventHandler(this.txtbh7_Validated);
			// 
			// button6
			// 
			this.button6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button6.Location = new System.Drawing.Point(7, 180);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(39, 22);
			this.button6.TabIndex = 343;
			this.button6.Text = "编号";
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(526, 181);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(29, 20);
			this.label29.TabIndex = 347;
			this.label29.Text = "数量";
			this.label29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj7
			// 
			this.txtdj7.Location = new System.Drawing.Point(480, 182);
			this.txtdj7.MaxLength = 20;
			this.txtdj7.Name = "txtdj7";
			this.txtdj7.Size = new System.Drawing.Size(42, 21);
			this.txtdj7.TabIndex = 345;
			this.txtdj7.Text = "0";
			this.txtdj7.TextChanged += new System.EventHandler(this.txtdj7_TextChanged);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(450, 181);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(29, 20);
			this.label30.TabIndex = 348;
			this.label30.Text = "单价";
			this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdw6
			// 
			this.txtdw6.Location = new System.Drawing.Point(385, 155);
			this.txtdw6.MaxLength = 20;
			this.txtdw6.Name = "txtdw6";
			this.txtdw6.ReadOnly = true;
			this.txtdw6.Size = new System.Drawing.Size(63, 21);
			this.txtdw6.TabIndex = 342;
			// 
			// txtpp6
			// 
			this.txtpp6.Location = new System.Drawing.Point(316, 155);
			this.txtpp6.MaxLength = 20;
			this.txtpp6.Name = "txtpp6";
			this.txtpp6.ReadOnly = true;
			this.txtpp6.Size = new System.Drawing.Size(63, 21);
			this.txtpp6.TabIndex = 341;
			// 
			// txtzl6
			// 
			this.txtzl6.Location = new System.Drawing.Point(248, 155);
			this.txtzl6.MaxLength = 20;
			this.txtzl6.Name = "txtzl6";
			this.txtzl6.ReadOnly = true;
			this.txtzl6.Size = new System.Drawing.Size(62, 21);
			this.txtzl6.TabIndex = 340;
			// 
			// txtgg6
			// 
			this.txtgg6.Location = new System.Drawing.Point(184, 154);
			this.txtgg6.MaxLength = 20;
			this.txtgg6.Name = "txtgg6";
			this.txtgg6.ReadOnly = true;
			this.txtgg6.Size = new System.Drawing.Size(58, 21);
			this.txtgg6.TabIndex = 339;
			// 
			// txtclmc6
			// 
			this.txtclmc6.Location = new System.Drawing.Point(117, 154);
			this.txtclmc6.MaxLength = 20;
			this.txtclmc6.Name = "txtclmc6";
			this.txtclmc6.ReadOnly = true;
			this.txtclmc6.Size = new System.Drawing.Size(58, 21);
			this.txtclmc6.TabIndex = 338;
			// 
			// txtyf6
			// 
			this.txtyf6.Location = new System.Drawing.Point(639, 155);
			this.txtyf6.MaxLength = 20;
			this.txtyf6.Name = "txtyf6";
			this.txtyf6.Size = new System.Drawing.Size(45, 21);
			this.txtyf6.TabIndex = 336;
			this.txtyf6.Text = "0";
			this.txtyf6.TextChanged += new System.EventHandler(this.txtyf6_TextChanged);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(607, 154);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(29, 20);
			this.label25.TabIndex = 337;
			this.label25.Text = "运费";
			this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl6
			// 
			this.txtsl6.Location = new System.Drawing.Point(558, 155);
			this.txtsl6.MaxLength = 20;
			this.txtsl6.Name = "txtsl6";
			this.txtsl6.Size = new System.Drawing.Size(45, 21);
			this.txtsl6.TabIndex = 333;
			this.txtsl6.Text = "0";
			this.txtsl6.TextChanged += new System.EventHandler(this.txtsl6_TextChanged);
			// 
			// txtbh6
			// 
			this.txtbh6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.txtbh6.Location = new System.Drawing.Point(52, 154);
			this.txtbh6.Name = "txtbh6";
			this.txtbh6.Size = new System.Drawing.Size(60, 20);
			this.txtbh6.TabIndex = 331;
			this.txtbh6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh6_KeyPress);
			this.txtbh6.Validated += new System.EventHandler(this.txtbh6_Validated);
			// 
			// button5
			// 
			this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button5.Location = new System.Drawing.Point(7, 153);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(39, 22);
			this.button5.TabIndex = 330;
			this.button5.Text = "编号";
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(526, 154);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(29, 20);
			this.label26.TabIndex = 334;
			this.label26.Text = "数量";
			this.label26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj6
			// 
			this.txtdj6.Location = new System.Drawing.Point(480, 155);
			this.txtdj6.MaxLength = 20;
			this.txtdj6.Name = "txtdj6";
			this.txtdj6.Size = new System.Drawing.Size(42, 21);
			this.txtdj6.TabIndex = 332;
			this.txtdj6.Text = "0";
			this.txtdj6.TextChanged += new System.EventHandler(this.txtdj6_TextChanged);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(450, 154);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(29, 20);
			this.label27.TabIndex = 335;
			this.label27.Text = "单价";
			this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdw5
			// 
			this.txtdw5.Location = new System.Drawing.Point(385, 128);
			this.txtdw5.MaxLength = 20;
			this.txtdw5.Name = "txtdw5";
			this.txtdw5.ReadOnly = true;
			this.txtdw5.Size = new System.Drawing.Size(63, 21);
			this.txtdw5.TabIndex = 329;
			// 
			// txtpp5
			// 
			this.txtpp5.Location = new System.Drawing.Point(316, 128);
			this.txtpp5.MaxLength = 20;
			this.txtpp5.Name = "txtpp5";
			this.txtpp5.ReadOnly = true;
			this.txtpp5.Size = new System.Drawing.Size(63, 21);
			this.txtpp5.TabIndex = 328;
			// 
			// txtzl5
			// 
			this.txtzl5.Location = new System.Drawing.Point(248, 128);
			this.txtzl5.MaxLength = 20;
			this.txtzl5.Name = "txtzl5";
			this.txtzl5.ReadOnly = true;
			this.txtzl5.Size = new System.Drawing.Size(62, 21);
			this.txtzl5.TabIndex = 327;
			// 
			// txtgg5
			// 
			this.txtgg5.Location = new System.Drawing.Point(184, 127);
			this.txtgg5.MaxLength = 20;
			this.txtgg5.Name = "txtgg5";
			this.txtgg5.ReadOnly = true;
			this.txtgg5.Size = new System.Drawing.Size(58, 21);
			this.txtgg5.TabIndex = 326;
			// 
			// txtclmc5
			// 
			this.txtclmc5.Location = new System.Drawing.Point(117, 127);
			this.txtclmc5.MaxLength = 20;
			this.txtclmc5.Name = "txtclmc5";
			this.txtclmc5.ReadOnly = true;
			this.txtclmc5.Size = new System.Drawing.Size(58, 21);
			this.txtclmc5.TabIndex = 325;
			// 
			// txtyf5
			// 
			this.txtyf5.Location = new System.Drawing.Point(639, 128);
			this.txtyf5.MaxLength = 20;
			this.txtyf5.Name = "txtyf5";
			this.txtyf5.Size = new System.Drawing.Size(45, 21);
			this.txtyf5.TabIndex = 323;
			this.txtyf5.Text = "0";
			this.txtyf5.TextChanged += new System.EventHandler(this.txtyf5_TextChanged);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(607, 127);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(29, 20);
			this.label22.TabIndex = 324;
			this.label22.Text = "运费";
			this.label22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl5
			// 
			this.txtsl5.Location = new System.Drawing.Point(558, 128);
			this.txtsl5.MaxLength = 20;
			this.txtsl5.Name = "txtsl5";
			this.txtsl5.Size = new System.Drawing.Size(45, 21);
			this.txtsl5.TabIndex = 320;
			this.txtsl5.Text = "0";
			this.txtsl5.TextChanged += new System.EventHandler(this.txtsl5_TextChanged);
			// 
			// txtbh5
			// 
			this.txtbh5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.txtbh5.Location = new System.Drawing.Point(52, 127);
			this.txtbh5.Name = "txtbh5";
			this.txtbh5.Size = new System.Drawing.Size(60, 20);
			this.txtbh5.TabIndex = 318;
			this.txtbh5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh5_KeyPress);
			this.txtbh5.Validated += new System.EventHandler(this.txtbh5_Validated);
			// 
			// button4
			// 
			this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button4.Location = new System.Drawing.Point(7, 126);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(39, 22);
			this.button4.TabIndex = 317;
			this.button4.Text = "编号";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(526, 127);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(29, 20);
			this.label23.TabIndex = 321;
			this.label23.Text = "数量";
			this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj5
			// 
			this.txtdj5.Location = new System.Drawing.Point(480, 128);
			this.txtdj5.MaxLength = 20;
			this.txtdj5.Name = "txtdj5";
			this.txtdj5.Size = new System.Drawing.Size(42, 21);
			this.txtdj5.TabIndex = 319;
			this.txtdj5.Text = "0";
			this.txtdj5.TextChanged += new System.EventHandler(this.txtdj5_TextChanged);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(450, 127);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(29, 20);
			this.label24.TabIndex = 322;
			this.label24.Text = "单价";
			this.label24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdw4
			// 
			this.txtdw4.Location = new System.Drawing.Point(385, 101);
			this.txtdw4.MaxLength = 20;
			this.txtdw4.Name = "txtdw4";
			this.txtdw4.ReadOnly = true;
			this.txtdw4.Size = new System.Drawing.Size(63, 21);
			this.txtdw4.TabIndex = 316;
			// 
			// txtpp4
			// 
			this.txtpp4.Location = new System.Drawing.Point(316, 101);
			this.txtpp4.MaxLength = 20;
			this.txtpp4.Name = "txtpp4";
			this.txtpp4.ReadOnly = true;
			this.txtpp4.Size = new System.Drawing.Size(63, 21);
			this.txtpp4.TabIndex = 315;
			// 
			// txtzl4
			// 
			this.txtzl4.Location = new System.Drawing.Point(248, 101);
			this.txtzl4.MaxLength = 20;
			this.txtzl4.Name = "txtzl4";
			this.txtzl4.ReadOnly = true;
			this.txtzl4.Size = new System.Drawing.Size(62, 21);
			this.txtzl4.TabIndex = 314;
			// 
			// txtgg4
			// 
			this.txtgg4.Location = new System.Drawing.Point(184, 100);
			this.txtgg4.MaxLength = 20;
			this.txtgg4.Name = "txtgg4";
			this.txtgg4.ReadOnly = true;
			this.txtgg4.Size = new System.Drawing.Size(58, 21);
			this.txtgg4.TabIndex = 313;
			// 
			// txtclmc4
			// 
			this.txtclmc4.Location = new System.Drawing.Point(117, 100);
			this.txtclmc4.MaxLength = 20;
			this.txtclmc4.Name = "txtclmc4";
			this.txtclmc4.ReadOnly = true;
			this.txtclmc4.Size = new System.Drawing.Size(58, 21);
			this.txtclmc4.TabIndex = 312;
			// 
			// txtyf4
			// 
			this.txtyf4.Location = new System.Drawing.Point(639, 101);
			this.txtyf4.MaxLength = 20;
			this.txtyf4.Name = "txtyf4";
			this.txtyf4.Size = new System.Drawing.Size(45, 21);
			this.txtyf4.TabIndex = 310;
			this.txtyf4.Text = "0";
			this.txtyf4.TextChanged += new System.EventHandler(this.txtyf4_TextChanged);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(607, 100);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(29, 20);
			this.label19.TabIndex = 311;
			this.label19.Text = "运费";
			this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl4
			// 
			this.txtsl4.Location = new System.Drawing.Point(558, 101);
			this.txtsl4.MaxLength = 20;
			this.txtsl4.Name = "txtsl4";
			this.txtsl4.Size = new System.Drawing.Size(45, 21);
			this.txtsl4.TabIndex = 307;
			this.txtsl4.Text = "0";
			this.txtsl4.TextChanged += new System.EventHandler(this.txtsl4_TextChanged);
			// 
			// txtbh4
			// 
			this.txtbh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.txtbh4.Location = new System.Drawing.Point(52, 100);
			this.txtbh4.Name = "txtbh4";
			this.txtbh4.Size = new System.Drawing.Size(60, 20);
			this.txtbh4.TabIndex = 305;
			this.txtbh4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh4_KeyPress);
			this.txtbh4.Validated += new System.EventHandler(this.txtbh4_Validated);
			// 
			// button3
			// 
			this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.Location = new System.Drawing.Point(7, 99);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(39, 22);
			this.button3.TabIndex = 304;
			this.button3.Text = "编号";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(526, 100);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(29, 20);
			this.label20.TabIndex = 308;
			this.label20.Text = "数量";
			this.label20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj4
			// 
			this.txtdj4.Location = new System.Drawing.Point(480, 101);
			this.txtdj4.MaxLength = 20;
			this.txtdj4.Name = "txtdj4";
			this.txtdj4.Size = new System.Drawing.Size(42, 21);
			this.txtdj4.TabIndex = 306;
			this.txtdj4.Text = "0";
			this.txtdj4.TextChanged += new System.EventHandler(this.txtdj4_TextChanged);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(450, 100);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(29, 20);
			this.label21.TabIndex = 309;
			this.label21.Text = "单价";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdw3
			// 
			this.txtdw3.Location = new System.Drawing.Point(385, 74);
			this.txtdw3.MaxLength = 20;
			this.txtdw3.Name = "txtdw3";
			this.txtdw3.ReadOnly = true;
			this.txtdw3.Size = new System.Drawing.Size(63, 21);
			this.txtdw3.TabIndex = 303;
			// 
			// txtpp3
			// 
			this.txtpp3.Location = new System.Drawing.Point(316, 74);
			this.txtpp3.MaxLength = 20;
			this.txtpp3.Name = "txtpp3";
			this.txtpp3.ReadOnly = true;
			this.txtpp3.Size = new System.Drawing.Size(63, 21);
			this.txtpp3.TabIndex = 302;
			// 
			// txtzl3
			// 
			this.txtzl3.Location = new System.Drawing.Point(248, 74);
			this.txtzl3.MaxLength = 20;
			this.txtzl3.Name = "txtzl3";
			this.txtzl3.ReadOnly = true;
			this.txtzl3.Size = new System.Drawing.Size(62, 21);
			this.txtzl3.TabIndex = 301;
			// 
			// txtgg3
			// 
			this.txtgg3.Location = new System.Drawing.Point(184, 73);
			this.txtgg3.MaxLength = 20;
			this.txtgg3.Name = "txtgg3";
			this.txtgg3.ReadOnly = true;
			this.txtgg3.Size = new System.Drawing.Size(58, 21);
			this.txtgg3.TabIndex = 300;
			// 
			// txtclmc3
			// 
			this.txtclmc3.Location = new System.Drawing.Point(117, 73);
			this.txtclmc3.MaxLength = 20;
			this.txtclmc3.Name = "txtclmc3";
			this.txtclmc3.ReadOnly = true;
			this.txtclmc3.Size = new System.Drawing.Size(58, 21);
			this.txtclmc3.TabIndex = 299;
			// 
			// txtyf3
			// 
			this.txtyf3.Location = new System.Drawing.Point(639, 74);
			this.txtyf3.MaxLength = 20;
			this.txtyf3.Name = "txtyf3";
			this.txtyf3.Size = new System.Drawing.Size(45, 21);
			this.txtyf3.TabIndex = 297;
			this.txtyf3.Text = "0";
			this.txtyf3.TextChanged += new System.EventHandler(this.txtyf3_TextChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(607, 73);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 20);
			this.label15.TabIndex = 298;
			this.label15.Text = "运费";
			this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl3
			// 
			this.txtsl3.Location = new System.Drawing.Point(558, 74);
			this.txtsl3.MaxLength = 20;
			this.txtsl3.Name = "txtsl3";
			this.txtsl3.Size = new System.Drawing.Size(45, 21);
			this.txtsl3.TabIndex = 294;
			this.txtsl3.Text = "0";
			this.txtsl3.TextChanged += new System.EventHandler(this.txtsl3_TextChanged);
			// 
			// txtbh3
			// 
			this.txtbh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.txtbh3.Location = new System.Drawing.Point(52, 73);
			this.txtbh3.Name = "txtbh3";
			this.txtbh3.Size = new System.Drawing.Size(60, 20);
			this.txtbh3.TabIndex = 292;
			this.txtbh3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh3_KeyPress);
			this.txtbh3.Validated += new System.EventHandler(this.txtbh3_Validated);
			// 
			// button2
			// 
			this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Location = new System.Drawing.Point(7, 72);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(39, 22);
			this.button2.TabIndex = 291;
			this.button2.Text = "编号";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(526, 73);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(29, 20);
			this.label16.TabIndex = 295;
			this.label16.Text = "数量";
			this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj3
			// 
			this.txtdj3.Location = new System.Drawing.Point(480, 74);
			this.txtdj3.MaxLength = 20;
			this.txtdj3.Name = "txtdj3";
			this.txtdj3.Size = new System.Drawing.Size(42, 21);
			this.txtdj3.TabIndex = 293;
			this.txtdj3.Text = "0";
			this.txtdj3.TextChanged += new System.EventHandler(this.txtdj3_TextChanged);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(450, 73);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(29, 20);
			this.label17.TabIndex = 296;
			this.label17.Text = "单价";
			this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdw2
			// 
			this.txtdw2.Location = new System.Drawing.Point(385, 47);
			this.txtdw2.MaxLength = 20;
			this.txtdw2.Name = "txtdw2";
			this.txtdw2.ReadOnly = true;
			this.txtdw2.Size = new System.Drawing.Size(63, 21);
			this.txtdw2.TabIndex = 290;
			// 
			// txtpp2
			// 
			this.txtpp2.Location = new System.Drawing.Point(316, 47);
			this.txtpp2.MaxLength = 20;
			this.txtpp2.Name = "txtpp2";
			this.txtpp2.ReadOnly = true;
			this.txtpp2.Size = new System.Drawing.Size(63, 21);
			this.txtpp2.TabIndex = 289;
			// 
			// txtzl2
			// 
			this.txtzl2.Location = new System.Drawing.Point(248, 47);
			this.txtzl2.MaxLength = 20;
			this.txtzl2.Name = "txtzl2";
			this.txtzl2.ReadOnly = true;
			this.txtzl2.Size = new System.Drawing.Size(62, 21);
			this.txtzl2.TabIndex = 288;
			// 
			// txtgg2
			// 
			this.txtgg2.Location = new System.Drawing.Point(184, 46);
			this.txtgg2.MaxLength = 20;
			this.txtgg2.Name = "txtgg2";
			this.txtgg2.ReadOnly = true;
			this.txtgg2.Size = new System.Drawing.Size(58, 21);
			this.txtgg2.TabIndex = 287;
			// 
			// txtclmc2
			// 
			this.txtclmc2.Location = new System.Drawing.Point(117, 46);
			this.txtclmc2.MaxLength = 20;
			this.txtclmc2.Name = "txtclmc2";
			this.txtclmc2.ReadOnly = true;
			this.txtclmc2.Size = new System.Drawing.Size(58, 21);
			this.txtclmc2.TabIndex = 286;
			// 
			// txtyf2
			// 
			this.txtyf2.Location = new System.Drawing.Point(639, 47);
			this.txtyf2.MaxLength = 20;
			this.txtyf2.Name = "txtyf2";
			this.txtyf2.Size = new System.Drawing.Size(45, 21);
			this.txtyf2.TabIndex = 284;
			this.txtyf2.Text = "0";
			this.txtyf2.TextChanged += new System.EventHandler(this.txtyf2_TextChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(607, 46);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(29, 20);
			this.label9.TabIndex = 285;
			this.label9.Text = "运费";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl2
			// 
			this.txtsl2.Location = new System.Drawing.Point(558, 47);
			this.txtsl2.MaxLength = 20;
			this.txtsl2.Name = "txtsl2";
			this.txtsl2.Size = new System.Drawing.Size(45, 21);
			this.txtsl2.TabIndex = 281;
			this.txtsl2.Text = "0";
			this.txtsl2.TextChanged += new System.EventHandler(this.txtsl2_TextChanged);
			// 
			// txtbh2
			// 
			this.txtbh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.txtbh2.Location = new System.Drawing.Point(52, 46);
			this.txtbh2.Name = "txtbh2";
			this.txtbh2.Size = new System.Drawing.Size(60, 20);
			this.txtbh2.TabIndex = 279;
			this.txtbh2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh2_KeyPress);
			this.txtbh2.Validated += new System.EventHandler(this.txtbh2_Validated);
			// 
			// button1
			// 
			this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Location = new System.Drawing.Point(7, 45);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(39, 22);
			this.button1.TabIndex = 278;
			this.button1.Text = "编号";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(526, 46);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 20);
			this.label11.TabIndex = 282;
			this.label11.Text = "数量";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj2
			// 
			this.txtdj2.Location = new System.Drawing.Point(480, 47);
			this.txtdj2.MaxLength = 20;
			this.txtdj2.Name = "txtdj2";
			this.txtdj2.Size = new System.Drawing.Size(42, 21);
			this.txtdj2.TabIndex = 280;
			this.txtdj2.Text = "0";
			this.txtdj2.TextChanged += new System.EventHandler(this.txtdj2_TextChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(450, 46);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(29, 20);
			this.label12.TabIndex = 283;
			this.label12.Text = "单价";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdw1
			// 
			this.txtdw1.Location = new System.Drawing.Point(385, 20);
			this.txtdw1.MaxLength = 20;
			this.txtdw1.Name = "txtdw1";
			this.txtdw1.ReadOnly = true;
			this.txtdw1.Size = new System.Drawing.Size(63, 21);
			this.txtdw1.TabIndex = 277;
			// 
			// txtpp1
			// 
			this.txtpp1.Location = new System.Drawing.Point(316, 20);
			this.txtpp1.MaxLength = 20;
			this.txtpp1.Name = "txtpp1";
			this.txtpp1.ReadOnly = true;
			this.txtpp1.Size = new System.Drawing.Size(63, 21);
			this.txtpp1.TabIndex = 276;
			// 
			// txtzl1
			// 
			this.txtzl1.Location = new System.Drawing.Point(248, 20);
			this.txtzl1.MaxLength = 20;
			this.txtzl1.Name = "txtzl1";
			this.txtzl1.ReadOnly = true;
			this.txtzl1.Size = new System.Drawing.Size(62, 21);
			this.txtzl1.TabIndex = 275;
			// 
			// txtgg1
			// 
			this.txtgg1.Location = new System.Drawing.Point(184, 19);
			this.txtgg1.MaxLength = 20;
			this.txtgg1.Name = "txtgg1";
			this.txtgg1.ReadOnly = true;
			this.txtgg1.Size = new System.Drawing.Size(58, 21);
			this.txtgg1.TabIndex = 274;
			// 
			// txtclmc1
			// 
			this.txtclmc1.Location = new System.Drawing.Point(117, 19);
			this.txtclmc1.MaxLength = 20;
			this.txtclmc1.Name = "txtclmc1";
			this.txtclmc1.ReadOnly = true;
			this.txtclmc1.Size = new System.Drawing.Size(58, 21);
			this.txtclmc1.TabIndex = 273;
			// 
			// txtyf1
			// 
			this.txtyf1.Location = new System.Drawing.Point(639, 20);
			this.txtyf1.MaxLength = 20;
			this.txtyf1.Name = "txtyf1";
			this.txtyf1.Size = new System.Drawing.Size(45, 21);
			this.txtyf1.TabIndex = 271;
			this.txtyf1.Text = "0";
			this.txtyf1.TextChanged += new System.EventHandler(this.txtyf1_TextChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(607, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 20);
			this.label1.TabIndex = 272;
			this.label1.Text = "运费";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// FormBuyAdd1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(723, 460);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.cmdcancel);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdok);
			this.MaximizeBox = false;
			this.Name = "FormBuyAdd1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "采购管理添加";
			this.Load += new System.EventHandler(this.FormBuyAdd1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
