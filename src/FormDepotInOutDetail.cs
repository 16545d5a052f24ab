/*
 * Shows the result of a SQL query in a grid, with toolbar buttons to open a search window, export
 * the grid to Excel and print it through a report. On load and on the search button it opens
 * FormDepotInOutDetailFind as a modeless window owned by this form. The public loaddatagrid runs
 * whatever query curselsqlstr holds and fills the table DataSet1_VDPSDepotInOut in the shared
 * dataset, which the print button then hands to the report.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace SOLROTIA
{
    public partial class FormDepotInOutDetail : Form
    {
		DBFactory dbf = new DBFactory();


        System.Data.DataSet dataset = new System.Data.DataSet();
        /// <summary>
        /// Query text run by loaddatagrid. It starts empty and nothing in this form sets it, so it
        /// must be assigned before loaddatagrid is called.
        /// </summary>
        public string curselsqlstr = "";
        DBConnect dbc;
        public FormDepotInOutDetail()
        {
            InitializeComponent();


          
          
            dbc = dbf.CreatConnect();
         
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        public void loaddatagrid()
        {
            dbc.FillDataset(curselsqlstr, "DataSet1_VDPSDepotInOut", dataset);
            dataGridView1.DataSource = dataset.Tables["DataSet1_VDPSDepotInOut"];
            // Gives every column a fixed width: a 12-column result is 960 pixels wide, just inside
            // the 992-pixel grid.
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Width = 80;
            }
        }

        private void FormDepotInOutDetail_Load(object sender, EventArgs e)
        {
           
            FormDepotInOutDetailFind w = new FormDepotInOutDetailFind();
            w.Owner = this;
            w.Show();
         
        }

        private void toolStripSplitButtonFind_Click(object sender, EventArgs e)
        {
            FormDepotInOutDetailFind w = new FormDepotInOutDetailFind();
            w.Owner = this;
            w.Show();
        }



        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            ExportTo.Excel(dataGridView1);
             

        }

        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void toolStripSplitButtonFind_ButtonClick(object sender, EventArgs e)
        {
            FormDepotInOutDetailFind w = new FormDepotInOutDetailFind();
            w.Owner = this;
            w.Show();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
          
        }

        private void 打印_Click(object sender, EventArgs e)
        {
          // The table name must match the one loaddatagrid fills, so the report shows the rows
          // that were last loaded.
          Formreport fd3 = new Formreport(dataset, "DataSet1_VDPSDepotInOut", "SOLROTIA.Report.ReportDepotInOut.rdlc");
            fd3.Show();
        }
    }
}
