/*
 * Shows an order report in an ActiveReports viewer, translates the viewer's toolbar and adds an
 * Excel export button. The data constructor looks up balance, creator, file and discount for the
 * first order row. When the custom-report setting is on, it also loads a layout, sets orientation,
 * margins and parameters, then runs the report and gives its document to the viewer. The form's
 * Load handler edits toolbar tools by position and inserts the export button. That button's click
 * goes through viewer1_ToolClick to ExportDocument, which saves whatever document the viewer
 * currently holds.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Export.Xls;
using DataDynamics.ActiveReports.Toolbar;
using System.Reflection;
using DataDynamics.ActiveReports.Viewer;

namespace SOLROTIA.ActiveReport
{
	public class ActiveReportViewer : System.Windows.Forms.Form
	{
		public DataDynamics.ActiveReports.Viewer.Viewer viewer1;
		private DataSet dataset1=new DataSet();
		private string dataname1="";
		/// <summary>
		/// Holds the most recent XlsExport created by ExportDocument; typed as object, so it is
		/// cast at the point of use.
		/// </summary>
		private object export = null;		

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		public ActiveReportViewer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// dataname becomes the report's DataMember; reportname and reportdirection go to
		/// ActiveReportOrder, and reportname is also appended to the company-name parameter.
		/// </summary>
		public ActiveReportViewer(DataSet dataset,string dataname,string reportname,string reportdirection)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.dataset1=dataset;
			this.dataname1=dataname;
			try
			{
				//获得客户账户余额
				float money=0;
				string orderCreateUser="";
				string orderFile="";
				float orderDiscount=0;
				//暂时考虑单个客户订单的打印
				try
				{
					// Every lookup keys on the order number in row 0 of the order table, so only
					// the first order is used; if the table is missing or empty, the empty catch
					// below keeps the defaults of 0 and "".
					money=ClassCustomer.CurrentMoney(ClassCustomer.OrderCustomerId(dataset.Tables["DataSet1_VDPSOrder"].Rows[0]["订单号"].ToString()));
					orderCreateUser=ClassOrder.OrderCreateUser(dataset.Tables["DataSet1_VDPSOrder"].Rows[0]["订单号"].ToString());
					orderFile=ClassOrder.OrderFile(dataset.Tables["DataSet1_VDPSOrder"].Rows[0]["订单号"].ToString());
					orderDiscount=ClassOrder.OrderDiscount(dataset.Tables["DataSet1_VDPSOrder"].Rows[0]["订单号"].ToString());
				}
				catch (Exception){}
				ActiveReportOrder arOrder =new ActiveReportOrder(reportname ,reportdirection,money,orderCreateUser,orderFile);
				//设置报表的版式和属性
				if(Server.ReportDIY=="启用") //只有订单打印的时候才使用自定义报表
				{	//验证是否购买序列号，未购买不能使用自定义报表
					// Returning here skips Run, so the viewer keeps the empty designer document,
					// and export would write that empty document.
					if(Server.IsBuy==0)
					{
						MessageBox.Show("输入序列号后才能使用自定义报表，请联系我们购买序列号！");
						return;
					}					
					//版式一定放在前面
					arOrder.LoadLayout (System.Windows.Forms.Application.StartupPath+"\\ReportOrder.rpx");

					// Three separate checks; any other direction string leaves the orientation as
					// the loaded layout set it.
					if (reportdirection=="默认")
						arOrder.PageSettings.Orientation =DataDynamics.ActiveReports.Document.PageOrientation.Default;
					if (reportdirection=="纵向")
						arOrder.PageSettings.Orientation =DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
					if (reportdirection=="横向")
						arOrder.PageSettings.Orientation =DataDynamics.ActiveReports.Document.PageOrientation.Landscape;

					arOrder.PageSettings.Margins.Left=(float)0.3;
					arOrder.PageSettings.Margins.Right=(float)0.3;
					arOrder.PageSettings.Margins.Top=(float)0.3;
					arOrder.PageSettings.Margins.Bottom=(float)0.3;

					// Parameters are looked up by name in the loaded layout. The discount is
					// prefixed with a yuan sign, so 5 becomes "￥5".
					arOrder.Parameters["公司名称"].Value=Server.CompanyName+reportname;
					arOrder.Parameters["公司地址"].Value=Server.CompanyAddress;
					arOrder.Parameters["公司电话"].Value=Server.CompanyPhone;
					arOrder.Parameters["公司传真"].Value=Server.CompanyFax;
					arOrder.Parameters["公司网址"].Value=Server.CompanyWebSite;
					arOrder.Parameters["公司Email"].Value=Server.CompanyEmail;
					arOrder.Parameters["打印时间"].Value=System.DateTime.Now.ToString();
					arOrder.Parameters["账户余额"].Value=money.ToString();
					arOrder.Parameters["开单人"].Value=orderCreateUser;
					arOrder.Parameters["打印人"].Value=Server.CurUserName;
					arOrder.Parameters["电子文件"].Value=orderFile;
					arOrder.Parameters["优惠金额"].Value="￥"+orderDiscount.ToString() ;

				}	
				// Binding and Run happen whether or not the custom layout was loaded; when the
				// setting is off, ActiveReportOrder's own layout is used.
				arOrder.DataSource = dataset1;
				arOrder.DataMember = dataname1;
				arOrder.Run();
				viewer1.Document = arOrder.Document;
				
			}
			catch(ReportException ex)
			{
				// Only ReportException is caught here; the message box uses the form title as its
				// caption.
				MessageBox.Show(ex.Message,this.Text);
			}
		}
		private void ActiveReportViewer_Load(object sender,System.EventArgs e)
		{
			// Tools are addressed by fixed index, so these lines depend on the viewer's default
			// toolbar order. They run before the export button is inserted, so the indexes refer
			// to that original order.
			viewer1.Toolbar.Tools[0].Visible=false;
			viewer1.Toolbar.Tools[2].Caption="打印";
			viewer1.Toolbar.Tools[2].ToolTip="打印报表";
			viewer1.Toolbar.Tools[4].ToolTip="拷贝";
			viewer1.Toolbar.Tools[6].ToolTip="查找";
			viewer1.Toolbar.Tools[8].ToolTip="单页显示";
			viewer1.Toolbar.Tools[9].ToolTip="多页显示";
			viewer1.Toolbar.Tools[10].ToolTip="连续滚动显示";
			viewer1.Toolbar.Tools[11].ToolTip="缩放";
			viewer1.Toolbar.Tools[12].ToolTip="缩小";
			viewer1.Toolbar.Tools[13].ToolTip="放大";
			viewer1.Toolbar.Tools[14].ToolTip="缩放";
			viewer1.Toolbar.Tools[16].ToolTip="上一页";
			viewer1.Toolbar.Tools[17].ToolTip="下一页";
			viewer1.Toolbar.Tools[18].ToolTip="当前页码";
			viewer1.Toolbar.Tools[20].ToolTip="后退";
			viewer1.Toolbar.Tools[20].Caption="后退";
			viewer1.Toolbar.Tools[21].ToolTip="前进";
			viewer1.Toolbar.Tools[21].Caption="前进";
			viewer1.Toolbar.Tools[23].ToolTip="注释";
			
			System.Drawing.Icon icon = new System.Drawing.Icon(
				this.GetType().Module.Assembly.GetManifestResourceStream("SOLROTIA.Resources.Export16x16.ico"));
			// ImageIndex 14 below refers to the slot this appended icon is expected to take, so it
			// depends on how many images the list already holds.
			viewer1.Toolbar.Images.Images.Add(icon);
			DataDynamics.ActiveReports.Toolbar.Button export = new DataDynamics.ActiveReports.Toolbar.Button();
			export.ImageIndex = 14;
			export.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextAndIcon;
			export.Caption = "导出";
			// This Id is what viewer1_ToolClick switches on to start the export.
			export.Id = 5001;
			export.ToolTip = "将报表导出为Excel文件";
			viewer1.Toolbar.Tools.Insert(3,export);
		}

		private void viewer1_Load(object sender, System.EventArgs e)
		{
			
		}

		private void viewer1_ToolClick(object sender, DataDynamics.ActiveReports.Toolbar.ToolClickEventArgs e)
		{
			try
			{
				// Only Id 5001 is acted on; an IOException from the export is shown with its full
				// text.
				switch(e.Tool.Id)
				{
					case 5001://Export
						this.ExportDocument();
						break;
				}
			}
			catch (System.IO.IOException ex) 
			{ 
				MessageBox.Show(ex.ToString()); 
			}
		}
		private void ExportDocument()
		{
			SaveFileDialog dlg = new SaveFileDialog();			
			dlg.Title = "导出报表文档";
			dlg.AddExtension = true;
			dlg.DefaultExt = "xls";
			dlg.Filter = "Microsoft Excel Files (*.xls)|*.xls";
			// Cancelling the dialog does nothing. AddExtension appends ".xls" when the typed name
			// lacks it, and the viewer's current document is written to that path.
			if(dlg.ShowDialog()==DialogResult.OK)
			{
				export = new XlsExport();
				((XlsExport)export).Export(viewer1.Document,dlg.FileName);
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
			this.viewer1 = new DataDynamics.ActiveReports.Viewer.Viewer();
			this.SuspendLayout();
			// 
			// viewer1
			// 
			this.viewer1.BackColor = System.Drawing.SystemColors.Control;
			this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewer1.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
			this.viewer1.Location = new System.Drawing.Point(0, 0);
			this.viewer1.Name = "viewer1";
			this.viewer1.ReportViewer.CurrentPage = 0;
			this.viewer1.ReportViewer.MultiplePageCols = 3;
			this.viewer1.ReportViewer.MultiplePageRows = 2;
			this.viewer1.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.OnePage;
			this.viewer1.Size = new System.Drawing.Size(892, 566);
			this.viewer1.TabIndex = 0;
			this.viewer1.TableOfContents.Text = "Table Of Contents";
			this.viewer1.TableOfContents.Width = 200;
			this.viewer1.TabTitleLength = 35;
			this.viewer1.Toolbar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.viewer1.Load += new System.EventHandler(this.viewer1_Load);
			this.viewer1.ToolClick += new DataDynamics.ActiveReports.Toolbar.ToolClickEventHandler(this.viewer1_ToolClick);
			// 
			// ActiveReportViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(892, 566);
			this.Controls.Add(this.viewer1);
			this.Name = "ActiveReportViewer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DPS快印管理软件";
			this.Load += new System.EventHandler(this.ActiveReportViewer_Load);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
