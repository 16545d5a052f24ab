/*
 * Turns the filter boxes into extra conditions on one joined SELECT over outsourcing orders, then
 * hands the SQL to the owning FormOrderOut, which reloads its grid. The supplier button opens a
 * FormSupply window owned by this form. The owner must be a FormOrderOut, because the query button
 * casts Owner to that type.
 */
using System;
using System.Windows.Forms;


namespace SOLROTIA
{
    public partial class FormOrderOutFind : Form
    {
        public FormOrderOutFind()
        {
            InitializeComponent();
        }

        //查询供应商
        private void cmdgys_Click(object sender, EventArgs e)
        {
            // The form's name is passed as a string, and Owner is set before Show. Show returns at
            // once, so this form stays usable while FormSupply is open.
            FormSupply frmgysbj = new FormSupply("FormOrderOutFind");
            frmgysbj.Owner = this;
            frmgysbj.Show();
        }

        //转义单引号
        private static string SqlText(string value)
        {
            // Doubles each single quote so typed text stays inside its quoted SQL literal, e.g.
            // a'b becomes a''b; null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        //查询
        private void cmdfind_Click(object sender, EventArgs e)
        {
            //转换查询语句     [外协单号]    [供应商]   [外协名称]   [数量]  [成品尺寸]     [工作内容]  [发单日期]   [订单号]     [订单名称]  [交货日期] [交货方式]   [票据类型]   [总价] [发单人]   [审核]   [审核人] [完成]     [完成人]    [扣款]    [实结金额] [结账状态]   [结款人] [实结日期] [备注]
            string sqlstr = "select 外协单号,供应商,外协名称,DPSOrderOut.数量,DPSOrderOut.成品尺寸,工作内容,DPSOrderOut.发单日期,DPSOrder.订单号,DPSOrder.订单名称,DPSOrderOut.交货日期,DPSOrderOut.交货方式,DPSOrderOut.票据类型,DPSOrderOut.总价,u1.姓名 as 发单人,审核,u2.姓名 as 审核人,完成,u3.姓名 as 完成人,DPSOrderOut.扣款,DPSOrderOut.实结金额,DPSOrderOut.结账状态,u4.姓名 as 结款人,DPSOrderOut.实结日期,DPSOrderOut.备注 from ((((DPSOrderOut left join DPSOrder on DPSOrderOut.订单号=DPSOrder.订单号) left join DPSUser u1 on DPSOrderOut.发单人=u1.用户编号) left join DPSUser u2 on DPSOrderOut.审核人=u2.用户编号) left join DPSUser u3 on DPSOrderOut.完成人=u3.用户编号)  left join DPSUser u4 on DPSOrderOut.结款人=u4.用户编号 where 1=1  "; 

            // The base query ends in where 1=1 so each filter can simply append and. It joins
            // DPSUser four times (u1 to u4) to show names for the issuer, reviewer, completer and
            // payer. A filter is skipped when its box is empty or holds 所有.
            if ((txtgys.Text != "") && (txtgys.Text != "所有") )
            {
                sqlstr = sqlstr + " and ";
                sqlstr = sqlstr + "供应商 ='" + SqlText(txtgys.Text) + "' ";
            }
            if ((txtwxmc.Text != "") && (txtwxmc.Text != "所有"))
            {
                sqlstr = sqlstr + " and ";
                sqlstr = sqlstr + "外协名称 ='" + SqlText(txtwxmc.Text) + "'";
            }
            if ((txtddh.Text != "") && (txtddh.Text != "所有"))
            {
                sqlstr = sqlstr + " and ";
                long orderNo;
                // The number goes into the SQL unquoted, so only text that parses as a long is
                // used. Anything else, e.g. 12A, adds 1=0 and the query returns no rows.
                if (long.TryParse(txtddh.Text.Trim(), out orderNo))
                {
                    sqlstr = sqlstr + "  DPSOrderOut.订单号=" + orderNo.ToString() + "";
                }
                else
                {
                    sqlstr = sqlstr + "  1=0";
                }
            }
            if ((txtddmc.Text != "") && (txtddmc.Text != "所有"))
            {
                sqlstr = sqlstr + " and ";
                // Substring match on the trimmed text: 名片 becomes like '%名片%'.
                sqlstr = sqlstr + "  DPSOrder.订单名称 like '%" + SqlText(txtddmc.Text.Trim())+"%'";
            }
            if ((combjhfs.Text != "") && (combjhfs.Text != "所有"))
            {
                sqlstr = sqlstr + " and ";
                sqlstr = sqlstr + "DPSOrderOut.交货方式 ='" + SqlText(combjhfs.Text) + "'";
            }
            if ((combpjlx.Text != "") && (combpjlx.Text != "所有"))
            {
                sqlstr = sqlstr + " and ";
                sqlstr = sqlstr + "DPSOrderOut.票据类型 ='" + SqlText(combpjlx.Text) + "'";
            }

            if ((combjz.Text != "") && (combjz.Text != "所有"))
            {
                sqlstr = sqlstr + " and ";                
                // Only the exact text 已结账 gives an equality test. 未结账, or any other typed text,
                // selects rows whose status is not 已结账.
                if (combjz.Text=="已结账")
                {
                    sqlstr = sqlstr + "  DPSOrderOut.结账状态='已结账' ";
                }
                else
                {
                    sqlstr = sqlstr + "  DPSOrderOut.结账状态<>'已结账' ";
                }               
            }
            // DataType 0 writes the 审核 and 完成 tests with true/false literals; other values use
            // 1/0. Only 已审核 or 已完成 selects the true side.
            if (Server.DataType == 0)
            {
                if ((combsh.Text != "") && (combsh.Text != "所有"))
                {
                    sqlstr = sqlstr + " and ";
                    if (combsh.Text == "已审核")
                    {
                        sqlstr = sqlstr + "  DPSOrderOut.审核=true";
                    }
                    else
                    {
                        sqlstr = sqlstr + "  DPSOrderOut.审核=false";
                    }
                         
                } 

                if ((combwc.Text != "") && (combwc.Text != "所有"))
                {
                    sqlstr = sqlstr + " and ";
                    if (combwc.Text == "已完成")
                    {
                        sqlstr = sqlstr + "  完成=true";
                    }
                    else
                    {
                        sqlstr = sqlstr + "  完成=false";
                    }
                } 
            }
            else
            {
                if ((combsh.Text != "") && (combsh.Text != "所有"))
                {
                    sqlstr = sqlstr + " and ";
                    if (combsh.Text == "已审核")
                    {
                        sqlstr = sqlstr + "  DPSOrderOut.审核=1";
                    }
                    else
                    {
                        sqlstr = sqlstr + "  DPSOrderOut.审核=0";
                    }

                }

                if ((combwc.Text != "") && (combwc.Text != "所有"))
                {
                    sqlstr = sqlstr + " and ";
                    if (combwc.Text == "已完成")
                    {
                        sqlstr = sqlstr + "  完成=1";
                    }
                    else
                    {
                        sqlstr = sqlstr + "  完成=0";
                    }
                }
            }
            // Newest outsourcing numbers come first. If Owner is not a FormOrderOut, the cast
            // throws before Close runs.
            sqlstr = sqlstr + " order by 外协单号 desc ";          
              ((FormOrderOut)this.Owner).curselsqlstr = sqlstr;
              ((FormOrderOut)this.Owner).loaddatagrid();
            Close();  
        }
    }
}
