/*
 * Form that hosts a ReportViewer and shows an embedded local report filled from a DataSet. Every
 * constructor overload follows the same order: it registers data sources, sets
 * ReportEmbeddedResource, sets the report parameters, then switches to print layout at page width.
 * The one-table overload binds Tables[0] under the given name. The other overloads look tables up
 * by the data source names, so DataSet table names must equal the report's dataset names. The
 * multi-table overloads catch any exception and show its message, so the form can still open with
 * the viewer only partly set up.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Reporting.WinForms; 

namespace SOLROTIA
{
	/// <summary>
	/// Summary description for Formreport.
	/// </summary>
	public class Formreport : System.Windows.Forms.Form
	{
		private int printcount=0;
		public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Formreport(DataSet dataset,string dataname,string reportfile)
		{
			InitializeComponent();
				// Binds the first table whatever its name, under the name the report expects.
				reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dataname,dataset.Tables[0]));
				reportViewer1.LocalReport.ReportEmbeddedResource =reportfile;
			ReportParameter[] rptpa=new ReportParameter[1];
			// When Server.CurBb equals "试用版", the about text ends with a trailing space. Otherwise
			// it has none.
			if(Server.CurBb=="试用版")
				rptpa[0]=new ReportParameter("about",Server.CompanyName+" "+Server.SystemName+" ",false);
				else
					rptpa[0]=new ReportParameter("about",Server.CompanyName+" "+Server.SystemName,false);
			// Parameters are set after the report resource, and the report has to declare a
			// parameter named "about".
			reportViewer1.LocalReport.SetParameters(rptpa);

			// Print layout and page-width zoom, as in every overload.
			reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
				reportViewer1.ZoomMode=ZoomMode.PageWidth;
				reportViewer1.ZoomPercent=100; 
		}
		public Formreport(DataSet dataset,string dataname1,string dataname2,string dataname3,string reportfile)
		{
			InitializeComponent();
			try
			{
				reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dataname1,dataset.Tables[dataname1]));
				reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dataname2,dataset.Tables[dataname2]));
				reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dataname3,dataset.Tables[dataname3]));

				reportViewer1.LocalReport.ReportEmbeddedResource =reportfile;

				ReportParameter[] rptpa=new ReportParameter[4];
				rptpa[0]=new ReportParameter("about",Server.CompanyName,false);
				// Reads 生产部门 from the first row, so "DataSet1_VDPSOrder" must exist with at least
				// one row. Otherwise the exception goes to the catch below.
				rptpa[1]=new ReportParameter("fdmc",dataset.Tables["DataSet1_VDPSOrder"].Rows[0]["生产部门"].ToString());
				// The department name goes through ClassDep.DepNo, and its result, as a string, is
				// the key for DepAddress. The phone lookup on the next line works the same way.
				rptpa[2]=new ReportParameter("fddz",ClassDep.DepAddress(ClassDep.DepNo(dataset.Tables["DataSet1_VDPSOrder"].Rows[0]["生产部门"].ToString()).ToString()));
				rptpa[3]=new ReportParameter("fddh",ClassDep.DepPhone(ClassDep.DepNo(dataset.Tables["DataSet1_VDPSOrder"].Rows[0]["生产部门"].ToString()).ToString()));
				reportViewer1.LocalReport.SetParameters(rptpa);

				reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
				reportViewer1.ZoomMode=ZoomMode.PageWidth;
				reportViewer1.ZoomPercent=100; 
			}
			catch(Exception ex)
			{
				// Only the message is shown. The constructor returns normally and the viewer keeps
				// whatever was set before the failure.
				MessageBox.Show(ex.Message);
			}

		
		}
		public Formreport(DataSet dataset,string dataname1,string dataname2,string dataname3,string reportfile,string orderreport)
		{
			InitializeComponent();
			try
			{
				reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dataname1,dataset.Tables[dataname1]));
				reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dataname2,dataset.Tables[dataname2]));
				reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dataname3,dataset.Tables[dataname3]));

				reportViewer1.LocalReport.ReportEmbeddedResource =reportfile;

				ReportParameter[] rptpa=new ReportParameter[4];
				rptpa[0]=new ReportParameter("about",Server.CompanyName,false);
				// Only "order" takes the name, address and phone from the order's department. Any
				// other value uses the Server company details.
				if(orderreport=="order")
				{
					rptpa[1]=new ReportParameter("fdmc",dataset.Tables["DataSet1_VDPSOrder"].Rows[0]["生产部门"].ToString());
					rptpa[2]=new ReportParameter("fddz",ClassDep.DepAddress(ClassDep.DepNo(dataset.Tables["DataSet1_VDPSOrder"].Rows[0]["生产部门"].ToString()).ToString()));
					rptpa[3]=new ReportParameter("fddh",ClassDep.DepPhone(ClassDep.DepNo(dataset.Tables["DataSet1_VDPSOrder"].Rows[0]["生产部门"].ToString()).ToString()));
				}
				else
				{
					string dep=dataset.Tables["DataSet1_VDPSSale"].Rows[0]["生产部门"].ToString();
					rptpa[1]=new ReportParameter("fdmc",Server.CompanyName);
					rptpa[2]=new ReportParameter("fddz",Server.CompanyAddress);
					rptpa[3]=new ReportParameter("fddh",Server.CompanyPhone);
				}
				
				reportViewer1.LocalReport.SetParameters(rptpa);

				reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
				reportViewer1.ZoomMode=ZoomMode.PageWidth;
				reportViewer1.ZoomPercent=100; 
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

		
		}
		public Formreport(DataSet dataset,string dataname1,string dataname2,string reportfile)
		{
			InitializeComponent();
			try
			{
				// Two-table variant. It sets only the "about" parameter, so its report must
				// declare no other required parameters.
				reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dataname1,dataset.Tables[dataname1]));
				reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dataname2,dataset.Tables[dataname2]));

				reportViewer1.LocalReport.ReportEmbeddedResource =reportfile;

				ReportParameter[] rptpa=new ReportParameter[1];
				rptpa[0]=new ReportParameter("about",Server.CompanyName,false);
				reportViewer1.LocalReport.SetParameters(rptpa);

				reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
				reportViewer1.ZoomMode=ZoomMode.PageWidth;
				reportViewer1.ZoomPercent=100; 
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

		
		}
		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
			this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
			this.SuspendLayout();
			// 
			// reportViewer1
			// 
			this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill; 
			reportDataSource1.Name = "DataSet1_VDPSMachineNum";
			reportDataSource1.Value = null;
			this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
			this.reportViewer1.LocalReport.ReportEmbeddedResource = "";
			this.reportViewer1.Location = new System.Drawing.Point(0, 0);
			this.reportViewer1.Name = "reportViewer1";
			this.reportViewer1.Size = new System.Drawing.Size(580, 414);
			this.reportViewer1.TabIndex = 0;
			this.reportViewer1.Load += new System.EventHandler(this.reportViewer1_Load);
			this.reportViewer1.Print += new System.ComponentModel.CancelEventHandler(this.reportViewer1_Print);
			// 
			// Formreport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(580, 414);
			this.Controls.Add(this.reportViewer1);
			this.Name = "Formreport";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Formreport";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Formreport_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void Formreport_Load(object sender, System.EventArgs e)
		{
			
		}

		private void reportViewer1_Load(object sender, System.EventArgs e)
		{
		}

		private void reportViewer1_Print(object sender, System.ComponentModel.CancelEventArgs e)
		{


		}


	}
}
