/*
 * Saves the ten fixed product rows of the order form into the DPSOrderDetail table for order
 * number ddh. For each row i, the controls ending in i (txtbh, combcpmc, combgg, combys, combdsm,
 * txtdj, txtsl, textBoxs, txtgy, ckbjj, ckbdz) become one SQL statement. The statement is a delete
 * when the row is blank, an insert when that row's txtbh Tag reads "0", and otherwise an update
 * keyed on the 工单号 held in the Tag. Server.DataType decides how the two check boxes are written
 * and whether the statements go to dbc.InsertBySql one at a time or as one joined string. Every
 * txtbh Tag must be non-null before the call, because each row calls Tag.ToString().
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using WeifenLuo.WinFormsUI.Docking;

namespace SOLROTIA
{
    public partial class FormOrderAdd : Form
    {
       
        /// <summary>
        /// Reads all ten rows straight from the form's controls; only the order number comes in as
        /// a parameter, and nothing is returned. ddh is spliced unquoted into the insert statements
        /// and into str, so it must be the order number as plain numeric text. For example, "1001"
        /// yields values(1001,... and delete ... where 订单号=1001.
        /// </summary>
        private void DelInsertDetail(string ddh)
        {
            // Removes every detail line of order ddh in one statement. It is only sent when the
            // Tag test after the row statements are built succeeds, and that happens before any
            // row statement runs.
            string str = "delete from [DPSOrderDetail] where 订单号="+ddh;
            // Row i's statement goes into sql i. Each starts empty, and every branch below assigns
            // it, whether the row is deleted, inserted or updated.
            string sql1 = "";
            string sql2 = "";
            string sql3 = "";
            string sql4 = "";
            string sql5 = "";
            string sql6 = "";
            string sql7 = "";
            string sql8 = "";
            string sql9 = "";
            string sql10 = "";
            // The ten row statements joined end to end, used only by the branch where
            // Server.DataType is not 0.
            string sql;

            // A row counts as blank only when all five text fields are exactly empty and price and
            // quantity read exactly "0". A price of "0.00", a quantity box left empty, or a single
            // space in a combo makes the row non-blank, so it goes on to insert or update.
            // textBoxs1, txtgy1 and the two check boxes play no part in this test.
            if (txtbh1.Text == "" && combcpmc1.Text == "" && combgg1.Text == "" && combys1.Text == "" && combdsm1.Text == "" && txtdj1.Text == "0" && txtsl1.Text == "0")
            {
                // Blank row: removes the stored line whose 工单号 is in the Tag, so clearing a loaded
                // row deletes its line. For a row never saved the Tag is "0", so the statement
                // targets 工单号=0.
                sql1="delete from [DPSOrderDetail] where 工单号="+txtbh1.Tag.ToString();
            }
            else
            {
                // Tag is compared through ToString, so either the number 0 or the string "0" marks
                // a row with no stored line yet, and that row gets an insert. Any other Tag is
                // taken as the 工单号 of the line to update.
                if (txtbh1.Tag.ToString() == "0")
                {
                    // The column list and the values list are in the same order. Text fields pass
                    // through QuoteEscape and sit inside single quotes. 单价 (txtdj1) is trimmed and
                    // spliced unquoted, so it must hold numeric text: " 12.5 " gives ,12.5, in the
                    // list, while an empty box leaves ",," and the statement does not parse.
                    sql1="insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(" + ddh + ",'" + QuoteEscape(txtbh1.Text) +"','" + QuoteEscape(combcpmc1.Text) + "','" +
                        QuoteEscape(combgg1.Text) + "','" + QuoteEscape(combys1.Text) + "','" + QuoteEscape(combdsm1.Text) + "'," + txtdj1.Text.Trim() + ",";

                    // DataType 0 writes 加急 and 打折 as the words true and false, and any other value
                    // writes 1 and 0. Apart from those two literals, both branches build the same
                    // text.
                    if (Server.DataType == 0)
                    {
                        // Finishes the values after 单价: 加急 from ckbjj1, 打折 from ckbdz1, the quoted
                        // 数 text from textBoxs1, the unquoted 数量 from txtsl1 (which must therefore
                        // be numeric), and the quoted 工艺说明 from txtgy1. The closing parenthesis
                        // then ends the list.
                        sql1 = sql1 + (ckbjj1.Checked ? "true," : "false,") + (ckbdz1.Checked ? "true,'" : "false,'") + QuoteEscape(textBoxs1.Text) + "'," + txtsl1.Text.Trim() + ",'" +
                            QuoteEscape(txtgy1.Text) + "')";
                    }
                    else
                    {
                        // The same tail with numeric flags. For example, ckbjj1 checked and ckbdz1
                        // clear produces 1,0,'<数 text>', followed by the quantity.
                        sql1 = sql1 + (ckbjj1.Checked ? "1," : "0,") + (ckbdz1.Checked ? "1,'" : "0,'") + QuoteEscape(textBoxs1.Text) + "'," + txtsl1.Text.Trim() + ",'" + QuoteEscape(txtgy1.Text) +
                            "')";
                    }
                }
                else
                {
                    // Existing line: the where clause uses only the Tag, so only the line loaded
                    // into row 1 changes, and its 订单号 column is left as stored.
                    if (Server.DataType == 0)
                    {
                        // In the update, 产品编号 and 数 are trimmed before escaping, and 单价 and 数量
                        // stay bare numbers as in the insert. Every editable column is rewritten,
                        // even the ones the user did not touch.
                        sql1 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh1.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc1.Text) + "',规格='" + QuoteEscape(combgg1.Text) +
                            "',颜色='" + QuoteEscape(combys1.Text) + "',单双面='" + QuoteEscape(combdsm1.Text) + "',单价=" + txtdj1.Text.Trim() + ",数='" + QuoteEscape(textBoxs1.Text.Trim()) + "',数量=" + txtsl1.Text.Trim() +
                            ",加急=" + (ckbjj1.Checked?"true":"false") + ",打折=" + (ckbdz1.Checked?"true":"false") + ",工艺说明='" + QuoteEscape(txtgy1.Text) + "' where 工单号=" + txtbh1.Tag.ToString();

                    }
                    else
                    {
                        // Matches the update above except that 加急 and 打折 are written as 1 or 0.
                        sql1 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh1.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc1.Text) + "',规格='" + QuoteEscape(combgg1.Text) +
                            "',颜色='" + QuoteEscape(combys1.Text) + "',单双面='" + QuoteEscape(combdsm1.Text) + "',单价=" + txtdj1.Text.Trim() + ",数='" + QuoteEscape(textBoxs1.Text.Trim()) + "',数量=" + txtsl1.Text.Trim() +
                            ",加急=" + (ckbjj1.Checked?"1":"0") + ",打折=" + (ckbdz1.Checked?"1":"0") + ",工艺说明='" + QuoteEscape(txtgy1.Text) + "' where 工单号=" + txtbh1.Tag.ToString();
                    }
                }
            }

            // Row 2 repeats row 1's rules with the controls ending in 2. Any change to the blank
            // test, the column list or the flag literals has to be made in all ten blocks to keep
            // the rows consistent.
            if (txtbh2.Text == "" && combcpmc2.Text == "" && combgg2.Text == "" && combys2.Text == "" && combdsm2.Text == "" && txtdj2.Text == "0" && txtsl2.Text == "0")
            {
                // Deletes the line loaded into row 2 when that row has been emptied down to "0"
                // price and "0" quantity.
                sql2="delete from [DPSOrderDetail] where 工单号="+txtbh2.Tag.ToString();
            }
            else
            {
                // Row 2 is inserted or updated independently of row 1, so one save can mix
                // deletes, inserts and updates across rows.
                if (txtbh2.Tag.ToString() == "0")
                {
                    // With ddh "1001" and txtdj2 " 3 ", this starts insert ... values(1001,'...',
                    // carries the escaped texts, and puts 3 in the 单价 slot.
                    sql2="insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(" + ddh + ",'" + QuoteEscape(txtbh2.Text) +"','" + QuoteEscape(combcpmc2.Text) + "','" +
                        QuoteEscape(combgg2.Text) + "','" + QuoteEscape(combys2.Text) + "','" + QuoteEscape(combdsm2.Text) + "'," + txtdj2.Text.Trim() + ",";

                    // Chooses the flag literals for row 2 in the same way as row 1.
                    if (Server.DataType == 0)
                    {
                        sql2 = sql2 + (ckbjj2.Checked ? "true," : "false,") + (ckbdz2.Checked ? "true,'" : "false,'") + QuoteEscape(textBoxs2.Text) + "'," + txtsl2.Text.Trim() + ",'" +
                            QuoteEscape(txtgy2.Text) + "')";
                    }
                    else
                    {
                        sql2 = sql2 + (ckbjj2.Checked ? "1," : "0,") + (ckbdz2.Checked ? "1,'" : "0,'") + QuoteEscape(textBoxs2.Text) + "'," + txtsl2.Text.Trim() + ",'" + QuoteEscape(txtgy2.Text) +
                            "')";
                    }
                }
                else
                {
                    // Row 2 update; the where clause uses txtbh2.Tag, so it cannot touch lines
                    // shown in other rows.
                    if (Server.DataType == 0)
                    {
                        sql2 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh2.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc2.Text) + "',规格='" + QuoteEscape(combgg2.Text) +
                            "',颜色='" + QuoteEscape(combys2.Text) + "',单双面='" + QuoteEscape(combdsm2.Text) + "',单价=" + txtdj2.Text.Trim() + ",数='" + QuoteEscape(textBoxs2.Text.Trim()) + "',数量=" + txtsl2.Text.Trim() +
                            ",加急=" + (ckbjj2.Checked ? "true" : "false") + ",打折=" + (ckbdz2.Checked ? "true" : "false") + ",工艺说明='" + QuoteEscape(txtgy2.Text) + "'  where 工单号=" +
                            txtbh2.Tag.ToString();

                    }
                    else
                    {
                        sql2 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh2.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc2.Text) + "',规格='" + QuoteEscape(combgg2.Text) +
                            "',颜色='" + QuoteEscape(combys2.Text) + "',单双面='" + QuoteEscape(combdsm2.Text) + "',单价=" + txtdj2.Text.Trim() + ",数='" + QuoteEscape(textBoxs2.Text.Trim()) + "',数量=" + txtsl2.Text.Trim() +
                            ",加急=" + (ckbjj2.Checked ? "1" : "0") + ",打折=" + (ckbdz2.Checked ? "1" : "0") + ",工艺说明='" + QuoteEscape(txtgy2.Text) + "'  where 工单号=" +
                            txtbh2.Tag.ToString();
                    }
                }
            }

            // Row 3. The blank test compares the raw Text of the text fields, so whitespace alone
            // keeps the row from being deleted.
            if (txtbh3.Text == "" && combcpmc3.Text == "" && combgg3.Text == "" && combys3.Text == "" && combdsm3.Text == "" && txtdj3.Text == "0" && txtsl3.Text == "0")
            {
                sql3="delete from [DPSOrderDetail] where 工单号="+txtbh3.Tag.ToString();
            }
            else
            {
                // A loaded row that was cleared never reaches this point, because the delete
                // branch above takes it first.
                if (txtbh3.Tag.ToString() == "0")
                {
                    // Row 3 insert; 订单号 comes from ddh, not from any control, which ties the new
                    // line to the order being saved.
                    sql3="insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(" + ddh + ",'" + QuoteEscape(txtbh3.Text) +"','" + QuoteEscape(combcpmc3.Text) + "','" +
                        QuoteEscape(combgg3.Text) + "','" + QuoteEscape(combys3.Text) + "','" + QuoteEscape(combdsm3.Text) + "'," + txtdj3.Text.Trim() + ",";

                    if (Server.DataType == 0)
                    {
                        sql3 = sql3 + (ckbjj3.Checked ? "true," : "false,") + (ckbdz3.Checked ? "true,'" : "false,'") + QuoteEscape(textBoxs3.Text) + "'," + txtsl3.Text.Trim() + ",'" +
                            QuoteEscape(txtgy3.Text) + "')";
                    }
                    else
                    {
                        sql3 = sql3 + (ckbjj3.Checked ? "1," : "0,") + (ckbdz3.Checked ? "1,'" : "0,'") + QuoteEscape(textBoxs3.Text) + "'," + txtsl3.Text.Trim() + ",'" + QuoteEscape(txtgy3.Text) +
                            "')";
                    }
                }
                else
                {
                    // Row 3 update; the branch pair differs only in the true/false versus 1/0
                    // flags.
                    if (Server.DataType == 0)
                    {
                        sql3 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh3.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc3.Text) + "',规格='" + QuoteEscape(combgg3.Text) +
                            "',颜色='" + QuoteEscape(combys3.Text) + "',单双面='" + QuoteEscape(combdsm3.Text) + "',单价=" + txtdj3.Text.Trim() + ",数='" + QuoteEscape(textBoxs3.Text.Trim()) + "',数量=" + txtsl3.Text.Trim() +
                            ",加急=" + (ckbjj3.Checked ? "true" : "false") + ",打折=" + (ckbdz3.Checked ? "true" : "false") + ",工艺说明='" + QuoteEscape(txtgy3.Text) + "'  where 工单号=" +
                            txtbh3.Tag.ToString();

                    }
                    else
                    {
                        sql3 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh3.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc3.Text) + "',规格='" + QuoteEscape(combgg3.Text) +
                            "',颜色='" + QuoteEscape(combys3.Text) + "',单双面='" + QuoteEscape(combdsm3.Text) + "',单价=" + txtdj3.Text.Trim() + ",数='" + QuoteEscape(textBoxs3.Text.Trim()) + "',数量=" + txtsl3.Text.Trim() +
                            ",加急=" + (ckbjj3.Checked ? "1" : "0") + ",打折=" + (ckbdz3.Checked ? "1" : "0") + ",工艺说明='" + QuoteEscape(txtgy3.Text) + "' where 工单号=" +
                            txtbh3.Tag.ToString();
                    }
                }
            }

            // Row 4, with the same three-way choice driven only by row 4's own controls and Tag.
            if (txtbh4.Text == "" && combcpmc4.Text == "" && combgg4.Text == "" && combys4.Text == "" && combdsm4.Text == "" && txtdj4.Text == "0" && txtsl4.Text == "0")
            {
                sql4="delete from [DPSOrderDetail] where 工单号="+txtbh4.Tag.ToString();
            }
            else
            {
                // A Tag of "0" here means row 4 has no stored line, so an insert is built even if
                // other rows are being updated.
                if (txtbh4.Tag.ToString() == "0")
                {
                    sql4="insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(" + ddh + ",'" + QuoteEscape(txtbh4.Text) +"','" + QuoteEscape(combcpmc4.Text) + "','" +
                        QuoteEscape(combgg4.Text) + "','" + QuoteEscape(combys4.Text) + "','" + QuoteEscape(combdsm4.Text) + "'," + txtdj4.Text.Trim() + ",";

                    if (Server.DataType == 0)
                    {
                        sql4 = sql4 + (ckbjj4.Checked ? "true," : "false,") + (ckbdz4.Checked ? "true,'" : "false,'") + QuoteEscape(textBoxs4.Text) + "'," + txtsl4.Text.Trim() + ",'" +
                            QuoteEscape(txtgy4.Text) + "')";
                    }
                    else
                    {
                        sql4 = sql4 + (ckbjj4.Checked ? "1," : "0,") + (ckbdz4.Checked ? "1,'" : "0,'") + QuoteEscape(textBoxs4.Text) + "'," + txtsl4.Text.Trim() + ",'" + QuoteEscape(txtgy4.Text) +
                            "')";
                    }
                }
                else
                {
                    // Row 4 update of the line numbered by txtbh4.Tag.
                    if (Server.DataType == 0)
                    {
                        sql4 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh4.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc4.Text) + "',规格='" + QuoteEscape(combgg4.Text) +
                            "',颜色='" + QuoteEscape(combys4.Text) + "',单双面='" + QuoteEscape(combdsm4.Text) + "',单价=" + txtdj4.Text.Trim() + ",数='" + QuoteEscape(textBoxs4.Text.Trim()) + "',数量=" + txtsl4.Text.Trim() +
                            ",加急=" + (ckbjj4.Checked ? "true" : "false") + ",打折=" + (ckbdz4.Checked ? "true" : "false") + ",工艺说明='" + QuoteEscape(txtgy4.Text) + "'  where 工单号=" +
                            txtbh4.Tag.ToString();
                    }
                    else
                    {
                        sql4 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh4.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc4.Text) + "',规格='" + QuoteEscape(combgg4.Text) +
                            "',颜色='" + QuoteEscape(combys4.Text) + "',单双面='" + QuoteEscape(combdsm4.Text) + "',单价=" + txtdj4.Text.Trim() + ",数='" + QuoteEscape(textBoxs4.Text.Trim()) + "',数量=" + txtsl4.Text.Trim() +
                            ",加急=" + (ckbjj4.Checked ? "1" : "0") + ",打折=" + (ckbdz4.Checked ? "1" : "0") + ",工艺说明='" + QuoteEscape(txtgy4.Text) + "'  where 工单号=" +
                            txtbh4.Tag.ToString();
                    }
                }
            }

            // Row 5. Check box states do not affect the blank test, so a blank row with ckbjj5
            // checked is still deleted.
            if (txtbh5.Text == "" && combcpmc5.Text == "" && combgg5.Text == "" && combys5.Text == "" && combdsm5.Text == "" && txtdj5.Text == "0" && txtsl5.Text == "0")
            {
                sql5="delete from [DPSOrderDetail] where 工单号="+txtbh5.Tag.ToString();
            }
            else
            {
                // Row 5 insert when nothing is stored for it yet.
                if (txtbh5.Tag.ToString() == "0")
                {
                    sql5="insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(" + ddh + ",'" + QuoteEscape(txtbh5.Text) +"','" + QuoteEscape(combcpmc5.Text) + "','" +
                        QuoteEscape(combgg5.Text) + "','" + QuoteEscape(combys5.Text) + "','" + QuoteEscape(combdsm5.Text) + "'," + txtdj5.Text.Trim() + ",";

                    if (Server.DataType == 0)
                    {
                        sql5 = sql5 + (ckbjj5.Checked ? "true," : "false,") + (ckbdz5.Checked ? "true,'" : "false,'") + QuoteEscape(textBoxs5.Text) + "'," + txtsl5.Text.Trim() + ",'" +
                            QuoteEscape(txtgy5.Text) + "')";
                    }
                    else
                    {
                        sql5 = sql5 + (ckbjj5.Checked ? "1," : "0,") + (ckbdz5.Checked ? "1,'" : "0,'") + QuoteEscape(textBoxs5.Text) + "'," + txtsl5.Text.Trim() + ",'" + QuoteEscape(txtgy5.Text) +
                            "')";
                    }
                }
                else
                {
                    // Row 5 update, keyed on the stored 工单号.
                    if (Server.DataType == 0)
                    {
                        sql5 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh5.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc5.Text) + "',规格='" + QuoteEscape(combgg5.Text) +
                            "',颜色='" + QuoteEscape(combys5.Text) + "',单双面='" + QuoteEscape(combdsm5.Text) + "',单价=" + txtdj5.Text.Trim() + ",数='" + QuoteEscape(textBoxs5.Text.Trim()) + "',数量=" + txtsl5.Text.Trim() +
                            ",加急=" + (ckbjj5.Checked ? "true" : "false") + ",打折=" + (ckbdz5.Checked ? "true" : "false") + ",工艺说明='" + QuoteEscape(txtgy5.Text) + "'  where 工单号=" +
                            txtbh5.Tag.ToString();

                    }
                    else
                    {
                        sql5 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh5.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc5.Text) + "',规格='" + QuoteEscape(combgg5.Text) +
                            "',颜色='" + QuoteEscape(combys5.Text) + "',单双面='" + QuoteEscape(combdsm5.Text) + "',单价=" + txtdj5.Text.Trim() + ",数='" + QuoteEscape(textBoxs5.Text.Trim()) + "',数量=" + txtsl5.Text.Trim() +
                            ",加急=" + (ckbjj5.Checked ? "1" : "0") + ",打折=" + (ckbdz5.Checked ? "1" : "0") + ",工艺说明='" + QuoteEscape(txtgy5.Text) + "'  where 工单号=" +
                            txtbh5.Tag.ToString();
                    }
                }
            }

            // Row 6. 数 (textBoxs6) is stored as quoted text, while 数量 (txtsl6) goes in as a bare
            // number, so only txtsl6 and txtdj6 need to parse as numbers.
            if (txtbh6.Text == "" && combcpmc6.Text == "" && combgg6.Text == "" && combys6.Text == "" && combdsm6.Text == "" && txtdj6.Text == "0" && txtsl6.Text == "0")
            {
                sql6="delete from [DPSOrderDetail] where 工单号="+txtbh6.Tag.ToString();
            }  
            else
            {
                // Row 6 insert branch, selected by the "0" Tag.
                if (txtbh6.Tag.ToString() == "0")
                {
                    sql6="insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(" + ddh + ",'" + QuoteEscape(txtbh6.Text) +"','" + QuoteEscape(combcpmc6.Text) + "','" +
                        QuoteEscape(combgg6.Text) + "','" + QuoteEscape(combys6.Text) + "','" + QuoteEscape(combdsm6.Text) + "'," + txtdj6.Text.Trim() + ",";

                    if (Server.DataType == 0)
                    {
                        sql6 = sql6 + (ckbjj6.Checked ? "true," : "false,") + (ckbdz6.Checked ? "true,'" : "false,'") + QuoteEscape(textBoxs6.Text) + "'," + txtsl6.Text.Trim() + ",'" +
                            QuoteEscape(txtgy6.Text) + "')";
                    }
                    else
                    {
                        sql6 = sql6 + (ckbjj6.Checked ? "1," : "0,") + (ckbdz6.Checked ? "1,'" : "0,'") + QuoteEscape(textBoxs6.Text) + "'," + txtsl6.Text.Trim() + ",'" + QuoteEscape(txtgy6.Text) +
                            "')";
                    }
                }
                else
                {
                    // Row 6 update branch, selected by any other Tag.
                    if (Server.DataType == 0)
                    {
                        sql6 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh6.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc6.Text) + "',规格='" + QuoteEscape(combgg6.Text) +
                            "',颜色='" + QuoteEscape(combys6.Text) + "',单双面='" + QuoteEscape(combdsm6.Text) + "',单价=" + txtdj6.Text.Trim() + ",数='" + QuoteEscape(textBoxs6.Text.Trim()) + "',数量=" + txtsl6.Text.Trim() +
                            ",加急=" + (ckbjj6.Checked ? "true" : "false") + ",打折=" + (ckbdz6.Checked ? "true" : "false") + ",工艺说明='" + QuoteEscape(txtgy6.Text) + "'  where 工单号=" +
                            txtbh6.Tag.ToString();

                    }
                    else
                    {
                        sql6 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh6.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc6.Text) + "',规格='" + QuoteEscape(combgg6.Text) +
                            "',颜色='" + QuoteEscape(combys6.Text) + "',单双面='" + QuoteEscape(combdsm6.Text) + "',单价=" + txtdj6.Text.Trim() + ",数='" + QuoteEscape(textBoxs6.Text.Trim()) + "',数量=" + txtsl6.Text.Trim() +
                            ",加急=" + (ckbjj6.Checked ? "1" : "0") + ",打折=" + (ckbdz6.Checked ? "1" : "0") + ",工艺说明='" + QuoteEscape(txtgy6.Text) + "'  where 工单号=" +
                            txtbh6.Tag.ToString();
                    }
                }
            }

            // Row 7, with the same blank, insert and update rules as the rows before it.
            if (txtbh7.Text == "" && combcpmc7.Text == "" && combgg7.Text == "" && combys7.Text == "" && combdsm7.Text == "" && txtdj7.Text == "0" && txtsl7.Text == "0")
            {
                sql7="delete from [DPSOrderDetail] where 工单号="+txtbh7.Tag.ToString();
            }
            else
            {
                // Row 7 insert; the text fields are not trimmed here, unlike 产品编号 and 数 in the
                // update.
                if (txtbh7.Tag.ToString() == "0")
                {
                    sql7="insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(" + ddh + ",'" + QuoteEscape(txtbh7.Text) +"','" + QuoteEscape(combcpmc7.Text) + "','" +
                        QuoteEscape(combgg7.Text) + "','" + QuoteEscape(combys7.Text) + "','" + QuoteEscape(combdsm7.Text) + "'," + txtdj7.Text.Trim() + ",";

                    if (Server.DataType == 0)
                    {
                        sql7 = sql7 + (ckbjj7.Checked ? "true," : "false,") + (ckbdz7.Checked ? "true,'" : "false,'") + QuoteEscape(textBoxs7.Text) + "'," + txtsl7.Text.Trim() + ",'" +
                            QuoteEscape(txtgy7.Text) + "')";
                    }
                    else
                    {
                        sql7 = sql7 + (ckbjj7.Checked ? "1," : "0,") + (ckbdz7.Checked ? "1,'" : "0,'") + QuoteEscape(textBoxs7.Text) + "'," + txtsl7.Text.Trim() + ",'" + QuoteEscape(txtgy7.Text) +
                            "')";
                    }
                }
                else
                {
                    // Row 7 update through its Tag.
                    if (Server.DataType == 0)
                    {
                        sql7 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh7.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc7.Text) + "',规格='" + QuoteEscape(combgg7.Text) +
                            "',颜色='" + QuoteEscape(combys7.Text) + "',单双面='" + QuoteEscape(combdsm7.Text) + "',单价=" + txtdj7.Text.Trim() + ",数='" + QuoteEscape(textBoxs7.Text.Trim()) + "',数量=" + txtsl7.Text.Trim() +
                            ",加急=" + (ckbjj7.Checked ? "true" : "false") + ",打折=" + (ckbdz7.Checked ? "true" : "false") + ",工艺说明='" + QuoteEscape(txtgy7.Text) + "'  where 工单号=" +
                            txtbh7.Tag.ToString();

                    }
                    else
                    {
                        sql7 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh7.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc7.Text) + "',规格='" + QuoteEscape(combgg7.Text) +
                            "',颜色='" + QuoteEscape(combys7.Text) + "',单双面='" + QuoteEscape(combdsm7.Text) + "',单价=" + txtdj7.Text.Trim() + ",数='" + QuoteEscape(textBoxs7.Text.Trim()) + "',数量=" + txtsl7.Text.Trim() +
                            ",加急=" + (ckbjj7.Checked ? "1" : "0") + ",打折=" + (ckbdz7.Checked ? "1" : "0") + ",工艺说明='" + QuoteEscape(txtgy7.Text) + "'  where 工单号=" +
                            txtbh7.Tag.ToString();
                    }
                }
            }

            // Row 8. A price or quantity left at "0" with any text filled in still counts as a
            // real line, saved with 0 in those columns.
            if (txtbh8.Text == "" && combcpmc8.Text == "" && combgg8.Text == "" && combys8.Text == "" && combdsm8.Text == "" && txtdj8.Text == "0" && txtsl8.Text == "0")
            {
                sql8="delete from [DPSOrderDetail] where 工单号="+txtbh8.Tag.ToString();
            }
            else
            {
                // Row 8 insert branch.
                if (txtbh8.Tag.ToString() == "0")
                {
                    sql8="insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(" + ddh + ",'" + QuoteEscape(txtbh8.Text) +"','" + QuoteEscape(combcpmc8.Text) + "','" +
                        QuoteEscape(combgg8.Text) + "','" + QuoteEscape(combys8.Text) + "','" + QuoteEscape(combdsm8.Text) + "'," + txtdj8.Text.Trim() + ",";

                    if (Server.DataType == 0)
                    {
                        sql8 = sql8 + (ckbjj8.Checked ? "true," : "false,") + (ckbdz8.Checked ? "true,'" : "false,'") + QuoteEscape(textBoxs8.Text) + "'," + txtsl8.Text.Trim() + ",'" +
                            QuoteEscape(txtgy8.Text) + "')";
                    }
                    else
                    {
                        sql8 = sql8 + (ckbjj8.Checked ? "1," : "0,") + (ckbdz8.Checked ? "1,'" : "0,'") + QuoteEscape(textBoxs8.Text) + "'," + txtsl8.Text.Trim() + ",'" + QuoteEscape(txtgy8.Text) +
                            "')";
                    }
                }
                else
                {
                    // Row 8 update branch.
                    if (Server.DataType == 0)
                    {
                        sql8 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh8.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc8.Text) + "',规格='" + QuoteEscape(combgg8.Text) +
                            "',颜色='" + QuoteEscape(combys8.Text) + "',单双面='" + QuoteEscape(combdsm8.Text) + "',单价=" + txtdj8.Text.Trim() + ",数='" + QuoteEscape(textBoxs8.Text.Trim()) + "',数量=" + txtsl8.Text.Trim() +
                            ",加急=" + (ckbjj8.Checked ? "true" : "false") + ",打折=" + (ckbdz8.Checked ? "true" : "false") + ",工艺说明='" + QuoteEscape(txtgy8.Text) + "'  where 工单号=" +
                            txtbh8.Tag.ToString();

                    }
                    else
                    {
                        sql8 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh8.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc8.Text) + "',规格='" + QuoteEscape(combgg8.Text) +
                            "',颜色='" + QuoteEscape(combys8.Text) + "',单双面='" + QuoteEscape(combdsm8.Text) + "',单价=" + txtdj8.Text.Trim() + ",数='" + QuoteEscape(textBoxs8.Text.Trim()) + "',数量=" + txtsl8.Text.Trim() +
                            ",加急=" + (ckbjj8.Checked ? "1" : "0") + ",打折=" + (ckbdz8.Checked ? "1" : "0") + ",工艺说明='" + QuoteEscape(txtgy8.Text) + "'  where 工单号=" +
                            txtbh8.Tag.ToString();
                    }
                }
            }
            
            // Row 9, following the same rules as row 1.
            if (txtbh9.Text == "" && combcpmc9.Text == "" && combgg9.Text == "" && combys9.Text == "" && combdsm9.Text == "" && txtdj9.Text == "0" && txtsl9.Text == "0")
            {
                sql9="delete from [DPSOrderDetail] where 工单号="+txtbh9.Tag.ToString();
            }
            else
            {
                // Row 9 insert when its Tag reads "0".
                if (txtbh9.Tag.ToString() == "0")
                {
                    sql9="insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(" + ddh + ",'" + QuoteEscape(txtbh9.Text) +"','" + QuoteEscape(combcpmc9.Text) + "','" +
                        QuoteEscape(combgg9.Text) + "','" + QuoteEscape(combys9.Text) + "','" + QuoteEscape(combdsm9.Text) + "'," + txtdj9.Text.Trim() + ",";

                    if (Server.DataType == 0)
                    {
                        sql9 = sql9 + (ckbjj9.Checked ? "true," : "false,") + (ckbdz9.Checked ? "true,'" : "false,'") + QuoteEscape(textBoxs9.Text) + "'," + txtsl9.Text.Trim() + ",'" +
                            QuoteEscape(txtgy9.Text) + "')";
                    }
                    else
                    {
                        sql9 = sql9 + (ckbjj9.Checked ? "1," : "0,") + (ckbdz9.Checked ? "1,'" : "0,'") + QuoteEscape(textBoxs9.Text) + "'," + txtsl9.Text.Trim() + ",'" + QuoteEscape(txtgy9.Text) +
                            "')";
                    }
                }
                else
                {
                    // Row 9 update keyed on its Tag.
                    if (Server.DataType == 0)
                    {
                        sql9 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh9.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc9.Text) + "',规格='" + QuoteEscape(combgg9.Text) +
                            "',颜色='" + QuoteEscape(combys9.Text) + "',单双面='" + QuoteEscape(combdsm9.Text) + "',单价=" + txtdj9.Text.Trim() + ",数='" + QuoteEscape(textBoxs9.Text.Trim()) + "',数量=" + txtsl9.Text.Trim() +
                            ",加急=" + (ckbjj9.Checked ? "true" : "false") + ",打折=" + (ckbdz9.Checked ? "true" : "false") + ",工艺说明='" + QuoteEscape(txtgy9.Text) + "'  where 工单号=" +
                            txtbh9.Tag.ToString();

                    }
                    else
                    {
                        sql9 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh9.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc9.Text) + "',规格='" + QuoteEscape(combgg9.Text) +
                            "',颜色='" + QuoteEscape(combys9.Text) + "',单双面='" + QuoteEscape(combdsm9.Text) + "',单价=" + txtdj9.Text.Trim() + ",数='" + QuoteEscape(textBoxs9.Text.Trim()) + "',数量=" + txtsl9.Text.Trim() +
                            ",加急=" + (ckbjj9.Checked ? "1" : "0") + ",打折=" + (ckbdz9.Checked ? "1" : "0") + ",工艺说明='" + QuoteEscape(txtgy9.Text) + "'  where 工单号=" +
                            txtbh9.Tag.ToString();
                    }
                }
            }

            // Row 10, the last row; its statement is the final piece of the joined text.
            if (txtbh10.Text == "" && combcpmc10.Text == "" && combgg10.Text == "" && combys10.Text == "" && combdsm10.Text == "" && txtdj10.Text == "0" && txtsl10.Text == "0")
            {
                sql10="delete from [DPSOrderDetail] where 工单号="+txtbh10.Tag.ToString();
            }
            else
            {
                // Row 10 insert branch.
                if (txtbh10.Tag.ToString() == "0")
                {
                    sql10="insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(" + ddh + ",'" + QuoteEscape(txtbh10.Text) +"','" + QuoteEscape(combcpmc10.Text) + "','" +
                        QuoteEscape(combgg10.Text) + "','" + QuoteEscape(combys10.Text) + "','" + QuoteEscape(combdsm10.Text) + "'," + txtdj10.Text.Trim() + ",";

                    if (Server.DataType == 0)
                    {
                        sql10 = sql10 + (ckbjj10.Checked ? "true," : "false,") + (ckbdz10.Checked ? "true,'" : "false,'") + QuoteEscape(textBoxs10.Text) + "'," + txtsl10.Text.Trim() + ",'" +
                            QuoteEscape(txtgy10.Text) + "')";
                    }
                    else
                    {
                        sql10 = sql10 + (ckbjj10.Checked ? "1," : "0,") + (ckbdz10.Checked ? "1,'" : "0,'") + QuoteEscape(textBoxs10.Text) + "'," + txtsl10.Text.Trim() + ",'" + QuoteEscape(txtgy10.Text) +
                            "')";
                    }
                }
                else
                {
                    // Row 10 update branch.
                    if (Server.DataType == 0)
                    {
                        sql10 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh10.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc10.Text) + "',规格='" + QuoteEscape(combgg10.Text) +
                            "',颜色='" + QuoteEscape(combys10.Text) + "',单双面='" + QuoteEscape(combdsm10.Text) + "',单价=" + txtdj10.Text.Trim() + ",数='" + QuoteEscape(textBoxs10.Text.Trim()) + "',数量=" + txtsl10.Text.Trim() +
                            ",加急=" + (ckbjj10.Checked ? "true" : "false") + ",打折=" + (ckbdz10.Checked ? "true" : "false") + ",工艺说明='" + QuoteEscape(txtgy10.Text) + "'  where 工单号=" +
                            txtbh10.Tag.ToString();

                    }
                    else
                    {
                        sql10 = "update [DPSOrderDetail] set 产品编号='" + QuoteEscape(txtbh10.Text.Trim()) + "',产品名称='" + QuoteEscape(combcpmc10.Text) + "',规格='" + QuoteEscape(combgg10.Text) +
                            "',颜色='" + QuoteEscape(combys10.Text) + "',单双面='" + QuoteEscape(combdsm10.Text) + "',单价=" + txtdj10.Text.Trim() + ",数='" + QuoteEscape(textBoxs10.Text.Trim()) + "',数量=" + txtsl10.Text.Trim() +
                            ",加急=" + (ckbjj10.Checked ? "1" : "0") + ",打折=" + (ckbdz10.Checked ? "1" : "0") + ",工艺说明='" + QuoteEscape(txtgy10.Text) + "'  where 工单号=" +
                            txtbh10.Tag.ToString();
                    }
                }
            }

            // Joins the statements in row order 1 to 10 with nothing between them, so each
            // statement starts directly after the previous one's closing quote or parenthesis.
            sql = sql1+sql2+sql3+sql4+sql5+sql6+sql7+sql8+sql9+sql10;

            if (txtbh1.Tag.ToString() == "0" && txtbh2.Tag.ToString() == "0" && txtbh3.Tag.ToString() != "0" && txtbh4.Tag.ToString() != "0" && txtbh5.Tag.ToString() != "0" && txtbh6.Tag.ToString() != "0" && txtbh7.Tag.ToString() != "0" && txtbh8.Tag.ToString() != "0" && txtbh9.Tag.ToString() != "0" && txtbh10.Tag.ToString() != "0")
            {
                dbc.DeleteBySql(str);
            }
            // DataType 0 sends each row statement in its own dbc.InsertBySql call, rows 1 to 10 in
            // order, and the deletes and updates travel through the same call as the inserts.
            if (Server.DataType == 0)
            {
                // Each check skips an empty statement; after the branches above, every row has a
                // statement, so all ten calls are made.
                if (sql1 != "") dbc.InsertBySql(sql1);
                if (sql2 != "") dbc.InsertBySql(sql2);
                if (sql3 != "") dbc.InsertBySql(sql3);
                if (sql4 != "") dbc.InsertBySql(sql4);
                if (sql5 != "") dbc.InsertBySql(sql5);
                if (sql6 != "") dbc.InsertBySql(sql6);
                if (sql7 != "") dbc.InsertBySql(sql7);
                if (sql8 != "") dbc.InsertBySql(sql8);
                if (sql9 != "") dbc.InsertBySql(sql9);
                if (sql10 != "") dbc.InsertBySql(sql10);
            }
            else
            {
                // For any other DataType, the whole joined text goes in a single dbc.InsertBySql
                // call, so all ten row changes are sent together in one batch.
                if (sql != "") dbc.InsertBySql(sql);
            }
        }
    }
}
