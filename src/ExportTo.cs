/*
 * Writes the visible columns of a grid as tab-separated UTF-16 text under an .xls name, and reads
 * single settings from the DPSOption table.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 导出表格到 Excel（制表符分隔的文本），以及读取其他设置参数
	/// </summary>
	public class ExportTo
	{
		public static void Excel(DataGridView grid)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "Excel文件(*.xls)|*.xls";
			if (dlg.ShowDialog() != DialogResult.OK)
				return;
			try
			{
				StringBuilder sb = new StringBuilder();
				foreach (DataGridViewColumn col in grid.Columns)
					if (col.Visible)
						sb.Append(col.HeaderText).Append('\t');
				sb.AppendLine();
				foreach (DataGridViewRow row in grid.Rows)
				{
					// The placeholder row for new entries holds no data, so it is skipped.
					if (row.IsNewRow)
						continue;
					foreach (DataGridViewColumn col in grid.Columns)
						if (col.Visible)
							sb.Append(Convert.ToString(row.Cells[col.Index].Value).Replace('\t', ' ').Replace("\r", "").Replace('\n', ' ')).Append('\t');
					sb.AppendLine();
				}
				File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.Unicode);
				MessageBox.Show("导出完成！");
			}
			catch (Exception ex)
			{
				// Any write failure is shown in a message box instead of propagating.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// 其他设置（DPSOption 表的 项目/值）
		/// </summary>
		public class OtherOption
		{
			public string OptionValue(string item)
			{
				DataSet ds = new DataSet();
				new DBFactory().CreatConnect().FillDataset("select 值 from DPSOption where 项目=@p0", "option", ds, item);
				// A missing item yields an empty string, and only the first matching row is read.
				return ds.Tables["option"].Rows.Count == 0 ? "" : ds.Tables["option"].Rows[0][0].ToString();
			}
		}
	}
}
