using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 材料查询：按条件重建 FormStuff 的 curselsqlstr
	/// </summary>
	public class FormStuffFind : System.Windows.Forms.Form
	{
		public FormStuffFind()
		{
			InitializeComponent();
		}

		private void comblb_Enter(object sender, System.EventArgs e)
		{
			if(this.OwnedForms.Length==0)
			{
				FormList frm=new FormList("select * from DPSStuffCategory","类别编号","类别名称","上级编号",comblb.PointToScreen(new Point(0,20)),"FormStuffFind");
				frm.Owner=this;
				frm.Show();
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			string sql="select "+ClassStuff.displayfield+" from SOLROTIAStuff left join SOLROTIAStuffCategory on SOLROTIAStuff.类别=SOLROTIAStuffCategory.类别编号 where 1=1 ";
			sql+=ClassGeneral.Condition("材料名称",txtclmc.Text,true);
			sql+=ClassGeneral.Condition("规格",txtgg.Text,false);
			sql+=ClassGeneral.Condition("重量",txtzl.Text,false);
			sql+=ClassGeneral.Condition("品牌",txtpp.Text,false);
			long lb;
			if(comblb.Text!=""&&comblb.Text!="所有"&&long.TryParse(Convert.ToString(comblb.Tag),out lb))
				sql+=" and 类别 in ("+ClassStuff.OwnerStuff(lb.ToString())+")";
			((FormStuff)Owner).curselsqlstr=sql+" order by 材料编号 desc ";
			((FormStuff)Owner).loaddatagrid();
			this.Close();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtclmc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtgg;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtzl;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtpp;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.ComboBox comblb;
		private System.Windows.Forms.Button button1;

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtclmc = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtgg = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtzl = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtpp = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comblb = new System.Windows.Forms.ComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(14, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 20);
			this.label1.Text = "材料名称";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtclmc
			// 
			this.txtclmc.Location = new System.Drawing.Point(80, 15);
			this.txtclmc.Name = "txtclmc";
			this.txtclmc.Size = new System.Drawing.Size(150, 20);
			this.txtclmc.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(14, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 20);
			this.label2.Text = "规格";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtgg
			// 
			this.txtgg.Location = new System.Drawing.Point(80, 40);
			this.txtgg.Name = "txtgg";
			this.txtgg.Size = new System.Drawing.Size(150, 20);
			this.txtgg.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(14, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 20);
			this.label3.Text = "重量";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.label4.Location = new System.Drawing.Point(14, 90);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 20);
			this.label4.Text = "品牌";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtpp
			// 
			this.txtpp.Location = new System.Drawing.Point(80, 90);
			this.txtpp.Name = "txtpp";
			this.txtpp.Size = new System.Drawing.Size(150, 20);
			this.txtpp.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(14, 115);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 20);
			this.label5.Text = "类别";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comblb
			// 
			this.comblb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.comblb.Enter += new System.EventHandler(this.comblb_Enter);
			this.comblb.Click += new System.EventHandler(this.comblb_Enter);
			this.comblb.Location = new System.Drawing.Point(80, 115);
			this.comblb.Name = "comblb";
			this.comblb.Size = new System.Drawing.Size(150, 20);
			this.comblb.TabIndex = 4;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(166, 160);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(64, 24);
			this.button1.TabIndex = 5;
			this.button1.Text = "查 询";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FormStuffFind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(250, 200);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtclmc);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtgg);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtzl);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtpp);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.comblb);
			this.Controls.Add(this.button1);
			this.MaximizeBox = false;
			this.Name = "FormStuffFind";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "材料查询";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
