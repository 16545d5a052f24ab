/*
 * Base dialog for category-based searches, with a spec box, a category combo and a query button.
 * Derived windows supply the first, third and fourth label texts and the button's Click handler.
 * Entering or clicking the category combo opens a FormList popup just below it, fed by categorysql
 * and formstr.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 按类别查询的对话框：四个条件加一个类别（FormList 选择），查询按钮重建所属列表的 curselsqlstr。
	/// FormProductPriceFind、FormStuffFind 由它派生，派生窗口放入第1、3、4个条件的控件并处理 button1 的 Click。
	/// </summary>
	public class FormCategoryFind : System.Windows.Forms.Form
	{
		// Set by the derived window: the category table FormList shows and the name FormList calls back.
		protected string categorysql="";
		protected string formstr="";

		public FormCategoryFind()
		{
			InitializeComponent();
		}

		private void comblb_Enter(object sender, System.EventArgs e)
		{
			// Both Enter and Click fire this handler, so the OwnedForms check stops a second popup
			// from opening while one is still owned.
			if(this.OwnedForms.Length==0)
			{
				FormList frm=new FormList(categorysql,"类别编号","类别名称","上级编号",comblb.PointToScreen(new Point(0,20)),formstr);
				frm.Owner=this;
				frm.Show();
			}
		}

		protected System.Windows.Forms.Label label1;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.TextBox txtgg;
		protected System.Windows.Forms.Label label3;
		protected System.Windows.Forms.Label label4;
		protected System.Windows.Forms.Label label5;
		public System.Windows.Forms.ComboBox comblb;
		protected System.Windows.Forms.Button button1;

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtgg = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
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
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(14, 90);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 20);
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// 
			// FormCategoryFind
			// 
			// AutoScaleDimensions/AutoScaleMode are set by the derived window once its own controls are in,
			// so that one scaling moves all of them.
			this.ClientSize = new System.Drawing.Size(250, 200);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtgg);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.comblb);
			this.Controls.Add(this.button1);
			this.MaximizeBox = false;
			this.Name = "FormCategoryFind";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
