/*
 * Runs a Windows Forms screen for creating or editing one sales order: a header with customer,
 * salesperson, dates and totals, up to ten material lines, and a read-only status strip. The
 * parameterless constructor starts a new order with selform "添加". The string constructor, and
 * FormSaleAddOther after an approval, load an existing order by number and set selform to "修改".
 * Every edit to a price, quantity, discount flag or the customer discount goes to ComputePrice,
 * which rewrites both total boxes. Saving may first insert a missing customer, then inserts or
 * updates the DPSSale header and lets DelInsertDetail replace all DPSSaleDetail rows of the order
 * in one transaction. Customer and material lookups fill the form from DPSCustomer and DPSStuff
 * and lock what they filled; other buttons approve, print or open a payment form for the order
 * number kept in curgdid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SOLROTIA
{
	/// <summary>
	/// Keeps the order in its controls rather than in a model object: every save and every total is
	/// rebuilt from the current Text and Checked values, so changing a control's type or name means
	/// changing the SQL builders and ComputePrice as well.
	/// </summary>
	public class FormSaleAdd : System.Windows.Forms.Form
	{
		/// <summary>
		/// Scratch DataSet shared by almost every query on this form, each writing its own table:
		/// "order", "orderdetail", "orderstatus", "kh", "zdsb", "cp1" to "cp10", "CT", "sj", "lxr"
		/// and "dh". FormSaleAddOther replaces it with a new, empty DataSet.
		/// </summary>
		System.Data.DataSet dataset;
		/// <summary>
		/// Receives the user list from ClassUser.OwnerUser in the Load handler; column 1 of its
		/// "User" table fills the salesperson combo.
		/// </summary>
		System.Data.DataSet dataset1;
		/// <summary>
		/// Created anew on each print request and handed to the report as its data source.
		/// </summary>
		System.Data.DataSet dataset2;
		/// <summary>
		/// Database helper used for every read and write on this form; both constructor paths
		/// obtain it from dbf.CreatConnect.
		/// </summary>
		private DBConnect dbc;
		/// <summary>
		/// Null for a new order until the first save reads the new number back. It is pasted into
		/// several SQL strings without quotes, so it has to hold a plain numeric order number.
		/// </summary>
		private string curgdid;  //当前订单编号
		/// <summary>
		/// Only the exact value "修改" makes the save button update an existing header; any other
		/// value, including the initial "添加", makes it insert a new one.
		/// </summary>
		private string selform;  //记录窗体状态，是修改还是添加
        FormSalePayAdd f1;	//收款单窗体的调用
		FormSaleCommission f2;	//发出加急通知单
		
		private System.Windows.Forms.GroupBox groupBox3;  //基本信息组
		/// <summary>
		/// ComputePrice writes the sum with the customer discount applied to checked lines here,
		/// formatted with two decimals.
		/// </summary>
		public System.Windows.Forms.TextBox txtbjzj;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.DateTimePicker dtyqrq;
		private System.Windows.Forms.Label label38;
		/// <summary>
		/// Customer discount on a 0 to 10 scale, where "10" means no reduction and "9" means 10
		/// percent off. The designer makes the box read-only, so only the customer lookups and the
		/// order load change it, and each change re-runs ComputePrice.
		/// </summary>
		public System.Windows.Forms.TextBox txtkhzk;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label37;
		public System.Windows.Forms.TextBox txtkhbh;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox combpjlx;
		public System.Windows.Forms.TextBox txtddmc;
		private System.Windows.Forms.DateTimePicker dtjhrq;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// ComputePrice writes the plain sum of price times quantity over all ten lines here, with
		/// no discount applied.
		/// </summary>
		public System.Windows.Forms.TextBox txtddzj;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox combjhfs;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtkhmc;
		public System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button cmdkh;
		private System.Windows.Forms.TextBox txtshzt;
		private System.Windows.Forms.TextBox txtyjje;
		private System.Windows.Forms.TextBox txtjzzt;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtshr;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdbc;
		private System.Windows.Forms.Button cmdsh;
		private System.Windows.Forms.Button cmddy;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 纵向1ToolStripMenuItem;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// The ten order lines are parallel sets of controls sharing the same suffix n from 1 to
		/// 10: txtbhn material code, combcpmcn name, combggn spec, combysn, combdsmn, txtdjn price,
		/// ckbdzn discount flag and txtsln quantity. Every per-line handler and SQL builder below
		/// repeats the same steps for each suffix.
		/// </summary>
		public System.Windows.Forms.ComboBox txtbh10;
		public System.Windows.Forms.ComboBox txtbh9;
		public System.Windows.Forms.ComboBox txtbh8;
		public System.Windows.Forms.ComboBox txtbh7;
		public System.Windows.Forms.ComboBox txtbh6;
		public System.Windows.Forms.ComboBox txtbh5;
		public System.Windows.Forms.ComboBox txtbh4;
		public System.Windows.Forms.ComboBox txtbh3;
		public System.Windows.Forms.ComboBox txtbh2;
		public System.Windows.Forms.ComboBox txtbh1;
		private System.Windows.Forms.Button cmdbh10;
		private System.Windows.Forms.Button cmdbh9;
		private System.Windows.Forms.Button cmdbh8;
		private System.Windows.Forms.Button cmdbh7;
		private System.Windows.Forms.Button cmdbh6;
		private System.Windows.Forms.Button cmdbh5;
		private System.Windows.Forms.Button cmdbh4;
		private System.Windows.Forms.Button cmdbh3;
		private System.Windows.Forms.Button cmdbh2;
		private System.Windows.Forms.Button cmdbh1;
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
		public System.Windows.Forms.TextBox txtdj10;
		public System.Windows.Forms.Label label55;
		public System.Windows.Forms.TextBox txtdj9;
		public System.Windows.Forms.Label label56;
		public System.Windows.Forms.TextBox txtdj8;
		public System.Windows.Forms.Label label57;
		public System.Windows.Forms.TextBox txtdj7;
		public System.Windows.Forms.Label label58;
		private System.Windows.Forms.TextBox txtsl10;
		private System.Windows.Forms.Label label59;
		public System.Windows.Forms.ComboBox combgg10;
		public System.Windows.Forms.Label label60;
		public System.Windows.Forms.ComboBox combdsm10;
		public System.Windows.Forms.ComboBox combys10;
		public System.Windows.Forms.ComboBox combcpmc10;
		public System.Windows.Forms.Label label61;
		private System.Windows.Forms.TextBox txtsl9;
		private System.Windows.Forms.Label label62;
		public System.Windows.Forms.ComboBox combgg9;
		public System.Windows.Forms.Label label63;
		public System.Windows.Forms.ComboBox combdsm9;
		public System.Windows.Forms.ComboBox combys9;
		public System.Windows.Forms.ComboBox combcpmc9;
		public System.Windows.Forms.Label label64;
		private System.Windows.Forms.TextBox txtsl8;
		private System.Windows.Forms.Label label65;
		public System.Windows.Forms.ComboBox combgg8;
		public System.Windows.Forms.Label label66;
		public System.Windows.Forms.ComboBox combdsm8;
		public System.Windows.Forms.ComboBox combys8;
		public System.Windows.Forms.ComboBox combcpmc8;
		public System.Windows.Forms.Label label67;
		private System.Windows.Forms.TextBox txtsl7;
		private System.Windows.Forms.Label label68;
		public System.Windows.Forms.ComboBox combgg7;
		public System.Windows.Forms.Label label69;
		public System.Windows.Forms.ComboBox combdsm7;
		public System.Windows.Forms.ComboBox combys7;
		public System.Windows.Forms.ComboBox combcpmc7;
		public System.Windows.Forms.Label label70;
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
		private System.Windows.Forms.TextBox txtsl6;
		private System.Windows.Forms.Label label45;
		public System.Windows.Forms.ComboBox combgg6;
		public System.Windows.Forms.Label label46;
		public System.Windows.Forms.ComboBox combdsm6;
		public System.Windows.Forms.ComboBox combys6;
		public System.Windows.Forms.ComboBox combcpmc6;
		public System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox txtsl5;
		private System.Windows.Forms.Label label40;
		public System.Windows.Forms.ComboBox combgg5;
		public System.Windows.Forms.Label label41;
		public System.Windows.Forms.ComboBox combdsm5;
		public System.Windows.Forms.ComboBox combys5;
		public System.Windows.Forms.ComboBox combcpmc5;
		public System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox txtsl4;
		private System.Windows.Forms.Label label35;
		public System.Windows.Forms.ComboBox combgg4;
		public System.Windows.Forms.Label label36;
		public System.Windows.Forms.ComboBox combdsm4;
		public System.Windows.Forms.ComboBox combys4;
		public System.Windows.Forms.ComboBox combcpmc4;
		public System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox txtsl3;
		private System.Windows.Forms.Label label30;
		public System.Windows.Forms.ComboBox combgg3;
		public System.Windows.Forms.Label label31;
		public System.Windows.Forms.ComboBox combdsm3;
		public System.Windows.Forms.ComboBox combys3;
		public System.Windows.Forms.ComboBox combcpmc3;
		public System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox txtsl2;
		private System.Windows.Forms.Label label23;
		public System.Windows.Forms.ComboBox combgg2;
		public System.Windows.Forms.Label label26;
		public System.Windows.Forms.ComboBox combdsm2;
		public System.Windows.Forms.ComboBox combys2;
		public System.Windows.Forms.ComboBox combcpmc2;
		public System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox txtsl1;
		private System.Windows.Forms.Label label18;
		public System.Windows.Forms.ComboBox combgg1;
		public System.Windows.Forms.Label label17;
		public System.Windows.Forms.ComboBox combdsm1;
		public System.Windows.Forms.ComboBox combys1;
		public System.Windows.Forms.ComboBox combcpmc1;
		public System.Windows.Forms.Label label6;
		/// <summary>
		/// When ticked, proposes the next free customer number; when cleared, empties the customer
		/// number box.
		/// </summary>
		private System.Windows.Forms.CheckBox ckbauto;
		private System.Windows.Forms.ToolTip toolTip1;
		public System.Windows.Forms.TextBox txtlxsj;
		public System.Windows.Forms.TextBox txtlxdh;
		private System.Windows.Forms.Label label48;
		private DBFactory dbf= new DBFactory();       	//DBFactory的对像
		private bool IsCreatePay=false; 		//确认是否生成过收款单
		private System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox txtlxr;
		private System.Windows.Forms.Label label50;
		/// <summary>
		/// Hidden by the designer, so its value comes only from code: the construction time for a
		/// new order, or the stored 接单日期 when an order is loaded. The new-order save also uses this
		/// value to find the row it has just inserted.
		/// </summary>
		public DateTimePicker dtjdrq;
		private Label label14;
		private ToolStripMenuItem 横向toolStripMenuItem1;
		private Button cmdsk;
		/// <summary>
		/// Text holds a user's display name. The save code turns it back into a user id through
		/// ClassUser.UserId, so whatever text is in the box at save time decides the stored 业务员.
		/// </summary>
		public ComboBox combywy;
		#region 窗体设计
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Sets the form up for a brand-new order; no database row exists until the first save.
		/// </summary>
		public FormSaleAdd()
		{
			InitializeComponent();
			dataset=new DataSet();
			dataset1=new DataSet();
			// Uses the same dbf instance as the other constructor path; the connection object
			// stays in dbc for the lifetime of the form.
			dbc=dbf.CreatConnect();          //新订单
            selform="添加";
			// All three dates start at the current date and time. dtjdrq keeps the full time of
			// construction, and the same value is both inserted and matched when the save looks up
			// the new order number.
			dtjdrq.Value=DateTime.Now;
			dtjhrq.Value=DateTime.Now;
			dtyqrq.Value=DateTime.Now;
			// Text shows the current user's name; the name picked is saved as 业务员.
			combywy.Text=Server.CurUserName;
			combywy.Tag=Server.CurUserId;
            // Approval needs a stored order number, which a new order does not have yet; the
            // designer already starts print and payment disabled.
            cmdsh.Enabled=false;
			//如果是员工身份测组织业务员不可编辑
			if(Server.CurZw=="员工")
			{
				combywy.Enabled=false;
			}
			txtdj1.Tag="0";
			txtdj2.Tag="0";			
			txtdj3.Tag="0";
			txtdj4.Tag="0";
			txtdj5.Tag="0";
			txtdj6.Tag="0";		
			txtdj7.Tag="0";		
			txtdj8.Tag="0";
			txtdj9.Tag="0";
			txtdj10.Tag="0";		

			combcpmc1.Tag="0";			
			combcpmc2.Tag="0";
			combcpmc3.Tag="0";
			combcpmc4.Tag="0";
			combcpmc5.Tag="0";
			combcpmc6.Tag="0";		
			combcpmc7.Tag="0";		
			combcpmc8.Tag="0";
			combcpmc9.Tag="0";
			combcpmc10.Tag="0";
		}

		/// <summary>
		/// Opens an existing order: builds the controls first, because FormSaleAddOther writes into
		/// them.
		/// </summary>
		public FormSaleAdd(string orderid)
		{
			InitializeComponent();
			FormSaleAddOther(orderid);
		}


		/// <summary>
		/// Loads order orderid into the form and switches it to edit mode. Also called after an
		/// approval to reload the same order, so it must tolerate running on a form that is already
		/// filled.
		/// </summary>
		public void FormSaleAddOther(string orderid)
		{
			// Fresh DataSets drop every table left over from earlier loads and lookups, so
			// reloading never mixes stale rows with new ones.
			dataset=new DataSet();
			dataset1=new DataSet();
			// These checks only switch buttons on according to the user's grants; none of them
			// switches a button off.
			if(ClassGrant.销售订单收款添加) cmdsk.Enabled=true;
			if(ClassGrant.打印销售订单) cmddy.Enabled=true;
			if(ClassGrant.审核销售订单) cmdsh.Enabled=true;
			dbc=dbf.CreatConnect();
			// From here on a save updates this order instead of inserting a new header.
			selform="修改";   
			cmdbc.Text="保存";
			//如果是员工身份测组织业务员不可编辑
			if(Server.CurZw=="员工")
			{
				combywy.Enabled=false;
			}
			txtdj1.Tag="0";
			txtdj2.Tag="0";			
			txtdj3.Tag="0";
			txtdj4.Tag="0";
			txtdj5.Tag="0";
			txtdj6.Tag="0";		
			txtdj7.Tag="0";		
			txtdj8.Tag="0";
			txtdj9.Tag="0";
			txtdj10.Tag="0";		

			combcpmc1.Tag="0";			
			combcpmc2.Tag="0";
			combcpmc3.Tag="0";
			combcpmc4.Tag="0";
			combcpmc5.Tag="0";
			combcpmc6.Tag="0";		
			combcpmc7.Tag="0";		
			combcpmc8.Tag="0";
			combcpmc9.Tag="0";
			combcpmc10.Tag="0";
			// curgdid.ToString() below throws when orderid is null, so callers must pass a real
			// order number.
			curgdid=orderid;
			groupBox3.Text="基 本 信 息    订单号："+curgdid.ToString();			
			
			//添加基本信息
			dbc.FillDataset("select 订单号,客户,客户名称,DPSSale.客户折扣,姓名,DPSSale.业务员,DPSSale.部门,订单名称,"
				+ "交货日期,交货方式,接单日期,付款期限,订单总价,报价总价,是否审核,审核人,票据类型,DPSSale.备注 "
				+"from DPSSale left join DPSCustomer on 客户=客户编号   left join DPSUser on DPSSale.业务员=用户编号 where 订单号='"+ curgdid+"'", "order",dataset); 
			
			//加载订单细节信息
			dbc.FillDataset("select DPSSaleDetail.材料编号,DPSSaleDetail.材料名称,DPSSaleDetail.规格,DPSSaleDetail.重量,DPSSaleDetail.单位,DPSSaleDetail.单价,DPSSaleDetail.打折,DPSSaleDetail.数量,DPSSaleDetail.单价 "
				+"from DPSSaleDetail  left join DPSStuff on DPSSaleDetail.材料编号=DPSStuff.材料编号 where 订单号="+curgdid,"orderdetail",dataset);

			// The status view supplies approval and settlement fields. Since the id is
			// concatenated without quotes here and in the detail query, a non-numeric id produces
			// invalid SQL rather than an empty result.
			dbc.FillDataset("select 审核状态,审核人,结账状态,已结金额 from VDPSSaleStatus where 订单号="+orderid,"orderstatus",dataset);

			//添加基本信息读去对内容
			if(dataset.Tables["order"].Rows.Count >0)
			{
			// This assignment runs txtkhbh_TextChanged, which queries DPSCustomer, locks the
			// contact fields on a match and sets txtkhzk, which in turn runs ComputePrice.
			txtkhbh.Text =dataset.Tables["order"].Rows[0]["客户"].ToString();  //客户编号
			txtkhmc.Text = dataset.Tables["order"].Rows[0]["客户名称"].ToString();//客户名称
			txtkhzk.Text = dataset.Tables["order"].Rows[0]["客户折扣"].ToString();//客户折扣
			
			// Shows the salesperson's display name but keeps the user id in Tag; the save code
			// rebuilds the id from the name and does not read Tag.
			combywy.Text = dataset.Tables["order"].Rows[0]["姓名"].ToString();//业务员
			combywy.Tag =  dataset.Tables["order"].Rows[0]["业务员"].ToString();
			
			txtddmc.Text = dataset.Tables["order"].Rows[0]["订单名称"].ToString();  //名称
			// DateTime.Parse receives the column's string form; a NULL date gives an empty string,
			// which DateTime.Parse rejects with a FormatException.
			dtjhrq.Value = DateTime.Parse(dataset.Tables["order"].Rows[0]["交货日期"].ToString());  //交货日期
			combjhfs.Text = dataset.Tables["order"].Rows[0]["交货方式"].ToString();//交货方式
			dtjdrq.Value = DateTime.Parse(dataset.Tables["order"].Rows[0]["接单日期"].ToString());//接单日期
			dtyqrq.Value = DateTime.Parse(dataset.Tables["order"].Rows[0]["付款期限"].ToString()); //付款日期
			// These stored totals are shown first, but any loaded line below that changes a price,
			// quantity or discount box re-runs ComputePrice, so the boxes end up showing totals
			// recomputed from the lines.
			txtddzj.Text = dataset.Tables["order"].Rows[0]["订单总价"].ToString();//总价
			txtbjzj.Text =  dataset.Tables["order"].Rows[0]["报价总价"].ToString();//报价总价
			// If a status row exists, txtshr is overwritten again from the status view just below.
			txtshr.Text = dataset.Tables["order"].Rows[0]["审核人"].ToString();//审核人
			combpjlx.Text = dataset.Tables["order"].Rows[0]["票据类型"].ToString();//票据类型
			txtbz.Text =dataset.Tables["order"].Rows[0]["备注"].ToString(); //备注 
			}
			else
			{
				// Only informs the user; the method carries on with the status and detail tables,
				// which will usually be empty too.
				MessageBox.Show("没有这个订单的信息！");
			}
			//添加订单状态信息
			if(dataset.Tables["orderstatus"].Rows.Count >0)
			{
              txtshzt.Text=dataset.Tables["orderstatus"].Rows[0]["审核状态"].ToString();
			  txtshr.Text=dataset.Tables["orderstatus"].Rows[0]["审核人"].ToString();
			  txtjzzt.Text=dataset.Tables["orderstatus"].Rows[0]["结账状态"].ToString();
			  txtyjje.Text=dataset.Tables["orderstatus"].Rows[0]["已结金额"].ToString();
			}


			//添加订单详细信息
			if(dataset.Tables["orderdetail"].Rows.Count >0)
			{
				txtbh1.Text = dataset.Tables["orderdetail"].Rows[0]["材料编号"].ToString();    //编号
				combcpmc1.Text = dataset.Tables["orderdetail"].Rows[0]["材料名称"].ToString();  //产品名称
				combgg1.Text = dataset.Tables["orderdetail"].Rows[0]["规格"].ToString();  //规格
				// The combys box receives the 重量 column, and the save writes it back to 重量.
				combys1.Text = dataset.Tables["orderdetail"].Rows[0]["重量"].ToString();   //颜色
				combdsm1.Text = dataset.Tables["orderdetail"].Rows[0]["单位"].ToString(); //单位
				// bool.Parse expects "True" or "False", the text a bit column gives; a NULL 打折
				// gives an empty string and throws, ending the load at this row.
				ckbdz1.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[0]["打折"].ToString()); //打折
				txtdj1.Text = dataset.Tables["orderdetail"].Rows[0]["单价"].ToString();  //单价
				txtsl1.Text= dataset.Tables["orderdetail"].Rows[0]["数量"].ToString();  //数量

				// A loaded line allows price edits only when its discount flag is set; a line with
				// the flag clear gets a locked price box.
				if(dataset.Tables["orderdetail"].Rows[0]["打折"].ToString()== "True") 
				{
					txtdj1.Enabled=true;
				}
				else
				{
					txtdj1.Enabled=false;
				}

				// A line with a material code has its descriptive boxes locked, as after a
				// catalogue lookup; lines typed without a code stay editable.
				if(txtbh1.Text !="")
				{								
					combcpmc1.Enabled=false;
					combgg1.Enabled=false;
					combys1.Enabled=false;
					combdsm1.Enabled=false;
				}
				
				// Rows 2 to 10 repeat slot 1's steps, each guarded by the row count. Rows past the
				// tenth are not shown, and because saving deletes every detail row of the order
				// before inserting the ten slots, such rows are not written back.
				if(dataset.Tables["orderdetail"].Rows.Count >1)
				{
 				txtbh2.Text = dataset.Tables["orderdetail"].Rows[1]["材料编号"].ToString();    //编号
 				combcpmc2.Text = dataset.Tables["orderdetail"].Rows[1]["材料名称"].ToString();  //产品名称
 				combgg2.Text = dataset.Tables["orderdetail"].Rows[1]["规格"].ToString();  //规格
 				combys2.Text = dataset.Tables["orderdetail"].Rows[1]["重量"].ToString();   //颜色
 				combdsm2.Text = dataset.Tables["orderdetail"].Rows[1]["单位"].ToString(); //单位
 				ckbdz2.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[1]["打折"].ToString()); //打折
				txtdj2.Text = dataset.Tables["orderdetail"].Rows[1]["单价"].ToString();  //单价
				txtsl2.Text= dataset.Tables["orderdetail"].Rows[1]["数量"].ToString();  //数量

				if(dataset.Tables["orderdetail"].Rows[1]["打折"].ToString()== "True") 
				{
					txtdj2.Enabled=true;
				}
				else
				{
					txtdj2.Enabled=false;
				}
 				if(txtbh2.Text !="")
 				{								
 					combcpmc2.Enabled=false;
 					combgg2.Enabled=false;
 					combys2.Enabled=false;
 					combdsm2.Enabled=false;
 				}
				}
				if(dataset.Tables["orderdetail"].Rows.Count >2)
				{
				  txtbh3.Text = dataset.Tables["orderdetail"].Rows[2]["材料编号"].ToString();    //编号
				  combcpmc3.Text = dataset.Tables["orderdetail"].Rows[2]["材料名称"].ToString();  //产品名称
				  combgg3.Text = dataset.Tables["orderdetail"].Rows[2]["规格"].ToString();  //规格
				  combys3.Text = dataset.Tables["orderdetail"].Rows[2]["重量"].ToString();   //颜色
				  combdsm3.Text = dataset.Tables["orderdetail"].Rows[2]["单位"].ToString(); //单位
				  ckbdz3.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[2]["打折"].ToString()); //打折
				txtdj3.Text = dataset.Tables["orderdetail"].Rows[2]["单价"].ToString();  //单价
				txtsl3.Text= dataset.Tables["orderdetail"].Rows[2]["数量"].ToString();  //数量

				if(dataset.Tables["orderdetail"].Rows[2]["打折"].ToString()== "True") 
				{
					txtdj3.Enabled=true;
				}
				else
				{
					txtdj3.Enabled=false;
				}
 				if(txtbh3.Text !="")
 				{								
 					combcpmc3.Enabled=false;
 					combgg3.Enabled=false;
 					combys3.Enabled=false;
 					combdsm3.Enabled=false;
 				}
				}
				if(dataset.Tables["orderdetail"].Rows.Count >3)
				{
 				txtbh4.Text = dataset.Tables["orderdetail"].Rows[3]["材料编号"].ToString();    //编号
 				combcpmc4.Text = dataset.Tables["orderdetail"].Rows[3]["材料名称"].ToString();  //产品名称
 				combgg4.Text = dataset.Tables["orderdetail"].Rows[3]["规格"].ToString();  //规格
 				combys4.Text = dataset.Tables["orderdetail"].Rows[3]["重量"].ToString();   //颜色
 				combdsm4.Text = dataset.Tables["orderdetail"].Rows[3]["单位"].ToString(); //单位
 				ckbdz4.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[3]["打折"].ToString()); //打折
				txtdj4.Text = dataset.Tables["orderdetail"].Rows[3]["单价"].ToString();  //单价
				txtsl4.Text= dataset.Tables["orderdetail"].Rows[3]["数量"].ToString();  //数量

				if(dataset.Tables["orderdetail"].Rows[3]["打折"].ToString()== "True") 
				{
					txtdj4.Enabled=true;
				}
				else
				{
					txtdj4.Enabled=false;
				}
 				if(txtbh4.Text !="")
 				{								
 					combcpmc4.Enabled=false;
 					combgg4.Enabled=false;
 					combys4.Enabled=false;
 					combdsm4.Enabled=false;
 				}
				}
				if(dataset.Tables["orderdetail"].Rows.Count >4)
				{
				txtbh5.Text = dataset.Tables["orderdetail"].Rows[4]["材料编号"].ToString();    //编号
				combcpmc5.Text = dataset.Tables["orderdetail"].Rows[4]["材料名称"].ToString();  //产品名称
				combgg5.Text = dataset.Tables["orderdetail"].Rows[4]["规格"].ToString();  //规格
				combys5.Text = dataset.Tables["orderdetail"].Rows[4]["重量"].ToString();   //颜色
				combdsm5.Text = dataset.Tables["orderdetail"].Rows[4]["单位"].ToString(); //单位
				ckbdz5.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[4]["打折"].ToString()); //打折
				txtdj5.Text = dataset.Tables["orderdetail"].Rows[4]["单价"].ToString();  //单价
				txtsl5.Text= dataset.Tables["orderdetail"].Rows[4]["数量"].ToString();  //数量

				if(dataset.Tables["orderdetail"].Rows[4]["打折"].ToString()== "True") 
				{
					txtdj5.Enabled=true;
				}
				else
				{
					txtdj5.Enabled=false;
				}
 				if(txtbh5.Text !="")
 				{								
 					combcpmc5.Enabled=false;
 					combgg5.Enabled=false;
 					combys5.Enabled=false;
 					combdsm5.Enabled=false;
 				}
				}
				if(dataset.Tables["orderdetail"].Rows.Count >5)
				{
				txtbh6.Text = dataset.Tables["orderdetail"].Rows[5]["材料编号"].ToString();    //编号
				combcpmc6.Text = dataset.Tables["orderdetail"].Rows[5]["材料名称"].ToString();  //产品名称
				combgg6.Text = dataset.Tables["orderdetail"].Rows[5]["规格"].ToString();  //规格
				combys6.Text = dataset.Tables["orderdetail"].Rows[5]["重量"].ToString();   //颜色
				combdsm6.Text = dataset.Tables["orderdetail"].Rows[5]["单位"].ToString(); //单位
				ckbdz6.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[5]["打折"].ToString()); //打折
				txtdj6.Text = dataset.Tables["orderdetail"].Rows[5]["单价"].ToString();  //单价
				txtsl6.Text= dataset.Tables["orderdetail"].Rows[5]["数量"].ToString();  //数量

				if(dataset.Tables["orderdetail"].Rows[5]["打折"].ToString()== "True") 
				{
					txtdj6.Enabled=true;
				}
				else
				{
					txtdj6.Enabled=false;
				}
 				if(txtbh6.Text !="")
 				{								
 					combcpmc6.Enabled=false;
 					combgg6.Enabled=false;
 					combys6.Enabled=false;
 					combdsm6.Enabled=false;
 				}
				}
				if(dataset.Tables["orderdetail"].Rows.Count >6)
				{
				txtbh7.Text = dataset.Tables["orderdetail"].Rows[6]["材料编号"].ToString();    //编号
				combcpmc7.Text = dataset.Tables["orderdetail"].Rows[6]["材料名称"].ToString();  //产品名称
				combgg7.Text = dataset.Tables["orderdetail"].Rows[6]["规格"].ToString();  //规格
				combys7.Text = dataset.Tables["orderdetail"].Rows[6]["重量"].ToString();   //颜色
				combdsm7.Text = dataset.Tables["orderdetail"].Rows[6]["单位"].ToString(); //单位
				ckbdz7.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[6]["打折"].ToString()); //打折
				txtdj7.Text = dataset.Tables["orderdetail"].Rows[6]["单价"].ToString();  //单价
				txtsl7.Text= dataset.Tables["orderdetail"].Rows[6]["数量"].ToString();  //数量

				if(dataset.Tables["orderdetail"].Rows[6]["打折"].ToString()== "True") 
				{
					txtdj7.Enabled=true;
				}
				else
				{
					txtdj7.Enabled=false;
				}
 				if(txtbh7.Text !="")
 				{								
 					combcpmc7.Enabled=false;
 					combgg7.Enabled=false;
 					combys7.Enabled=false;
 					combdsm7.Enabled=false;
 				}
				}
				if(dataset.Tables["orderdetail"].Rows.Count >7)
				{
				txtbh8.Text = dataset.Tables["orderdetail"].Rows[7]["材料编号"].ToString();    //编号
				combcpmc8.Text = dataset.Tables["orderdetail"].Rows[7]["材料名称"].ToString();  //产品名称
				combgg8.Text = dataset.Tables["orderdetail"].Rows[7]["规格"].ToString();  //规格
				combys8.Text = dataset.Tables["orderdetail"].Rows[7]["重量"].ToString();   //颜色
				combdsm8.Text = dataset.Tables["orderdetail"].Rows[7]["单位"].ToString(); //单位
				ckbdz8.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[7]["打折"].ToString()); //打折
				txtdj8.Text = dataset.Tables["orderdetail"].Rows[7]["单价"].ToString();  //单价
				txtsl8.Text= dataset.Tables["orderdetail"].Rows[7]["数量"].ToString();  //数量

				if(dataset.Tables["orderdetail"].Rows[7]["打折"].ToString()== "True") 
				{
					txtdj8.Enabled=true;
				}
				else
				{
					txtdj8.Enabled=false;
				}
 				if(txtbh8.Text !="")
 				{								
 					combcpmc8.Enabled=false;
 					combgg8.Enabled=false;
 					combys8.Enabled=false;
 					combdsm8.Enabled=false;
 				}
				}
				if(dataset.Tables["orderdetail"].Rows.Count >8)
				{
				txtbh9.Text = dataset.Tables["orderdetail"].Rows[8]["材料编号"].ToString();    //编号
				combcpmc9.Text = dataset.Tables["orderdetail"].Rows[8]["材料名称"].ToString();  //产品名称
				combgg9.Text = dataset.Tables["orderdetail"].Rows[8]["规格"].ToString();  //规格
				combys9.Text = dataset.Tables["orderdetail"].Rows[8]["重量"].ToString();   //颜色
				combdsm9.Text = dataset.Tables["orderdetail"].Rows[8]["单位"].ToString(); //单位
				ckbdz9.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[8]["打折"].ToString()); //打折
				txtdj9.Text = dataset.Tables["orderdetail"].Rows[8]["单价"].ToString();  //单价
				txtsl9.Text= dataset.Tables["orderdetail"].Rows[8]["数量"].ToString();  //数量

				if(dataset.Tables["orderdetail"].Rows[8]["打折"].ToString()== "True") 
				{
					txtdj9.Enabled=true;
				}
				else
				{
					txtdj9.Enabled=false;
				}
 				if(txtbh9.Text !="")
 				{								
 					combcpmc9.Enabled=false;
 					combgg9.Enabled=false;
 					combys9.Enabled=false;
 					combdsm9.Enabled=false;
 				}
				}
				if(dataset.Tables["orderdetail"].Rows.Count >9)
				{
				txtbh10.Text = dataset.Tables["orderdetail"].Rows[9]["材料编号"].ToString();    //编号
				combcpmc10.Text = dataset.Tables["orderdetail"].Rows[9]["材料名称"].ToString();  //产品名称
				combgg10.Text = dataset.Tables["orderdetail"].Rows[9]["规格"].ToString();  //规格
				combys10.Text = dataset.Tables["orderdetail"].Rows[9]["重量"].ToString();   //颜色
				combdsm10.Text = dataset.Tables["orderdetail"].Rows[9]["单位"].ToString(); //单位
				ckbdz10.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[9]["打折"].ToString()); //打折
				txtdj10.Text = dataset.Tables["orderdetail"].Rows[9]["单价"].ToString();  //单价
				txtsl10.Text= dataset.Tables["orderdetail"].Rows[9]["数量"].ToString();  //数量

				if(dataset.Tables["orderdetail"].Rows[9]["打折"].ToString()== "True") 
				{
					txtdj10.Enabled=true;
				}
				else
				{
					txtdj10.Enabled=false;
				}
 				if(txtbh10.Text !="")
 				{								
 					combcpmc10.Enabled=false;
 					combgg10.Enabled=false;
 					combys10.Enabled=false;
 					combdsm10.Enabled=false;
 				}
				}

			}
			else
			{
				// Shown when the order exists but has no lines; header fields already filled stay
				// on screen.
				MessageBox.Show("没有这个订单的细节信息！");
			}
		}
		#endregion

		#region 各种按钮事件
		#region 按钮处理
		/// <summary>
		/// Opens the customer picker modelessly with Owner set to this form; the customer fields
		/// are public, so the picker can reach them through its Owner. The handler returns at once
		/// and reads nothing back itself.
		/// </summary>
		private void cmdkh_Click(object sender, System.EventArgs e)
		{
			FormCustomer form=new FormCustomer("FormSaleAdd");
			form.Owner=this;	
			form.Show(); 
		}

		private void cmdbh1_Click(object sender, System.EventArgs e)
		{       
			FormStuff oForm=new FormStuff("FormSaleAdd1"); 
			oForm.Owner=this;	
			oForm.Show(); 
		}
		private void cmdbh2_Click(object sender, System.EventArgs e)
		{  
			FormStuff oForm=new FormStuff("FormSaleAdd2"); 
			oForm.Owner=this;	  
			oForm.Show(); 
		}

		private void cmdbh3_Click(object sender, System.EventArgs e)
		{        
			FormStuff oForm=new FormStuff("FormSaleAdd3"); 
			oForm.Owner=this;	
			oForm.Show(); 
		}

		private void cmdbh4_Click(object sender, System.EventArgs e)
		{         
			FormStuff oForm=new FormStuff("FormSaleAdd4"); 
			oForm.Owner=this;	
			oForm.Show(); 
		}

		private void cmdbh5_Click(object sender, System.EventArgs e)
		{         
			FormStuff oForm=new FormStuff("FormSaleAdd5"); 
			oForm.Owner=this;	
			oForm.Show(); 
		}

		private void cmdbh6_Click(object sender, System.EventArgs e)
		{         
			FormStuff oForm=new FormStuff("FormSaleAdd6"); 
			oForm.Owner=this;	
			oForm.Show(); 		
		}
		private void cmdbh7_Click(object sender, System.EventArgs e)
		{         
			FormStuff oForm=new FormStuff("FormSaleAdd7"); 
			oForm.Owner=this;	
			oForm.Show(); 
		}

		private void cmdbh8_Click(object sender, System.EventArgs e)
		{         
			FormStuff oForm=new FormStuff("FormSaleAdd8"); 
			oForm.Owner=this;	
			oForm.Show(); 
		}

		private void cmdbh9_Click(object sender, System.EventArgs e)
		{         
			FormStuff oForm=new FormStuff("FormSaleAdd9"); 
			oForm.Owner=this;	
			oForm.Show(); 
		}

		private void cmdbh10_Click(object sender, System.EventArgs e)
		{         
			FormStuff oForm=new FormStuff("FormSaleAdd10"); 
			oForm.Owner=this;	
			oForm.Show(); 
		}
		#endregion

		#region 保存处理
		//Load事件，添加客户业务员信息
		private void FormSaleAdd_Load(object sender, System.EventArgs e)
		{
			// Replaces the DataSet created in the constructor with the one ClassUser.OwnerUser
			// returns.
			dataset1=ClassUser.OwnerUser();
			foreach(DataRow d in dataset1.Tables["User"].Rows)
			{
				combywy.Items.Add(d[1].ToString());
			}

			//添加材料类别
			foreach(DataRow d in ClassStuff.StuffTop().Tables["StuffTop"].Rows)
			{
				txtbh1.Items.Add(d[0].ToString());
				txtbh2.Items.Add(d[0].ToString());
				txtbh3.Items.Add(d[0].ToString());
				txtbh4.Items.Add(d[0].ToString());
				txtbh5.Items.Add(d[0].ToString());
				txtbh6.Items.Add(d[0].ToString());
				txtbh7.Items.Add(d[0].ToString());
				txtbh8.Items.Add(d[0].ToString());
				txtbh9.Items.Add(d[0].ToString());
				txtbh10.Items.Add(d[0].ToString());
			}
		}

		//SQL文本中的单引号转义
		private string SqlStr(string s)
		{
			return s==null ? "" : s.Replace("'","''");
		}

		//SQL数值校验
		private string SqlNum(string s)
		{
			return decimal.Parse(s.Trim(),System.Globalization.NumberStyles.Float,System.Globalization.CultureInfo.CurrentCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	
		//添加按钮事件处理
		private void cmdbc_Click(object sender, System.EventArgs e)
		{
			string sql;
			string sqlkh;
			
			// Both customer number and name must be non-blank; nothing else is checked before the
			// database calls.
			if(txtkhbh.Text.Trim() == ""||txtkhmc.Text.Trim()=="")
			{ 
				MessageBox.Show("请填写客户信息！");
			}		
			else
			{
				//如果客户编号在数据库中不存在
				sqlkh="select * from DPSCustomer where 客户编号='"+ SqlStr(txtkhbh.Text.Trim())+"'";
				dbc.FillDataset(sqlkh,"kh",dataset);	
	
				// A customer number not yet in DPSCustomer is inserted from the contact boxes with
				// fixed values for birthday, salesperson, region and repayment term. This runs
				// outside any try block, so a discount text that SqlNum rejects throws straight
				// out of the handler.
				if(dataset.Tables["kh"].Rows.Count==0)
				{
				sqlkh="insert into DPSCustomer (客户编号,客户名称,联系人,电话,手机,生日,业务员,省市地区,记录日期,客户折扣,还款期) values ('"
					+ SqlStr(txtkhbh.Text)+"','"
					+ SqlStr(txtkhmc.Text)+"','"
					+ SqlStr(txtlxr.Text)+"','"
					+ SqlStr(txtlxdh.Text)+"','"
					+ SqlStr(txtlxsj.Text)+"','"
					+"1900-1-1','0',0,getdate(),"
					+SqlNum(txtkhzk.Text)+",0)";
				dbc.InsertBySql(sqlkh);//添加客户资料成功
				MessageBox.Show("客户第一次下订单, 已经自动把客户添加入库");
				}

				//逐个输入每种产品的单价 
				ComputePrice();

                #region 修改订单
				// Edit path: selform is "修改" after an order load or after the first successful
				// insert on this form.
				if(selform=="修改")
				{
					try
					{

						// Numbers here are parsed with float.Parse and written back with the
						// current culture's formatting rather than through SqlNum, and dates are
						// written as DateTime's default text, so the server has to accept that
						// format.
						sql="update [DPSSale] set "
							+"客户='"+SqlStr(txtkhbh.Text)+"',"
							+"客户折扣="+float.Parse(txtkhzk.Text)+","
							+"业务员='"+ClassUser.UserId(combywy.Text)+"',"
							+"订单名称='"+SqlStr(txtddmc.Text)+"',"
							+"交货日期='"+dtjhrq.Value+"',"
							+"交货方式='"+SqlStr(combjhfs.Text)+"',"
							+"接单日期='"+dtjdrq.Value+"',"
							+"付款期限='"+dtyqrq.Value+"',"
							+"订单总价="+float.Parse(txtddzj.Text)+","
							+"报价总价="+float.Parse(txtbjzj.Text)+","
							+"审核人='"+SqlStr(txtshr.Text)+"',"
							+"票据类型='"+SqlStr(combpjlx.Text)+"',"
						    +"备注='"+SqlStr(txtbz.Text)
						    +"' where 订单号="+curgdid;
						    // The header update and the detail rewrite are separate database
						    // calls; if DelInsertDetail throws, the header change is already
						    // stored and the catch below only shows a generic message.
						    dbc.UpdateBySql(sql);
					    DelInsertDetail(curgdid);
						MessageBox.Show("修改完成！");
  						Aqsj.aqsj("修改订单","保存",sql);

					}
					catch(Exception ep)
					{
						MessageBox.Show("出错！");
					}
				}
                #endregion

				#region 添加订单					
				else{								
					//一次只能运行一次，创建本次订单用
					try
					{
						// Column and value lists must stay in the same order; 是否审核 is always
						// inserted as 0, so a new order starts unapproved.
						sql="insert into [DPSSale] (客户,客户折扣,业务员,部门,订单名称,交货日期,交货方式,接单日期,付款期限,订单总价,报价总价,是否审核,审核人,票据类型,备注)  values ('";
						sql=sql+SqlStr(txtkhbh.Text.Trim())+"',";
						sql=sql+SqlNum(txtkhzk.Text)+",'";
						sql=sql+ClassUser.UserId(combywy.Text)+"',";
						// The department number is inserted without quotes, so Server.CurDepNo has
						// to be numeric text.
						sql=sql+Server.CurDepNo+",'";
						sql=sql+SqlStr(txtddmc.Text.Trim())+"','";
						sql=sql+dtjhrq.Value+"','";
						sql=sql+SqlStr(combjhfs.Text)+"','";
						sql=sql+dtjdrq.Value+"','";
						sql=sql+dtyqrq.Value+"',";
						sql=sql+SqlNum(txtddzj.Text)+",";
						sql=sql+SqlNum(txtbjzj.Text)+",0,'";
						sql=sql+SqlStr(txtshr.Text) +"','";
						sql=sql+SqlStr(combpjlx.Text)+"','";
						sql=sql+SqlStr(txtbz.Text)+"');";
						// The audit record is written right after the insert, before the new order
						// number is known.
						dbc.InsertBySql(sql);
	  					Aqsj.aqsj("新开销售订单","添加",sql);

							//相同客户，同天存档，只取最大
							
							string sqlzd="select 订单号 from DPSSale where 业务员='"+ClassUser.UserId(combywy.Text)+"' and 接单日期='"+dtjdrq.Value+"' order by 订单号 desc";
							dbc.FillDataset(sqlzd,"zdsb",dataset);
							// If the query returns no row, Rows[0] throws and the catch below
							// reports the error, leaving curgdid null and selform unchanged.
							curgdid=dataset.Tables["zdsb"].Rows[0][0].ToString();
							// From now on the same form updates this order instead of inserting
							// another one on the next click, also when saving its lines fails.
							selform="修改";
							// Lines are saved only after curgdid holds the new number, because
							// DelInsertDetail writes that number into every detail row.
							DelInsertDetail(curgdid);
						    // After a first save the payment button depends on the 生产订单收款添加 grant
						    // and printing on 打印销售订单; approval stays disabled on this form.
						    if(ClassGrant.生产订单收款添加) cmdsk.Enabled=true;
						    if(ClassGrant.打印销售订单) cmddy.Enabled=true;
  							MessageBox.Show("该工作完成");
							cmdbc.Text="保存";
					}
					catch (Exception ed )
					{
					MessageBox.Show("数据输入错误："+ed.Message,"错误");
					}
					// Runs even after a failed save; when curgdid is still null the concatenation
					// adds an empty string.
					groupBox3.Text="基 本 信 息    订单号："+curgdid;			
            
			     }
                #endregion
			}
		}



		//计算每种产品的单价函数
		private void ComputePrice()
		{
		    float zj=0;
			float bjzj=0;		
			// Turns the 0 to 10 customer discount into the fraction taken off: "10" or a blank box
			// gives 0, "9" gives 0.1, "8.5" gives 0.15. A value float.Parse rejects throws here,
			// outside both try blocks, so the exception reaches the caller.
			float  discount=(1-float.Parse(txtkhzk.Text.Trim()==""?"10":txtkhzk.Text)/10);

			// Blank or space-only boxes become "0" so the parses below succeed. Setting Text
			// raises the box's TextChanged, which calls ComputePrice again nested inside this
			// call; the inner run finds this box filled and finishes, and this run then recomputes
			// the same totals.
			if(txtdj1.Text.Trim()=="")
				txtdj1.Text="0";
			if(txtdj2.Text.Trim()=="")
				txtdj2.Text="0";
			if(txtdj3.Text.Trim()=="")
				txtdj3.Text="0";
			if(txtdj4.Text.Trim()=="")
				txtdj4.Text="0";
			if(txtdj5.Text.Trim()=="")
				txtdj5.Text="0";
			if(txtdj6.Text.Trim()=="")
				txtdj6.Text="0";
			if(txtdj7.Text.Trim()=="")
				txtdj7.Text="0";
			if(txtdj8.Text.Trim()=="")
				txtdj8.Text="0";
			if(txtdj9.Text.Trim()=="")
				txtdj9.Text="0";
			if(txtdj10.Text.Trim()=="")
				txtdj10.Text="0";

			if(txtsl1.Text.Trim()=="")
				txtsl1.Text="0";
			if(txtsl2.Text.Trim()=="")
				txtsl2.Text="0";
			if(txtsl3.Text.Trim()=="")
				txtsl3.Text="0";
			if(txtsl4.Text.Trim()=="")
				txtsl4.Text="0";
			if(txtsl5.Text.Trim()=="")
				txtsl5.Text="0";
			if(txtsl6.Text.Trim()=="")
				txtsl6.Text="0";
			if(txtsl7.Text.Trim()=="")
				txtsl7.Text="0";
			if(txtsl8.Text.Trim()=="")
				txtsl8.Text="0";
			if(txtsl9.Text.Trim()=="")
				txtsl9.Text="0";
			if(txtsl10.Text.Trim()=="")
				txtsl10.Text="0";

			// Sums the ten lines in order; if any price or quantity fails to parse, the sum is
			// abandoned and txtbjzj keeps its previous value.
			try
			{
				// CompareTo(false) is 1 for a checked box, so a checked line is multiplied by 1 -
				// discount; price 20, quantity 5, discount 0.1 gives 90, while an unchecked line
				// adds the full 100.
				if(ckbdz1.Checked==true)
				   zj=zj+float.Parse(txtdj1.Text.Trim())*float.Parse(txtsl1.Text.Trim())*(1-discount*ckbdz1.Checked.CompareTo(false));
				else
					zj=zj+float.Parse(txtdj1.Text.Trim())*float.Parse(txtsl1.Text.Trim());

				if(ckbdz2.Checked==true)
    			  zj=zj+float.Parse(txtdj2.Text.Trim())*float.Parse(txtsl2.Text.Trim())*(1-discount*ckbdz2.Checked.CompareTo(false));
				else
					zj=zj+float.Parse(txtdj2.Text.Trim())*float.Parse(txtsl2.Text.Trim());
				
				if(ckbdz3.Checked==true)
				 zj=zj+float.Parse(txtdj3.Text.Trim())*float.Parse(txtsl3.Text.Trim())*(1-discount*ckbdz3.Checked.CompareTo(false));
				else
					zj=zj+float.Parse(txtdj3.Text.Trim())*float.Parse(txtsl3.Text.Trim());
				
				if(ckbdz4.Checked==true)
				 zj=zj+float.Parse(txtdj4.Text.Trim())*float.Parse(txtsl4.Text.Trim())*(1-discount*ckbdz4.Checked.CompareTo(false));
				else
					zj=zj+float.Parse(txtdj4.Text.Trim())*float.Parse(txtsl4.Text.Trim());
				
				if(ckbdz5.Checked==true)
				 zj=zj+float.Parse(txtdj5.Text.Trim())*float.Parse(txtsl5.Text.Trim())*(1-discount*ckbdz5.Checked.CompareTo(false));
				else
					zj=zj+float.Parse(txtdj5.Text.Trim())*float.Parse(txtsl5.Text.Trim());
				
				if(ckbdz6.Checked==true)
                 zj=zj+float.Parse(txtdj6.Text.Trim())*float.Parse(txtsl6.Text.Trim())*(1-discount*ckbdz6.Checked.CompareTo(false));
				else
					zj=zj+float.Parse(txtdj6.Text.Trim())*float.Parse(txtsl6.Text.Trim());
				
				if(ckbdz7.Checked==true)
				 zj=zj+float.Parse(txtdj7.Text.Trim())*float.Parse(txtsl7.Text.Trim())*(1-discount*ckbdz7.Checked.CompareTo(false));
				else
					zj=zj+float.Parse(txtdj7.Text.Trim())*float.Parse(txtsl7.Text.Trim());

				if(ckbdz8.Checked==true)
				 zj=zj+float.Parse(txtdj8.Text.Trim())*float.Parse(txtsl8.Text.Trim())*(1-discount*ckbdz8.Checked.CompareTo(false));
				else
					zj=zj+float.Parse(txtdj8.Text.Trim())*float.Parse(txtsl8.Text.Trim());

				if(ckbdz9.Checked==true)
				 zj=zj+float.Parse(txtdj9.Text.Trim())*float.Parse(txtsl9.Text.Trim())*(1-discount*ckbdz9.Checked.CompareTo(false));
				else
					zj=zj+float.Parse(txtdj9.Text.Trim())*float.Parse(txtsl9.Text.Trim());
				if(ckbdz10.Checked==true)
				 zj=zj+float.Parse(txtdj10.Text.Trim())*float.Parse(txtsl10.Text.Trim())*(1-discount*ckbdz10.Checked.CompareTo(false));
				else
					zj=zj+float.Parse(txtdj10.Text.Trim())*float.Parse(txtsl10.Text.Trim());

				
				// F2 rounds the float to two decimals, so 89.999 shows as "90.00". txtbjzj has no
				// TextChanged handler, so this write does not call back into ComputePrice.
				txtbjzj.Text=zj.ToString("F2");
				
			}
			catch(Exception ef)
			{
				MessageBox.Show("数量或金额必须位数字！"+ef.Message);
			}

			// The plain total ignores every discount flag and the customer discount.
			try
			{
				bjzj=bjzj+float.Parse(txtdj1.Text.Trim())*float.Parse(txtsl1.Text.Trim());
				bjzj=bjzj+float.Parse(txtdj2.Text.Trim())*float.Parse(txtsl2.Text.Trim());
				bjzj=bjzj+float.Parse(txtdj3.Text.Trim())*float.Parse(txtsl3.Text.Trim());
				bjzj=bjzj+float.Parse(txtdj4.Text.Trim())*float.Parse(txtsl4.Text.Trim());
				bjzj=bjzj+float.Parse(txtdj5.Text.Trim())*float.Parse(txtsl5.Text.Trim());
				bjzj=bjzj+float.Parse(txtdj6.Text.Trim())*float.Parse(txtsl6.Text.Trim());
				bjzj=bjzj+float.Parse(txtdj7.Text.Trim())*float.Parse(txtsl7.Text.Trim());
				bjzj=bjzj+float.Parse(txtdj8.Text.Trim())*float.Parse(txtsl8.Text.Trim());
				bjzj=bjzj+float.Parse(txtdj9.Text.Trim())*float.Parse(txtsl9.Text.Trim());
				bjzj=bjzj+float.Parse(txtdj10.Text.Trim())*float.Parse(txtsl10.Text.Trim());

				// txtddzj's TextChanged handler is empty, so writing the total here ends the
				// chain.
				txtddzj.Text=bjzj.ToString("F2");
				
			}
			catch(Exception ef)
			{
				MessageBox.Show("数量或金额必须位数字！"+ef.Message);
			}

			
		}

		/// <summary>
		/// Replaces all lines of order ddh with the non-empty slots on screen. The SQL is built
		/// completely before anything runs, so a value SqlNum rejects throws here and leaves the
		/// stored lines untouched.
		/// </summary>
		private void DelInsertDetail(string ddh)
		{
			// Deletes every existing line of the order, including any beyond the ten slots this
			// form shows.
			string sqdel="delete from [DPSSaleDetail] where 订单号="+ddh;
			string sqinsert1 ="";
			string sqinsert2 ="";
			string sqinsert3 ="";
			string sqinsert4 ="";
			string sqinsert5 ="";
			string sqinsert6 ="";
			string sqinsert7 ="";
			string sqinsert8 ="";
			string sqinsert9 ="";
			string sqinsert10 ="";
			string sqinsert;

			// A slot is saved when any text field is non-empty or its price or quantity is not
			// exactly "0"; a slot holding only "0.00" differs from "0" and is saved as a line with
			// zero values.
			if(txtbh1.Text!="" || combcpmc1.Text!="" || combgg1.Text!="" || combys1.Text!="" || combdsm1.Text!=""
				|| txtdj1.Text!="0"|| txtsl1.Text!="0")
			{
				// Column order here must match the values appended below, ending with 打折 then 数量.
				sqinsert1="insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values("
					+ddh+",'"+SqlStr(txtbh1.Text)+"','"+SqlStr(combcpmc1.Text)+"','"+SqlStr(combgg1.Text)+"','"+SqlStr(combys1.Text)+"','"+SqlStr(combdsm1.Text)+"',"
					+SqlNum(txtdj1.Text)+",";
				// The checkbox state becomes 1 or 0 for the 打折 bit column.
				if(ckbdz1.Checked==true)
				{
					sqinsert1=sqinsert1+"1,"+SqlNum(txtsl1.Text)+")";
				}
				else
				{
					sqinsert1=sqinsert1+"0,"+SqlNum(txtsl1.Text)+")";				
				}
			}

			// Slots 2 to 10 repeat slot 1's test and statement with their own controls.
			if(txtbh2.Text!="" || combcpmc2.Text!="" || combgg2.Text!="" || combys2.Text!="" || combdsm2.Text!=""
				|| txtdj2.Text!="0"|| txtsl2.Text!="0")
			{
				sqinsert2="insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values("
					+ddh+",'"+SqlStr(txtbh2.Text)+"','"+SqlStr(combcpmc2.Text)+"','"+SqlStr(combgg2.Text)+"','"+SqlStr(combys2.Text)+"','"+SqlStr(combdsm2.Text)+"',"
					+SqlNum(txtdj2.Text)+",";
				if(ckbdz2.Checked==true)
				{
					sqinsert2=sqinsert2+"1,"+SqlNum(txtsl2.Text)+")";
				}
				else
				{
					sqinsert2=sqinsert2+"0,"+SqlNum(txtsl2.Text)+")";				
				}
			}

			if(txtbh3.Text!="" || combcpmc3.Text!="" || combgg3.Text!="" || combys3.Text!="" || combdsm3.Text!=""
				|| txtdj3.Text!="0"|| txtsl3.Text!="0")
			{
				sqinsert3="insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values("
					+ddh+",'"+SqlStr(txtbh3.Text)+"','"+SqlStr(combcpmc3.Text)+"','"+SqlStr(combgg3.Text)+"','"+SqlStr(combys3.Text)+"','"+SqlStr(combdsm3.Text)+"',"
					+SqlNum(txtdj3.Text)+",";
				if(ckbdz3.Checked==true)
				{
					sqinsert3=sqinsert3+"1,"+SqlNum(txtsl3.Text)+")";
				}
				else
				{
					sqinsert3=sqinsert3+"0,"+SqlNum(txtsl3.Text)+")";				
				}
			}

			if(txtbh4.Text!="" || combcpmc4.Text!="" || combgg4.Text!="" || combys4.Text!="" || combdsm4.Text!=""
				|| txtdj4.Text!="0"|| txtsl4.Text!="0")
			{
				sqinsert4="insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values("
					+ddh+",'"+SqlStr(txtbh4.Text)+"','"+SqlStr(combcpmc4.Text)+"','"+SqlStr(combgg4.Text)+"','"+SqlStr(combys4.Text)+"','"+SqlStr(combdsm4.Text)+"',"
					+SqlNum(txtdj4.Text)+",";
				if(ckbdz4.Checked==true)
				{
					sqinsert4=sqinsert4+"1,"+SqlNum(txtsl4.Text)+")";
				}
				else
				{
					sqinsert4=sqinsert4+"0,"+SqlNum(txtsl4.Text)+")";				
				}
			}

			if(txtbh5.Text!="" || combcpmc5.Text!="" || combgg5.Text!="" || combys5.Text!="" || combdsm5.Text!=""
				|| txtdj5.Text!="0"|| txtsl5.Text!="0")
			{
				sqinsert5="insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values("
					+ddh+",'"+SqlStr(txtbh5.Text)+"','"+SqlStr(combcpmc5.Text)+"','"+SqlStr(combgg5.Text)+"','"+SqlStr(combys5.Text)+"','"+SqlStr(combdsm5.Text)+"',"
					+SqlNum(txtdj5.Text)+",";
				if(ckbdz5.Checked==true)
				{
					sqinsert5=sqinsert5+"1,"+SqlNum(txtsl5.Text)+")";
				}
				else
				{
					sqinsert5=sqinsert5+"0,"+SqlNum(txtsl5.Text)+")";				
				}
			}

			if(txtbh6.Text!="" || combcpmc6.Text!="" || combgg6.Text!="" || combys6.Text!="" || combdsm6.Text!=""
				|| txtdj6.Text!="0"|| txtsl6.Text!="0")
			{
				sqinsert6="insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values("
					+ddh+",'"+SqlStr(txtbh6.Text)+"','"+SqlStr(combcpmc6.Text)+"','"+SqlStr(combgg6.Text)+"','"+SqlStr(combys6.Text)+"','"+SqlStr(combdsm6.Text)+"',"
					+SqlNum(txtdj6.Text)+",";
				if(ckbdz6.Checked==true)
				{
					sqinsert6=sqinsert6+"1,"+SqlNum(txtsl6.Text)+")";
				}
				else
				{
					sqinsert6=sqinsert6+"0,"+SqlNum(txtsl6.Text)+")";				
				}
			}

			if(txtbh7.Text!="" || combcpmc7.Text!="" || combgg7.Text!="" || combys7.Text!="" || combdsm7.Text!=""
				|| txtdj7.Text!="0"|| txtsl7.Text!="0")
			{
				sqinsert7="insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values("
					+ddh+",'"+SqlStr(txtbh7.Text)+"','"+SqlStr(combcpmc7.Text)+"','"+SqlStr(combgg7.Text)+"','"+SqlStr(combys7.Text)+"','"+SqlStr(combdsm7.Text)+"',"
					+SqlNum(txtdj7.Text)+",";
				if(ckbdz7.Checked==true)
				{
					sqinsert7=sqinsert7+"1,"+SqlNum(txtsl7.Text)+")";
				}
				else
				{
					sqinsert7=sqinsert7+"0,"+SqlNum(txtsl7.Text)+")";				
				}
			}

			if(txtbh8.Text!="" || combcpmc8.Text!="" || combgg8.Text!="" || combys8.Text!="" || combdsm8.Text!=""
				|| txtdj8.Text!="0"|| txtsl8.Text!="0")
			{
				sqinsert8="insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values("
					+ddh+",'"+SqlStr(txtbh8.Text)+"','"+SqlStr(combcpmc8.Text)+"','"+SqlStr(combgg8.Text)+"','"+SqlStr(combys8.Text)+"','"+SqlStr(combdsm8.Text)+"',"
					+SqlNum(txtdj8.Text)+",";
				if(ckbdz8.Checked==true)
				{
					sqinsert8=sqinsert8+"1,"+SqlNum(txtsl8.Text)+")";
				}
				else
				{
					sqinsert8=sqinsert8+"0,"+SqlNum(txtsl8.Text)+")";				
				}
			}

			if(txtbh9.Text!="" || combcpmc9.Text!="" || combgg9.Text!="" || combys9.Text!="" || combdsm9.Text!=""
				|| txtdj9.Text!="0"|| txtsl9.Text!="0")
			{
				sqinsert9="insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values("
					+ddh+",'"+SqlStr(txtbh9.Text)+"','"+SqlStr(combcpmc9.Text)+"','"+SqlStr(combgg9.Text)+"','"+SqlStr(combys9.Text)+"','"+SqlStr(combdsm9.Text)+"',"
					+SqlNum(txtdj9.Text)+",";
				if(ckbdz9.Checked==true)
				{
					sqinsert9=sqinsert9+"1,"+SqlNum(txtsl9.Text)+")";
				}
				else
				{
					sqinsert9=sqinsert9+"0,"+SqlNum(txtsl9.Text)+")";				
				}
			}

			if(txtbh10.Text!="" || combcpmc10.Text!="" || combgg10.Text!="" || combys10.Text!="" || combdsm10.Text!=""
				|| txtdj10.Text!="0"|| txtsl10.Text!="0")
			{
				sqinsert10="insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values("
					+ddh+",'"+SqlStr(txtbh10.Text)+"','"+SqlStr(combcpmc10.Text)+"','"+SqlStr(combgg10.Text)+"','"+SqlStr(combys10.Text)+"','"+SqlStr(combdsm10.Text)+"',"
					+SqlNum(txtdj10.Text)+",";
				if(ckbdz10.Checked==true)
				{
					sqinsert10=sqinsert10+"1,"+SqlNum(txtsl10.Text)+")";
				}
				else
				{
					sqinsert10=sqinsert10+"0,"+SqlNum(txtsl10.Text)+")";				
				}
			}

			// The inserts are joined without separators, which T-SQL accepts as consecutive
			// statements; when no slot qualifies the string is empty and the batch only deletes.
			sqinsert=sqinsert1+sqinsert2+sqinsert3+sqinsert4+sqinsert5+sqinsert6+sqinsert7+sqinsert8+sqinsert9+sqinsert10;
			// With xact_abort on, a run-time error in any statement rolls back the whole
			// transaction, so the delete never takes effect without the inserts that follow it.
			dbc.InsertBySql("set xact_abort on;begin tran;"+sqdel+";"+sqinsert+";commit tran;");
		}
		#endregion
		#endregion

		#region 自动计算单价
		/// <summary>
		/// Every price box change recalculates the totals; the same holds for the quantity boxes,
		/// the customer discount and the discount checkboxes below.
		/// </summary>
		private void txtdj1_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj2_TextChanged(object sender, EventArgs e)
		{		
	ComputePrice();
		}

		private void txtdj3_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj4_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj5_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj6_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj7_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj8_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj9_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj10_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		/// <summary>
		/// Quantity changes recalculate both totals the same way as price changes.
		/// </summary>
		private void txtsl1_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl2_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl3_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl4_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl5_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl6_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl7_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl8_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl9_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl10_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void txtddzj_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Fires whenever a customer lookup or order load writes the discount, since the box itself
		/// is read-only.
		/// </summary>
		private void txtkhzk_TextChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		/// <summary>
		/// Ticking or clearing a line's discount flag changes only txtbjzj; txtddzj ignores the
		/// flags.
		/// </summary>
		private void ckbdz1_CheckedChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}
		private void ckbdz2_CheckedChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void ckbdz3_CheckedChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void ckbdz4_CheckedChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void ckbdz5_CheckedChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void ckbdz6_CheckedChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void ckbdz7_CheckedChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void ckbdz8_CheckedChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}
		private void ckbdz9_CheckedChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}

		private void ckbdz10_CheckedChanged(object sender, EventArgs e)
		{
			ComputePrice();
		}
		#endregion

		#region 业务员审核，只有领导用
		/// <summary>
		/// Marks the loaded order as approved by the current user, then reloads the whole form from
		/// the database. The button is disabled for new orders, so curgdid is set whenever this
		/// runs.
		/// </summary>
		private void cmdsh_Click(object sender, System.EventArgs e)
		{
			// Uses @p0 and @p1 placeholders and passes the user id and order number as separate
			// arguments to UpdateBySql.
			string sql="update DPSSale set 是否审核=1,审核人=@p0 where 订单号=@p1";
			dbc.UpdateBySql(sql,Server.CurUserId,curgdid);
			Aqsj.aqsj("审核销售订单","审核",sql);
			MessageBox.Show("修改完成！");
			// Reloading refreshes the status strip, which now reflects the approval, and
			// re-applies the grant checks.
			FormSaleAddOther(curgdid);
		}
		#endregion

		private void FormSaleAdd_LocationChanged(object sender, EventArgs e)
		{
		}

		#region 原料编号改变时数据库中在数据的改变
		private void txtbh1_Validated(object sender, EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlStr(txtbh1.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp1",dataset);

			// Only an exact single match fills the line; no match or several matches unlock the
			// boxes for manual entry instead.
			if(dataset.Tables["cp1"].Rows.Count==1) 
			{
				combcpmc1.Text=dataset.Tables["cp1"].Rows[0]["材料名称"].ToString();
				combgg1.Text=dataset.Tables["cp1"].Rows[0]["规格"].ToString();
				combys1.Text=dataset.Tables["cp1"].Rows[0]["重量"].ToString();
				combdsm1.Text=dataset.Tables["cp1"].Rows[0]["单位"].ToString();
				// Setting the price runs ComputePrice through txtdj1's TextChanged handler.
				txtdj1.Text=dataset.Tables["cp1"].Rows[0]["单价"].ToString();

				// The catalogue's 允许打折 decides both whether the flag may be changed and its
				// initial state; a NULL value gives an empty string and bool.Parse throws.
				ckbdz1.Enabled=bool.Parse(dataset.Tables["cp1"].Rows[0]["允许打折"].ToString());
				ckbdz1.Checked=bool.Parse(dataset.Tables["cp1"].Rows[0]["允许打折"].ToString());
				// Catalogue prices cannot be edited on this line, whatever the discount flag says.
				txtdj1.Enabled=false;
				// A blank order name takes the first looked-up product's name; later lookups leave
				// it alone once it is set.
				if(txtddmc.Text.Trim()=="") txtddmc.Text=combcpmc1.Text;
				combcpmc1.Enabled=false;
				combgg1.Enabled=false;
				combys1.Enabled=false;
				combdsm1.Enabled=false;			
			}
			else
			{
				// Unlocks name, spec, weight, unit and price, but leaves the discount checkbox in
				// whatever state an earlier match gave it.
				combcpmc1.Enabled=true;
				combgg1.Enabled=true;
				combys1.Enabled=true;
				combdsm1.Enabled=true;
				txtdj1.Enabled=true;
			}		
		}

		private void txtbh2_Validated(object sender, EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlStr(txtbh2.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp2",dataset);

			if(dataset.Tables["cp2"].Rows.Count==1) 
			{
				combcpmc2.Text=dataset.Tables["cp2"].Rows[0]["材料名称"].ToString();
				combgg2.Text=dataset.Tables["cp2"].Rows[0]["规格"].ToString();
				combys2.Text=dataset.Tables["cp2"].Rows[0]["重量"].ToString();
				combdsm2.Text=dataset.Tables["cp2"].Rows[0]["单位"].ToString();
				txtdj2.Text=dataset.Tables["cp2"].Rows[0]["单价"].ToString();

				ckbdz2.Enabled=bool.Parse(dataset.Tables["cp2"].Rows[0]["允许打折"].ToString());
				ckbdz2.Checked=bool.Parse(dataset.Tables["cp2"].Rows[0]["允许打折"].ToString());
				txtdj2.Enabled=false;
				if(txtddmc.Text.Trim()=="") txtddmc.Text=combcpmc2.Text;
				combcpmc2.Enabled=false;
				combgg2.Enabled=false;
				combys2.Enabled=false;
				combdsm2.Enabled=false;			
			}
			else
			{
				combcpmc2.Enabled=true;
				combgg2.Enabled=true;
				combys2.Enabled=true;
				combdsm2.Enabled=true;
				txtdj2.Enabled=true;
			}		
		}

		private void txtbh3_Validated(object sender, EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlStr(txtbh3.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp3",dataset);

			if(dataset.Tables["cp3"].Rows.Count==1) 
			{
				combcpmc3.Text=dataset.Tables["cp3"].Rows[0]["材料名称"].ToString();
				combgg3.Text=dataset.Tables["cp3"].Rows[0]["规格"].ToString();
				combys3.Text=dataset.Tables["cp3"].Rows[0]["重量"].ToString();
				combdsm3.Text=dataset.Tables["cp3"].Rows[0]["单位"].ToString();
				txtdj3.Text=dataset.Tables["cp3"].Rows[0]["单价"].ToString();

				ckbdz3.Enabled=bool.Parse(dataset.Tables["cp3"].Rows[0]["允许打折"].ToString());
				ckbdz3.Checked=bool.Parse(dataset.Tables["cp3"].Rows[0]["允许打折"].ToString());
				txtdj3.Enabled=false;
				if(txtddmc.Text.Trim()=="") txtddmc.Text=combcpmc3.Text;
				combcpmc3.Enabled=false;
				combgg3.Enabled=false;
				combys3.Enabled=false;
				combdsm3.Enabled=false;			
			}
			else
			{
				combcpmc3.Enabled=true;
				combgg3.Enabled=true;
				combys3.Enabled=true;
				combdsm3.Enabled=true;
				txtdj3.Enabled=true;
			}		
		}

		private void txtbh4_Validated(object sender, EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlStr(txtbh4.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp4",dataset);

			if(dataset.Tables["cp4"].Rows.Count==1) 
			{
				combcpmc4.Text=dataset.Tables["cp4"].Rows[0]["材料名称"].ToString();
				combgg4.Text=dataset.Tables["cp4"].Rows[0]["规格"].ToString();
				combys4.Text=dataset.Tables["cp4"].Rows[0]["重量"].ToString();
				combdsm4.Text=dataset.Tables["cp4"].Rows[0]["单位"].ToString();
				txtdj4.Text=dataset.Tables["cp4"].Rows[0]["单价"].ToString();

				ckbdz4.Enabled=bool.Parse(dataset.Tables["cp4"].Rows[0]["允许打折"].ToString());
				ckbdz4.Checked=bool.Parse(dataset.Tables["cp4"].Rows[0]["允许打折"].ToString());
				txtdj4.Enabled=false;
				if(txtddmc.Text.Trim()=="") txtddmc.Text=combcpmc4.Text;
				combcpmc4.Enabled=false;
				combgg4.Enabled=false;
				combys4.Enabled=false;
				combdsm4.Enabled=false;			
			}
			else
			{
				combcpmc4.Enabled=true;
				combgg4.Enabled=true;
				combys4.Enabled=true;
				combdsm4.Enabled=true;
				txtdj4.Enabled=true;
			}		
		}

		private void txtbh5_Validated(object sender, EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlStr(txtbh5.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp5",dataset);

			if(dataset.Tables["cp5"].Rows.Count==1) 
			{
				combcpmc5.Text=dataset.Tables["cp5"].Rows[0]["材料名称"].ToString();
				combgg5.Text=dataset.Tables["cp5"].Rows[0]["规格"].ToString();
				combys5.Text=dataset.Tables["cp5"].Rows[0]["重量"].ToString();
				combdsm5.Text=dataset.Tables["cp5"].Rows[0]["单位"].ToString();
				txtdj5.Text=dataset.Tables["cp5"].Rows[0]["单价"].ToString();

				ckbdz5.Enabled=bool.Parse(dataset.Tables["cp5"].Rows[0]["允许打折"].ToString());
				ckbdz5.Checked=bool.Parse(dataset.Tables["cp5"].Rows[0]["允许打折"].ToString());
				txtdj5.Enabled=false;
				if(txtddmc.Text.Trim()=="") txtddmc.Text=combcpmc5.Text;
				combcpmc5.Enabled=false;
				combgg5.Enabled=false;
				combys5.Enabled=false;
				combdsm5.Enabled=false;			
			}
			else
			{
				combcpmc5.Enabled=true;
				combgg5.Enabled=true;
				combys5.Enabled=true;
				combdsm5.Enabled=true;
				txtdj5.Enabled=true;
			}		
		}

		private void txtbh6_Validated(object sender, EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlStr(txtbh6.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp6",dataset);

			if(dataset.Tables["cp6"].Rows.Count==1) 
			{
				combcpmc6.Text=dataset.Tables["cp6"].Rows[0]["材料名称"].ToString();
				combgg6.Text=dataset.Tables["cp6"].Rows[0]["规格"].ToString();
				combys6.Text=dataset.Tables["cp6"].Rows[0]["重量"].ToString();
				combdsm6.Text=dataset.Tables["cp6"].Rows[0]["单位"].ToString();
				txtdj6.Text=dataset.Tables["cp6"].Rows[0]["单价"].ToString();

				ckbdz6.Enabled=bool.Parse(dataset.Tables["cp6"].Rows[0]["允许打折"].ToString());
				ckbdz6.Checked=bool.Parse(dataset.Tables["cp6"].Rows[0]["允许打折"].ToString());
				txtdj6.Enabled=false;
				if(txtddmc.Text.Trim()=="") txtddmc.Text=combcpmc6.Text;
				combcpmc6.Enabled=false;
				combgg6.Enabled=false;
				combys6.Enabled=false;
				combdsm6.Enabled=false;			
			}
			else
			{
				combcpmc6.Enabled=true;
				combgg6.Enabled=true;
				combys6.Enabled=true;
				combdsm6.Enabled=true;
				txtdj6.Enabled=true;
			}		
		}

		private void txtbh7_Validated(object sender, EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlStr(txtbh7.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp7",dataset);

			if(dataset.Tables["cp7"].Rows.Count==1) 
			{
				combcpmc7.Text=dataset.Tables["cp7"].Rows[0]["材料名称"].ToString();
				combgg7.Text=dataset.Tables["cp7"].Rows[0]["规格"].ToString();
				combys7.Text=dataset.Tables["cp7"].Rows[0]["重量"].ToString();
				combdsm7.Text=dataset.Tables["cp7"].Rows[0]["单位"].ToString();
				txtdj7.Text=dataset.Tables["cp7"].Rows[0]["单价"].ToString();

				ckbdz7.Enabled=bool.Parse(dataset.Tables["cp7"].Rows[0]["允许打折"].ToString());
				ckbdz7.Checked=bool.Parse(dataset.Tables["cp7"].Rows[0]["允许打折"].ToString());
				txtdj7.Enabled=false;
				if(txtddmc.Text.Trim()=="") txtddmc.Text=combcpmc7.Text;
				combcpmc7.Enabled=false;
				combgg7.Enabled=false;
				combys7.Enabled=false;
				combdsm7.Enabled=false;			
			}
			else
			{
				combcpmc7.Enabled=true;
				combgg7.Enabled=true;
				combys7.Enabled=true;
				combdsm7.Enabled=true;
				txtdj7.Enabled=true;
			}		
		}

		private void txtbh8_Validated(object sender, EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlStr(txtbh8.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp8",dataset);

			if(dataset.Tables["cp8"].Rows.Count==1) 
			{
				combcpmc8.Text=dataset.Tables["cp8"].Rows[0]["材料名称"].ToString();
				combgg8.Text=dataset.Tables["cp8"].Rows[0]["规格"].ToString();
				combys8.Text=dataset.Tables["cp8"].Rows[0]["重量"].ToString();
				combdsm8.Text=dataset.Tables["cp8"].Rows[0]["单位"].ToString();
				txtdj8.Text=dataset.Tables["cp8"].Rows[0]["单价"].ToString();

				ckbdz8.Enabled=bool.Parse(dataset.Tables["cp8"].Rows[0]["允许打折"].ToString());
				ckbdz8.Checked=bool.Parse(dataset.Tables["cp8"].Rows[0]["允许打折"].ToString());
				txtdj8.Enabled=false;
				if(txtddmc.Text.Trim()=="") txtddmc.Text=combcpmc8.Text;
				combcpmc8.Enabled=false;
				combgg8.Enabled=false;
				combys8.Enabled=false;
				combdsm8.Enabled=false;			
			}
			else
			{
				combcpmc8.Enabled=true;
				combgg8.Enabled=true;
				combys8.Enabled=true;
				combdsm8.Enabled=true;
				txtdj8.Enabled=true;
			}		
		}

		private void txtbh9_Validated(object sender, EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlStr(txtbh9.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp9",dataset);

			if(dataset.Tables["cp9"].Rows.Count==1) 
			{
				combcpmc9.Text=dataset.Tables["cp9"].Rows[0]["材料名称"].ToString();
				combgg9.Text=dataset.Tables["cp9"].Rows[0]["规格"].ToString();
				combys9.Text=dataset.Tables["cp9"].Rows[0]["重量"].ToString();
				combdsm9.Text=dataset.Tables["cp9"].Rows[0]["单位"].ToString();
				txtdj9.Text=dataset.Tables["cp9"].Rows[0]["单价"].ToString();

				ckbdz9.Enabled=bool.Parse(dataset.Tables["cp9"].Rows[0]["允许打折"].ToString());
				ckbdz9.Checked=bool.Parse(dataset.Tables["cp9"].Rows[0]["允许打折"].ToString());
				txtdj9.Enabled=false;
				if(txtddmc.Text.Trim()=="") txtddmc.Text=combcpmc9.Text;
				combcpmc9.Enabled=false;
				combgg9.Enabled=false;
				combys9.Enabled=false;
				combdsm9.Enabled=false;			
			}
			else
			{
				combcpmc9.Enabled=true;
				combgg9.Enabled=true;
				combys9.Enabled=true;
				combdsm9.Enabled=true;
				txtdj9.Enabled=true;
			}		
		}

		private void txtbh10_Validated(object sender, EventArgs e)
		{
			string sql="select * from DPSStuff  where 材料编号='"+SqlStr(txtbh10.Text.Trim())+"'";
			dbc.FillDataset(sql,"cp10",dataset);

			if(dataset.Tables["cp10"].Rows.Count==1) 
			{
				combcpmc10.Text=dataset.Tables["cp10"].Rows[0]["材料名称"].ToString();
				combgg10.Text=dataset.Tables["cp10"].Rows[0]["规格"].ToString();
				combys10.Text=dataset.Tables["cp10"].Rows[0]["重量"].ToString();
				combdsm10.Text=dataset.Tables["cp10"].Rows[0]["单位"].ToString();
				txtdj10.Text=dataset.Tables["cp10"].Rows[0]["单价"].ToString();

				ckbdz10.Enabled=bool.Parse(dataset.Tables["cp10"].Rows[0]["允许打折"].ToString());
				ckbdz10.Checked=bool.Parse(dataset.Tables["cp10"].Rows[0]["允许打折"].ToString());
				txtdj10.Enabled=false;
				if(txtddmc.Text.Trim()=="") txtddmc.Text=combcpmc10.Text;
				combcpmc10.Enabled=false;
				combgg10.Enabled=false;
				combys10.Enabled=false;
				combdsm10.Enabled=false;			
			}
			else
			{
				combcpmc10.Enabled=true;
				combgg10.Enabled=true;
				combys10.Enabled=true;
				combdsm10.Enabled=true;
				txtdj10.Enabled=true;
			}		
		}
		#endregion


		//自动添加客户资料，首先添加客户编号,手动文本改变
		private void ckbauto_CheckedChanged(object sender, System.EventArgs e)
		{
			// Builds the next customer number from Server.PreCustomer and the highest numeric
			// suffix already used with that prefix.
			if(ckbauto.Checked==true)
			{
			string lastid="";
			int last=0;
			string sql;
              	//查询出最后一个客户编号
				int groupprelen=1+Server.PreCustomer.Length;
				// SQL SUBSTRING is 1-based, hence the suffix starts at prefix length plus one:
				// with a prefix "AB" it starts at position 3, so "AB41" yields 41 and the proposal
				// becomes "AB42". The SQL conversion to int needs every matching suffix to be
				// numeric.
				sql="select  max(convert(int,substring(客户编号,"+ groupprelen +",10))) as 客户编号 from DPSCustomer where 客户编号 like '"+Server.PreCustomer+"%'";
				dbc.FillDataset(sql,"CT",dataset);
				
				// When no customer has the prefix, MAX returns NULL, which gives an empty string
				// here.
				lastid=dataset.Tables["CT"].Rows[0][0].ToString();
				// TryParse already stores the value in last; when it fails, last is 0 and the
				// first number proposed is the prefix followed by 1.
				if(int.TryParse(lastid,out last))
					last=int.Parse(lastid);
				last=last+1;
				// Setting the text runs txtkhbh_TextChanged, which looks the new number up; a free
				// number clears and unlocks the contact fields and resets the discount to "10".
				txtkhbh.Text=Server.PreCustomer+last.ToString();
			}
			else
			{
				// Clearing the box also runs the TextChanged handler's empty-text branch.
				txtkhbh.Text="";
			}
		}

		#region 验证客户编号
		/// <summary>
		/// Runs on every change of the customer number, including each keystroke and each
		/// assignment from code, and queries DPSCustomer each time.
		/// </summary>
		private void txtkhbh_TextChanged(object sender, EventArgs e)
		{
			// Text made only of letters, digits and underscores is left as is; otherwise only ';'
			// and '?' are removed, and any other character stays.
			System.Text.RegularExpressions.Regex r=new System.Text.RegularExpressions.Regex("^[a-zA-Z_0-9]+$");
			if(r.IsMatch(txtkhbh.Text))
			{}
			else
			{
				// Writing the cleaned text back raises TextChanged again, so the lookup below runs
				// in the nested call as well; for example "A;1" becomes "A1" and is looked up
				// twice.
				string s=txtkhbh.Text;
				s=s.Replace(";","");
				s=s.Replace("?","");
				txtkhbh.Text=s;
			}

			// A non-blank number is looked up; a blank one goes straight to clearing the customer
			// fields.
			if(txtkhbh.Text.Trim()!="")
			{
				string sql="select * from DPSCustomer where 客户编号='"+ SqlStr(txtkhbh.Text.Trim())+"'";
				dbc.FillDataset(sql,"kh",dataset);
				// Exactly one matching customer fills and locks the contact fields, shown in
				// yellow; zero matches, or several, clear and unlock them.
				if(dataset.Tables["kh"].Rows.Count==1) //如果客户编号包含在数据库中
				{
				  //把相应的客户信息读取比较,
				  txtkhmc.Text=dataset.Tables["kh"].Rows[0]["客户名称"].ToString();
				  // Assigning the discount runs ComputePrice.
				  txtkhzk.Text=dataset.Tables["kh"].Rows[0]["客户折扣"].ToString();
				  txtlxr.Text=dataset.Tables["kh"].Rows[0]["联系人"].ToString();
				  txtlxdh.Text=dataset.Tables["kh"].Rows[0]["电话"].ToString();
				  txtlxsj.Text=dataset.Tables["kh"].Rows[0]["手机"].ToString();
				  // The customer's own salesperson replaces the current one only when the customer
				  // record has one; ClassUser.UserName turns the stored id into the name shown in
				  // the combo.
				  if(dataset.Tables["kh"].Rows[0]["业务员"].ToString()!="")
				     combywy.Text=ClassUser.UserName(dataset.Tables["kh"].Rows[0]["业务员"].ToString());
				  txtkhmc.Enabled=false;
				  txtlxr.Enabled=false;
				  txtlxdh.Enabled=false;
				  txtlxsj.Enabled=false;
  				  txtkhmc.BackColor=Color.Yellow;
  				  txtlxr.BackColor=Color.Yellow;
  				  txtlxdh.BackColor=Color.Yellow;
  				  txtlxsj.BackColor=Color.Yellow;
				  // A customer stored without a discount is treated as "10", meaning no reduction.
				  if(txtkhzk.Text.Trim()=="") txtkhzk.Text="10";

				}
				else
				{
				  // An unknown number means a new customer: the contact fields are emptied for
				  // typing and the discount is reset to "10"; the save inserts this customer.
				  txtkhmc.Text="";
				  txtlxr.Text="";
				  txtlxsj.Text="";
				  txtlxdh.Text="";
				  txtkhmc.Enabled=true;
				  txtlxr.Enabled=true;
				  txtlxdh.Enabled=true;
				  txtlxsj.Enabled=true;
				  txtkhmc.BackColor=Color.White;
				  txtlxr.BackColor=Color.White;
				  txtlxdh.BackColor=Color.White;
				  txtlxsj.BackColor=Color.White;
				  txtkhzk.Text="10";
				}
			}
			else
			{
				  // A blank number resets the customer fields the same way as an unknown one.
				  txtkhmc.Text="";
				  txtlxr.Text="";
				  txtlxsj.Text="";
				  txtlxdh.Text="";
				  txtkhmc.Enabled=true;
				  txtlxr.Enabled=true;
				  txtlxdh.Enabled=true;
				  txtlxsj.Enabled=true;
				  txtkhmc.BackColor=Color.White;
				  txtlxr.BackColor=Color.White;
				  txtlxdh.BackColor=Color.White;
				  txtlxsj.BackColor=Color.White;
				  txtkhzk.Text="10";
			}
		}

		/// <summary>
		/// Repeats the same lookup when focus leaves the box, so the fields match the final text
		/// even after programmatic changes.
		/// </summary>
		private void txtkhbh_Validated(object sender, EventArgs e)
		{
			string sql;
			if(txtkhbh.Text.Trim()!="")
			{
				sql="select * from DPSCustomer where 客户编号='"+ SqlStr(txtkhbh.Text.Trim())+"'";
				dbc.FillDataset(sql,"kh",dataset);
				if(dataset.Tables["kh"].Rows.Count==1) //如果客户编号包含在数据库中
				{
					//把相应的客户信息读取比较						
					txtkhmc.Text=dataset.Tables["kh"].Rows[0]["客户名称"].ToString();
					txtkhzk.Text=dataset.Tables["kh"].Rows[0]["客户折扣"].ToString();
					txtlxr.Text=dataset.Tables["kh"].Rows[0]["联系人"].ToString();
					txtlxdh.Text=dataset.Tables["kh"].Rows[0]["电话"].ToString();
					txtlxsj.Text=dataset.Tables["kh"].Rows[0]["手机"].ToString();
					if(dataset.Tables["kh"].Rows[0]["业务员"].ToString()!="")
						combywy.Text=ClassUser.UserName(dataset.Tables["kh"].Rows[0]["业务员"].ToString());
				    txtkhmc.Enabled=false;
				    txtlxr.Enabled=false;
				    txtlxdh.Enabled=false;
				    txtlxsj.Enabled=false;
  				    txtkhmc.BackColor=Color.Yellow;
  				    txtlxr.BackColor=Color.Yellow;
  				    txtlxdh.BackColor=Color.Yellow;
  				    txtlxsj.BackColor=Color.Yellow;
				    if(txtkhzk.Text.Trim()=="") txtkhzk.Text="10";

				}
				else {
				  txtkhmc.Text="";
				  txtlxr.Text="";
				  txtlxsj.Text="";
				  txtlxdh.Text="";
				  txtkhmc.Enabled=true;
				  txtlxr.Enabled=true;
				  txtlxdh.Enabled=true;
				  txtlxsj.Enabled=true;
				  txtkhmc.BackColor=Color.White;
				  txtlxr.BackColor=Color.White;
				  txtlxdh.BackColor=Color.White;
				  txtlxsj.BackColor=Color.White;
				  txtkhzk.Text="10";
				}
			}
			else{
				  txtkhmc.Text="";
				  txtlxr.Text="";
				  txtlxsj.Text="";
				  txtlxdh.Text="";
				  txtkhmc.Enabled=true;
				  txtlxr.Enabled=true;
				  txtlxdh.Enabled=true;
				  txtlxsj.Enabled=true;
				  txtkhmc.BackColor=Color.White;
				  txtlxr.BackColor=Color.White;
				  txtlxdh.BackColor=Color.White;
				  txtlxsj.BackColor=Color.White;
				  txtkhzk.Text="10";
			}
		}
		#endregion

		#region 根据已知的联系手机、电话、人查询客户资料
		/// <summary>
		/// On Enter, finds a customer by exact mobile number and fills the whole customer block
		/// from the first match.
		/// </summary>
		private void txtlxsj_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				string sqlsj="select * from DPSCustomer where 手机='"+SqlStr(txtlxsj.Text.Trim())+"'";
				dbc.FillDataset(sqlsj,"sj",dataset);
				if(dataset.Tables["sj"].Rows.Count>0)
				{
					// Setting the number first runs txtkhbh_TextChanged for that id; the
					// assignments that follow overwrite its results with this row's values.
					txtkhbh.Text=dataset.Tables["sj"].Rows[0]["客户编号"].ToString();
					txtkhmc.Text=dataset.Tables["sj"].Rows[0]["客户名称"].ToString();
					txtkhzk.Text=dataset.Tables["sj"].Rows[0]["客户折扣"].ToString();
					txtlxr.Text=dataset.Tables["sj"].Rows[0]["联系人"].ToString();
					txtlxdh.Text=dataset.Tables["sj"].Rows[0]["电话"].ToString();
					txtlxsj.Text=dataset.Tables["sj"].Rows[0]["手机"].ToString();
					if(dataset.Tables["sj"].Rows[0]["业务员"].ToString()!="")
						combywy.Text=ClassUser.UserName(dataset.Tables["sj"].Rows[0]["业务员"].ToString());
				    // Once matched, the contact boxes are disabled, so another lookup from them
				    // needs the customer number changed first.
				    txtkhmc.Enabled=false;
				    txtlxr.Enabled=false;
				    txtlxdh.Enabled=false;
				    txtlxsj.Enabled=false;
  				    txtkhmc.BackColor=Color.Yellow;
  				    txtlxr.BackColor=Color.Yellow;
  				    txtlxdh.BackColor=Color.Yellow;
  				    txtlxsj.BackColor=Color.Yellow;
				    if(txtkhzk.Text.Trim()=="") txtkhzk.Text="10";
				}
			}
		}

		/// <summary>
		/// Same as the mobile lookup, but matching the contact person exactly.
		/// </summary>
		private void txtlxr_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				string sqlsj="select * from DPSCustomer where 联系人='"+SqlStr(txtlxr.Text.Trim())+"'";
				dbc.FillDataset(sqlsj,"lxr",dataset);
				if(dataset.Tables["lxr"].Rows.Count>0)
				{
					txtkhbh.Text=dataset.Tables["lxr"].Rows[0]["客户编号"].ToString();
					txtkhmc.Text=dataset.Tables["lxr"].Rows[0]["客户名称"].ToString();
					txtkhzk.Text=dataset.Tables["lxr"].Rows[0]["客户折扣"].ToString();
					txtlxr.Text=dataset.Tables["lxr"].Rows[0]["联系人"].ToString();
					txtlxdh.Text=dataset.Tables["lxr"].Rows[0]["电话"].ToString();
					txtlxsj.Text=dataset.Tables["lxr"].Rows[0]["手机"].ToString();
					if(dataset.Tables["lxr"].Rows[0]["业务员"].ToString()!="")
						combywy.Text=ClassUser.UserName(dataset.Tables["lxr"].Rows[0]["业务员"].ToString());
				    txtkhmc.Enabled=false;
				    txtlxr.Enabled=false;
				    txtlxdh.Enabled=false;
				    txtlxsj.Enabled=false;
  				    txtkhmc.BackColor=Color.Yellow;
  				    txtlxr.BackColor=Color.Yellow;
  				    txtlxdh.BackColor=Color.Yellow;
  				    txtlxsj.BackColor=Color.Yellow;
				    if(txtkhzk.Text.Trim()=="") txtkhzk.Text="10";
				}

			}
		}

		/// <summary>
		/// Same as the mobile lookup, but matching the phone number exactly.
		/// </summary>
		private void txtlxdh_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				string sqlsj="select * from DPSCustomer where 电话='"+SqlStr(txtlxdh.Text.Trim())+"'";
				dbc.FillDataset(sqlsj,"dh",dataset);
				if(dataset.Tables["dh"].Rows.Count>0)
				{
					txtkhbh.Text=dataset.Tables["dh"].Rows[0]["客户编号"].ToString();
					txtkhmc.Text=dataset.Tables["dh"].Rows[0]["客户名称"].ToString();
					txtkhzk.Text=dataset.Tables["dh"].Rows[0]["客户折扣"].ToString();
					txtlxr.Text=dataset.Tables["dh"].Rows[0]["联系人"].ToString();
					txtlxdh.Text=dataset.Tables["dh"].Rows[0]["电话"].ToString();
					txtlxsj.Text=dataset.Tables["dh"].Rows[0]["手机"].ToString();
					if(dataset.Tables["dh"].Rows[0]["业务员"].ToString()!="")
						combywy.Text=ClassUser.UserName(dataset.Tables["dh"].Rows[0]["业务员"].ToString());
				    txtkhmc.Enabled=false;
				    txtlxr.Enabled=false;
				    txtlxdh.Enabled=false;
				    txtlxsj.Enabled=false;
  				    txtkhmc.BackColor=Color.Yellow;
  				    txtlxr.BackColor=Color.Yellow;
  				    txtlxdh.BackColor=Color.Yellow;
  				    txtlxsj.BackColor=Color.Yellow;
				    if(txtkhzk.Text.Trim()=="") txtkhzk.Text="10";
				}
			}
		}

		#endregion

		#region 收款单
		/// <summary>
		/// Enter in a material code box runs the same lookup as leaving it; other keys pass through
		/// unchanged.
		/// </summary>
		private void txtbh1_KeyPress(object sender, KeyPressEventArgs e)
		{

			if(e.KeyChar=='\r')
			{
				txtbh1_Validated(sender,e);
			}
		}

		private void txtbh2_KeyPress(object sender, KeyPressEventArgs e)
		{

			if(e.KeyChar=='\r')
			{
				txtbh2_Validated(sender,e);
			}
		}

		private void txtbh3_KeyPress(object sender, KeyPressEventArgs e)
		{

			if(e.KeyChar=='\r')
			{
				txtbh3_Validated(sender,e);
			}
		}

		private void txtbh4_KeyPress(object sender, KeyPressEventArgs e)
		{

			if(e.KeyChar=='\r')
			{
				txtbh4_Validated(sender,e);
			}
		}

		private void txtbh5_KeyPress(object sender, KeyPressEventArgs e)
		{

			if(e.KeyChar=='\r')
			{
				txtbh5_Validated(sender,e);
			}
		}

		private void txtbh6_KeyPress(object sender, KeyPressEventArgs e)
		{

			if(e.KeyChar=='\r')
			{
				txtbh6_Validated(sender,e);
			}
		}

		private void txtbh7_KeyPress(object sender, KeyPressEventArgs e)
		{

			if(e.KeyChar=='\r')
			{
				txtbh7_Validated(sender,e);
			}
		}

		private void txtbh8_KeyPress(object sender, KeyPressEventArgs e)
		{

			if(e.KeyChar=='\r')
			{
				txtbh8_Validated(sender,e);
			}
		}

		private void txtbh9_KeyPress(object sender, KeyPressEventArgs e)
		{

			if(e.KeyChar=='\r')
			{
				txtbh9_Validated(sender,e);
			}
		}

		private void txtbh10_KeyPress(object sender, KeyPressEventArgs e)
		{

			if(e.KeyChar=='\r')
			{
				txtbh10_Validated(sender,e);
			}
		}
		#endregion

		#region 打印随工单
		/// <summary>
		/// Opens the orientation menu next to the print button instead of printing directly.
		/// </summary>
		private void cmddy_Click(object sender, System.EventArgs e)
		{
			// The offset is relative to the button's top-left corner; 24 is the button's height,
			// so the menu opens just below it.
			Point point=new Point(10,24);
			contextMenuStrip1.Show(cmddy,point);
		}
		/// <summary>
		/// Builds the portrait print of the current order.
		/// </summary>
		private void 纵向1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string sqlzd=curgdid;
			dataset2=new DataSet();
			// Skips printing only when the order number is the text "0".
			if(sqlzd!="0")
			{
				dataset2.Clear();
				// Left join from the order view, so an order without lines still gives one row,
				// with empty detail columns.
				string sql="select VDPSSale.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 客户折扣, 业务员, 生产部门, 订单名称,  "
					+"交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 是否审核, 审核人, 票据类型,实结金额, 备注,"
					+"销售明细号, 材料编号,材料名称, 规格, 重量, 单位, 单价, 数量, 类别名称 from VDPSSale left join VDPSSaleDetail on VDPSSale.订单号=VDPSSaleDetail.订单号 where VDPSSale.订单号="+sqlzd;
				// The table name must match the DataMember set on the report below, or the report
				// finds no rows.
				dbc.FillDataset(sql,"DataSet1_VDPSSale",dataset2);
				SOLROTIA.ActiveReport.ActiveReportSaleOrder  dreport=new SOLROTIA.ActiveReport.ActiveReportSaleOrder("销售单","纵向");
				dreport.DataSource =dataset2;
				dreport.DataMember ="DataSet1_VDPSSale";
				// The report is generated before the viewer opens; the viewer only displays the
				// finished document and is owned by this form.
				dreport.Run();
				SOLROTIA.ActiveReport.ActiveReportViewer view=new SOLROTIA.ActiveReport.ActiveReportViewer();
				view.viewer1.Document=dreport.Document;
				view.Owner =this;
				view.Show(); 
			}
		}

		/// <summary>
		/// Identical to the portrait print except for the "横向" orientation argument passed to the
		/// report.
		/// </summary>
		private void 横向toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			string sqlzd=curgdid;
			dataset2=new DataSet();
			if(sqlzd!="0")
			{
				dataset2.Clear();
				string sql="select VDPSSale.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 客户折扣, 业务员, 生产部门, 订单名称,  "
					+"交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 是否审核, 审核人, 票据类型,实结金额, 备注,"
					+"销售明细号, 材料编号,材料名称, 规格, 重量, 单位, 单价, 数量, 类别名称 from VDPSSale left join VDPSSaleDetail on VDPSSale.订单号=VDPSSaleDetail.订单号 where VDPSSale.订单号="+sqlzd;
				dbc.FillDataset(sql,"DataSet1_VDPSSale",dataset2);
				SOLROTIA.ActiveReport.ActiveReportSaleOrder  dreport=new SOLROTIA.ActiveReport.ActiveReportSaleOrder("销售单","横向");
				dreport.DataSource =dataset2;
				dreport.DataMember ="DataSet1_VDPSSale";
				dreport.Run();
				SOLROTIA.ActiveReport.ActiveReportViewer view=new SOLROTIA.ActiveReport.ActiveReportViewer();
				view.viewer1.Document=dreport.Document;
				view.Owner =this;
				view.Show(); 
			}

		}
		#endregion

		#region 生产订单收款单
		/// <summary>
		/// Opens the payment form for the current order number, modelessly and owned by this form.
		/// </summary>
		private void cmdsk_Click(object sender, System.EventArgs e)
		{
			FormSalePayAdd form=new FormSalePayAdd(curgdid,"FormOrderAdd");
			form.Owner=this;			
			form.Show(); 
		}
		#endregion

		#region 根据客户名称自动查询资料
		// 根据客户名称自动查询资料
		private void txtkhmc_KeyPress(object sender, KeyPressEventArgs e)
		{
			// On Enter, finds customers whose name contains the typed text and fills the customer
			// block from the first match. '%' and '_' typed by the user still act as LIKE
			// wildcards, and without ORDER BY the row taken among several matches is not fixed.
			if(e.KeyChar=='\r')
			{
				string sqlsj="select * from DPSCustomer where 客户名称 like '%"+SqlStr(txtkhmc.Text.Trim())+"%'";
				dbc.FillDataset(sqlsj,"sj",dataset);
				if(dataset.Tables["sj"].Rows.Count>0)
				{
					txtkhbh.Text=dataset.Tables["sj"].Rows[0]["客户编号"].ToString();
					txtkhmc.Text=dataset.Tables["sj"].Rows[0]["客户名称"].ToString();
					txtkhzk.Text=dataset.Tables["sj"].Rows[0]["客户折扣"].ToString();
					txtlxr.Text=dataset.Tables["sj"].Rows[0]["联系人"].ToString();
					txtlxdh.Text=dataset.Tables["sj"].Rows[0]["电话"].ToString();
					txtlxsj.Text=dataset.Tables["sj"].Rows[0]["手机"].ToString();
					if(dataset.Tables["sj"].Rows[0]["业务员"].ToString()!="")
						combywy.Text=ClassUser.UserName(dataset.Tables["sj"].Rows[0]["业务员"].ToString());
				    txtkhmc.Enabled=false;
				    txtlxr.Enabled=false;
				    txtlxdh.Enabled=false;
				    txtlxsj.Enabled=false;
  				    txtkhmc.BackColor=Color.Yellow;
  				    txtlxr.BackColor=Color.Yellow;
  				    txtlxdh.BackColor=Color.Yellow;
  				    txtlxsj.BackColor=Color.Yellow;
				    if(txtkhzk.Text.Trim()=="") txtkhzk.Text="10";
				}
			}
		}
		#endregion

		#region 控件自己生成的
		/// <summary>
		/// Disposes the designer's component container, which owns the context menu and the
		/// tooltip, before the base form disposes its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Creates and lays out every control and wires the event handlers. Price, quantity and
		/// discount boxes get their initial Text before their TextChanged handlers are attached, so
		/// no ComputePrice runs during construction. Print and payment start disabled, the discount
		/// box is read-only, the 接单日期 picker and its label are hidden, and the payment button uses
		/// the print menu as its right-click menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtlxr = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.txtlxsj = new System.Windows.Forms.TextBox();
			this.txtlxdh = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.ckbauto = new System.Windows.Forms.CheckBox();
			this.txtbjzj = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.dtyqrq = new System.Windows.Forms.DateTimePicker();
			this.label38 = new System.Windows.Forms.Label();
			this.txtkhzk = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.txtkhbh = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.combpjlx = new System.Windows.Forms.ComboBox();
			this.combywy = new System.Windows.Forms.ComboBox();
			this.txtddmc = new System.Windows.Forms.TextBox();
			this.dtjhrq = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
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
			this.txtshzt = new System.Windows.Forms.TextBox();
			this.txtyjje = new System.Windows.Forms.TextBox();
			this.txtjzzt = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.txtshr = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdbc = new System.Windows.Forms.Button();
			this.cmdsh = new System.Windows.Forms.Button();
			this.cmddy = new System.Windows.Forms.Button();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.纵向1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.横向toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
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
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.dtjdrq = new System.Windows.Forms.DateTimePicker();
			this.label14 = new System.Windows.Forms.Label();
			this.cmdsk = new System.Windows.Forms.Button();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtlxr);
			this.groupBox3.Controls.Add(this.label50);
			this.groupBox3.Controls.Add(this.txtlxsj);
			this.groupBox3.Controls.Add(this.txtlxdh);
			this.groupBox3.Controls.Add(this.label48);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.ckbauto);
			this.groupBox3.Controls.Add(this.txtbjzj);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.dtyqrq);
			this.groupBox3.Controls.Add(this.label38);
			this.groupBox3.Controls.Add(this.txtkhzk);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label37);
			this.groupBox3.Controls.Add(this.txtkhbh);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.combpjlx);
			this.groupBox3.Controls.Add(this.combywy);
			this.groupBox3.Controls.Add(this.txtddmc);
			this.groupBox3.Controls.Add(this.dtjhrq);
			this.groupBox3.Controls.Add(this.label1);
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
			this.groupBox3.Location = new System.Drawing.Point(12, 11);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(726, 121);
			this.groupBox3.TabIndex = 304;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			// 
			// txtlxr
			// 
			this.txtlxr.BackColor = System.Drawing.SystemColors.Window;
			this.txtlxr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtlxr.Location = new System.Drawing.Point(438, 13);
			this.txtlxr.MaxLength = 20;
			this.txtlxr.Name = "txtlxr";
			this.txtlxr.Size = new System.Drawing.Size(96, 21);
			this.txtlxr.TabIndex = 216;
			this.txtlxr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlxr_KeyPress);
			// 
			// label50
			// 
			this.label50.ForeColor = System.Drawing.Color.Brown;
			this.label50.Location = new System.Drawing.Point(374, 14);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(48, 20);
			this.label50.TabIndex = 217;
			this.label50.Text = "联系人";
			this.label50.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtlxsj
			// 
			this.txtlxsj.BackColor = System.Drawing.SystemColors.Window;
			this.txtlxsj.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtlxsj.Location = new System.Drawing.Point(614, 38);
			this.txtlxsj.MaxLength = 20;
			this.txtlxsj.Name = "txtlxsj";
			this.txtlxsj.Size = new System.Drawing.Size(96, 21);
			this.txtlxsj.TabIndex = 215;
			this.txtlxsj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlxsj_KeyPress);
			// 
			// txtlxdh
			// 
			this.txtlxdh.BackColor = System.Drawing.SystemColors.Window;
			this.txtlxdh.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtlxdh.Location = new System.Drawing.Point(614, 14);
			this.txtlxdh.MaxLength = 20;
			this.txtlxdh.Name = "txtlxdh";
			this.txtlxdh.Size = new System.Drawing.Size(96, 21);
			this.txtlxdh.TabIndex = 213;
			this.txtlxdh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlxdh_KeyPress);
			// 
			// label48
			// 
			this.label48.ForeColor = System.Drawing.Color.Brown;
			this.label48.Location = new System.Drawing.Point(550, 14);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(56, 20);
			this.label48.TabIndex = 214;
			this.label48.Text = "联系电话";
			this.label48.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Brown;
			this.label7.Location = new System.Drawing.Point(550, 39);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 20);
			this.label7.TabIndex = 212;
			this.label7.Text = "联系手机";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// ckbauto
			// 
			this.ckbauto.AutoSize = true;
			this.ckbauto.Location = new System.Drawing.Point(179, 18);
			this.ckbauto.Name = "ckbauto";
			this.ckbauto.Size = new System.Drawing.Size(15, 14);
			this.ckbauto.TabIndex = 211;
			this.ckbauto.UseVisualStyleBackColor = true;
			this.ckbauto.CheckedChanged += new System.EventHandler(this.ckbauto_CheckedChanged);
			// 
			// txtbjzj
			// 
			this.txtbjzj.Location = new System.Drawing.Point(614, 63);
			this.txtbjzj.MaxLength = 14;
			this.txtbjzj.Name = "txtbjzj";
			this.txtbjzj.Size = new System.Drawing.Size(97, 21);
			this.txtbjzj.TabIndex = 15;
			this.txtbjzj.Text = "0";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(550, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 20);
			this.label3.TabIndex = 203;
			this.label3.Text = "报价总价";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtyqrq
			// 
			this.dtyqrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtyqrq.Location = new System.Drawing.Point(87, 89);
			this.dtyqrq.Name = "dtyqrq";
			this.dtyqrq.Size = new System.Drawing.Size(112, 21);
			this.dtyqrq.TabIndex = 13;
			this.dtyqrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(22, 90);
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
			this.txtkhzk.Location = new System.Drawing.Point(438, 38);
			this.txtkhzk.MaxLength = 20;
			this.txtkhzk.Name = "txtkhzk";
			this.txtkhzk.ReadOnly = true;
			this.txtkhzk.Size = new System.Drawing.Size(96, 21);
			this.txtkhzk.TabIndex = 3;
			this.txtkhzk.Text = "10";
			this.txtkhzk.TextChanged += new System.EventHandler(this.txtkhzk_TextChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(374, 39);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 20);
			this.label8.TabIndex = 199;
			this.label8.Text = "客户折扣";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label37
			// 
			this.label37.ForeColor = System.Drawing.Color.Brown;
			this.label37.Location = new System.Drawing.Point(210, 16);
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
			this.txtkhbh.Size = new System.Drawing.Size(86, 21);
			this.txtkhbh.TabIndex = 2;
			this.txtkhbh.Validated += new System.EventHandler(this.txtkhbh_Validated);
			this.txtkhbh.TextChanged += new System.EventHandler(this.txtkhbh_TextChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(209, 89);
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
			this.combpjlx.Location = new System.Drawing.Point(273, 89);
			this.combpjlx.Name = "combpjlx";
			this.combpjlx.Size = new System.Drawing.Size(95, 20);
			this.combpjlx.TabIndex = 17;
			// 
			// combywy
			// 
			this.combywy.Location = new System.Drawing.Point(272, 41);
			this.combywy.Name = "combywy";
			this.combywy.Size = new System.Drawing.Size(96, 20);
			this.combywy.TabIndex = 4;
			// 
			// txtddmc
			// 
			this.txtddmc.Location = new System.Drawing.Point(87, 40);
			this.txtddmc.MaxLength = 20;
			this.txtddmc.Name = "txtddmc";
			this.txtddmc.Size = new System.Drawing.Size(112, 21);
			this.txtddmc.TabIndex = 5;
			// 
			// dtjhrq
			// 
			this.dtjhrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtjhrq.Location = new System.Drawing.Point(87, 64);
			this.dtjhrq.Name = "dtjhrq";
			this.dtjhrq.Size = new System.Drawing.Size(112, 21);
			this.dtjhrq.TabIndex = 10;
			this.dtjhrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(23, 67);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 20);
			this.label1.TabIndex = 162;
			this.label1.Text = "交货日期";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtddzj
			// 
			this.txtddzj.Location = new System.Drawing.Point(438, 63);
			this.txtddzj.MaxLength = 14;
			this.txtddzj.Name = "txtddzj";
			this.txtddzj.Size = new System.Drawing.Size(96, 21);
			this.txtddzj.TabIndex = 14;
			this.txtddzj.Text = "0";
			this.txtddzj.TextChanged += new System.EventHandler(this.txtddzj_TextChanged);
			// 
			// label16
			// 
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Location = new System.Drawing.Point(376, 64);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(56, 20);
			this.label16.TabIndex = 141;
			this.label16.Text = "订单总价";
			this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(208, 63);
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
			this.combjhfs.Location = new System.Drawing.Point(273, 65);
			this.combjhfs.Name = "combjhfs";
			this.combjhfs.Size = new System.Drawing.Size(95, 20);
			this.combjhfs.TabIndex = 11;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(206, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 20);
			this.label2.TabIndex = 137;
			this.label2.Text = "业务员";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtkhmc
			// 
			this.txtkhmc.BackColor = System.Drawing.SystemColors.Window;
			this.txtkhmc.Location = new System.Drawing.Point(272, 16);
			this.txtkhmc.MaxLength = 20;
			this.txtkhmc.Name = "txtkhmc";
			this.txtkhmc.Size = new System.Drawing.Size(93, 21);
			this.txtkhmc.TabIndex = 2;
			this.txtkhmc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtkhmc_KeyPress);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(23, 41);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 20);
			this.label21.TabIndex = 104;
			this.label21.Text = "订单名称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(438, 89);
			this.txtbz.MaxLength = 100;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(272, 21);
			this.txtbz.TabIndex = 18;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(376, 89);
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
			// txtshzt
			// 
			this.txtshzt.BackColor = System.Drawing.SystemColors.Info;
			this.txtshzt.Location = new System.Drawing.Point(89, 20);
			this.txtshzt.MaxLength = 20;
			this.txtshzt.Name = "txtshzt";
			this.txtshzt.ReadOnly = true;
			this.txtshzt.Size = new System.Drawing.Size(94, 21);
			this.txtshzt.TabIndex = 225;
			// 
			// txtyjje
			// 
			this.txtyjje.BackColor = System.Drawing.SystemColors.Info;
			this.txtyjje.Location = new System.Drawing.Point(618, 18);
			this.txtyjje.MaxLength = 20;
			this.txtyjje.Name = "txtyjje";
			this.txtyjje.ReadOnly = true;
			this.txtyjje.Size = new System.Drawing.Size(94, 21);
			this.txtyjje.TabIndex = 224;
			// 
			// txtjzzt
			// 
			this.txtjzzt.BackColor = System.Drawing.SystemColors.Info;
			this.txtjzzt.Location = new System.Drawing.Point(435, 19);
			this.txtjzzt.MaxLength = 20;
			this.txtjzzt.Name = "txtjzzt";
			this.txtjzzt.ReadOnly = true;
			this.txtjzzt.Size = new System.Drawing.Size(94, 21);
			this.txtjzzt.TabIndex = 222;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtshzt);
			this.groupBox2.Controls.Add(this.txtyjje);
			this.groupBox2.Controls.Add(this.txtjzzt);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.txtshr);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Location = new System.Drawing.Point(12, 390);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(726, 52);
			this.groupBox2.TabIndex = 306;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "订单状态(只读,不能在此直接修改)";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(24, 17);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(56, 20);
			this.label19.TabIndex = 210;
			this.label19.Text = "审核状态";
			this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(376, 16);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(56, 20);
			this.label25.TabIndex = 198;
			this.label25.Text = "结账状态";
			this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(548, 16);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(64, 20);
			this.label20.TabIndex = 192;
			this.label20.Text = "已结金额";
			this.label20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtshr
			// 
			this.txtshr.BackColor = System.Drawing.SystemColors.Info;
			this.txtshr.Location = new System.Drawing.Point(268, 20);
			this.txtshr.MaxLength = 20;
			this.txtshr.Name = "txtshr";
			this.txtshr.ReadOnly = true;
			this.txtshr.Size = new System.Drawing.Size(94, 21);
			this.txtshr.TabIndex = 15;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(203, 19);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(50, 20);
			this.label4.TabIndex = 195;
			this.label4.Text = "审核人";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// cmdbc
			// 
			this.cmdbc.Location = new System.Drawing.Point(78, 461);
			this.cmdbc.Name = "cmdbc";
			this.cmdbc.Size = new System.Drawing.Size(88, 24);
			this.cmdbc.TabIndex = 307;
			this.cmdbc.Text = "添加";
			this.cmdbc.Click += new System.EventHandler(this.cmdbc_Click);
			// 
			// cmdsh
			// 
			this.cmdsh.Location = new System.Drawing.Point(249, 461);
			this.cmdsh.Name = "cmdsh";
			this.cmdsh.Size = new System.Drawing.Size(80, 24);
			this.cmdsh.TabIndex = 308;
			this.cmdsh.Text = "审核";
			this.cmdsh.Click += new System.EventHandler(this.cmdsh_Click);
			// 
			// cmddy
			// 
			this.cmddy.Enabled = false;
			this.cmddy.Location = new System.Drawing.Point(412, 461);
			this.cmddy.Name = "cmddy";
			this.cmddy.Size = new System.Drawing.Size(88, 24);
			this.cmddy.TabIndex = 309;
			this.cmddy.Text = "打印";
			this.cmddy.Click += new System.EventHandler(this.cmddy_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.纵向1ToolStripMenuItem,
            this.横向toolStripMenuItem1});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(95, 48);
			// 
			// 纵向1ToolStripMenuItem
			// 
			this.纵向1ToolStripMenuItem.Name = "纵向1ToolStripMenuItem";
			this.纵向1ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
			this.纵向1ToolStripMenuItem.Text = "纵向";
			this.纵向1ToolStripMenuItem.Click += new System.EventHandler(this.纵向1ToolStripMenuItem_Click);
			// 
			// 横向toolStripMenuItem1
			// 
			this.横向toolStripMenuItem1.Name = "横向toolStripMenuItem1";
			this.横向toolStripMenuItem1.Size = new System.Drawing.Size(94, 22);
			this.横向toolStripMenuItem1.Text = "横向";
			this.横向toolStripMenuItem1.Click += new System.EventHandler(this.横向toolStripMenuItem1_Click);
			// 
			// groupBox1
			// 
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
			this.groupBox1.Location = new System.Drawing.Point(12, 138);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(726, 246);
			this.groupBox1.TabIndex = 310;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "订单细节(如果没有订单细节,生产调度无法看到订单号)";
			// 
			// txtbh10
			// 
			this.txtbh10.Location = new System.Drawing.Point(68, 221);
			this.txtbh10.Name = "txtbh10";
			this.txtbh10.Size = new System.Drawing.Size(60, 20);
			this.txtbh10.TabIndex = 191;
			this.txtbh10.Validated += new System.EventHandler(this.txtbh10_Validated);
			this.txtbh10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh10_KeyPress);
			// 
			// txtbh9
			// 
			this.txtbh9.Location = new System.Drawing.Point(68, 198);
			this.txtbh9.Name = "txtbh9";
			this.txtbh9.Size = new System.Drawing.Size(60, 20);
			this.txtbh9.TabIndex = 181;
			this.txtbh9.Validated += new System.EventHandler(this.txtbh9_Validated);
			this.txtbh9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh9_KeyPress);
			// 
			// txtbh8
			// 
			this.txtbh8.Location = new System.Drawing.Point(68, 175);
			this.txtbh8.Name = "txtbh8";
			this.txtbh8.Size = new System.Drawing.Size(60, 20);
			this.txtbh8.TabIndex = 171;
			this.txtbh8.Validated += new System.EventHandler(this.txtbh8_Validated);
			this.txtbh8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh8_KeyPress);
			// 
			// txtbh7
			// 
			this.txtbh7.Location = new System.Drawing.Point(68, 153);
			this.txtbh7.Name = "txtbh7";
			this.txtbh7.Size = new System.Drawing.Size(60, 20);
			this.txtbh7.TabIndex = 161;
			this.txtbh7.Validated += new System.EventHandler(this.txtbh7_Validated);
			this.txtbh7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh7_KeyPress);
			// 
			// txtbh6
			// 
			this.txtbh6.Location = new System.Drawing.Point(68, 130);
			this.txtbh6.Name = "txtbh6";
			this.txtbh6.Size = new System.Drawing.Size(60, 20);
			this.txtbh6.TabIndex = 151;
			this.txtbh6.Validated += new System.EventHandler(this.txtbh6_Validated);
			this.txtbh6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh6_KeyPress);
			// 
			// txtbh5
			// 
			this.txtbh5.Location = new System.Drawing.Point(68, 106);
			this.txtbh5.Name = "txtbh5";
			this.txtbh5.Size = new System.Drawing.Size(60, 20);
			this.txtbh5.TabIndex = 141;
			this.txtbh5.Validated += new System.EventHandler(this.txtbh5_Validated);
			this.txtbh5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh5_KeyPress);
			// 
			// txtbh4
			// 
			this.txtbh4.Location = new System.Drawing.Point(68, 83);
			this.txtbh4.Name = "txtbh4";
			this.txtbh4.Size = new System.Drawing.Size(60, 20);
			this.txtbh4.TabIndex = 131;
			this.txtbh4.Validated += new System.EventHandler(this.txtbh4_Validated);
			this.txtbh4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh4_KeyPress);
			// 
			// txtbh3
			// 
			this.txtbh3.Location = new System.Drawing.Point(68, 61);
			this.txtbh3.Name = "txtbh3";
			this.txtbh3.Size = new System.Drawing.Size(60, 20);
			this.txtbh3.TabIndex = 121;
			this.txtbh3.Validated += new System.EventHandler(this.txtbh3_Validated);
			this.txtbh3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh3_KeyPress);
			// 
			// txtbh2
			// 
			this.txtbh2.Location = new System.Drawing.Point(68, 39);
			this.txtbh2.Name = "txtbh2";
			this.txtbh2.Size = new System.Drawing.Size(60, 20);
			this.txtbh2.TabIndex = 111;
			this.txtbh2.Validated += new System.EventHandler(this.txtbh2_Validated);
			this.txtbh2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh2_KeyPress);
			// 
			// txtbh1
			// 
			this.txtbh1.Location = new System.Drawing.Point(68, 16);
			this.txtbh1.Name = "txtbh1";
			this.txtbh1.Size = new System.Drawing.Size(60, 20);
			this.txtbh1.TabIndex = 101;
			this.txtbh1.Validated += new System.EventHandler(this.txtbh1_Validated);
			this.txtbh1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbh1_KeyPress);
			// 
			// cmdbh10
			// 
			this.cmdbh10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdbh10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdbh10.Location = new System.Drawing.Point(23, 222);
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
			this.cmdbh9.Location = new System.Drawing.Point(23, 199);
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
			this.cmdbh8.Location = new System.Drawing.Point(23, 176);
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
			this.cmdbh7.Location = new System.Drawing.Point(23, 153);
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
			this.cmdbh6.Location = new System.Drawing.Point(23, 130);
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
			this.cmdbh5.Location = new System.Drawing.Point(23, 107);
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
			this.cmdbh4.Location = new System.Drawing.Point(23, 84);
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
			this.cmdbh3.Location = new System.Drawing.Point(23, 61);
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
			this.cmdbh2.Location = new System.Drawing.Point(23, 38);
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
			this.cmdbh1.Location = new System.Drawing.Point(23, 15);
			this.cmdbh1.Name = "cmdbh1";
			this.cmdbh1.Size = new System.Drawing.Size(39, 22);
			this.cmdbh1.TabIndex = 100;
			this.cmdbh1.Text = "编号";
			this.cmdbh1.Click += new System.EventHandler(this.cmdbh1_Click);
			// 
			// ckbdz10
			// 
			this.ckbdz10.AutoSize = true;
			this.ckbdz10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbdz10.Location = new System.Drawing.Point(571, 224);
			this.ckbdz10.Name = "ckbdz10";
			this.ckbdz10.Size = new System.Drawing.Size(48, 16);
			this.ckbdz10.TabIndex = 197;
			this.ckbdz10.Text = "打折";
			this.ckbdz10.UseVisualStyleBackColor = true;
			this.ckbdz10.CheckedChanged += new System.EventHandler(this.ckbdz10_CheckedChanged);
			// 
			// ckbdz9
			// 
			this.ckbdz9.AutoSize = true;
			this.ckbdz9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbdz9.Location = new System.Drawing.Point(571, 203);
			this.ckbdz9.Name = "ckbdz9";
			this.ckbdz9.Size = new System.Drawing.Size(48, 16);
			this.ckbdz9.TabIndex = 187;
			this.ckbdz9.Text = "打折";
			this.ckbdz9.UseVisualStyleBackColor = true;
			this.ckbdz9.CheckedChanged += new System.EventHandler(this.ckbdz9_CheckedChanged);
			// 
			// ckbdz8
			// 
			this.ckbdz8.AutoSize = true;
			this.ckbdz8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbdz8.Location = new System.Drawing.Point(571, 179);
			this.ckbdz8.Name = "ckbdz8";
			this.ckbdz8.Size = new System.Drawing.Size(48, 16);
			this.ckbdz8.TabIndex = 177;
			this.ckbdz8.Text = "打折";
			this.ckbdz8.UseVisualStyleBackColor = true;
			this.ckbdz8.CheckedChanged += new System.EventHandler(this.ckbdz8_CheckedChanged);
			// 
			// ckbdz7
			// 
			this.ckbdz7.AutoSize = true;
			this.ckbdz7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbdz7.Location = new System.Drawing.Point(571, 155);
			this.ckbdz7.Name = "ckbdz7";
			this.ckbdz7.Size = new System.Drawing.Size(48, 16);
			this.ckbdz7.TabIndex = 167;
			this.ckbdz7.Text = "打折";
			this.ckbdz7.UseVisualStyleBackColor = true;
			this.ckbdz7.CheckedChanged += new System.EventHandler(this.ckbdz7_CheckedChanged);
			// 
			// ckbdz6
			// 
			this.ckbdz6.AutoSize = true;
			this.ckbdz6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbdz6.Location = new System.Drawing.Point(571, 133);
			this.ckbdz6.Name = "ckbdz6";
			this.ckbdz6.Size = new System.Drawing.Size(48, 16);
			this.ckbdz6.TabIndex = 157;
			this.ckbdz6.Text = "打折";
			this.ckbdz6.UseVisualStyleBackColor = true;
			this.ckbdz6.CheckedChanged += new System.EventHandler(this.ckbdz6_CheckedChanged);
			// 
			// ckbdz5
			// 
			this.ckbdz5.AutoSize = true;
			this.ckbdz5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbdz5.Location = new System.Drawing.Point(571, 112);
			this.ckbdz5.Name = "ckbdz5";
			this.ckbdz5.Size = new System.Drawing.Size(48, 16);
			this.ckbdz5.TabIndex = 147;
			this.ckbdz5.Text = "打折";
			this.ckbdz5.UseVisualStyleBackColor = true;
			this.ckbdz5.CheckedChanged += new System.EventHandler(this.ckbdz5_CheckedChanged);
			// 
			// ckbdz4
			// 
			this.ckbdz4.AutoSize = true;
			this.ckbdz4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbdz4.Location = new System.Drawing.Point(571, 88);
			this.ckbdz4.Name = "ckbdz4";
			this.ckbdz4.Size = new System.Drawing.Size(48, 16);
			this.ckbdz4.TabIndex = 137;
			this.ckbdz4.Text = "打折";
			this.ckbdz4.UseVisualStyleBackColor = true;
			this.ckbdz4.CheckedChanged += new System.EventHandler(this.ckbdz4_CheckedChanged);
			// 
			// ckbdz3
			// 
			this.ckbdz3.AutoSize = true;
			this.ckbdz3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbdz3.Location = new System.Drawing.Point(571, 64);
			this.ckbdz3.Name = "ckbdz3";
			this.ckbdz3.Size = new System.Drawing.Size(48, 16);
			this.ckbdz3.TabIndex = 127;
			this.ckbdz3.Text = "打折";
			this.ckbdz3.UseVisualStyleBackColor = true;
			this.ckbdz3.CheckedChanged += new System.EventHandler(this.ckbdz3_CheckedChanged);
			// 
			// ckbdz2
			// 
			this.ckbdz2.AutoSize = true;
			this.ckbdz2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbdz2.Location = new System.Drawing.Point(571, 41);
			this.ckbdz2.Name = "ckbdz2";
			this.ckbdz2.Size = new System.Drawing.Size(48, 16);
			this.ckbdz2.TabIndex = 117;
			this.ckbdz2.Text = "打折";
			this.ckbdz2.UseVisualStyleBackColor = true;
			this.ckbdz2.CheckedChanged += new System.EventHandler(this.ckbdz2_CheckedChanged);
			// 
			// ckbdz1
			// 
			this.ckbdz1.AutoSize = true;
			this.ckbdz1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbdz1.Location = new System.Drawing.Point(571, 20);
			this.ckbdz1.Name = "ckbdz1";
			this.ckbdz1.Size = new System.Drawing.Size(48, 16);
			this.ckbdz1.TabIndex = 107;
			this.ckbdz1.Text = "打折";
			this.ckbdz1.UseVisualStyleBackColor = true;
			this.ckbdz1.CheckedChanged += new System.EventHandler(this.ckbdz1_CheckedChanged);
			// 
			// txtdj10
			// 
			this.txtdj10.Location = new System.Drawing.Point(505, 221);
			this.txtdj10.MaxLength = 20;
			this.txtdj10.Name = "txtdj10";
			this.txtdj10.Size = new System.Drawing.Size(60, 21);
			this.txtdj10.TabIndex = 196;
			this.txtdj10.Text = "0";
			this.txtdj10.TextChanged += new System.EventHandler(this.txtdj10_TextChanged);
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(470, 220);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(29, 20);
			this.label55.TabIndex = 324;
			this.label55.Text = "单价";
			this.label55.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj9
			// 
			this.txtdj9.Location = new System.Drawing.Point(505, 198);
			this.txtdj9.MaxLength = 20;
			this.txtdj9.Name = "txtdj9";
			this.txtdj9.Size = new System.Drawing.Size(60, 21);
			this.txtdj9.TabIndex = 186;
			this.txtdj9.Text = "0";
			this.txtdj9.TextChanged += new System.EventHandler(this.txtdj9_TextChanged);
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(470, 197);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(29, 20);
			this.label56.TabIndex = 323;
			this.label56.Text = "单价";
			this.label56.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj8
			// 
			this.txtdj8.Location = new System.Drawing.Point(505, 175);
			this.txtdj8.MaxLength = 20;
			this.txtdj8.Name = "txtdj8";
			this.txtdj8.Size = new System.Drawing.Size(60, 21);
			this.txtdj8.TabIndex = 176;
			this.txtdj8.Text = "0";
			this.txtdj8.TextChanged += new System.EventHandler(this.txtdj8_TextChanged);
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(470, 174);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(29, 20);
			this.label57.TabIndex = 322;
			this.label57.Text = "单价";
			this.label57.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj7
			// 
			this.txtdj7.Location = new System.Drawing.Point(505, 153);
			this.txtdj7.MaxLength = 20;
			this.txtdj7.Name = "txtdj7";
			this.txtdj7.Size = new System.Drawing.Size(60, 21);
			this.txtdj7.TabIndex = 166;
			this.txtdj7.Text = "0";
			this.txtdj7.TextChanged += new System.EventHandler(this.txtdj7_TextChanged);
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(470, 152);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(29, 20);
			this.label58.TabIndex = 321;
			this.label58.Text = "单价";
			this.label58.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl10
			// 
			this.txtsl10.Location = new System.Drawing.Point(666, 220);
			this.txtsl10.MaxLength = 20;
			this.txtsl10.Name = "txtsl10";
			this.txtsl10.Size = new System.Drawing.Size(45, 21);
			this.txtsl10.TabIndex = 198;
			this.txtsl10.Text = "0";
			this.txtsl10.TextChanged += new System.EventHandler(this.txtsl10_TextChanged);
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(631, 219);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(29, 20);
			this.label59.TabIndex = 320;
			this.label59.Text = "数量";
			this.label59.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg10
			// 
			this.combgg10.Location = new System.Drawing.Point(268, 220);
			this.combgg10.Name = "combgg10";
			this.combgg10.Size = new System.Drawing.Size(58, 20);
			this.combgg10.TabIndex = 193;
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(235, 218);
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
			this.combdsm10.Location = new System.Drawing.Point(400, 221);
			this.combdsm10.Name = "combdsm10";
			this.combdsm10.Size = new System.Drawing.Size(63, 20);
			this.combdsm10.TabIndex = 195;
			// 
			// combys10
			// 
			this.combys10.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys10.Location = new System.Drawing.Point(332, 221);
			this.combys10.Name = "combys10";
			this.combys10.Size = new System.Drawing.Size(62, 20);
			this.combys10.TabIndex = 194;
			// 
			// combcpmc10
			// 
			this.combcpmc10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcpmc10.Location = new System.Drawing.Point(171, 220);
			this.combcpmc10.Name = "combcpmc10";
			this.combcpmc10.Size = new System.Drawing.Size(58, 20);
			this.combcpmc10.TabIndex = 192;
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(134, 218);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(31, 20);
			this.label61.TabIndex = 318;
			this.label61.Text = "名称";
			this.label61.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl9
			// 
			this.txtsl9.Location = new System.Drawing.Point(666, 197);
			this.txtsl9.MaxLength = 20;
			this.txtsl9.Name = "txtsl9";
			this.txtsl9.Size = new System.Drawing.Size(45, 21);
			this.txtsl9.TabIndex = 188;
			this.txtsl9.Text = "0";
			this.txtsl9.TextChanged += new System.EventHandler(this.txtsl9_TextChanged);
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(631, 196);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(29, 20);
			this.label62.TabIndex = 317;
			this.label62.Text = "数量";
			this.label62.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg9
			// 
			this.combgg9.Location = new System.Drawing.Point(268, 197);
			this.combgg9.Name = "combgg9";
			this.combgg9.Size = new System.Drawing.Size(58, 20);
			this.combgg9.TabIndex = 183;
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(235, 195);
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
			this.combdsm9.Location = new System.Drawing.Point(400, 198);
			this.combdsm9.Name = "combdsm9";
			this.combdsm9.Size = new System.Drawing.Size(63, 20);
			this.combdsm9.TabIndex = 185;
			// 
			// combys9
			// 
			this.combys9.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys9.Location = new System.Drawing.Point(332, 198);
			this.combys9.Name = "combys9";
			this.combys9.Size = new System.Drawing.Size(62, 20);
			this.combys9.TabIndex = 184;
			// 
			// combcpmc9
			// 
			this.combcpmc9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcpmc9.Location = new System.Drawing.Point(171, 197);
			this.combcpmc9.Name = "combcpmc9";
			this.combcpmc9.Size = new System.Drawing.Size(58, 20);
			this.combcpmc9.TabIndex = 182;
			// 
			// label64
			// 
			this.label64.Location = new System.Drawing.Point(134, 195);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(31, 20);
			this.label64.TabIndex = 315;
			this.label64.Text = "名称";
			this.label64.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl8
			// 
			this.txtsl8.Location = new System.Drawing.Point(666, 174);
			this.txtsl8.MaxLength = 20;
			this.txtsl8.Name = "txtsl8";
			this.txtsl8.Size = new System.Drawing.Size(45, 21);
			this.txtsl8.TabIndex = 178;
			this.txtsl8.Text = "0";
			this.txtsl8.TextChanged += new System.EventHandler(this.txtsl8_TextChanged);
			// 
			// label65
			// 
			this.label65.Location = new System.Drawing.Point(631, 173);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(29, 20);
			this.label65.TabIndex = 314;
			this.label65.Text = "数量";
			this.label65.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg8
			// 
			this.combgg8.Location = new System.Drawing.Point(268, 174);
			this.combgg8.Name = "combgg8";
			this.combgg8.Size = new System.Drawing.Size(58, 20);
			this.combgg8.TabIndex = 173;
			// 
			// label66
			// 
			this.label66.Location = new System.Drawing.Point(235, 172);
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
			this.combdsm8.Location = new System.Drawing.Point(400, 175);
			this.combdsm8.Name = "combdsm8";
			this.combdsm8.Size = new System.Drawing.Size(63, 20);
			this.combdsm8.TabIndex = 175;
			// 
			// combys8
			// 
			this.combys8.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys8.Location = new System.Drawing.Point(332, 175);
			this.combys8.Name = "combys8";
			this.combys8.Size = new System.Drawing.Size(62, 20);
			this.combys8.TabIndex = 174;
			// 
			// combcpmc8
			// 
			this.combcpmc8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcpmc8.Location = new System.Drawing.Point(171, 174);
			this.combcpmc8.Name = "combcpmc8";
			this.combcpmc8.Size = new System.Drawing.Size(58, 20);
			this.combcpmc8.TabIndex = 172;
			// 
			// label67
			// 
			this.label67.Location = new System.Drawing.Point(134, 172);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(31, 20);
			this.label67.TabIndex = 312;
			this.label67.Text = "名称";
			this.label67.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl7
			// 
			this.txtsl7.Location = new System.Drawing.Point(666, 152);
			this.txtsl7.MaxLength = 20;
			this.txtsl7.Name = "txtsl7";
			this.txtsl7.Size = new System.Drawing.Size(45, 21);
			this.txtsl7.TabIndex = 168;
			this.txtsl7.Text = "0";
			this.txtsl7.TextChanged += new System.EventHandler(this.txtsl7_TextChanged);
			// 
			// label68
			// 
			this.label68.Location = new System.Drawing.Point(631, 151);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(29, 20);
			this.label68.TabIndex = 311;
			this.label68.Text = "数量";
			this.label68.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg7
			// 
			this.combgg7.Location = new System.Drawing.Point(268, 152);
			this.combgg7.Name = "combgg7";
			this.combgg7.Size = new System.Drawing.Size(58, 20);
			this.combgg7.TabIndex = 163;
			// 
			// label69
			// 
			this.label69.Location = new System.Drawing.Point(235, 150);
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
			this.combdsm7.Location = new System.Drawing.Point(400, 153);
			this.combdsm7.Name = "combdsm7";
			this.combdsm7.Size = new System.Drawing.Size(63, 20);
			this.combdsm7.TabIndex = 165;
			// 
			// combys7
			// 
			this.combys7.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys7.Location = new System.Drawing.Point(332, 153);
			this.combys7.Name = "combys7";
			this.combys7.Size = new System.Drawing.Size(62, 20);
			this.combys7.TabIndex = 164;
			// 
			// combcpmc7
			// 
			this.combcpmc7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcpmc7.Location = new System.Drawing.Point(171, 152);
			this.combcpmc7.Name = "combcpmc7";
			this.combcpmc7.Size = new System.Drawing.Size(58, 20);
			this.combcpmc7.TabIndex = 162;
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(134, 150);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(31, 20);
			this.label70.TabIndex = 309;
			this.label70.Text = "名称";
			this.label70.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj6
			// 
			this.txtdj6.Location = new System.Drawing.Point(505, 130);
			this.txtdj6.MaxLength = 20;
			this.txtdj6.Name = "txtdj6";
			this.txtdj6.Size = new System.Drawing.Size(60, 21);
			this.txtdj6.TabIndex = 156;
			this.txtdj6.Text = "0";
			this.txtdj6.TextChanged += new System.EventHandler(this.txtdj6_TextChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(470, 129);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(29, 20);
			this.label9.TabIndex = 266;
			this.label9.Text = "单价";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj5
			// 
			this.txtdj5.Location = new System.Drawing.Point(505, 107);
			this.txtdj5.MaxLength = 20;
			this.txtdj5.Name = "txtdj5";
			this.txtdj5.Size = new System.Drawing.Size(60, 21);
			this.txtdj5.TabIndex = 146;
			this.txtdj5.Text = "0";
			this.txtdj5.TextChanged += new System.EventHandler(this.txtdj5_TextChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(470, 106);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 20);
			this.label15.TabIndex = 264;
			this.label15.Text = "单价";
			this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj4
			// 
			this.txtdj4.Location = new System.Drawing.Point(505, 84);
			this.txtdj4.MaxLength = 20;
			this.txtdj4.Name = "txtdj4";
			this.txtdj4.Size = new System.Drawing.Size(60, 21);
			this.txtdj4.TabIndex = 136;
			this.txtdj4.Text = "0";
			this.txtdj4.TextChanged += new System.EventHandler(this.txtdj4_TextChanged);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(470, 83);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(29, 20);
			this.label27.TabIndex = 262;
			this.label27.Text = "单价";
			this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj3
			// 
			this.txtdj3.Location = new System.Drawing.Point(505, 62);
			this.txtdj3.MaxLength = 20;
			this.txtdj3.Name = "txtdj3";
			this.txtdj3.Size = new System.Drawing.Size(60, 21);
			this.txtdj3.TabIndex = 126;
			this.txtdj3.Text = "0";
			this.txtdj3.TextChanged += new System.EventHandler(this.txtdj3_TextChanged);
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(470, 61);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(29, 20);
			this.label28.TabIndex = 260;
			this.label28.Text = "单价";
			this.label28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj2
			// 
			this.txtdj2.Location = new System.Drawing.Point(505, 40);
			this.txtdj2.MaxLength = 20;
			this.txtdj2.Name = "txtdj2";
			this.txtdj2.Size = new System.Drawing.Size(60, 21);
			this.txtdj2.TabIndex = 116;
			this.txtdj2.Text = "0";
			this.txtdj2.TextChanged += new System.EventHandler(this.txtdj2_TextChanged);
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(470, 39);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(29, 20);
			this.label32.TabIndex = 258;
			this.label32.Text = "单价";
			this.label32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdj1
			// 
			this.txtdj1.Location = new System.Drawing.Point(505, 18);
			this.txtdj1.MaxLength = 20;
			this.txtdj1.Name = "txtdj1";
			this.txtdj1.Size = new System.Drawing.Size(60, 21);
			this.txtdj1.TabIndex = 106;
			this.txtdj1.Text = "0";
			this.txtdj1.TextChanged += new System.EventHandler(this.txtdj1_TextChanged);
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(470, 17);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(29, 20);
			this.label33.TabIndex = 256;
			this.label33.Text = "单价";
			this.label33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl6
			// 
			this.txtsl6.Location = new System.Drawing.Point(666, 129);
			this.txtsl6.MaxLength = 20;
			this.txtsl6.Name = "txtsl6";
			this.txtsl6.Size = new System.Drawing.Size(45, 21);
			this.txtsl6.TabIndex = 158;
			this.txtsl6.Text = "0";
			this.txtsl6.TextChanged += new System.EventHandler(this.txtsl6_TextChanged);
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(631, 128);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(29, 20);
			this.label45.TabIndex = 254;
			this.label45.Text = "数量";
			this.label45.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg6
			// 
			this.combgg6.Location = new System.Drawing.Point(268, 129);
			this.combgg6.Name = "combgg6";
			this.combgg6.Size = new System.Drawing.Size(58, 20);
			this.combgg6.TabIndex = 153;
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(235, 127);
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
			this.combdsm6.Location = new System.Drawing.Point(400, 130);
			this.combdsm6.Name = "combdsm6";
			this.combdsm6.Size = new System.Drawing.Size(63, 20);
			this.combdsm6.TabIndex = 155;
			// 
			// combys6
			// 
			this.combys6.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys6.Location = new System.Drawing.Point(332, 130);
			this.combys6.Name = "combys6";
			this.combys6.Size = new System.Drawing.Size(62, 20);
			this.combys6.TabIndex = 154;
			// 
			// combcpmc6
			// 
			this.combcpmc6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcpmc6.Location = new System.Drawing.Point(171, 129);
			this.combcpmc6.Name = "combcpmc6";
			this.combcpmc6.Size = new System.Drawing.Size(58, 20);
			this.combcpmc6.TabIndex = 152;
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(134, 127);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(31, 20);
			this.label49.TabIndex = 245;
			this.label49.Text = "名称";
			this.label49.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl5
			// 
			this.txtsl5.Location = new System.Drawing.Point(666, 106);
			this.txtsl5.MaxLength = 20;
			this.txtsl5.Name = "txtsl5";
			this.txtsl5.Size = new System.Drawing.Size(45, 21);
			this.txtsl5.TabIndex = 148;
			this.txtsl5.Text = "0";
			this.txtsl5.TextChanged += new System.EventHandler(this.txtsl5_TextChanged);
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(631, 105);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(29, 20);
			this.label40.TabIndex = 244;
			this.label40.Text = "数量";
			this.label40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg5
			// 
			this.combgg5.Location = new System.Drawing.Point(268, 106);
			this.combgg5.Name = "combgg5";
			this.combgg5.Size = new System.Drawing.Size(58, 20);
			this.combgg5.TabIndex = 143;
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(235, 104);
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
			this.combdsm5.Location = new System.Drawing.Point(400, 107);
			this.combdsm5.Name = "combdsm5";
			this.combdsm5.Size = new System.Drawing.Size(63, 20);
			this.combdsm5.TabIndex = 145;
			// 
			// combys5
			// 
			this.combys5.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys5.Location = new System.Drawing.Point(332, 107);
			this.combys5.Name = "combys5";
			this.combys5.Size = new System.Drawing.Size(62, 20);
			this.combys5.TabIndex = 144;
			// 
			// combcpmc5
			// 
			this.combcpmc5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcpmc5.Location = new System.Drawing.Point(171, 106);
			this.combcpmc5.Name = "combcpmc5";
			this.combcpmc5.Size = new System.Drawing.Size(58, 20);
			this.combcpmc5.TabIndex = 142;
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(134, 104);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(31, 20);
			this.label44.TabIndex = 235;
			this.label44.Text = "名称";
			this.label44.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl4
			// 
			this.txtsl4.Location = new System.Drawing.Point(666, 83);
			this.txtsl4.MaxLength = 20;
			this.txtsl4.Name = "txtsl4";
			this.txtsl4.Size = new System.Drawing.Size(45, 21);
			this.txtsl4.TabIndex = 138;
			this.txtsl4.Text = "0";
			this.txtsl4.TextChanged += new System.EventHandler(this.txtsl4_TextChanged);
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(631, 82);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(29, 20);
			this.label35.TabIndex = 234;
			this.label35.Text = "数量";
			this.label35.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg4
			// 
			this.combgg4.Location = new System.Drawing.Point(268, 83);
			this.combgg4.Name = "combgg4";
			this.combgg4.Size = new System.Drawing.Size(58, 20);
			this.combgg4.TabIndex = 133;
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(235, 81);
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
			this.combdsm4.Location = new System.Drawing.Point(400, 84);
			this.combdsm4.Name = "combdsm4";
			this.combdsm4.Size = new System.Drawing.Size(63, 20);
			this.combdsm4.TabIndex = 135;
			// 
			// combys4
			// 
			this.combys4.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys4.Location = new System.Drawing.Point(332, 84);
			this.combys4.Name = "combys4";
			this.combys4.Size = new System.Drawing.Size(62, 20);
			this.combys4.TabIndex = 134;
			// 
			// combcpmc4
			// 
			this.combcpmc4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcpmc4.Location = new System.Drawing.Point(171, 83);
			this.combcpmc4.Name = "combcpmc4";
			this.combcpmc4.Size = new System.Drawing.Size(58, 20);
			this.combcpmc4.TabIndex = 132;
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(134, 81);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(31, 20);
			this.label39.TabIndex = 225;
			this.label39.Text = "名称";
			this.label39.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl3
			// 
			this.txtsl3.Location = new System.Drawing.Point(666, 61);
			this.txtsl3.MaxLength = 20;
			this.txtsl3.Name = "txtsl3";
			this.txtsl3.Size = new System.Drawing.Size(45, 21);
			this.txtsl3.TabIndex = 128;
			this.txtsl3.Text = "0";
			this.txtsl3.TextChanged += new System.EventHandler(this.txtsl3_TextChanged);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(631, 60);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(29, 20);
			this.label30.TabIndex = 224;
			this.label30.Text = "数量";
			this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg3
			// 
			this.combgg3.Location = new System.Drawing.Point(268, 61);
			this.combgg3.Name = "combgg3";
			this.combgg3.Size = new System.Drawing.Size(58, 20);
			this.combgg3.TabIndex = 123;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(235, 59);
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
			this.combdsm3.Location = new System.Drawing.Point(400, 62);
			this.combdsm3.Name = "combdsm3";
			this.combdsm3.Size = new System.Drawing.Size(63, 20);
			this.combdsm3.TabIndex = 125;
			// 
			// combys3
			// 
			this.combys3.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys3.Location = new System.Drawing.Point(332, 62);
			this.combys3.Name = "combys3";
			this.combys3.Size = new System.Drawing.Size(62, 20);
			this.combys3.TabIndex = 124;
			// 
			// combcpmc3
			// 
			this.combcpmc3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcpmc3.Location = new System.Drawing.Point(171, 61);
			this.combcpmc3.Name = "combcpmc3";
			this.combcpmc3.Size = new System.Drawing.Size(58, 20);
			this.combcpmc3.TabIndex = 122;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(134, 59);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(31, 20);
			this.label34.TabIndex = 215;
			this.label34.Text = "名称";
			this.label34.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl2
			// 
			this.txtsl2.Location = new System.Drawing.Point(666, 39);
			this.txtsl2.MaxLength = 20;
			this.txtsl2.Name = "txtsl2";
			this.txtsl2.Size = new System.Drawing.Size(45, 21);
			this.txtsl2.TabIndex = 118;
			this.txtsl2.Text = "0";
			this.txtsl2.TextChanged += new System.EventHandler(this.txtsl2_TextChanged);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(631, 38);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(29, 20);
			this.label23.TabIndex = 214;
			this.label23.Text = "数量";
			this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg2
			// 
			this.combgg2.Location = new System.Drawing.Point(268, 39);
			this.combgg2.Name = "combgg2";
			this.combgg2.Size = new System.Drawing.Size(58, 20);
			this.combgg2.TabIndex = 113;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(235, 37);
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
			this.combdsm2.Location = new System.Drawing.Point(400, 40);
			this.combdsm2.Name = "combdsm2";
			this.combdsm2.Size = new System.Drawing.Size(63, 20);
			this.combdsm2.TabIndex = 115;
			// 
			// combys2
			// 
			this.combys2.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys2.Location = new System.Drawing.Point(332, 40);
			this.combys2.Name = "combys2";
			this.combys2.Size = new System.Drawing.Size(62, 20);
			this.combys2.TabIndex = 114;
			// 
			// combcpmc2
			// 
			this.combcpmc2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcpmc2.Location = new System.Drawing.Point(171, 39);
			this.combcpmc2.Name = "combcpmc2";
			this.combcpmc2.Size = new System.Drawing.Size(58, 20);
			this.combcpmc2.TabIndex = 112;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(134, 37);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(31, 20);
			this.label29.TabIndex = 205;
			this.label29.Text = "名称";
			this.label29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl1
			// 
			this.txtsl1.Location = new System.Drawing.Point(666, 17);
			this.txtsl1.MaxLength = 20;
			this.txtsl1.Name = "txtsl1";
			this.txtsl1.Size = new System.Drawing.Size(45, 21);
			this.txtsl1.TabIndex = 108;
			this.txtsl1.Text = "0";
			this.txtsl1.TextChanged += new System.EventHandler(this.txtsl1_TextChanged);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(631, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(29, 20);
			this.label18.TabIndex = 204;
			this.label18.Text = "数量";
			this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg1
			// 
			this.combgg1.Location = new System.Drawing.Point(268, 17);
			this.combgg1.Name = "combgg1";
			this.combgg1.Size = new System.Drawing.Size(58, 20);
			this.combgg1.TabIndex = 103;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(235, 15);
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
			this.combdsm1.Location = new System.Drawing.Point(400, 18);
			this.combdsm1.Name = "combdsm1";
			this.combdsm1.Size = new System.Drawing.Size(63, 20);
			this.combdsm1.TabIndex = 105;
			// 
			// combys1
			// 
			this.combys1.Items.AddRange(new object[] {
            "黑白",
            "彩色",
            "专色"});
			this.combys1.Location = new System.Drawing.Point(332, 18);
			this.combys1.Name = "combys1";
			this.combys1.Size = new System.Drawing.Size(62, 20);
			this.combys1.TabIndex = 104;
			// 
			// combcpmc1
			// 
			this.combcpmc1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcpmc1.Location = new System.Drawing.Point(171, 17);
			this.combcpmc1.Name = "combcpmc1";
			this.combcpmc1.Size = new System.Drawing.Size(58, 20);
			this.combcpmc1.TabIndex = 102;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(134, 15);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(31, 20);
			this.label6.TabIndex = 106;
			this.label6.Text = "名称";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtjdrq
			// 
			this.dtjdrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtjdrq.Location = new System.Drawing.Point(505, 436);
			this.dtjdrq.Name = "dtjdrq";
			this.dtjdrq.Size = new System.Drawing.Size(97, 21);
			this.dtjdrq.TabIndex = 311;
			this.dtjdrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			this.dtjdrq.Visible = false;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(442, 438);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(56, 20);
			this.label14.TabIndex = 312;
			this.label14.Text = "接单日期";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label14.Visible = false;
			// 
			// cmdsk
			// 
			this.cmdsk.ContextMenuStrip = this.contextMenuStrip1;
			this.cmdsk.Enabled = false;
			this.cmdsk.Location = new System.Drawing.Point(583, 461);
			this.cmdsk.Name = "cmdsk";
			this.cmdsk.Size = new System.Drawing.Size(88, 24);
			this.cmdsk.TabIndex = 313;
			this.cmdsk.Text = "收款";
			this.cmdsk.Click += new System.EventHandler(this.cmdsk_Click);
			// 
			// FormSaleAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(750, 493);
			this.Controls.Add(this.cmdsk);
			this.Controls.Add(this.dtjdrq);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.cmddy);
			this.Controls.Add(this.cmdbc);
			this.Controls.Add(this.cmdsh);
			this.MaximizeBox = false;
			this.Name = "FormSaleAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "销售订单";
			this.LocationChanged += new System.EventHandler(this.FormSaleAdd_LocationChanged);
			this.Load += new System.EventHandler(this.FormSaleAdd_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
