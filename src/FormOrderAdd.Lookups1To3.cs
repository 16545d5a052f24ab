/*
 * Fills customer and product fields on the order-entry form from database lookups and keeps the
 * order totals up to date across the ten order rows. Validating the customer number loads the
 * customer's discount and level from DPSCustomer, and the price logic reads both later, so the
 * customer should be entered before any product. Validating the product number on rows one to
 * three loads that row from DPSProductPrice, puts the price in force in the row's price box and
 * keeps the other price (rush or normal) in the box's Tag. ComputePrice and SavePrice sum the same
 * discounted row amounts and add tax, and they differ only in how they treat the quoted total.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;



namespace SOLROTIA
{
	public partial class FormOrderAdd : System.Windows.Forms.Form
	{
		/// <summary>
		/// Opens the customer form without blocking, so this handler returns at once and the order
		/// form stays usable.
		/// </summary>
		private void cmdkh_Click(object sender, System.EventArgs e)
		{
			FormCustomer a=new FormCustomer("FormOrderAdd");
			a.Owner = this;
			a.Show();		
		}

		/// <summary>
		/// Runs when the customer number box loses focus after validation, and sets up the customer
		/// data that the product lookups and totals read.
		/// </summary>
		private void txtkhbh_Validated(object sender, System.EventArgs e)
		{
			string sql;
			if(txtkhbh.Text.Trim()!="")
			{
				// Single quotes are doubled so the typed number stays inside the SQL string
				// literal.
				sql = "select * from DPSCustomer where 客户编号='"+txtkhbh.Text.Trim().Replace("'","''")+"'";
				dbc.FillDataset(sql,"kh",dataset);
				// Only an exact single match counts as found. Zero rows and several rows both take
				// the reset branch.
				if(dataset.Tables["kh"].Rows.Count==1)
				{
					txtkhmc.Text = dataset.Tables["kh"].Rows[0]["客户名称"].ToString();
					txtkhzk.Text = dataset.Tables["kh"].Rows[0]["客户折扣"].ToString();
					txtlxr.Text = dataset.Tables["kh"].Rows[0]["联系人"].ToString();
					txtlxdh.Text = dataset.Tables["kh"].Rows[0]["电话"].ToString();
					txtlxsj.Text = dataset.Tables["kh"].Rows[0]["手机"].ToString();
					txtkhjb.Text = dataset.Tables["kh"].Rows[0]["客户级别"].ToString();
					// The salesperson combo is filled only when the stored value is neither empty
					// nor "0".
					if(dataset.Tables["kh"].Rows[0]["业务员"].ToString()!=""&&dataset.Tables["kh"].Rows[0]["业务员"].ToString()!="0")
						combywy.Text = ClassUser.UserName(dataset.Tables["kh"].Rows[0]["业务员"].ToString());
					// Contact fields filled from a found customer are locked and shown in yellow
					// so they match the stored record.
					txtkhmc.Enabled =false;
					txtlxr.Enabled = false;
					txtlxdh.Enabled =false;
					txtlxsj.Enabled =false;
					txtkhmc.BackColor = System.Drawing.Color.Yellow;
					txtlxr.BackColor =System.Drawing.Color.Yellow;
					txtlxdh.BackColor =System.Drawing.Color.Yellow;
					txtlxsj.BackColor =System.Drawing.Color.Yellow;

					// A blank stored discount becomes "10", which the totals treat as no discount:
					// zk = 1 - 10/10 = 0.
					if(txtkhzk.Text.Trim()=="") txtkhzk.Text ="10";
				
				}
				else
				{
					// Unknown customer: the fields are cleared and unlocked for manual entry, the
					// level is cleared so row prices fall back to the base price, and the discount
					// is reset to "10".
					txtkhmc.Text = "";
					txtlxr.Text = "";
					txtlxsj.Text = "";
					txtlxdh.Text = "";
					txtkhjb.Text = "";

					txtkhmc.Enabled =true;
					txtlxr.Enabled = true;
					txtlxdh.Enabled =true;
					txtlxsj.Enabled =true;
					txtkhmc.BackColor = System.Drawing.Color.White;
					txtlxr.BackColor =System.Drawing.Color.White;
					txtlxdh.BackColor =System.Drawing.Color.White;
					txtlxsj.BackColor =System.Drawing.Color.White;

					txtkhzk.Text ="10";

				}
			}
			else
			{
				// An empty customer number gives the same reset as an unknown one.
				txtkhmc.Text = "";
				txtlxr.Text = "";
				txtlxsj.Text = "";
				txtlxdh.Text = "";
				txtkhjb.Text = "";

				txtkhmc.Enabled =true;
				txtlxr.Enabled = true;
				txtlxdh.Enabled =true;
				txtlxsj.Enabled =true;
				txtkhmc.BackColor = System.Drawing.Color.White;
				txtlxr.BackColor =System.Drawing.Color.White;
				txtlxdh.BackColor =System.Drawing.Color.White;
				txtlxsj.BackColor =System.Drawing.Color.White;

				txtkhzk.Text ="10";

			}		
		}

		/// <summary>
		/// Product lookup for row one. It sets the row's description fields, its active and
		/// alternate unit prices, and whether the row may be discounted.
		/// </summary>
		private void txtbh1_Validated(object sender, System.EventArgs e)
		{
			string sql;
			sql = "select * from DPSProductPrice "+
				" where 产品编号='"+txtbh1.Text.Trim().Replace("'","''")+"'";
			// Each row fills its own table name (cp1, cp2, cp3), so one row's lookup does not
			// replace the rows that another row's lookup loaded.
			dbc.FillDataset(sql,"cp1",dataset);
			if(dataset.Tables["cp1"].Rows.Count==1)
			{
				combcpmc1.Text = dataset.Tables["cp1"].Rows[0]["产品名称"].ToString();
				combgg1.Text = dataset.Tables["cp1"].Rows[0]["规格"].ToString();
				combys1.Text = dataset.Tables["cp1"].Rows[0]["颜色"].ToString();
				combdsm1.Text = dataset.Tables["cp1"].Rows[0]["单双面"].ToString();
				// When rush is off, Text gets the normal price and Tag gets the rush price. When
				// rush is on, the two are reversed, so the price toggle only has to swap them.
				if(!ckbjj1.Checked)
				{
					// A return of -1 means the customer has no price of its own for this product.
					// Any other value overrides the price for the customer's level.
					if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh1.Text)!=-1F)
					{
						txtdj1.Text = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh1.Text).ToString();
					}
					else
					{
						// Each branch compares against a different literal, so the order of the
						// checks does not change the result. A level outside the five named ones,
						// including blank, uses the base price column.
						if(txtkhjb.Text=="一星")
						{
							txtdj1.Text = dataset.Tables["cp1"].Rows[0]["一星单价"].ToString();
						}
						else if(txtkhjb.Text=="二星")
						{
							txtdj1.Text = dataset.Tables["cp1"].Rows[0]["二星单价"].ToString();		
						}
						else if(txtkhjb.Text=="三星")
						{
							txtdj1.Text = dataset.Tables["cp1"].Rows[0]["三星单价"].ToString();					
						}
						else if(txtkhjb.Text=="四星")
						{
							txtdj1.Text = dataset.Tables["cp1"].Rows[0]["四星单价"].ToString();					
						}
						else if(txtkhjb.Text=="五星")
						{
							txtdj1.Text = dataset.Tables["cp1"].Rows[0]["五星单价"].ToString();										
						}
						else
							txtdj1.Text = dataset.Tables["cp1"].Rows[0]["单价"].ToString();										
					}
					// Keeps the rush price to one side so ckbjj1_CheckedChanged can swap it in
					// without another query.
					txtdj1.Tag = dataset.Tables["cp1"].Rows[0]["加急单价"].ToString();
				}
				else
				{
					// Rush is already on, so the rush price goes into Text and the normal price
					// for this customer goes into Tag.
					txtdj1.Text = dataset.Tables["cp1"].Rows[0]["加急单价"].ToString();
					if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh1.Text)!=-1F)
					{
						txtdj1.Tag =ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh1.Text).ToString();
					}
					else
					{
						if(txtkhjb.Text=="一星")
						{
							txtdj1.Tag = dataset.Tables["cp1"].Rows[0]["一星单价"].ToString();
						}
						else if(txtkhjb.Text=="二星")
						{
							txtdj1.Tag = dataset.Tables["cp1"].Rows[0]["二星单价"].ToString();		
						}
						else if(txtkhjb.Text=="三星")
						{
							txtdj1.Tag = dataset.Tables["cp1"].Rows[0]["三星单价"].ToString();					
						}
						else if(txtkhjb.Text=="四星")
						{
							txtdj1.Tag = dataset.Tables["cp1"].Rows[0]["四星单价"].ToString();					
						}
						else if(txtkhjb.Text=="五星")
						{
							txtdj1.Tag = dataset.Tables["cp1"].Rows[0]["五星单价"].ToString();										
						}
						else
							txtdj1.Tag = dataset.Tables["cp1"].Rows[0]["单价"].ToString();
					}
				}
				// The column's text must parse as True or False. Enabled and Checked are set
				// together, so a product that allows discount starts discounted, and one that
				// doesn't cannot be switched on.
				ckbdz1.Enabled = bool.Parse(dataset.Tables["cp1"].Rows[0]["允许打折"].ToString());
				ckbdz1.Checked = bool.Parse(dataset.Tables["cp1"].Rows[0]["允许打折"].ToString());
					
				combcpmc1.Enabled = false;
				combgg1.Enabled = false;
				combys1.Enabled = false;
				combdsm1.Enabled = false;
				// The unit price box is locked here only when UnitPriceEditable is false. In the
				// not-found branch it is always unlocked.
				if(!Server.UnitPriceEditable)
					txtdj1.Enabled = false;
			}
			else
			{
				// Not found: the fields keep whatever they held before but become editable, and
				// the price box is always unlocked.
				combcpmc1.Enabled = true;
				combgg1.Enabled = true;
				combys1.Enabled = true;
				combdsm1.Enabled = true;
				txtdj1.Enabled = true;
			}
		}

		/// <summary>
		/// Swaps the visible price with the one stored in Tag. With normal 5 and rush 8, Text 5 /
		/// Tag 8 becomes Text 8 / Tag 5. This relies on Tag having been set by the product lookup.
		/// </summary>
		private void ckbjj1_CheckedChanged(object sender, System.EventArgs e)
		{
			string tt = txtdj1.Text;
			txtdj1.Text = txtdj1.Tag.ToString();
			txtdj1.Tag = tt;		
			// Recalculating here overwrites any hand-edited quoted total with the new order total.
			ComputePrice();
		}
		/// <summary>
		/// Recomputes tax and the order total, then compares them with the quoted total the user
		/// has entered.
		/// </summary>
		private void SavePrice()
		{
			float je =0;
			float je1 =0;
			float je2 =0;
			float je3 =0;
			float je4 =0;
			float je5 =0;
			float zk = 0;
	
			// Blank prices and quantities become "0" so float.Parse accepts them and empty rows
			// add nothing to the sum.
			if(txtdj1.Text.Trim()=="") txtdj1.Text="0";
			if(txtdj2.Text.Trim()=="") txtdj2.Text="0";
			if(txtdj3.Text.Trim()=="") txtdj3.Text="0";
			if(txtdj4.Text.Trim()=="") txtdj4.Text="0";
			if(txtdj5.Text.Trim()=="") txtdj5.Text="0";
			if(txtdj6.Text.Trim()=="") txtdj6.Text="0";
			if(txtdj7.Text.Trim()=="") txtdj7.Text="0";
			if(txtdj8.Text.Trim()=="") txtdj8.Text="0";
			if(txtdj9.Text.Trim()=="") txtdj9.Text="0";
			if(txtdj10.Text.Trim()=="") txtdj10.Text="0";

			if(txtsl1.Text.Trim()=="") txtsl1.Text="0";
			if(txtsl2.Text.Trim()=="") txtsl2.Text="0";
			if(txtsl3.Text.Trim()=="") txtsl3.Text="0";
			if(txtsl4.Text.Trim()=="") txtsl4.Text="0";
			if(txtsl5.Text.Trim()=="") txtsl5.Text="0";
			if(txtsl6.Text.Trim()=="") txtsl6.Text="0";
			if(txtsl7.Text.Trim()=="") txtsl7.Text="0";
			if(txtsl8.Text.Trim()=="") txtsl8.Text="0";
			if(txtsl9.Text.Trim()=="") txtsl9.Text="0";
			if(txtsl10.Text.Trim()=="") txtsl10.Text="0";
			// The overall quantity defaults to "1". The sum below does not read it.
			if(txtsl.Text.Trim()=="") txtsl.Text="1";

			
			try
			{
				// The discount is stored in tenths. "8.5" gives zk = 1 - 0.85 = 0.15, so a
				// discounted row is charged at 85%.
				zk = 1-float.Parse(txtkhzk.Text)/10;
				if(ckbdz1.Checked)
				{
					// Checked.CompareTo(false) is 1 inside this branch, so the factor is 1 - zk. A
					// price of 10 and quantity of 3 with zk 0.15 adds 25.5.
					je += float.Parse(txtdj1.Text.Trim())*float.Parse(txtsl1.Text.Trim())*(1-zk*ckbdz1.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj1.Text.Trim())*float.Parse(txtsl1.Text.Trim());
				}
				if(ckbdz2.Checked)
				{
					je += float.Parse(txtdj2.Text.Trim())*float.Parse(txtsl2.Text.Trim())*(1-zk*ckbdz2.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj2.Text.Trim())*float.Parse(txtsl2.Text.Trim());
				}
				if(ckbdz3.Checked)
				{
					je += float.Parse(txtdj3.Text.Trim())*float.Parse(txtsl3.Text.Trim())*(1-zk*ckbdz3.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj3.Text.Trim())*float.Parse(txtsl3.Text.Trim());
				}
				if(ckbdz4.Checked)
				{
					je += float.Parse(txtdj4.Text.Trim())*float.Parse(txtsl4.Text.Trim())*(1-zk*ckbdz4.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj4.Text.Trim())*float.Parse(txtsl4.Text.Trim());
				}
				if(ckbdz5.Checked)
				{
					je += float.Parse(txtdj5.Text.Trim())*float.Parse(txtsl5.Text.Trim())*(1-zk*ckbdz5.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj5.Text.Trim())*float.Parse(txtsl5.Text.Trim());
				}
				if(ckbdz6.Checked)
				{
					je += float.Parse(txtdj6.Text.Trim())*float.Parse(txtsl6.Text.Trim())*(1-zk*ckbdz6.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj6.Text.Trim())*float.Parse(txtsl6.Text.Trim());
				}
				if(ckbdz7.Checked)
				{
					je += float.Parse(txtdj7.Text.Trim())*float.Parse(txtsl7.Text.Trim())*(1-zk*ckbdz7.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj7.Text.Trim())*float.Parse(txtsl7.Text.Trim());
				}
				if(ckbdz8.Checked)
				{
					je += float.Parse(txtdj8.Text.Trim())*float.Parse(txtsl8.Text.Trim())*(1-zk*ckbdz8.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj8.Text.Trim())*float.Parse(txtsl8.Text.Trim());
				}
				if(ckbdz9.Checked)
				{
					je += float.Parse(txtdj9.Text.Trim())*float.Parse(txtsl9.Text.Trim())*(1-zk*ckbdz9.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj9.Text.Trim())*float.Parse(txtsl9.Text.Trim());
				}
				if(ckbdz10.Checked)
				{
					je += float.Parse(txtdj10.Text.Trim())*float.Parse(txtsl10.Text.Trim())*(1-zk*ckbdz10.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj10.Text.Trim())*float.Parse(txtsl10.Text.Trim());
				}
				// A blank tax rate is written back as "0" so the parse below succeeds and no tax
				// is added.
				if(txtsjbl.Text=="")
					txtsjbl.Text ="0";
				// Tax is added so that it makes up the rate's share of the gross total. With net
				// 94 and rate 6, 94/(100-6)*6 = 6, which gives a total of 100.
				je5 = je/(100-float.Parse(txtsjbl.Text))*float.Parse(txtsjbl.Text);
				txtshuijin.Text = je5.ToString("0.00");

				je4 = je+je5;
				txtddzj.Text = je4.ToString("0.00");
				// From here on, je holds the user's quoted total rather than the net sum. A blank
				// or non-numeric value throws into the catch below after tax and the order total
				// have already been written.
				je=float.Parse(txtbjzj.Text.Trim());

				// With a zero order total the ratio below would divide by zero, so the quote is
				// simply set to "0".
				if(je4==0)
				{
					txtbjzj.Text ="0";
				}
				else
				{
					// Relative gap between the order and the quote. An order of 100 against a
					// quote of 90 gives 0.10.
					je3 = (je4-je)/je4;
					
					// Gaps up to 5% keep the quote as typed: a quote of 96 against 100 gives 0.04
					// and no prompt. Larger gaps ask the user. Cancel leaves the quote as it is,
					// and OK replaces it with the order total.
					if(System.Math.Abs(je3)>0.05)
					{
						if(MessageBox.Show("订单总价为:"+txtddzj.Text+";报价总价为:"+txtbjzj.Text+";相差超过5%！需要调整吗？",Server.SystemName,
							MessageBoxButtons.OKCancel)==DialogResult.Cancel) 
							return;
						else
							txtbjzj.Text = txtddzj.Text;
					}
				}
			}
			catch (Exception ee)
			{
				// Any parse failure in the discount, rows, tax rate or quote ends up here. Boxes
				// written before the failing step keep their new values.
				MessageBox.Show("数量或金额必须位数字！"+ee.Message);
			}
		}
		/// <summary>
		/// The same row sum and tax as SavePrice, but the quoted total is always overwritten with
		/// the order total and there is no 5% check.
		/// </summary>
		private void ComputePrice()
		{
			float je =0;
			float je1 =0;
			float je2 =0;
			float je3 =0;
			float je4 =0;
			float je5 =0;
			float zk = 0;
	
			if(txtdj1.Text.Trim()=="") txtdj1.Text="0";
			if(txtdj2.Text.Trim()=="") txtdj2.Text="0";
			if(txtdj3.Text.Trim()=="") txtdj3.Text="0";
			if(txtdj4.Text.Trim()=="") txtdj4.Text="0";
			if(txtdj5.Text.Trim()=="") txtdj5.Text="0";
			if(txtdj6.Text.Trim()=="") txtdj6.Text="0";
			if(txtdj7.Text.Trim()=="") txtdj7.Text="0";
			if(txtdj8.Text.Trim()=="") txtdj8.Text="0";
			if(txtdj9.Text.Trim()=="") txtdj9.Text="0";
			if(txtdj10.Text.Trim()=="") txtdj10.Text="0";

			if(txtsl1.Text.Trim()=="") txtsl1.Text="0";
			if(txtsl2.Text.Trim()=="") txtsl2.Text="0";
			if(txtsl3.Text.Trim()=="") txtsl3.Text="0";
			if(txtsl4.Text.Trim()=="") txtsl4.Text="0";
			if(txtsl5.Text.Trim()=="") txtsl5.Text="0";
			if(txtsl6.Text.Trim()=="") txtsl6.Text="0";
			if(txtsl7.Text.Trim()=="") txtsl7.Text="0";
			if(txtsl8.Text.Trim()=="") txtsl8.Text="0";
			if(txtsl9.Text.Trim()=="") txtsl9.Text="0";
			if(txtsl10.Text.Trim()=="") txtsl10.Text="0";
			if(txtsl.Text.Trim()=="") txtsl.Text="1";
			try
			{
				// The discount and each row's amount are computed exactly as in SavePrice, so a
				// change to the formula there must be copied here.
				zk = 1-float.Parse(txtkhzk.Text)/10;
				if(ckbdz1.Checked)
				{
					je += float.Parse(txtdj1.Text.Trim())*float.Parse(txtsl1.Text.Trim())*(1-zk*ckbdz1.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj1.Text.Trim())*float.Parse(txtsl1.Text.Trim());
				}
				if(ckbdz2.Checked)
				{
					je += float.Parse(txtdj2.Text.Trim())*float.Parse(txtsl2.Text.Trim())*(1-zk*ckbdz2.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj2.Text.Trim())*float.Parse(txtsl2.Text.Trim());
				}
				if(ckbdz3.Checked)
				{
					je += float.Parse(txtdj3.Text.Trim())*float.Parse(txtsl3.Text.Trim())*(1-zk*ckbdz3.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj3.Text.Trim())*float.Parse(txtsl3.Text.Trim());
				}
				if(ckbdz4.Checked)
				{
					je += float.Parse(txtdj4.Text.Trim())*float.Parse(txtsl4.Text.Trim())*(1-zk*ckbdz4.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj4.Text.Trim())*float.Parse(txtsl4.Text.Trim());
				}
				if(ckbdz5.Checked)
				{
					je += float.Parse(txtdj5.Text.Trim())*float.Parse(txtsl5.Text.Trim())*(1-zk*ckbdz5.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj5.Text.Trim())*float.Parse(txtsl5.Text.Trim());
				}
				if(ckbdz6.Checked)
				{
					je += float.Parse(txtdj6.Text.Trim())*float.Parse(txtsl6.Text.Trim())*(1-zk*ckbdz6.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj6.Text.Trim())*float.Parse(txtsl6.Text.Trim());
				}
				if(ckbdz7.Checked)
				{
					je += float.Parse(txtdj7.Text.Trim())*float.Parse(txtsl7.Text.Trim())*(1-zk*ckbdz7.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj7.Text.Trim())*float.Parse(txtsl7.Text.Trim());
				}
				if(ckbdz8.Checked)
				{
					je += float.Parse(txtdj8.Text.Trim())*float.Parse(txtsl8.Text.Trim())*(1-zk*ckbdz8.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj8.Text.Trim())*float.Parse(txtsl8.Text.Trim());
				}
				if(ckbdz9.Checked)
				{
					je += float.Parse(txtdj9.Text.Trim())*float.Parse(txtsl9.Text.Trim())*(1-zk*ckbdz9.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj9.Text.Trim())*float.Parse(txtsl9.Text.Trim());
				}
				if(ckbdz10.Checked)
				{
					je += float.Parse(txtdj10.Text.Trim())*float.Parse(txtsl10.Text.Trim())*(1-zk*ckbdz10.Checked.CompareTo(false));
				}
				else
				{
					je += float.Parse(txtdj10.Text.Trim())*float.Parse(txtsl10.Text.Trim());
				}
				if(txtsjbl.Text=="")
					txtsjbl.Text ="0";
				// Same gross-up as in SavePrice: the tax is the rate's share of the gross total.
				je5 = je/(100-float.Parse(txtsjbl.Text))*float.Parse(txtsjbl.Text);
				txtshuijin.Text = je5.ToString("0.00");
				
				je4 = je+je5;
				
				txtddzj.Text = je4.ToString("0.00");
				// This is the only difference from SavePrice. The quote always follows the
				// recalculated order total.
				txtbjzj.Text = txtddzj.Text;
			}
			catch (Exception ee)
			{
				MessageBox.Show("数量或金额必须位数字！"+ee.Message);
			}
		}

		/// <summary>
		/// Product lookup for row two. It mirrors row one but uses its own table and controls.
		/// </summary>
		private void txtbh2_Validated(object sender, System.EventArgs e)
		{
			string sql;
			sql = "select * from DPSProductPrice  "+
				" where 产品编号='"+txtbh2.Text.Trim().Replace("'","''")+"'";
			// Fills table cp2, so row one's cp1 results stay untouched.
			dbc.FillDataset(sql,"cp2",dataset);
			if(dataset.Tables["cp2"].Rows.Count==1)
			{
				combcpmc2.Text = dataset.Tables["cp2"].Rows[0]["产品名称"].ToString();
				combgg2.Text = dataset.Tables["cp2"].Rows[0]["规格"].ToString();
				combys2.Text = dataset.Tables["cp2"].Rows[0]["颜色"].ToString();
				combdsm2.Text = dataset.Tables["cp2"].Rows[0]["单双面"].ToString();
				if(!ckbjj2.Checked)
				{
					if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh2.Text)!=-1F)
					{
						txtdj2.Text = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh2.Text).ToString();
					}
					else
					{
						if(txtkhjb.Text=="一星")
						{
							txtdj2.Text = dataset.Tables["cp2"].Rows[0]["一星单价"].ToString();
						}
						else if(txtkhjb.Text=="二星")
						{
							txtdj2.Text = dataset.Tables["cp2"].Rows[0]["二星单价"].ToString();		
						}
						else if(txtkhjb.Text=="三星")
						{
							txtdj2.Text = dataset.Tables["cp2"].Rows[0]["三星单价"].ToString();					
						}
						else if(txtkhjb.Text=="四星")
						{
							txtdj2.Text = dataset.Tables["cp2"].Rows[0]["四星单价"].ToString();					
						}
						else if(txtkhjb.Text=="五星")
						{
							txtdj2.Text = dataset.Tables["cp2"].Rows[0]["五星单价"].ToString();										
						}
						else
							txtdj2.Text = dataset.Tables["cp2"].Rows[0]["单价"].ToString();										
					}
					txtdj2.Tag = dataset.Tables["cp2"].Rows[0]["加急单价"].ToString();
				}
				else
				{
					txtdj2.Text = dataset.Tables["cp2"].Rows[0]["加急单价"].ToString();
					if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh2.Text)!=-1F)
					{
						txtdj2.Tag =ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh2.Text).ToString();
					}
					else
					{
						// The levels are checked in a different order than in row one, but each
						// literal is distinct, so the same column is chosen.
						if(txtkhjb.Text=="二星")
						{
							txtdj2.Tag = dataset.Tables["cp2"].Rows[0]["二星单价"].ToString();
						}
						else if(txtkhjb.Text=="一星")
						{
							txtdj2.Tag = dataset.Tables["cp2"].Rows[0]["一星单价"].ToString();		
						}
						else if(txtkhjb.Text=="三星")
						{
							txtdj2.Tag = dataset.Tables["cp2"].Rows[0]["三星单价"].ToString();					
						}
						else if(txtkhjb.Text=="四星")
						{
							txtdj2.Tag = dataset.Tables["cp2"].Rows[0]["四星单价"].ToString();					
						}
						else if(txtkhjb.Text=="五星")
						{
							txtdj2.Tag = dataset.Tables["cp2"].Rows[0]["五星单价"].ToString();										
						}
						else
							txtdj2.Tag = dataset.Tables["cp2"].Rows[0]["单价"].ToString();
					}
				}
				// As in row one, the discount checkbox is both enabled and checked straight from
				// the product's allow-discount column.
				ckbdz2.Enabled = bool.Parse(dataset.Tables["cp2"].Rows[0]["允许打折"].ToString());
				ckbdz2.Checked = bool.Parse(dataset.Tables["cp2"].Rows[0]["允许打折"].ToString());
				
				combcpmc2.Enabled = false;
				combgg2.Enabled = false;
				combys2.Enabled = false;
				combdsm2.Enabled = false;
				
				// The price box is locked only when unit prices are configured as not editable.
				if(!Server.UnitPriceEditable)
					txtdj2.Enabled = false;
			}
			else
			{
				combcpmc2.Enabled = true;
				combgg2.Enabled = true;
				combys2.Enabled = true;
				combdsm2.Enabled = true;
				txtdj2.Enabled = true;
			}
		}

		/// <summary>
		/// Product lookup for row three, laid out the same way as rows one and two, with table cp3.
		/// </summary>
		private void txtbh3_Validated(object sender, System.EventArgs e)
		{
			string sql;
			sql = "select * from DPSProductPrice  "+
				" where 产品编号='"+txtbh3.Text.Trim().Replace("'","''")+"'";
			dbc.FillDataset(sql,"cp3",dataset);
			if(dataset.Tables["cp3"].Rows.Count==1)
			{
				combcpmc3.Text = dataset.Tables["cp3"].Rows[0]["产品名称"].ToString();
				combgg3.Text = dataset.Tables["cp3"].Rows[0]["规格"].ToString();
				combys3.Text = dataset.Tables["cp3"].Rows[0]["颜色"].ToString();
				combdsm3.Text = dataset.Tables["cp3"].Rows[0]["单双面"].ToString();
				if(!ckbjj3.Checked)
				{
					if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh3.Text)!=-1F)
					{
						txtdj3.Text = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh3.Text).ToString();
					}
					else
					{
						// The level chosen here picks the normal price. The rush branch below
						// picks the same level's price for Tag.
						if(txtkhjb.Text=="二星")
						{
							txtdj3.Text = dataset.Tables["cp3"].Rows[0]["二星单价"].ToString();
						}
						else if(txtkhjb.Text=="一星")
						{
							txtdj3.Text = dataset.Tables["cp3"].Rows[0]["一星单价"].ToString();		
						}
						else if(txtkhjb.Text=="三星")
						{
							txtdj3.Text = dataset.Tables["cp3"].Rows[0]["三星单价"].ToString();					
						}
						else if(txtkhjb.Text=="四星")
						{
							txtdj3.Text = dataset.Tables["cp3"].Rows[0]["四星单价"].ToString();					
						}
						else if(txtkhjb.Text=="五星")
						{
							txtdj3.Text = dataset.Tables["cp3"].Rows[0]["五星单价"].ToString();										
						}
						else
							txtdj3.Text = dataset.Tables["cp3"].Rows[0]["单价"].ToString();										
					}
					txtdj3.Tag = dataset.Tables["cp3"].Rows[0]["加急单价"].ToString();
				}
				else
				{
					txtdj3.Text = dataset.Tables["cp3"].Rows[0]["加急单价"].ToString();
					if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh3.Text)!=-1F)
					{
						txtdj3.Tag =ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh3.Text).ToString();
					}
					else
					{
						if(txtkhjb.Text=="二星")
						{
							txtdj3.Tag = dataset.Tables["cp3"].Rows[0]["二星单价"].ToString();
						}
						else if(txtkhjb.Text=="一星")
						{
							txtdj3.Tag = dataset.Tables["cp3"].Rows[0]["一星单价"].ToString();		
						}
						else if(txtkhjb.Text=="三星")
						{
							txtdj3.Tag = dataset.Tables["cp3"].Rows[0]["三星单价"].ToString();					
						}
						else if(txtkhjb.Text=="四星")
						{
							txtdj3.Tag = dataset.Tables["cp3"].Rows[0]["四星单价"].ToString();					
						}
						else if(txtkhjb.Text=="五星")
						{
							txtdj3.Tag = dataset.Tables["cp3"].Rows[0]["五星单价"].ToString();										
						}
						else
							txtdj3.Tag = dataset.Tables["cp3"].Rows[0]["单价"].ToString();
					}
				}
				// The allow-discount column must parse as True or False here too.
				ckbdz3.Enabled = bool.Parse(dataset.Tables["cp3"].Rows[0]["允许打折"].ToString());
				ckbdz3.Checked = bool.Parse(dataset.Tables["cp3"].Rows[0]["允许打折"].ToString());
				
				combcpmc3.Enabled = false;
				combgg3.Enabled = false;
				combys3.Enabled = false;
				combdsm3.Enabled = false;
				
				if(!Server.UnitPriceEditable)
					txtdj3.Enabled = false;
			}
			else
			{
				// An unknown product unlocks row three's fields and its price box but leaves their
				// current text.
				combcpmc3.Enabled = true;
				combgg3.Enabled = true;
				combys3.Enabled = true;
				combdsm3.Enabled = true;
				txtdj3.Enabled = true;
			}
		}
	}
}
