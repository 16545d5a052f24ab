/*
 * Handles price behaviour for the ten item rows of FormOrderAdd. Each ckbjj handler swaps a row's
 * txtdj text with the value held in that textbox's Tag, and the txtdj/txtsl text handlers rerun
 * ComputePrice after any edit. txtsl_TextChanged calls SavePrice and then fills txtbjdj from
 * txtbjzj divided by txtsl. Load reads two options to show or hide the ckbdz/txtkhzk and ckbjj
 * controls, moving and resizing other controls when they are hidden, gates cmdbc on two grant
 * flags, and fills the row dropdowns from queries. The cmdbh buttons each open a non-modal
 * FormProductPrice keyed by row number.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace SOLROTIA
{
	public partial class FormOrderAdd : System.Windows.Forms.Form
	{
		#region ckbjj_CheckedChanged
		
		/// <summary>
		/// Swaps txtdj3.Text and txtdj3.Tag, so the Tag holds the price not currently shown. For
		/// example, Text "10" and Tag "15" become Text "15" and Tag "10" on one toggle, and a
		/// second toggle restores them. Tag must be non-null before the first toggle because
		/// Tag.ToString() is called unguarded.
		/// </summary>
		private void ckbjj3_CheckedChanged(object sender, System.EventArgs e)
		{
			// The old text is saved before Text is overwritten, because otherwise it could not be
			// written into Tag.
			string jj;
			jj=txtdj3.Text;
			txtdj3.Text=txtdj3.Tag.ToString();
			txtdj3.Tag=jj;
			// The price total is rebuilt after the swap so it reflects the price now shown.
			ComputePrice();
		}

		/// <summary>
		/// Same Text/Tag swap as row 3, applied to row 4.
		/// </summary>
		private void ckbjj4_CheckedChanged(object sender, System.EventArgs e)
		{
			string jj;
			jj=txtdj4.Text;
			txtdj4.Text=txtdj4.Tag.ToString();
			txtdj4.Tag=jj;			
			ComputePrice();
		}

		/// <summary>
		/// Same Text/Tag swap as row 3, applied to row 5.
		/// </summary>
		private void ckbjj5_CheckedChanged(object sender, System.EventArgs e)
		{
			string jj;
			jj=txtdj5.Text;
			txtdj5.Text=txtdj5.Tag.ToString();
			txtdj5.Tag=jj;		
			ComputePrice();
		}

		/// <summary>
		/// Same Text/Tag swap as row 3, applied to row 6.
		/// </summary>
		private void ckbjj6_CheckedChanged(object sender, System.EventArgs e)
		{
			string jj;
			jj=txtdj6.Text;
			txtdj6.Text=txtdj6.Tag.ToString();
			txtdj6.Tag=jj;		
			ComputePrice();
		}

		/// <summary>
		/// Same Text/Tag swap as row 3, applied to row 7.
		/// </summary>
		private void ckbjj7_CheckedChanged(object sender, System.EventArgs e)
		{
			string jj;
			jj=txtdj7.Text;
			txtdj7.Text=txtdj7.Tag.ToString();
			txtdj7.Tag=jj;		
			ComputePrice();
		}

		/// <summary>
		/// Same Text/Tag swap as row 3, applied to row 8.
		/// </summary>
		private void ckbjj8_CheckedChanged(object sender, System.EventArgs e)
		{
			string jj;
			jj=txtdj8.Text;
			txtdj8.Text=txtdj8.Tag.ToString();
			txtdj8.Tag=jj;		
			ComputePrice();
		}

		/// <summary>
		/// Same Text/Tag swap as row 3, applied to row 9.
		/// </summary>
		private void ckbjj9_CheckedChanged(object sender, System.EventArgs e)
		{
			string jj;
			jj=txtdj9.Text;
			txtdj9.Text=txtdj9.Tag.ToString();
			txtdj9.Tag=jj;		
			ComputePrice();
		}

		/// <summary>
		/// Same Text/Tag swap as row 3, applied to row 10.
		/// </summary>
		private void ckbjj10_CheckedChanged(object sender, System.EventArgs e)
		{
			string jj;
			jj=txtdj10.Text;
			txtdj10.Text=txtdj10.Tag.ToString();
			txtdj10.Tag=jj;		
			ComputePrice();
		}

		#endregion	

		#region 价格修改重新计算
		
		/// <summary>
		/// Each txtdj and txtsl handler in this region only calls ComputePrice, so the totals are
		/// rebuilt on every keystroke in any row.
		/// </summary>
		private void txtdj1_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl1_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj2_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl2_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj3_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj4_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj5_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj6_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj7_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj8_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj9_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtdj10_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl3_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl4_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl5_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl6_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl7_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl8_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl9_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		private void txtsl10_TextChanged(object sender, System.EventArgs e)
		{
			ComputePrice();
		}

		/// <summary>
		/// SavePrice runs before the division, so it always runs even when the division below
		/// fails.
		/// </summary>
		private void txtsl_TextChanged(object sender, System.EventArgs e)
		{
			SavePrice();
			// If either field is empty or not a number, float.Parse throws and the empty catch
			// leaves txtbjdj unchanged. A txtsl of "0" does not throw: float division gives
			// infinity or NaN, and that text is written instead.
			try
			{
				// For example, txtbjzj "100" and txtsl "3" give 33.333…, which is shown as "33.33"
				// by the F2 format.
				float j=float.Parse(txtbjzj.Text.Trim())/float.Parse(txtsl.Text.Trim());
				txtbjdj.Text=j.ToString("F2");
			} 
			catch(Exception) {}
 		}


		private void txtddzj_TextChanged(object sender, System.EventArgs e)
		{
		}
		#endregion

		private void FormOrderAdd_Load(object sender, System.EventArgs e)
		{
			// Each option is compared to the exact string "是". Any other value, including an empty
			// one, takes the else branch.
			ExportTo.OtherOption op=new ExportTo.OtherOption();
            // When the option named 开单时启用客户折扣 is not "是", txtkhzk and all ten ckbdz boxes are
            // hidden, and every txtdj is set to width 80.
            if(op.OptionValue("开单时启用客户折扣")=="是")
            {
                this.txtkhzk.Visible=true;
                this.ckbdz1.Visible=true;
                this.ckbdz2.Visible=true;
                this.ckbdz3.Visible=true;
                this.ckbdz4.Visible=true;
                this.ckbdz5.Visible=true;
                this.ckbdz6.Visible=true;
                this.ckbdz7.Visible=true;
                this.ckbdz8.Visible=true;
                this.ckbdz9.Visible=true;
                this.ckbdz10.Visible=true;
            }
            else
            {
                this.txtkhzk.Visible=false;
                this.ckbdz1.Visible=false;
                this.ckbdz2.Visible=false;
                this.ckbdz3.Visible=false;
                this.ckbdz4.Visible=false;
                this.ckbdz5.Visible=false;
                this.ckbdz6.Visible=false;
                this.ckbdz7.Visible=false;
                this.ckbdz8.Visible=false;
                this.ckbdz9.Visible=false;
                this.ckbdz10.Visible=false;
                this.txtdj1.Width=80; 
                 this.txtdj2.Width=80; 
                 this.txtdj3.Width=80; 
                 this.txtdj4.Width=80; 
                 this.txtdj5.Width=80; 
                 this.txtdj6.Width=80; 
                 this.txtdj7.Width=80; 
                 this.txtdj8.Width=80; 
                 this.txtdj9.Width=80; 
                 this.txtdj10.Width=80; 
             }
            // When the option named 开单时启用加急单价 is not "是", the ten ckbjj boxes are hidden. The
            // listed labels and txtgy boxes then move 36 pixels left from their current Left, and
            // the txtgy boxes are set to width 122.
            if(op.OptionValue("开单时启用加急单价")=="是")
            {
                this.ckbjj1.Visible=true;
                this.ckbjj2.Visible=true;
                this.ckbjj3.Visible=true;
                this.ckbjj4.Visible=true;
                this.ckbjj5.Visible=true;
                this.ckbjj6.Visible=true;
                this.ckbjj7.Visible=true;
                this.ckbjj8.Visible=true;
                this.ckbjj9.Visible=true;
                this.ckbjj10.Visible=true;
            }
            else
            {
                this.ckbjj1.Visible=false;
                this.ckbjj2.Visible=false;
                this.ckbjj3.Visible=false;
                this.ckbjj4.Visible=false;
                this.ckbjj5.Visible=false;
                this.ckbjj6.Visible=false;
                this.ckbjj7.Visible=false;
                this.ckbjj8.Visible=false;
                this.ckbjj9.Visible=false;
                this.ckbjj10.Visible=false;
                // The shift is relative to the current position, so it depends on this branch
                // running only once per form instance, as Load does.
                this.label97.Left=this.label97.Left-36;
                this.label96.Left=this.label96.Left-36;
                this.label95.Left=this.label95.Left-36;
                this.label94.Left=this.label94.Left-36;
                this.label93.Left=this.label93.Left-36;
                this.label92.Left=this.label92.Left-36;
                this.label91.Left=this.label91.Left-36;
                this.label43.Left=this.label43.Left-36;
                this.label42.Left=this.label42.Left-36;
                this.label24.Left=this.label24.Left-36;
                this.txtgy1.Left=this.txtgy1.Left-36;
                this.txtgy2.Left=this.txtgy2.Left-36;
                this.txtgy3.Left=this.txtgy3.Left-36;
                this.txtgy4.Left=this.txtgy4.Left-36;
                this.txtgy5.Left=this.txtgy5.Left-36;
                this.txtgy6.Left=this.txtgy6.Left-36;
                this.txtgy7.Left=this.txtgy7.Left-36;
                this.txtgy8.Left=this.txtgy8.Left-36;
                this.txtgy9.Left=this.txtgy9.Left-36;
                this.txtgy10.Left=this.txtgy10.Left-36;
                this.txtgy1.Width=122;
                this.txtgy2.Width=122;
                this.txtgy3.Width=122;
                this.txtgy4.Width=122;
                this.txtgy5.Width=122;
                this.txtgy6.Width=122;
                this.txtgy7.Width=122;
                this.txtgy8.Width=122;
                this.txtgy9.Width=122;
                this.txtgy10.Width=122;
            }
			// cmdbc is enabled if either the 新开生产订单 or the 修改生产订单 grant flag is true.
			this.cmdbc.Enabled=ClassGrant.新开生产订单 || ClassGrant.修改生产订单;
			// Loads distinct category names into dataset2 table "cpmc". Each name is added, in
			// query order, to all ten combcpmc lists, so the lists stay identical.
			dbc.FillDataset("select distinct 类别名称 from DPSProductCategory ","cpmc",dataset2);
			foreach(DataRow dr in dataset2.Tables["cpmc"].Rows)
			{
				combcpmc1.Items.Add(dr[0].ToString());
				combcpmc2.Items.Add(dr[0].ToString());
				combcpmc3.Items.Add(dr[0].ToString());
				combcpmc4.Items.Add(dr[0].ToString());
				combcpmc5.Items.Add(dr[0].ToString());
				combcpmc6.Items.Add(dr[0].ToString());
				combcpmc7.Items.Add(dr[0].ToString());
				combcpmc8.Items.Add(dr[0].ToString());
				combcpmc9.Items.Add(dr[0].ToString());
				combcpmc10.Items.Add(dr[0].ToString());
			}
			// Distinct 规格 values go into dataset2 table "gg" and are copied to every combgg list
			// in the same way.
			dbc.FillDataset("select distinct 规格 from DPSProductPrice ","gg",dataset2);
			foreach(DataRow dr in dataset2.Tables["gg"].Rows)
			{
				combgg1.Items.Add(dr[0].ToString());
				combgg2.Items.Add(dr[0].ToString());
				combgg3.Items.Add(dr[0].ToString());
				combgg4.Items.Add(dr[0].ToString());
				combgg5.Items.Add(dr[0].ToString());
				combgg6.Items.Add(dr[0].ToString());
				combgg7.Items.Add(dr[0].ToString());
				combgg8.Items.Add(dr[0].ToString());
				combgg9.Items.Add(dr[0].ToString());
				combgg10.Items.Add(dr[0].ToString());
			}
			// Only column 0 of each ProductTop row is used, and it is added to each txtbh list.
			foreach(DataRow dr in ClassProduct.ProductTop().Tables["ProductTop"].Rows)
			{
				txtbh1.Items.Add(dr[0].ToString());
				txtbh2.Items.Add(dr[0].ToString());
				txtbh3.Items.Add(dr[0].ToString());
				txtbh4.Items.Add(dr[0].ToString());
				txtbh5.Items.Add(dr[0].ToString());
				txtbh6.Items.Add(dr[0].ToString());
				txtbh7.Items.Add(dr[0].ToString());
				txtbh8.Items.Add(dr[0].ToString());
				txtbh9.Items.Add(dr[0].ToString());
				txtbh10.Items.Add(dr[0].ToString());
			}
		}

		#region 查找产品
		
		/// <summary>
		/// Passes "FormOrderAdd1" and the trimmed txtkhbh text to the picker. Show is non-modal, so
		/// this handler returns at once and the row is not updated here.
		/// </summary>
		private void cmdbh1_Click(object sender, System.EventArgs e)
		{

			FormProductPrice fm=new FormProductPrice("FormOrderAdd1");
			fm.khbh=txtkhbh.Text.Trim();
			// Setting Owner makes the picker an owned window: it stays above this form and closes
			// or minimizes with it.
			fm.Owner=this;
			fm.Show();
		}

		/// <summary>
		/// Same as cmdbh1, but passes the key "FormOrderAdd2" to identify row 2.
		/// </summary>
		private void cmdbh2_Click(object sender, System.EventArgs e)
		{
			FormProductPrice fm=new FormProductPrice("FormOrderAdd2");
			fm.khbh=txtkhbh.Text.Trim();
			fm.Owner=this;
			fm.Show();
		}

		/// <summary>
		/// Same as cmdbh1, but passes the key "FormOrderAdd3".
		/// </summary>
		private void cmdbh3_Click(object sender, System.EventArgs e)
		{
			FormProductPrice fm=new FormProductPrice("FormOrderAdd3");
			fm.khbh=txtkhbh.Text.Trim();
			fm.Owner=this;
			fm.Show();
		}

		/// <summary>
		/// Same as cmdbh1, but passes the key "FormOrderAdd4".
		/// </summary>
		private void cmdbh4_Click(object sender, System.EventArgs e)
		{
			FormProductPrice fm=new FormProductPrice("FormOrderAdd4");
			fm.khbh=txtkhbh.Text.Trim();
			fm.Owner=this;
			fm.Show();
		}

		/// <summary>
		/// Same as cmdbh1, but passes the key "FormOrderAdd5".
		/// </summary>
		private void cmdbh5_Click(object sender, System.EventArgs e)
		{
			FormProductPrice fm=new FormProductPrice("FormOrderAdd5");
			fm.khbh=txtkhbh.Text.Trim();
			fm.Owner=this;
			fm.Show();
		}

		/// <summary>
		/// Same as cmdbh1, but passes the key "FormOrderAdd6".
		/// </summary>
		private void cmdbh6_Click(object sender, System.EventArgs e)
		{
			FormProductPrice fm=new FormProductPrice("FormOrderAdd6");
			fm.khbh=txtkhbh.Text.Trim();
			fm.Owner=this;
			fm.Show();
		}

		/// <summary>
		/// Same as cmdbh1, but passes the key "FormOrderAdd7".
		/// </summary>
		private void cmdbh7_Click(object sender, System.EventArgs e)
		{
			FormProductPrice fm=new FormProductPrice("FormOrderAdd7");
			fm.khbh=txtkhbh.Text.Trim();
			fm.Owner=this;
			fm.Show();
		}

		/// <summary>
		/// Same as cmdbh1, but passes the key "FormOrderAdd8".
		/// </summary>
		private void cmdbh8_Click(object sender, System.EventArgs e)
		{
			FormProductPrice fm=new FormProductPrice("FormOrderAdd8");
			fm.khbh=txtkhbh.Text.Trim();
			fm.Owner=this;
			fm.Show();
		}

		/// <summary>
		/// Same as cmdbh1, but passes the key "FormOrderAdd9".
		/// </summary>
		private void cmdbh9_Click(object sender, System.EventArgs e)
		{
			FormProductPrice fm=new FormProductPrice("FormOrderAdd9");
			fm.khbh=txtkhbh.Text.Trim();
			fm.Owner=this;
			fm.Show();
		}

		/// <summary>
		/// Same as cmdbh1, but passes the key "FormOrderAdd10", the last of the ten rows.
		/// </summary>
		private void cmdbh10_Click(object sender, System.EventArgs e)
		{
			FormProductPrice fm=new FormProductPrice("FormOrderAdd10");
			fm.khbh=txtkhbh.Text.Trim();
			fm.Owner=this;
			fm.Show();
		}
		#endregion
	}
}
