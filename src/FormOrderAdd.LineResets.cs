/*
 * Event handlers for an order-entry form. They save a customer-specific price for the tenth order
 * line, clear each order line when its product code is emptied, look up a customer by partial name
 * when Enter is pressed, and keep the quote unit price and quote total consistent with the
 * quantity. Database access goes through the shared dbc helper, and the customer lookup also fills
 * the form's shared dataset field.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data;

namespace SOLROTIA
{
	public partial class FormOrderAdd : System.Windows.Forms.Form
	{
        #region cmdsaveas10_Click()
        /// <summary>
        /// Looks up DPSTPrice by the customer and product pair. If there is no row, it inserts one;
        /// otherwise it asks before updating. Either way, the price is parsed with decimal.Parse
        /// and written with the invariant culture, so the SQL always gets '.' as its decimal
        /// separator.
        /// </summary>
        private void cmdsaveas10_Click(object sender, System.EventArgs e)
		{
			DataSet sqldataset;
			string strsql,strsqla;
			DialogResult haveDelete;
			// A text of only spaces counts as empty here, so blank codes stop the save before any
			// query runs.
			if(txtbh10.Text.Trim()==""||txtkhbh.Text.Trim()=="")
			{
				MessageBox.Show("无法保存客户特定产品价格，客户编号和产品编号不能为空！");
				return;
			}
			try
			{
				sqldataset=new DataSet();
				strsql="select * from DPSTPrice where 客户编号='"+SqlText(txtkhbh.Text)+"' and 产品编号='"+SqlText(txtbh10.Text.Trim())+"'";
				// No rows in "tprice" means this customer has no special price for this product
				// yet.
				dbc.FillDataset(strsql,"tprice", sqldataset);
				//判断客户产品是否已经存在
				if(sqldataset.Tables["tprice"].Rows.Count==0)
				{
				
					strsqla="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
					strsqla+=SqlText(txtkhbh.Text.Trim())+"','";
					strsqla+=SqlText(txtbh10.Text.Trim())+"',";
					// If txtdj10 is not a valid number, decimal.Parse throws and the outer catch
					// shows the error. If it is valid, the scale is kept: 12.50 is written to the
					// SQL as 12.50.
					strsqla+=decimal.Parse(txtdj10.Text).ToString(CultureInfo.InvariantCulture)+");";
					// InsertBySql reports success only by returning "ok"; any other string is
					// treated as failure.
					if(dbc.InsertBySql(strsqla)=="ok")
					{
						MessageBox.Show("该工作完成");
					}
					else
					{
						MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}

				}
				else
				{
					// Choosing No leaves the existing special price unchanged and shows no further
					// message.
					haveDelete=MessageBox.Show("特定产品价格表中已经存在，是否更新特定价格？","是否更新特定价格？",System.Windows.Forms .MessageBoxButtons .YesNo );
					if(haveDelete==DialogResult.Yes)
					{
						// This inner try catches parse or update errors on the update path, so
						// they show this message instead of the outer one.
						try
						{
							strsqla="update DPSTPrice set ";
							strsqla=strsqla+"特定单价="+decimal.Parse(txtdj10.Text).ToString(CultureInfo.InvariantCulture)+" where 客户编号='"+SqlText(txtkhbh.Text.Trim())+"'"+
								" and 产品编号='"+SqlText(txtbh10.Text.Trim()) +"'";
							if(dbc.UpdateBySql(strsqla)=="ok")
							{
								MessageBox.Show("修改完成！");
							}
							else
							{
								MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
							}
						}
						catch(Exception  e2)
						{
							MessageBox.Show("没有选择工作单,或者数据输入错误("+e2.Message+")","错误");
						}
					}
				}

			}
			catch(Exception  et)
			{
				MessageBox.Show("没有选择产品,或者数据输入错误："+et.Message,"错误");
			}
		}
        #endregion

        #region txtbh1-txtbh10_TextChanged()
        private void txtbh1_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbh1.Text.Trim()=="")
			{
				combcpmc1.Text="";
				combgg1.Text="";
				combys1.Text="";
				combdsm1.Text="";
				txtdj1.Text="0";
				textBoxs1.Text ="";
				txtsl1.Text="0";
				txtgy1.Text="";
				ckbdz1.Checked = false;
                ckbjj1.Checked = false;
            }
		}

		private void txtbh2_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbh2.Text.Trim()=="")
			{
				combcpmc2.Text="";
				combgg2.Text="";
				combys2.Text="";
				combdsm2.Text="";
				txtdj2.Text="0";
				textBoxs2.Text ="";
				txtsl2.Text="0";
				txtgy2.Text="";
				ckbdz2.Checked = false;
                ckbjj2.Checked = false;
            }
		}

		private void txtbh3_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbh3.Text.Trim()=="")
			{
				combcpmc3.Text="";
				combgg3.Text="";
				combys3.Text="";
				combdsm3.Text="";
				txtdj3.Text="0";
				textBoxs3.Text ="";
				txtsl3.Text="0";
				txtgy3.Text="";
				ckbdz3.Checked = false;
                ckbjj3.Checked = false;
            }
		}

		private void txtbh4_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbh4.Text.Trim()=="")
			{
				combcpmc4.Text="";
				combgg4.Text="";
				combys4.Text="";
				combdsm4.Text="";
				txtdj4.Text="0";
				textBoxs4.Text ="";
				txtsl4.Text="0";
				txtgy4.Text="";
				ckbdz4.Checked = false;
                ckbjj4.Checked = false;
            }
		}

		private void txtbh5_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbh5.Text.Trim()=="")
			{
				combcpmc5.Text="";
				combgg5.Text="";
				combys5.Text="";
				combdsm5.Text="";
				txtdj5.Text="0";
				textBoxs5.Text ="";
				txtsl5.Text="0";
				txtgy5.Text="";
				ckbdz5.Checked = false;
                ckbjj5.Checked = false;
            }
		}

		private void txtbh6_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbh6.Text.Trim()=="")
			{
				combcpmc6.Text="";
				combgg6.Text="";
				combys6.Text="";
				combdsm6.Text="";
				txtdj6.Text="0";
				textBoxs6.Text ="";
				txtsl6.Text="0";
				txtgy6.Text="";
				ckbdz6.Checked = false;
                ckbjj6.Checked = false;
            }
		}

		private void txtbh7_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbh7.Text.Trim()=="")
			{
				combcpmc7.Text="";
				combgg7.Text="";
				combys7.Text="";
				combdsm7.Text="";
				txtdj7.Text="0";
				textBoxs7.Text ="";
				txtsl7.Text="0";
				txtgy7.Text="";
				ckbdz7.Checked = false;
                ckbjj7.Checked = false;
            }
		}

		private void txtbh8_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbh8.Text.Trim()=="")
			{
				combcpmc8.Text="";
				combgg8.Text="";
				combys8.Text="";
				combdsm8.Text="";
				txtdj8.Text="0";
				textBoxs8.Text ="";
				txtsl8.Text="0";
				txtgy8.Text="";
				ckbdz8.Checked = false;
                ckbjj8.Checked = false;
            }
		}

		private void txtbh9_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbh9.Text.Trim()=="")
			{
				combcpmc9.Text="";
				combgg9.Text="";
				combys9.Text="";
				combdsm9.Text="";
				txtdj9.Text="0";
				textBoxs9.Text ="";
				txtsl9.Text="0";
				txtgy9.Text="";
				ckbdz9.Checked = false;
                ckbjj9.Checked = false;
            }
		}

		private void txtbh10_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbh10.Text.Trim()=="")
			{
				combcpmc10.Text="";
				combgg10.Text="";
				combys10.Text="";
				combdsm10.Text="";
				txtdj10.Text="0";
				textBoxs10.Text ="";
				txtsl10.Text="0";
				txtgy10.Text="";
				ckbdz10.Checked = false;
                ckbjj10.Checked = false;
            }
		}
        #endregion


        /// <summary>
        /// Intentionally empty; a change to this field has no effect.
        /// </summary>
        private void txtshzt_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Replaces the boolean text "False" or "True" with a display label (unsettled or settled).
		/// Setting Text raises this event again, but the label matches neither check, so it does
		/// not loop.
		/// </summary>
		private void txtjzzt_TextChanged(object sender, System.EventArgs e)
		{
			if(txtjzzt.Text=="False")
				txtjzzt.Text="未结清";
			if(txtjzzt.Text=="True")
				txtjzzt.Text="已结清";
		}

        #region txtkhmc_KeyPress()
        /// <summary>
        /// On Enter, searches customers whose name contains the trimmed input and loads the results
        /// into the shared dataset's "lxr" table. The form is filled only when exactly one customer
        /// matches; zero or several matches do nothing and show no message.
        /// </summary>
        private void txtkhmc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			string sqlStr;
			if(e.KeyChar=='\r')
			{
				sqlStr="select * from DPSCustomer where 客户名称 like '%"+SqlText(txtkhmc.Text.Trim())+"%'";
				dbc.FillDataset(sqlStr,"lxr",dataset);
				if(dataset.Tables["lxr"].Rows.Count==1)
				{
					txtkhbh.Text=dataset.Tables["lxr"].Rows[0]["客户编号"].ToString();
					txtkhmc.Text=dataset.Tables["lxr"].Rows[0]["客户名称"].ToString();
					txtkhzk.Text=dataset.Tables["lxr"].Rows[0]["客户折扣"].ToString();
					txtlxr.Text=dataset.Tables["lxr"].Rows[0]["联系人"].ToString();
					txtlxdh.Text=dataset.Tables["lxr"].Rows[0]["电话"].ToString(); 
					txtlxsj.Text=dataset.Tables["lxr"].Rows[0]["手机"].ToString();
					
					// A salesperson value that is blank or "0" is skipped. Any other value is
					// converted to a user name by ClassUser.UserName.
					if(dataset.Tables["lxr"].Rows[0]["业务员"].ToString()!=""&&dataset.Tables["lxr"].Rows[0]["业务员"].ToString()!="0")
						combywy.Text=ClassUser.UserName (dataset.Tables["lxr"].Rows[0]["业务员"].ToString());


					// Once a customer is chosen, its name and contact fields are disabled and
					// turned yellow.
					txtkhmc.Enabled=false;                                                                                                                                                                 
					txtlxr.Enabled=false;
					txtlxdh.Enabled=false;
					txtlxsj.Enabled=false;
					txtkhmc.BackColor =Color.Yellow;
					txtlxr.BackColor =Color.Yellow;
					txtlxdh.BackColor =Color.Yellow;
					txtlxsj.BackColor =Color.Yellow;
					// A customer with no discount stored gets "10" by default.
					if(txtkhzk.Text.Trim()=="")
						txtkhzk.Text="10";
				}  
			}
		}
        #endregion

        #region txtbjdj_KeyPress()
        /// <summary>
        /// On Enter, sets the quote total to quantity × unit price, formatted to two decimals, for
        /// example 3 × 2.5 gives "7.50". Setting the total fires txtbjzj_TextChanged, which writes
        /// 7.50 / 3 = "2.50" back to the unit price. Parse errors are ignored silently.
        /// </summary>
        private void txtbjdj_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				try
				{
					float x=float.Parse(txtsl.Text.Trim())*(float.Parse(txtbjdj.Text.Trim()));
					txtbjzj.Text=x.ToString("F2");
				}
				catch
				{
				}
			}
		}
        #endregion

        #region txtbjzj_TextChanged()
        /// <summary>
        /// Sets the unit price to total ÷ quantity, rounded for display to two decimals, for
        /// example 10 / 3 gives "3.33". txtbjdj_TextChanged is empty, so writing the unit price
        /// does not trigger another recalculation. Parse failures leave the unit price unchanged.
        /// </summary>
        private void txtbjzj_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				float x=(float.Parse (txtbjzj.Text.Trim()))/(float.Parse(txtsl.Text.Trim()));
				txtbjdj.Text=x.ToString("F2");
			}
			catch
			{
			}
		}
        #endregion

        private void txtbjdj_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		private void txtkhmc_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Opens the contact form without blocking, passing it the current customer number and
		/// making this form its owner. formstr is set to this form's name.
		/// </summary>
		private void cmdMoreLinkMan_Click(object sender, System.EventArgs e)
		{
			FormCustomerLinkMan frmadd;
			frmadd=new FormCustomerLinkMan(txtkhbh.Text);
			frmadd.Owner=this;
			frmadd.formstr="FormOrderAdd";
			frmadd.Show();
		}

		private void txtlxdh_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		private void txtlxsj_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtkhjb_TextChanged(object sender, System.EventArgs e)
		{
       
		}


        #region Dispose()
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// The designer's components are disposed only when disposing is true; base.Dispose
			// runs in both cases.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        #endregion
    }
}
