/*
 * Handles several order-form events that share the form's state: the current order id curgdid, the
 * database helper dbc, the dataset dataset2 and the customer code box txtkhbh. Each quantity box's
 * Validated event turns the typed text into a value for its paired field through ExpresstionClass.
 * Two print menu items load the current order with its detail lines into dataset2 and show it in a
 * report viewer, one in landscape and one in the default layout. Nine save buttons store the unit
 * price of their row as a customer-specific price in DPSTPrice, inserting a new row or, after the
 * user confirms, updating the existing one. SqlText and SqlNumber format user text for the SQL
 * those handlers build by string concatenation.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using SOLROTIA.ActiveReport;



namespace SOLROTIA
{
	public partial class FormOrderAdd : System.Windows.Forms.Form
	{
		#region  计算金额

		/// <summary>
		/// Copies the quantity typed in textBoxs3 into txtsl3 once the box is validated. Text that
		/// IsNumberExp accepts goes through KeyDel; any other text is evaluated with ExpValue and
		/// its result written as a string. Any exception is swallowed, so after bad input txtsl3
		/// keeps its previous value and no message appears. The handlers for textBoxs4 to
		/// textBoxs10 repeat this pattern, each writing to the txtsl field with its own number.
		/// </summary>
		private void textBoxs3_Validated(object sender, System.EventArgs e)
		{
			string  s= textBoxs3.Text;
			ExpresstionClass ep=new ExpresstionClass(s);
			// Both KeyDel and ExpValue run inside the try, so a throw from either one leaves the
			// target box unchanged rather than cleared.
			try
			{
				if (ep.IsNumberExp(s))
					txtsl3.Text=ep.KeyDel(s);
				else
					txtsl3.Text=ep.ExpValue().ToString();

			}
			catch(Exception)
			{
			}
				
		}

		/// <summary>
		/// Same conversion for row 4, from textBoxs4 into txtsl4, with failures ignored.
		/// </summary>
		private void textBoxs4_Validated(object sender, System.EventArgs e)
		{
			string  s= textBoxs4.Text;
			ExpresstionClass ep=new ExpresstionClass(s);
			try
			{
				if (ep.IsNumberExp(s))
					txtsl4.Text=ep.KeyDel(s);
				else
					txtsl4.Text=ep.ExpValue().ToString();

			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Same conversion for row 5, from textBoxs5 into txtsl5.
		/// </summary>
		private void textBoxs5_Validated(object sender, System.EventArgs e)
		{
			string  s= textBoxs5.Text;
			ExpresstionClass ep=new ExpresstionClass(s);
			try
			{
				if (ep.IsNumberExp(s))
					txtsl5.Text=ep.KeyDel(s);
				else
					txtsl5.Text=ep.ExpValue().ToString();

			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Same conversion for row 6, from textBoxs6 into txtsl6.
		/// </summary>
		private void textBoxs6_Validated(object sender, System.EventArgs e)
		{
			string  s= textBoxs6.Text;
			ExpresstionClass ep=new ExpresstionClass(s);
			try 
			{
				if(ep.IsNumberExp(s))
					txtsl6.Text=ep.KeyDel(s);
				else
					txtsl6.Text=ep.ExpValue().ToString();

			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Same conversion for row 7, from textBoxs7 into txtsl7.
		/// </summary>
		private void textBoxs7_Validated(object sender, System.EventArgs e)
		{
			string  s= textBoxs7.Text;
			ExpresstionClass ep=new ExpresstionClass(s);
			try
			{
				if (ep.IsNumberExp(s))
					txtsl7.Text=ep.KeyDel(s);
				else
					txtsl7.Text=ep.ExpValue().ToString();

			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Same conversion for row 8, from textBoxs8 into txtsl8.
		/// </summary>
		private void textBoxs8_Validated(object sender, System.EventArgs e)
		{
			string  s= textBoxs8.Text;
			ExpresstionClass ep=new ExpresstionClass(s);
			try
			{
				if (ep.IsNumberExp(s))
					txtsl8.Text=ep.KeyDel(s);
				else
					txtsl8.Text=ep.ExpValue().ToString();

			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Same conversion for row 9, from textBoxs9 into txtsl9.
		/// </summary>
		private void textBoxs9_Validated(object sender, System.EventArgs e)
		{
			string  s= textBoxs9.Text;
			ExpresstionClass ep=new ExpresstionClass(s);
			try
			{
				if (ep.IsNumberExp(s))
					txtsl9.Text=ep.KeyDel(s);
				else
					txtsl9.Text=ep.ExpValue().ToString();

			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Same conversion for row 10, from textBoxs10 into txtsl10, the last quantity box handled
		/// here.
		/// </summary>
		private void textBoxs10_Validated(object sender, System.EventArgs e)
		{
			string  s= textBoxs10.Text;
			ExpresstionClass ep=new ExpresstionClass(s);
			try
			{
				if (ep.IsNumberExp(s))
					txtsl10.Text=ep.KeyDel(s);
				else
					txtsl10.Text=ep.ExpValue().ToString();

			}
			catch(Exception)
			{
			}
		}


		#endregion

		#region  打印界面
		/// <summary>
		/// Prints the current order in the layout that the string "横向" selects in
		/// ActiveReportViewer. The guard skips everything while curgdid is "0", so no query runs
		/// and no viewer opens.
		/// </summary>
		private void 打印横向toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			
			if (curgdid != "0")
			{
				
				// dataset2 is cleared first so that rows left from an earlier print cannot stay in
				// the table the viewer reads alongside this order's rows.
				this.dataset2.Clear();
				// The left join returns one row per detail line, with the order header columns
				// repeated on each row. An order with no detail lines still yields one row, whose
				// detail columns are null. curgdid is appended without quotes, so it enters the
				// where clause as a bare numeric literal.
				string sql="select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机,"+
					" 客户折扣, 业务员, 生产部门, 订单名称, 成品数量,"+ 
					" 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期,"+
					" 付款期限, 订单总价, 报价总价, 报价单价, 是否审核,"+
					" 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格,"+
					" 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例"+
					" from VDPSOrder left join VDPSOrderDetail"+
					" on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号="+ curgdid;
				// The table name "DataSet1_VDPSOrder" must match the name passed to the viewer on
				// the next line, or the report finds no rows.
				dbc.FillDataset(sql,"DataSet1_VDPSOrder",this.dataset2);
				SOLROTIA.ActiveReport.ActiveReportViewer viewer=new ActiveReportViewer(this.dataset2, "DataSet1_VDPSOrder","订单","横向");
				// Setting Owner ties the viewer to this form. Show rather than ShowDialog keeps
				// the order form usable while the report is open.
				viewer.Owner=this;
				viewer.Show();
			}
		}
		/// <summary>
		/// Prints the same query in the layout the string "默认" selects. The SQL is a copy of the
		/// landscape handler's, so a change made to one query does not reach the other.
		/// </summary>
		private void toolStripMenuItem打印_Click(object sender, System.EventArgs e)
		{
			
			if (curgdid != "0")
			{
				
				this.dataset2.Clear();
				string sql="select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机,"+
					" 客户折扣, 业务员, 生产部门, 订单名称, 成品数量,"+ 
					" 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期,"+
					" 付款期限, 订单总价, 报价总价, 报价单价, 是否审核,"+
					" 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格,"+
					" 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例"+
					" from VDPSOrder left join VDPSOrderDetail"+
					" on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号="+ curgdid;
				dbc.FillDataset(sql,"DataSet1_VDPSOrder",this.dataset2);
				SOLROTIA.ActiveReport.ActiveReportViewer viewer=new ActiveReportViewer(this.dataset2, "DataSet1_VDPSOrder","订单","默认");
				viewer.Owner=this;
				viewer.Show();
			}
		}
		#endregion


		/// <summary>
		/// Runs on every text change, so ComputePrice is called on each keystroke in txtsjbl,
		/// including while the text is empty or half typed.
		/// </summary>
		private void txtsjbl_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		/// <summary>
		/// txtshuijin triggers the same recomputation, so an edit to either box refreshes the
		/// computed price.
		/// </summary>
		private void txtshuijin_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}




		#region	工作单操作


		/// <summary>
		/// Opens FormOrderPayAdd for curgdid and passes the string "FormOrderAdd" along with it.
		/// The payment form is owned by this form and shown modelessly.
		/// </summary>
		private void cmdsk_Click(object sender, System.EventArgs e)
		{
			FormOrderPayAdd floa=new FormOrderPayAdd(this.curgdid,"FormOrderAdd");
			floa.Owner=this;
			floa.Show();
		}
		#endregion

		#region 添加客户特定价格
		/// <summary>
		/// Prepares user text for a single-quoted SQL literal by doubling each apostrophe, so A'B
		/// becomes A''B and the quote does not end the literal. Null becomes the empty string.
		/// Callers add the surrounding quotes themselves.
		/// </summary>
		private static string SqlText(string value)
		{
			return value==null ? "" : value.Replace("'","''");
		}

		/// <summary>
		/// Turns user text into a decimal literal for SQL. The text is trimmed, parsed with
		/// decimal.Parse under the current culture, then written back with the invariant culture so
		/// the separator is a dot. For example, " 3.50 " parses to 3.50 and returns "3.50", because
		/// decimal keeps its two places. Null, empty or non-numeric text throws FormatException.
		/// Callers call this while building a statement, so the throw happens before anything is
		/// sent to the database, and their catch blocks report it.
		/// </summary>
		private static string SqlNumber(string value)
		{
			decimal number=decimal.Parse(value==null ? "" : value.Trim());
			return number.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Saves row 1's unit price (txtdj1) as the price for product txtbh1 and customer txtkhbh.
		/// It first reads DPSTPrice for that customer and product pair. If no row exists it inserts
		/// one. If a row exists it asks the user, and on Yes it updates 特定单价; No leaves the row
		/// untouched. cmdsaveas2 to cmdsaveas9 repeat this flow with their own row's boxes.
		/// </summary>
		private void cmdsaveas1_Click(object sender, System.EventArgs e)
		{
			// Both codes form the lookup and insert key, so both are required; text made only of
			// spaces counts as empty.
			if (this.txtbh1.Text.Trim()=="" || this.txtkhbh.Text.Trim()=="" )
			{
				MessageBox.Show("无法保存客户特定产品价格，客户编号和产品编号不能为空！"); 
			}
			else
			{
				try 
				{
					DataSet cds=new DataSet();
					// Only the row count of this lookup is used. A pair that matches several rows
					// is treated as existing, and the update's where clause then changes every one
					// of them.
					string sql="select * from DPSTPrice where 客户编号='"+SqlText(txtkhbh.Text)+"' and 产品编号='"+SqlText(txtbh1.Text.Trim())+"'";
					this.dbc.FillDataset(sql,"tprice",cds);
					// If FillDataset leaves no "tprice" table in the new DataSet, the indexer
					// returns null and the resulting exception lands in the outer catch.
					if (cds.Tables["tprice"].Rows.Count==0)
					{
						string m="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
						m=m+SqlText(txtkhbh.Text.Trim())+"','";
						m=m+SqlText(txtbh1.Text.Trim())+"',";
						// SqlNumber runs while the insert text is still being built, so an invalid
						// price throws here, InsertBySql is never reached and the outer catch
						// shows the error.
						m=m+SqlNumber(txtdj1.Text)+");";
			
						// dbc signals success by returning the string "ok". Any other return shows
						// a generic failure message without detail.
						if (this.dbc.InsertBySql(m)=="ok")
						{	
							MessageBox.Show("该工作完成");		
						}
						else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}
					else
					{
						// Asking before the update means an existing special price is never
						// replaced without the user's consent.
						DialogResult res=MessageBox.Show("特定产品价格表中已经存在，是否更新特定价格？","是否更新特定价格？",MessageBoxButtons.YesNo);
						if (res==DialogResult.Yes)
						{	
							// This inner try catches a bad price on the update path and shows its
							// own message. The outer catch therefore sees only lookup and insert
							// errors.
							try 
							{
								string m="update DPSTPrice set ";
								// Only 特定单价 changes. The key values in the where clause are
								// trimmed and quoted the same way as in the insert.
								m="update DPSTPrice set "+"特定单价="+SqlNumber(txtdj1.Text)+" where 客户编号='"+SqlText(txtkhbh.Text.Trim())+"' and 产品编号='"+SqlText(txtbh1.Text.Trim())+"'";
								// Same "ok" convention as InsertBySql; any other string counts as
								// failure.
								if (this.dbc.UpdateBySql(m)=="ok")
								{
									MessageBox.Show("修改完成！");
								}
								else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
							}
							catch(Exception ex)
							{
								MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
							}
							
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
				}
			}
		}

		/// <summary>
		/// Row 2 version, using txtbh2 and txtdj2 with the same lookup, insert and
		/// confirm-then-update flow.
		/// </summary>
		private void cmdsaveas2_Click(object sender, System.EventArgs e)
		{
			if (this.txtbh2.Text.Trim()=="" || this.txtkhbh.Text.Trim()=="" )
			{
				MessageBox.Show("无法保存客户特定产品价格，客户编号和产品编号不能为空！"); 
			}
			else
			{
				try 
				{
					DataSet cds=new DataSet();
					string sql="select * from DPSTPrice where 客户编号='"+SqlText(txtkhbh.Text)+"' and 产品编号='"+SqlText(txtbh2.Text.Trim())+"'";
					this.dbc.FillDataset(sql,"tprice",cds);
					if (cds.Tables["tprice"].Rows.Count==0)
					{
						string m="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
						m=m+SqlText(txtkhbh.Text.Trim())+"','";
						m=m+SqlText(txtbh2.Text.Trim())+"',";
						// As in row 1, a price that SqlNumber cannot parse stops the insert before
						// it reaches the database.
						m=m+SqlNumber(txtdj2.Text)+");";
			
						if (this.dbc.InsertBySql(m)=="ok")
						{	
							MessageBox.Show("该工作完成");		
						}
						else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}
					else
					{
						DialogResult res=MessageBox.Show("特定产品价格表中已经存在，是否更新特定价格？","是否更新特定价格？",MessageBoxButtons.YesNo);
						if (res==DialogResult.Yes)
						{	
							try 
							{
								string m="update DPSTPrice set ";
								m="update DPSTPrice set "+"特定单价="+SqlNumber(txtdj2.Text)+" where 客户编号='"+SqlText(txtkhbh.Text.Trim())+"' and 产品编号='"+SqlText(txtbh2.Text.Trim())+"'";
								if (this.dbc.UpdateBySql(m)=="ok")
								{
									MessageBox.Show("修改完成！");
								}
								else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
							}
							catch(Exception ex)
							{
								MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
							}
							
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
				}
			}
		}

		/// <summary>
		/// Row 3 version, using txtbh3 and txtdj3.
		/// </summary>
		private void cmdsaveas3_Click(object sender, System.EventArgs e)
		{
			if (this.txtbh3.Text.Trim()=="" || this.txtkhbh.Text.Trim()=="" )
			{
				MessageBox.Show("无法保存客户特定产品价格，客户编号和产品编号不能为空！"); 
			}
			else
			{
				try 
				{
					DataSet cds=new DataSet();
					string sql="select * from DPSTPrice where 客户编号='"+SqlText(txtkhbh.Text)+"' and 产品编号='"+SqlText(txtbh3.Text.Trim())+"'";
					this.dbc.FillDataset(sql,"tprice",cds);
					if (cds.Tables["tprice"].Rows.Count==0)
					{
						string m="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
						m=m+SqlText(txtkhbh.Text.Trim())+"','";
						m=m+SqlText(txtbh3.Text.Trim())+"',";
						m=m+SqlNumber(txtdj3.Text)+");";
			
						if (this.dbc.InsertBySql(m)=="ok")
						{	
							MessageBox.Show("该工作完成");		
						}
						else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}
					else
					{
						DialogResult res=MessageBox.Show("特定产品价格表中已经存在，是否更新特定价格？","是否更新特定价格？",MessageBoxButtons.YesNo);
						if (res==DialogResult.Yes)
						{	
							try 
							{
								string m="update DPSTPrice set ";
								m="update DPSTPrice set "+"特定单价="+SqlNumber(txtdj3.Text)+" where 客户编号='"+SqlText(txtkhbh.Text.Trim())+"' and 产品编号='"+SqlText(txtbh3.Text.Trim())+"'";
								if (this.dbc.UpdateBySql(m)=="ok")
								{
									MessageBox.Show("修改完成！");
								}
								else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
							}
							catch(Exception ex)
							{
								MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
							}
							
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
				}
			}
		}

		/// <summary>
		/// Row 4 version, using txtbh4 and txtdj4.
		/// </summary>
		private void cmdsaveas4_Click(object sender, System.EventArgs e)
		{
			if (this.txtbh4.Text.Trim()=="" || this.txtkhbh.Text.Trim()=="" )
			{
				MessageBox.Show("无法保存客户特定产品价格，客户编号和产品编号不能为空！"); 
			}
			else
			{
				try 
				{
					DataSet cds=new DataSet();
					string sql="select * from DPSTPrice where 客户编号='"+SqlText(txtkhbh.Text)+"' and 产品编号='"+SqlText(txtbh4.Text.Trim())+"'";
					this.dbc.FillDataset(sql,"tprice",cds);
					if (cds.Tables["tprice"].Rows.Count==0)
					{
						string m="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
						m=m+SqlText(txtkhbh.Text.Trim())+"','";
						m=m+SqlText(txtbh4.Text.Trim())+"',";
						m=m+SqlNumber(txtdj4.Text)+");";
			
						if (this.dbc.InsertBySql(m)=="ok")
						{	
							MessageBox.Show("该工作完成");		
						}
						else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}
					else
					{
						DialogResult res=MessageBox.Show("特定产品价格表中已经存在，是否更新特定价格？","是否更新特定价格？",MessageBoxButtons.YesNo);
						if (res==DialogResult.Yes)
						{	
							try 
							{
								string m="update DPSTPrice set ";
								m="update DPSTPrice set "+"特定单价="+SqlNumber(txtdj4.Text)+" where 客户编号='"+SqlText(txtkhbh.Text.Trim())+"' and 产品编号='"+SqlText(txtbh4.Text.Trim())+"'";
								if (this.dbc.UpdateBySql(m)=="ok")
								{
									MessageBox.Show("修改完成！");
								}
								else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
							}
							catch(Exception ex)
							{
								MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
							}
							
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
				}
			}
		}

		/// <summary>
		/// Row 5 version, using txtbh5 and txtdj5.
		/// </summary>
		private void cmdsaveas5_Click(object sender, System.EventArgs e)
		{
			if (this.txtbh5.Text.Trim()=="" || this.txtkhbh.Text.Trim()=="" )
			{
				MessageBox.Show("无法保存客户特定产品价格，客户编号和产品编号不能为空！"); 
			}
			else
			{
				try 
				{
					DataSet cds=new DataSet();
					string sql="select * from DPSTPrice where 客户编号='"+SqlText(txtkhbh.Text)+"' and 产品编号='"+SqlText(txtbh5.Text.Trim())+"'";
					this.dbc.FillDataset(sql,"tprice",cds);
					if (cds.Tables["tprice"].Rows.Count==0)
					{
						string m="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
						m=m+SqlText(txtkhbh.Text.Trim())+"','";
						m=m+SqlText(txtbh5.Text.Trim())+"',";
						m=m+SqlNumber(txtdj5.Text)+");";
			
						if (this.dbc.InsertBySql(m)=="ok")
						{	
							MessageBox.Show("该工作完成");		
						}
						else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}
					else
					{
						DialogResult res=MessageBox.Show("特定产品价格表中已经存在，是否更新特定价格？","是否更新特定价格？",MessageBoxButtons.YesNo);
						if (res==DialogResult.Yes)
						{	
							try 
							{
								string m="update DPSTPrice set ";
								m="update DPSTPrice set "+"特定单价="+SqlNumber(txtdj5.Text)+" where 客户编号='"+SqlText(txtkhbh.Text.Trim())+"' and 产品编号='"+SqlText(txtbh5.Text.Trim())+"'";
								if (this.dbc.UpdateBySql(m)=="ok")
								{
									MessageBox.Show("修改完成！");
								}
								else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
							}
							catch(Exception ex)
							{
								MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
							}
							
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
				}
			}
		}

		/// <summary>
		/// Row 6 version, using txtbh6 and txtdj6.
		/// </summary>
		private void cmdsaveas6_Click(object sender, System.EventArgs e)
		{
			if (this.txtbh6.Text.Trim()=="" || this.txtkhbh.Text.Trim()=="" )
			{
				MessageBox.Show("无法保存客户特定产品价格，客户编号和产品编号不能为空！"); 
			}
			else
			{
				try 
				{
					DataSet cds=new DataSet();
					string sql="select * from DPSTPrice where 客户编号='"+SqlText(txtkhbh.Text)+"' and 产品编号='"+SqlText(txtbh6.Text.Trim())+"'";
					this.dbc.FillDataset(sql,"tprice",cds);
					if (cds.Tables["tprice"].Rows.Count==0)
					{
						string m="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
						m=m+SqlText(txtkhbh.Text.Trim())+"','";
						m=m+SqlText(txtbh6.Text.Trim())+"',";
						m=m+SqlNumber(txtdj6.Text)+");";
			
						if (this.dbc.InsertBySql(m)=="ok")
						{	
							MessageBox.Show("该工作完成");		
						}
						else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}
					else
					{
						DialogResult res=MessageBox.Show("特定产品价格表中已经存在，是否更新特定价格？","是否更新特定价格？",MessageBoxButtons.YesNo);
						if (res==DialogResult.Yes)
						{	
							try 
							{
								string m="update DPSTPrice set ";
								m="update DPSTPrice set "+"特定单价="+SqlNumber(txtdj6.Text)+" where 客户编号='"+SqlText(txtkhbh.Text.Trim())+"' and 产品编号='"+SqlText(txtbh6.Text.Trim())+"'";
								if (this.dbc.UpdateBySql(m)=="ok")
								{
									MessageBox.Show("修改完成！");
								}
								else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
							}
							catch(Exception ex)
							{
								MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
							}
							
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
				}
			}
		}

		/// <summary>
		/// Row 7 version, using txtbh7 and txtdj7.
		/// </summary>
		private void cmdsaveas7_Click(object sender, System.EventArgs e)
		{
			if (this.txtbh7.Text.Trim()=="" || this.txtkhbh.Text.Trim()=="" )
			{
				MessageBox.Show("无法保存客户特定产品价格，客户编号和产品编号不能为空！"); 
			}
			else
			{
				try 
				{
					DataSet cds=new DataSet();
					string sql="select * from DPSTPrice where 客户编号='"+SqlText(txtkhbh.Text)+"' and 产品编号='"+SqlText(txtbh7.Text.Trim())+"'";
					this.dbc.FillDataset(sql,"tprice",cds);
					if (cds.Tables["tprice"].Rows.Count==0)
					{
						string m="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
						m=m+SqlText(txtkhbh.Text.Trim())+"','";
						m=m+SqlText(txtbh7.Text.Trim())+"',";
						m=m+SqlNumber(txtdj7.Text)+");";
			
						if (this.dbc.InsertBySql(m)=="ok")
						{	
							MessageBox.Show("该工作完成");		
						}
						else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}
					else
					{
						DialogResult res=MessageBox.Show("特定产品价格表中已经存在，是否更新特定价格？","是否更新特定价格？",MessageBoxButtons.YesNo);
						if (res==DialogResult.Yes)
						{	
							try 
							{
								string m="update DPSTPrice set ";
								m="update DPSTPrice set "+"特定单价="+SqlNumber(txtdj7.Text)+" where 客户编号='"+SqlText(txtkhbh.Text.Trim())+"' and 产品编号='"+SqlText(txtbh7.Text.Trim())+"'";
								if (this.dbc.UpdateBySql(m)=="ok")
								{
									MessageBox.Show("修改完成！");
								}
								else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
							}
							catch(Exception ex)
							{
								MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
							}
							
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
				}
			}
		}

		/// <summary>
		/// Row 8 version, using txtbh8 and txtdj8.
		/// </summary>
		private void cmdsaveas8_Click(object sender, System.EventArgs e)
		{
			if (this.txtbh8.Text.Trim()=="" || this.txtkhbh.Text.Trim()=="" )
			{
				MessageBox.Show("无法保存客户特定产品价格，客户编号和产品编号不能为空！"); 
			}
			else
			{
				try 
				{
					DataSet cds=new DataSet();
					string sql="select * from DPSTPrice where 客户编号='"+SqlText(txtkhbh.Text)+"' and 产品编号='"+SqlText(txtbh8.Text.Trim())+"'";
					this.dbc.FillDataset(sql,"tprice",cds);
					if (cds.Tables["tprice"].Rows.Count==0)
					{
						string m="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
						m=m+SqlText(txtkhbh.Text.Trim())+"','";
						m=m+SqlText(txtbh8.Text.Trim())+"',";
						m=m+SqlNumber(txtdj8.Text)+");";
			
						if (this.dbc.InsertBySql(m)=="ok")
						{	
							MessageBox.Show("该工作完成");		
						}
						else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}
					else
					{
						DialogResult res=MessageBox.Show("特定产品价格表中已经存在，是否更新特定价格？","是否更新特定价格？",MessageBoxButtons.YesNo);
						if (res==DialogResult.Yes)
						{	
							try 
							{
								string m="update DPSTPrice set ";
								m="update DPSTPrice set "+"特定单价="+SqlNumber(txtdj8.Text)+" where 客户编号='"+SqlText(txtkhbh.Text.Trim())+"' and 产品编号='"+SqlText(txtbh8.Text.Trim())+"'";
								if (this.dbc.UpdateBySql(m)=="ok")
								{
									MessageBox.Show("修改完成！");
								}
								else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
							}
							catch(Exception ex)
							{
								MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
							}
							
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
				}
			}
		}

		/// <summary>
		/// Row 9 version, using txtbh9 and txtdj9, the last of the nine save buttons. Like the
		/// others it shares txtkhbh, so every row saves its price for whichever customer code is in
		/// that box when the button is clicked.
		/// </summary>
		private void cmdsaveas9_Click(object sender, System.EventArgs e)
		{
			if (this.txtbh9.Text.Trim()=="" || this.txtkhbh.Text.Trim()=="" )
			{
				MessageBox.Show("无法保存客户特定产品价格，客户编号和产品编号不能为空！"); 
			}
			else
			{
				try 
				{
					DataSet cds=new DataSet();
					string sql="select * from DPSTPrice where 客户编号='"+SqlText(txtkhbh.Text)+"' and 产品编号='"+SqlText(txtbh9.Text.Trim())+"'";
					this.dbc.FillDataset(sql,"tprice",cds);
					if (cds.Tables["tprice"].Rows.Count==0)
					{
						string m="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
						m=m+SqlText(txtkhbh.Text.Trim())+"','";
						m=m+SqlText(txtbh9.Text.Trim())+"',";
						m=m+SqlNumber(txtdj9.Text)+");";
			
						if (this.dbc.InsertBySql(m)=="ok")
						{	
							MessageBox.Show("该工作完成");		
						}
						else MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
					}
					else
					{
						DialogResult res=MessageBox.Show("特定产品价格表中已经存在，是否更新特定价格？","是否更新特定价格？",MessageBoxButtons.YesNo);
						if (res==DialogResult.Yes)
						{	
							try 
							{
								string m="update DPSTPrice set ";
								// Answering No to the earlier prompt skips this statement
								// entirely, so the stored price stays as it was.
								m="update DPSTPrice set "+"特定单价="+SqlNumber(txtdj9.Text)+" where 客户编号='"+SqlText(txtkhbh.Text.Trim())+"' and 产品编号='"+SqlText(txtbh9.Text.Trim())+"'";
								if (this.dbc.UpdateBySql(m)=="ok")
								{
									MessageBox.Show("修改完成！");
								}
								else MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
							}
							catch(Exception ex)
							{
								MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")","错误");
							}
							
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,"错误");
				}
			}
		}

		#endregion
	}
}
