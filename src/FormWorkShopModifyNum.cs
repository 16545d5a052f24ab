/*
 * Dialog that changes the quantity of one order line and moves the owning order's totals by the
 * price of the difference. The caller passes the order id, the 工单号 and a unit price string to the
 * constructor, and it must fill the public txtsl with the current quantity. The caller must also
 * show the dialog with a FormWorkShop owner. On OK, the handler updates DPSOrderDetail and then
 * DPSOrder, refreshes the owner's grid and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace SOLROTIA
{
	/// <summary>
	/// Summary description for FormWorkShopModifyNum.
	/// </summary>
	public class FormWorkShopModifyNum : System.Windows.Forms.Form
	{
		DBConnect dbc;
		
		DBFactory dbf=new DBFactory();
		string id="0";
		string gdh="0";
		float dj=0;

		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtxzsl;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		public System.Windows.Forms.TextBox txtsl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormWorkShopModifyNum(string idstr,string gidstr,string djstr)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			dbc=dbf.CreatConnect();
			id=idstr;
			gdh=gidstr;
			// Parsed with the current culture, unlike the quantity written to SQL.
			dj=float.Parse(djstr);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtsl = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtxzsl = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtsl
			// 
			this.txtsl.Location = new System.Drawing.Point(91, 21);
			this.txtsl.MaxLength = 14;
			this.txtsl.Name = "txtsl";
			this.txtsl.ReadOnly = true;
			this.txtsl.Size = new System.Drawing.Size(104, 21);
			this.txtsl.TabIndex = 73;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(29, 22);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 20);
			this.label10.TabIndex = 74;
			this.label10.Text = "初始数量";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtxzsl
			// 
			this.txtxzsl.Location = new System.Drawing.Point(91, 62);
			this.txtxzsl.MaxLength = 14;
			this.txtxzsl.Name = "txtxzsl";
			this.txtxzsl.Size = new System.Drawing.Size(104, 21);
			this.txtxzsl.TabIndex = 75;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(29, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 20);
			this.label1.TabIndex = 76;
			this.label1.Text = "修正数量";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(31, 107);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 29);
			this.button1.TabIndex = 77;
			this.button1.Text = "确定";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(120, 107);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 29);
			this.button2.TabIndex = 78;
			this.button2.Text = "取消";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// FormWorkShopModifyNum
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(221, 159);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.txtxzsl);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtsl);
			this.Controls.Add(this.label10);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormWorkShopModifyNum";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产车间任务修改数量";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Turns the unit price into the price change. For example, unit price 2.5 with the
			// quantity going from 10 to 14 gives 2.5*4=10. A decrease gives a negative value,
			// which lowers the totals.
			dj=dj*(float.Parse(txtxzsl.Text.Trim())-float.Parse(txtsl.Text.Trim()));
			// Formatted with the invariant culture so the SQL always uses a point as decimal
			// separator. For example, "1,200" becomes 1200.
			string sl=decimal.Parse(txtxzsl.Text.Trim(),NumberStyles.Float|NumberStyles.AllowThousands).ToString(CultureInfo.InvariantCulture);
			dbc.UpdateBySql("update DPSOrderDetail set 数量="+sl+" where 工单号="+gdh);
			// Grosses the change up by the tax rate. With 税金比例 6 and a change of 10, about 10.638
			// is added to 订单总价 and 报价总价, and 10/94*6≈0.638 is added to 税金.
			dbc.UpdateBySql("update DPSOrder set 订单总价=订单总价+"+dj.ToString("F3")+"/(100-税金比例)*100,报价总价=报价总价+"+dj.ToString("F3")+"/(100-税金比例)*100,税金=税金+"+dj.ToString("F3")+"/(100-税金比例)*税金比例 where 订单号="+id);
			
			((FormWorkShop)this.Owner).loaddatagrid();
			this.Close();
		}
	}
}
