/*
 * Edits the commission figures of one sales order in DPSSale. The constructor loads accrued
 * commission, deduction, actual commission and the last editor's name. The calculate button
 * derives accrued commission from the order's detail lines. Pressing Enter in that box sets actual
 * commission to accrued minus deduction. Save writes all three figures back, with the current user
 * as editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace SOLROTIA
{
	/// <summary>
	/// Summary description for FormSaleCommission.
	/// </summary>
	public class FormSaleCommission : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtsjtc;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.TextBox txtkk;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.TextBox txtyjtc;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button cmdbc;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox txttcxgr;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// dataset holds the order's commission row; dataset1 receives the detail total used by the
		/// calculate button.
		/// </summary>
		private System.Data.DataSet dataset, dataset1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private  DBFactory dbf=new DBFactory();
		private  DBConnect dbc;
		private string curgdid;
		/// <summary>
		/// Name of the calling form; only "FormSaleFind" makes a successful save refresh the
		/// owner's grid.
		/// </summary>
		private string formstr;


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.txtsjtc = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtkk = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtyjtc = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmdbc = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txttcxgr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtsjtc
            // 
            this.txtsjtc.Location = new System.Drawing.Point(91, 75);
            this.txtsjtc.MaxLength = 20;
            this.txtsjtc.Name = "txtsjtc";
            this.txtsjtc.Size = new System.Drawing.Size(96, 21);
            this.txtsjtc.TabIndex = 3;
            this.txtsjtc.Text = "0";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(24, 73);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(61, 20);
            this.label72.TabIndex = 222;
            this.label72.Text = "实际提成";
            this.label72.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtkk
            // 
            this.txtkk.Location = new System.Drawing.Point(91, 48);
            this.txtkk.MaxLength = 20;
            this.txtkk.Name = "txtkk";
            this.txtkk.Size = new System.Drawing.Size(96, 21);
            this.txtkk.TabIndex = 2;
            this.txtkk.Text = "0";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(24, 48);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(38, 20);
            this.label71.TabIndex = 221;
            this.label71.Text = "扣款";
            this.label71.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtyjtc
            // 
            this.txtyjtc.Location = new System.Drawing.Point(91, 21);
            this.txtyjtc.MaxLength = 20;
            this.txtyjtc.Name = "txtyjtc";
            this.txtyjtc.Size = new System.Drawing.Size(96, 21);
            this.txtyjtc.TabIndex = 1;
            this.txtyjtc.Text = "0";
            this.txtyjtc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtyjtc_KeyPress);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(24, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 20);
            this.label19.TabIndex = 220;
            this.label19.Text = "应计提成";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdbc
            // 
            this.cmdbc.Location = new System.Drawing.Point(114, 161);
            this.cmdbc.Name = "cmdbc";
            this.cmdbc.Size = new System.Drawing.Size(73, 24);
            this.cmdbc.TabIndex = 226;
            this.cmdbc.Text = "保存";
            this.cmdbc.Click += new System.EventHandler(this.cmdbc_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(26, 161);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 24);
            this.button1.TabIndex = 227;
            this.button1.Text = "计算";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txttcxgr
            // 
            this.txttcxgr.Location = new System.Drawing.Point(91, 102);
            this.txttcxgr.MaxLength = 20;
            this.txttcxgr.Name = "txttcxgr";
            this.txttcxgr.ReadOnly = true;
            this.txttcxgr.Size = new System.Drawing.Size(96, 21);
            this.txttcxgr.TabIndex = 229;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 20);
            this.label1.TabIndex = 228;
            this.label1.Text = "修改人";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FormSaleCommission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 252);
            this.Controls.Add(this.txttcxgr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmdbc);
            this.Controls.Add(this.txtsjtc);
            this.Controls.Add(this.label72);
            this.Controls.Add(this.txtkk);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.txtyjtc);
            this.Controls.Add(this.label19);
            this.MaximizeBox = false;
            this.Name = "FormSaleCommission";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售订单提成修改";
            this.Load += new System.EventHandler(this.FormSaleCommission_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public  FormSaleCommission(string orderid,string formstr)
		{
			InitializeComponent();
			Grant();
			dataset=new System.Data.DataSet();
			dataset1=new System.Data.DataSet();
			curgdid=orderid;
			this.formstr = formstr;
			dbc=dbf.CreatConnect();
            dbc.FillDataset("select 应计提成,扣款,实际提成,姓名 as 提成修改人 from DPSSale left join DPSUser on DPSSale.提成修改人=DPSUser.用户编号 where 订单号=@p0","order",dataset,orderid);
			// If the order is not found, the boxes keep their "0" defaults and the editor box
			// stays empty.
			if(dataset.Tables["order"].Rows.Count>0)
			{
                txtyjtc.Text = dataset.Tables["order"].Rows[0]["应计提成"].ToString();
                txtkk.Text = dataset.Tables["order"].Rows[0]["扣款"].ToString();
                txtsjtc.Text = dataset.Tables["order"].Rows[0]["实际提成"].ToString();
                txttcxgr.Text = dataset.Tables["order"].Rows[0]["提成修改人"].ToString();
			}

		}

	    #region 设置当前窗体权限
	    private void Grant()
	    {
	        // The calculate button is not covered here, so it stays usable without the permission,
	        // but its result can only be stored through the save button disabled here.
	        this.cmdbc.Enabled =ClassGrant.销售订单提成修改;
	        this.txtyjtc.Enabled =ClassGrant.销售订单提成修改;
	        this.txtsjtc.Enabled =ClassGrant.销售订单提成修改;
	        this.txtkk.Enabled =ClassGrant.销售订单提成修改;	     
	    }
	    #endregion
		private void FormSaleCommission_Load(object sender, System.EventArgs e)
		{
		}

		private void cmdbc_Click(object sender, System.EventArgs e)
		{
			decimal yjtc, kk, sjtc;
			// All three boxes must parse as decimals after trimming; an empty or non-numeric box
			// stops the save before any database call.
			if(!decimal.TryParse(txtyjtc.Text.Trim(), out yjtc)
				|| !decimal.TryParse(txtkk.Text.Trim(), out kk)
				|| !decimal.TryParse(txtsjtc.Text.Trim(), out sjtc))
			{
				MessageBox.Show("不能为空，必须填写数字！");
				return;
			}
			string t="update DPSSale set 应计提成=@p0,扣款=@p1,实际提成=@p2,提成修改人=@p3 where 订单号=@p4";
			if(dbc.UpdateBySql(t,yjtc,kk,sjtc,Server.CurUserId,curgdid)=="ok")
			{
                Aqsj.aqsj("订单提成", "修改", t);
				MessageBox.Show("提成修改成功");
				if(formstr == "FormSaleFind")
				{
					((FormSaleFind)this.Owner).loaddatagrid();
				}
			}
			else
			{
				MessageBox.Show("不能为空，必须填写数字！");
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				ExportTo.OtherOption option=new ExportTo.OtherOption();
				// The option is treated as a percentage: a detail total of 2000 with a ratio of 5
				// gives 2000 × 0.01 × 5 = 100.0000.
				float yuandata=float.Parse(option.OptionValue("业务员提成比例"));
                float data = 0;
				// isnull makes an order with no detail lines total 0 rather than null.
				dbc.FillDataset("select isnull(sum(数量*单价),0) from DPSSaleDetail where 订单号=@p0","tc",dataset1,curgdid);
				data=float.Parse(dataset1.Tables["tc"].Rows[0][0].ToString());
				data=data*0.01f;
				//贡献金额*提成比例
				data=data*yuandata;
	
				this.txtyjtc.Text=data.ToString("F4");
			}
			catch(Exception er)
			{
				MessageBox.Show("没有计算成功！");
			}
		}

		private void txtyjtc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only Enter recalculates; 100 accrued and 15 deducted gives 85, and any parse failure
			// leaves actual unchanged.
			if(e.KeyChar=='\r')
			{
				try
				{
					float shiji=float.Parse(this.txtyjtc.Text)-float.Parse(this.txtkk.Text);
					this.txtsjtc.Text=shiji.ToString();
				}
				catch(Exception er)
				{
				}
			}
		}


	}
}
