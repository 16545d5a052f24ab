/*
 * Builds a material query from the entered name, spec, weight and brand, adds a category filter
 * when a real category is picked, sets it as the owning FormStuff's curselsqlstr and reloads that
 * list. comblb, button1 and the labels come from FormCategoryFind.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 材料查询：按条件重建 FormStuff 的 curselsqlstr
	/// </summary>
	public class FormStuffFind : FormCategoryFind
	{
		public FormStuffFind()
		{
			InitializeComponent();
			categorysql="select * from DPSStuffCategory";
			formstr="FormStuffFind";
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// where 1=1 gives the appended fragments a where clause to extend even when every
			// field is empty.
			string sql="select "+ClassStuff.displayfield+" from SOLROTIAStuff left join SOLROTIAStuffCategory on SOLROTIAStuff.类别=SOLROTIAStuffCategory.类别编号 where 1=1 ";
			sql+=ClassGeneral.Condition("材料名称",txtclmc.Text,true);
			sql+=ClassGeneral.Condition("规格",txtgg.Text,false);
			sql+=ClassGeneral.Condition("重量",txtzl.Text,false);
			sql+=ClassGeneral.Condition("品牌",txtpp.Text,false);
			long lb;
			// The filter applies only when the box holds a real choice and its Tag parses as a
			// long, so only a number is put into the SQL; Tag 12 adds "and 类别 in (...)" with the
			// list that ClassStuff.OwnerStuff("12") returns.
			if(comblb.Text!=""&&comblb.Text!="所有"&&long.TryParse(Convert.ToString(comblb.Tag),out lb))
				sql+=" and 类别 in ("+ClassStuff.OwnerStuff(lb.ToString())+")";
			((FormStuff)Owner).curselsqlstr=sql+" order by 材料编号 desc ";
			((FormStuff)Owner).loaddatagrid();
			// The owner is reloaded before this window closes, and the list is ordered newest id
			// first.
			this.Close();
		}

		private System.Windows.Forms.TextBox txtclmc;
		private System.Windows.Forms.TextBox txtzl;
		private System.Windows.Forms.TextBox txtpp;

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.txtclmc = new System.Windows.Forms.TextBox();
			this.txtzl = new System.Windows.Forms.TextBox();
			this.txtpp = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Text = "材料名称";
			// 
			// txtclmc
			// 
			this.txtclmc.Location = new System.Drawing.Point(80, 15);
			this.txtclmc.Name = "txtclmc";
			this.txtclmc.Size = new System.Drawing.Size(150, 20);
			this.txtclmc.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.Text = "重量";
			// 
			// txtzl
			// 
			this.txtzl.Location = new System.Drawing.Point(80, 65);
			this.txtzl.Name = "txtzl";
			this.txtzl.Size = new System.Drawing.Size(150, 20);
			this.txtzl.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Text = "品牌";
			// 
			// txtpp
			// 
			this.txtpp.Location = new System.Drawing.Point(80, 90);
			this.txtpp.Name = "txtpp";
			this.txtpp.Size = new System.Drawing.Size(150, 20);
			this.txtpp.TabIndex = 3;
			// 
			// button1
			// 
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FormStuffFind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtclmc);
			this.Controls.Add(this.txtzl);
			this.Controls.Add(this.txtpp);
			this.Name = "FormStuffFind";
			this.Text = "材料查询";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
