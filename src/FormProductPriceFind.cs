/*
 * A search dialog built on FormCategoryFind. It adds name, colour and side fields to the inherited
 * controls. The search button builds a select on SOLROTIAProductPrice, stores it in the owning
 * FormProductPrice's curselsqlstr, reloads that grid and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 产品价格表查询：按条件重建 FormProductPrice 的 curselsqlstr
	/// </summary>
	public class FormProductPriceFind : FormCategoryFind
	{
		public FormProductPriceFind()
		{
			InitializeComponent();
			categorysql="select * from DPSProductCategory";
			formstr="FormProductPriceFind";
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// "where 1=1" lets the category clause below begin with " and" whether or not other
			// conditions were appended.
			string sql="select "+ClassProduct.displayfield+" from SOLROTIAProductPrice left join SOLROTIAProductCategory on SOLROTIAProductPrice.产品类别=SOLROTIAProductCategory.类别编号 where 1=1 ";
			sql+=ClassGeneral.Condition("产品名称",txtcpmc.Text,true);
			sql+=ClassGeneral.Condition("规格",txtgg.Text,false);
			sql+=ClassGeneral.Condition("颜色",txtys.Text,false);
			sql+=ClassGeneral.Condition("单双面",combdsm.Text,false);
			long lb;
			// The category filter is used only when the text is neither empty nor "所有" and the Tag
			// parses as a long. ClassProduct.OwnerProduct builds the in-list from that id.
			if(comblb.Text!=""&&comblb.Text!="所有"&&long.TryParse(Convert.ToString(comblb.Tag),out lb))
				sql+=" and 产品类别 in ("+ClassProduct.OwnerProduct(lb.ToString())+")";
			((FormProductPrice)Owner).curselsqlstr=sql;
			((FormProductPrice)Owner).loaddatagrid();
			this.Close();
		}

		private System.Windows.Forms.TextBox txtcpmc;
		private System.Windows.Forms.TextBox txtys;
		private System.Windows.Forms.ComboBox combdsm;

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.txtcpmc = new System.Windows.Forms.TextBox();
			this.txtys = new System.Windows.Forms.TextBox();
			this.combdsm = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Text = "产品名称";
			// 
			// txtcpmc
			// 
			this.txtcpmc.Location = new System.Drawing.Point(80, 15);
			this.txtcpmc.Name = "txtcpmc";
			this.txtcpmc.Size = new System.Drawing.Size(150, 20);
			this.txtcpmc.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.Text = "颜色";
			// 
			// txtys
			// 
			this.txtys.Location = new System.Drawing.Point(80, 65);
			this.txtys.Name = "txtys";
			this.txtys.Size = new System.Drawing.Size(150, 20);
			this.txtys.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Text = "单双面";
			// 
			// combdsm
			// 
			this.combdsm.Items.AddRange(new object[] {"单面","双面"});
			this.combdsm.Location = new System.Drawing.Point(80, 90);
			this.combdsm.Name = "combdsm";
			this.combdsm.Size = new System.Drawing.Size(150, 20);
			this.combdsm.TabIndex = 3;
			// 
			// button1
			// 
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FormProductPriceFind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtcpmc);
			this.Controls.Add(this.txtys);
			this.Controls.Add(this.combdsm);
			this.Name = "FormProductPriceFind";
			this.Text = "产品价格表查询";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
