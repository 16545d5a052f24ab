/*
 * Handles saving, auditing, printing and customer lookup for the order entry form. Each action
 * builds SQL text from the form's controls and runs it through dbc. Saving first makes sure the
 * customer exists in DPSCustomer, adding it on a first order. It then either inserts a new
 * DPSOrder row and reads its number back, or updates the row named by curgdid, and after that the
 * detail rows go through DelInsertDetail and the row controls are reset. selform and curgdid are
 * the state these handlers share: a successful insert switches selform to "修改", so later saves and
 * the audit button work on that order. Server.DataType chooses between two SQL dialects wherever
 * date functions, boolean literals or string functions differ.
 */
#region
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using WeifenLuo.WinFormsUI.Docking;
#endregion


namespace SOLROTIA
{
//窗口类定义
    public partial class FormOrderAdd : Form
    {
        //转义单引号，防止拼接SQL时被注入
        private static string QuoteEscape(string value)
        {
            // A null value becomes an empty string, so the caller writes an empty quoted literal
            // instead of failing on Replace.
            if (value == null)
                return "";
            // Each single quote is doubled, which is how SQL writes a quote inside a quoted
            // literal; for example A'B becomes A''B. Only the values placed between quotes in the
            // statements below are passed through here.
            return value.Replace("'", "''");
        }

       //保存订单
        private void cmdbc_Click(object sender, EventArgs e)
        {
            // One string is reused for every statement in turn, and each step overwrites it before
            // running.
            String sqlStr;
            //允许客户名称和联系人手工新增
            if((this.txtkhbh.Text.Trim() == "")||(this.txtkhmc.Text.Trim() == ""))
            {
                // Only the customer number and name are required to save; the contact, phone and
                // mobile fields may be empty.
                MessageBox.Show("请填写客户信息！");
            }
            else 
            {
                //如果不存在的客户则新增
                sqlStr = "select * from DPSCustomer where 客户编号='" + QuoteEscape(this.txtkhbh.Text.Trim()) + "'";
                // The result goes into the "kh" table of the shared dataset, the same table that
                // txtkhbh_TextChanged fills when the number is typed.
                dbc.FillDataset(sqlStr, "kh",dataset);
                // No row means this customer number has never been stored, so it is added before
                // the order is written.
                if (dataset.Tables["kh"].Rows.Count == 0)
                {
                    sqlStr = "";
                    decimal khzk;
                    // The discount is checked only on this path, before anything is inserted, so a
                    // bad value stops the whole save with no customer or order written.
                    if (!decimal.TryParse(txtkhzk.Text.Trim(), out khzk))
                    {
                        MessageBox.Show("数据输入错误：客户折扣", "错误");
                        return;
                    }
                    // The two statements are the same except for the current-time function: Now()
                    // when DataType is 0, getdate() otherwise. Birthday '1900-1-1', salesperson
                    // '0', region 0 and repayment term 0 are fixed defaults, and the discount is
                    // the parsed value.
                    if (Server.DataType == 0)
                        sqlStr = "insert into DPSCustomer (客户编号,客户名称,联系人,电话,手机,生日,业务员,省市地区,记录日期,客户折扣,还款期) values ('"
                            + QuoteEscape(this.txtkhbh.Text) + "','"
                            + QuoteEscape(this.txtkhmc.Text) + "','"
                            + QuoteEscape(this.txtlxr.Text) + "','"
                            + QuoteEscape(this.txtlxdh.Text) + "','"
                            + QuoteEscape(this.txtlxsj.Text) + "','1900-1-1','0',0,Now()," + khzk + ",0)";
                    else
                        sqlStr = "insert into DPSCustomer (客户编号,客户名称,联系人,电话,手机,生日,业务员,省市地区,记录日期,客户折扣,还款期) values ('"
                            + QuoteEscape(this.txtkhbh.Text) + "','"
                            + QuoteEscape(this.txtkhmc.Text) + "','"
                            + QuoteEscape(this.txtlxr.Text) + "','"
                            + QuoteEscape(this.txtlxdh.Text) + "','"
                            + QuoteEscape(this.txtlxsj.Text) + "','1900-1-1','0',0,getdate()," + khzk + ",0)";

                    dbc.InsertBySql(sqlStr);
                    MessageBox.Show("客户第一次下订单, 已经自动把客户添加入库");
                }
                // SavePrice runs for both new and existing orders, and it runs before the order
                // row itself is written.
                SavePrice();//保存专用附加表
                // selform selects update or insert. It is "修改" when an existing order is being
                // edited, and it is also set to that value after a new order has been inserted
                // successfully.
                if (selform == "修改")
                {
                    // An exception from any step lands in the catch with a generic message,
                    // including float.Parse on an empty or non-numeric box. Steps that already ran
                    // before the failure stay done.
                    try
                    {
                        sqlStr = "update [DPSOrder] set ";
                        sqlStr = sqlStr + "客户='" + QuoteEscape(this.txtkhbh.Text) + "',";
                        sqlStr = sqlStr + "客户折扣=" + float.Parse(txtkhzk.Text) + ",";
                        sqlStr = sqlStr + "联系人='" + QuoteEscape(this.txtlxr.Text) + "',";
                        sqlStr = sqlStr + "电话='" + QuoteEscape(this.txtlxdh.Text) + "',";
                        sqlStr = sqlStr + "手机='" + QuoteEscape(this.txtlxsj.Text) + "',";
                        // The salesperson combo shows a name (the lookups fill it through
                        // ClassUser.UserName), so ClassUser.UserId turns it back into the stored
                        // id before it is written.
                        sqlStr = sqlStr + "业务员='" + ClassUser.UserId(this.combywy.Text) + "',";
                        sqlStr = sqlStr + "订单名称='" + QuoteEscape(this.txtddmc.Text) + "',";
                        sqlStr = sqlStr + "成品数量=" + float.Parse(txtsl.Text) + ",";
                        sqlStr = sqlStr + "成品尺寸='" + QuoteEscape(this.txtcpcc.Text) + "',";
                        sqlStr = sqlStr + "随单资料='" + QuoteEscape(this.combsdzl.Text) + "',";
                        // The date pickers' values are written inside quotes using
                        // DateTime.ToString in the current culture's format.
                        sqlStr = sqlStr + "交货日期='" + this.dtjhrq.Value + "',";
                        sqlStr = sqlStr + "交货方式='" + QuoteEscape(this.combjhfs.Text) + "',";
                        sqlStr = sqlStr + "接单日期='" + this.dtjdrq.Value + "',";
                        sqlStr = sqlStr + "付款期限='" + this.dtyqrq.Value + "',";
                        sqlStr = sqlStr + "订单总价=" + float.Parse(txtddzj.Text) + ",";
                        sqlStr = sqlStr + "报价总价=" + float.Parse(txtbjzj.Text) + ",";
                        sqlStr = sqlStr + "报价单价=" + float.Parse(txtbjdj.Text) + ",";
                        sqlStr = sqlStr + "审核人='" + ClassUser.UserId(txtshr.Text) + "',";
                        sqlStr = sqlStr + "票据类型='" + QuoteEscape(this.combpjlx.Text) + "',";
                        // The 开单人 column is overwritten with the current user on every edit, not
                        // only when the order is created.
                        sqlStr = sqlStr + "开单人='" + Server.CurUserName + "',";
                        sqlStr = sqlStr + "税金='" + QuoteEscape(txtshuijin.Text) + "',";
                        sqlStr = sqlStr + "税金比例='" + QuoteEscape(txtsjbl.Text) + "',";
                        sqlStr = sqlStr + "电子文件='" + QuoteEscape(txtdzwj.Text) + "',";
                        // curgdid is appended without quotes, so it must hold a plain order
                        // number.
                        sqlStr = sqlStr + "备注='" + QuoteEscape(txtbz.Text) + "' where 订单号=" + curgdid;
                        dbc.UpdateBySql(sqlStr);
                        // DelInsertDetail runs with the order number first, and detailclear
                        // empties the ten row controls only after it has finished.
                        DelInsertDetail(curgdid);
                       
                        detailclear();
                        FormOrderAddOther(curgdid);    
                          
                        MessageBox.Show("修改完成！");
                        // The audit record gets the full UPDATE text, and only after the success
                        // message has been shown.
                        Aqsj.aqsj("修改订单", "保存", sqlStr);
                        sqlStr = "";
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("出错！");
                    }
                }
                else
                {
                    try
                    {
                        // 是否审核 is written as 0, so every new order starts unaudited. 部门 comes from
                        // Server.CurDepNo without quotes, and the numeric boxes go through
                        // decimal.Parse, which throws on empty or non-numeric text.
                        sqlStr = "insert into [DPSOrder] (客户,联系人,电话,手机,客户折扣,业务员,部门,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,接单日期,付款期限,订单总价,报价总价,报价单价,是否审核,审核人,票据类型,开单人,税金,税金比例,电子文件,备注)  values ('"
                       + QuoteEscape(this.txtkhbh.Text.Trim()) + "','"
                       + QuoteEscape(this.txtlxr.Text.Trim()) + "','"
                       + QuoteEscape(this.txtlxdh.Text.Trim()) + "','"
                       + QuoteEscape(this.txtlxsj.Text.Trim()) + "'," 
                       + decimal.Parse(this.txtkhzk.Text.Trim()) + ",'"
                       + ClassUser.UserId(this.combywy.Text) + "',"
                       + Server.CurDepNo + ",'"
                       + QuoteEscape(this.txtddmc.Text.Trim()) + "',"
                       + decimal.Parse(this.txtsl.Text) + ",'"
                       + QuoteEscape(this.txtcpcc.Text) + "','"
                       + QuoteEscape(this.combsdzl.Text) + "','"
                       + this.dtjhrq.Value + "','"
                       + QuoteEscape(this.combjhfs.Text) + "','"
                       + this.dtjdrq.Value + "','"
                       + this.dtyqrq.Value + "',"
                       + decimal.Parse(this.txtddzj.Text) + ","
                       + decimal.Parse(this.txtbjzj.Text) + ","
                       + decimal.Parse(this.txtbjdj.Text) + ",0,'"
                       + ClassUser.UserId(this.txtshr.Text) + "','"
                       + QuoteEscape(this.combpjlx.Text) + "','"
                       + Server.CurUserName + "','"
                       + QuoteEscape(this.txtshuijin.Text) + "','"
                       + QuoteEscape(this.txtsjbl.Text) + "','"
                       + QuoteEscape(this.txtdzwj.Text) + "','"
                       + QuoteEscape(this.txtbz.Text) + "');";
                        dbc.InsertBySql(sqlStr);
                        Aqsj.aqsj("新开订单", "添加", sqlStr);
                        sqlStr = "";
                        // The insert does not hand back the new order number, so it is read back
                        // as the highest 订单号 with the same salesperson and 接单日期. DataType 0 wraps
                        // the date in #…#, while the other dialect quotes it. If two orders share
                        // both values, the larger number is taken.
                        if (Server.DataType == 0)
                            sqlStr = "select 订单号 from DPSOrder where 业务员='" + ClassUser.UserId(this.combywy.Text) + "' and 接单日期=#" + this.dtjdrq.Value + "# order by 订单号 desc";
                        else
                            sqlStr = "select 订单号 from DPSOrder where 业务员='" + ClassUser.UserId(this.combywy.Text) + "' and 接单日期='" + this.dtjdrq.Value + "' order by 订单号 desc";
                        dbc.FillDataset(sqlStr, "zdsb",dataset);
                        // If the select returns no row, Rows[0] throws and the catch below shows
                        // the message. From here on, curgdid holds the new order's number as text.
                        curgdid = dataset.Tables["zdsb"].Rows[0][0].ToString();
                        DelInsertDetail(curgdid);                        
                        MessageBox.Show("该工作完成");
                        // Renaming the button and setting selform puts the form into edit mode, so
                        // the next click updates this order instead of inserting another.
                        this.cmdbc.Text = "保存";
                        selform = "修改";
                        // Each follow-up button is enabled only if the matching ClassGrant
                        // permission flag is set.
                        if (ClassGrant.生产订单收款添加)
                            this.cmdsk.Enabled = true;
                        if (ClassGrant.打印生产订单)
                            this.cmddy.Enabled = true;
                        if (ClassGrant.客户特定产品价格表)
                        {
                            this.cmdsaveas1.Enabled = true;
                            this.cmdsaveas2.Enabled = true;
                            this.cmdsaveas3.Enabled = true;
                            this.cmdsaveas4.Enabled = true;
                            this.cmdsaveas5.Enabled = true;
                            this.cmdsaveas6.Enabled = true;
                            this.cmdsaveas7.Enabled = true;
                            this.cmdsaveas8.Enabled = true;
                            this.cmdsaveas9.Enabled = true;
                            this.cmdsaveas10.Enabled = true;
                        }
                        sqlStr = "";
                           // The same reset and reload as the edit path, but here they run with
                           // the newly read order number.
                           detailclear();
                           FormOrderAddOther(curgdid);    
                    }
                    catch (Exception ex)
                    {
                        // Unlike the edit path, this catch shows the exception's own message.
                        MessageBox.Show("数据输入错误：" + ex.Message, "错误");
                    }
                    // This line runs even after a failure. If the failure came before curgdid was
                    // read back, the label shows the previous order number.
                    groupBox3.Text = "基 本 信 息    订单号：" + curgdid.ToString();
                }
            }
        }

        //审核 禁止审核后修改
        private void cmdsh_Click(object sender, EventArgs e)
        {
            try
            {
                String sqlStr;
                // The button caption holds the audit state: "反审" means the order is currently
                // audited, so this branch clears the flag.
                if (cmdsh.Text == "反审")
                {
                    sqlStr = "update [DPSOrder] set ";
                    // When DataType is 0 the boolean is written as false, otherwise as 0.
                    if (Server.DataType == 0)
                        sqlStr = sqlStr + "是否审核=false,";
                    else
                        sqlStr = sqlStr + "是否审核=0,";
                    // Reversing an audit also writes the current user as 审核人, the same as auditing
                    // does.
                    sqlStr = sqlStr + "审核人='" + Server.CurUserId + "' where 订单号=" + curgdid;
                    dbc.UpdateBySql(sqlStr);
                    // The checker box is set to the user id directly, which is what the save path
                    // later passes through ClassUser.UserId.
                    txtshr.Text = Server.CurUserId;
                    MessageBox.Show("修改完成！");
                    // The caption flips only after UpdateBySql has returned, so a failed update
                    // leaves it unchanged.
                    if (cmdsh.Text == "反审") this.cmdsh.Text = "审核";
                    Aqsj.aqsj("审核生产订单", "反审", sqlStr);
                      FormOrderAddOther(curgdid);    
                    sqlStr = "";
                }
                else
                {
                    sqlStr = "update [DPSOrder] set ";
                    // The mirror of the branch above: the flag becomes true or 1, and the caption
                    // then switches to "反审".
                    if (Server.DataType == 0)
                        sqlStr = sqlStr + "是否审核=true,";
                    else
                        sqlStr = sqlStr + "是否审核=1,";
                    sqlStr = sqlStr + "审核人='" + Server.CurUserId + "' where 订单号=" + curgdid;
                    dbc.UpdateBySql(sqlStr);
                    txtshr.Text = Server.CurUserId;
                    MessageBox.Show("修改完成！");
                    if (cmdsh.Text == "审核") this.cmdsh.Text = "反审";
                    Aqsj.aqsj("审核生产订单", "审核", sqlStr);
                      FormOrderAddOther(curgdid);    
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an unset or non-numeric curgdid, ends here with a generic
                // message.
                MessageBox.Show("出错！");
            }
        }
        private void contextMenuStrip1_Click(object sender, System.EventArgs e)
        {

        }
        private void FormOrderAdd_LocationChanged(object sender, EventArgs e)
        {

        }
        //纵向打印
        private void 纵向MenuItemClick_Click(object sender, EventArgs e)
        {
            // curgdid "0" means no saved order, so nothing is printed.
            if (curgdid != "0")
            {
                                    // Clearing first keeps rows from an earlier print out of this
                                    // report.
                                    this.dataset2.Clear();
                    // The join gives one row per detail line, with the order header columns
                    // repeated on each row.
                    String sqlStr = "select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机, 客户折扣, 业务员, 生产部门, 订单名称, 成品数量, 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 报价单价, 是否审核, 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格, 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称 from VDPSOrder inner join VDPSOrderDetail on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号=" + curgdid;
                    dbc.FillDataset(sqlStr, "DataSet1_VDPSOrder",dataset2);

                    // The table name passed to the viewer must match the name filled just above,
                    // or the report finds no data.
                    SOLROTIA.ActiveReport.ActiveReportViewer viewer = new SOLROTIA.ActiveReport.ActiveReportViewer(this.dataset2, "DataSet1_VDPSOrder", "订单", "纵向");
                    // The viewer is owned by this form and shown modeless, so the order form stays
                    // usable.
                    viewer.Owner = this;
                    viewer.Show();
                
            }
        }
        private void txtkhbh_TextChanged(object sender, EventArgs e)
        {
            #region 检查数据，清除非法字符
            /*
            * 检查数据是否合法
            */
            Regex r = new Regex("^[a-zA-Z_0-9]+$"); // 定义一个Regex对象实例
            // The text passes only if it is one or more letters, digits or underscores; an empty
            // string fails the match too.
            if (r.IsMatch(this.txtkhbh.Text)) // 测试txtkhbh.Text是否合法
            {
            }
            else
            {
                // Only ';' and '?' are removed, and other characters stay; for example "KH-01;"
                // becomes "KH-01".
                String s;
                s = this.txtkhbh.Text;
                s = s.Replace(";", "");
                s = s.Replace("?", "");
                this.txtkhbh.Text = s;
            }        
            #endregion

            if (this.txtkhbh.Text.Trim() != "")
            {
                String sqlStr = "select * from DPSCustomer where 客户编号='" + QuoteEscape(this.txtkhbh.Text.Trim()) + "'";
                dbc.FillDataset(sqlStr, "kh",dataset);
                // Fields are filled and locked only for exactly one match. Zero or several matches
                // both go to the else branch.
                if (dataset.Tables["kh"].Rows.Count == 1)
                {
                    this.txtkhmc.Text = dataset.Tables["kh"].Rows[0]["客户名称"].ToString();
                    this.txtkhzk.Text = dataset.Tables["kh"].Rows[0]["客户折扣"].ToString();
                    this.txtlxr.Text = dataset.Tables["kh"].Rows[0]["联系人"].ToString();
                    this.txtlxdh.Text = dataset.Tables["kh"].Rows[0]["电话"].ToString();
                    this.txtlxsj.Text = dataset.Tables["kh"].Rows[0]["手机"].ToString();
                    this.txtkhjb.Text = dataset.Tables["kh"].Rows[0]["客户级别"].ToString();
                    // A salesperson of "" or "0" is left out; "0" is the value cmdbc_Click writes
                    // for customers it adds automatically.
                    if ((dataset.Tables["kh"].Rows[0]["业务员"].ToString() != "") && (dataset.Tables["kh"].Rows[0]["业务员"].ToString() != "0"))
                        this.combywy.Text = ClassUser.UserName(dataset.Tables["kh"].Rows[0]["业务员"].ToString());
                    // Disabling the fields and marking them yellow shows they come from the stored
                    // customer and stops them being edited for this order.
                    this.txtkhmc.Enabled = false;
                    this.txtlxr.Enabled = false;
                    this.txtlxdh.Enabled = false;
                    this.txtlxsj.Enabled = false;
                    this.txtkhmc.BackColor = Color.Yellow;
                    this.txtlxr.BackColor = Color.Yellow;
                    this.txtlxdh.BackColor = Color.Yellow;
                    this.txtlxsj.BackColor = Color.Yellow;
                    // An empty stored discount is replaced by "10" so the save path has a number
                    // to parse.
                    if (this.txtkhzk.Text.Trim() == "")
                        this.txtkhzk.Text = "10";
                }
                else
                {
                    // With no single match, the customer fields are cleared and unlocked for
                    // manual entry, and the discount is reset to "10".
                    this.txtkhmc.Text = "";
                    this.txtlxr.Text = "";
                    this.txtlxsj.Text = "";
                    this.txtlxdh.Text = "";
                    this.txtkhjb.Text = "";
                    this.txtkhmc.Enabled = true;
                    this.txtlxr.Enabled = true;
                    this.txtlxdh.Enabled = true;
                    this.txtlxsj.Enabled = true;
                    this.txtkhmc.BackColor = Color.White;
                    this.txtlxr.BackColor = Color.White;
                    this.txtlxdh.BackColor = Color.White;
                    this.txtlxsj.BackColor = Color.White;
                    this.txtkhzk.Text = "10";

                }
            }

        }

        private void txtbh1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        private void cmddy_Click(object sender, EventArgs e)
        {
            // The menu opens at offset (10, 24) in the button's own coordinates.
            Point p = new Point(10, 24);            
            contextMenuStrip1.Show(cmddy, p);
        }

        private void ckbauto_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbauto.Checked)
            {
                String sqlStr;
                String curMaxNo = "";
                int MaxNo = 0;
                int sl;
                sl = 1;
                // SQL substring positions start at 1, so the numeric part starts right after the
                // prefix. With prefix "KH", sl is 3 and "KH0042" yields 42.
                sl = sl + Server.PreCustomer.Length;
                sqlStr = "";
                // DataType 0 uses CInt and MID, while the other dialect uses convert and
                // substring. Up to 10 characters after the prefix are read as an integer.
                if (Server.DataType == 0)
                    sqlStr = "select  max(CInt(MID(客户编号," + sl + ",10))) as 编号 from DPSCustomer where 客户编号 like '" + Server.PreCustomer + "%'";
                else
                    sqlStr = "select  max(convert(int,substring(客户编号," + sl + ",10))) as 客户编号 from DPSCustomer where 客户编号 like '" + Server.PreCustomer + "%'";
                dbc.FillDataset(sqlStr, "CT", dataset);
                // If no number carries the prefix, MAX returns NULL and this text is empty.
                curMaxNo = dataset.Tables["CT"].Rows[0][0].ToString();
                // int.TryParse sets MaxNo to 0 when it fails, so the first generated number is the
                // prefix followed by 1.
                if (int.TryParse(curMaxNo, out MaxNo))
                {
                    MaxNo = int.Parse(curMaxNo);
                }
                MaxNo++;
                // For example, a highest value of 42 gives "KH43". Leading zeros in stored numbers
                // are not kept.
                this.txtkhbh.Text = Server.PreCustomer + MaxNo.ToString();

            }
            else
            { this.txtkhbh.Text = ""; }

        }

        private void txtlxdh_Enter(object sender, EventArgs e)
        {
           

        }

        private void txtlxdh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key, so the lookup runs only when the user confirms the
            // phone number.
            if (e.KeyChar == 13)
            {
                String sqlStr = "select * from DPSCustomer where 电话='" + QuoteEscape(this.txtlxdh.Text.Trim()) + "'";
                dbc.FillDataset(sqlStr, "dh",dataset);
                // If several customers share the phone number, the first row returned is used. If
                // none match, the form is left unchanged, unlike the number lookup, which clears
                // the fields.
                if (dataset.Tables["dh"].Rows.Count > 0)
                {
                    // The customer number is filled from the found row as well, along with all
                    // contact fields.
                    this.txtkhbh.Text = dataset.Tables["dh"].Rows[0]["客户编号"].ToString();
                    this.txtkhmc.Text = dataset.Tables["dh"].Rows[0]["客户名称"].ToString();
                    this.txtkhzk.Text = dataset.Tables["dh"].Rows[0]["客户折扣"].ToString();
                    this.txtlxr.Text = dataset.Tables["dh"].Rows[0]["联系人"].ToString();
                    this.txtlxdh.Text = dataset.Tables["dh"].Rows[0]["电话"].ToString();
                    this.txtlxsj.Text = dataset.Tables["dh"].Rows[0]["手机"].ToString();
                    if ((dataset.Tables["dh"].Rows[0]["业务员"].ToString() != "") && (dataset.Tables["dh"].Rows[0]["业务员"].ToString() != "0"))
                        this.combywy.Text = ClassUser.UserName(dataset.Tables["dh"].Rows[0]["业务员"].ToString());
                    this.txtkhmc.Enabled = false;
                    this.txtlxr.Enabled = false;
                    this.txtlxdh.Enabled = false;
                    this.txtlxsj.Enabled = false;
                    this.txtkhmc.BackColor = Color.Yellow;
                    this.txtlxr.BackColor = Color.Yellow;
                    this.txtlxdh.BackColor = Color.Yellow;
                    this.txtlxsj.BackColor = Color.Yellow;
                    if (this.txtkhzk.Text.Trim() == "")
                        this.txtkhzk.Text = "10";
                }
            }
        }

        private void txtlxsj_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same lookup as the phone field, matching on the mobile number instead.
            if (e.KeyChar == 13)
            {
                String sqlStr = "select * from DPSCustomer where 手机='" + QuoteEscape(this.txtlxsj.Text.Trim()) + "'";
                dbc.FillDataset(sqlStr, "sj",dataset);
                if (dataset.Tables["sj"].Rows.Count > 0)
                {
                    this.txtkhbh.Text = dataset.Tables["sj"].Rows[0]["客户编号"].ToString();
                    this.txtkhmc.Text = dataset.Tables["sj"].Rows[0]["客户名称"].ToString();
                    this.txtkhzk.Text = dataset.Tables["sj"].Rows[0]["客户折扣"].ToString();
                    this.txtlxr.Text = dataset.Tables["sj"].Rows[0]["联系人"].ToString();
                    this.txtlxdh.Text = dataset.Tables["sj"].Rows[0]["电话"].ToString();
                    this.txtlxsj.Text = dataset.Tables["sj"].Rows[0]["手机"].ToString();
                    if ((dataset.Tables["sj"].Rows[0]["业务员"].ToString() != "") && (dataset.Tables["sj"].Rows[0]["业务员"].ToString() != "0"))
                        this.combywy.Text = ClassUser.UserName(dataset.Tables["sj"].Rows[0]["业务员"].ToString());
                    this.txtkhmc.Enabled = false;
                    this.txtlxr.Enabled = false;
                    this.txtlxdh.Enabled = false;
                    this.txtlxsj.Enabled = false;
                    this.txtkhmc.BackColor = Color.Yellow;
                    this.txtlxr.BackColor = Color.Yellow;
                    this.txtlxdh.BackColor = Color.Yellow;
                    this.txtlxsj.BackColor = Color.Yellow;
                    if (this.txtkhzk.Text.Trim() == "")
                        this.txtkhzk.Text = "10";
                }
            }
        }

        private void txtlxr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same lookup matching on the contact name. Names are more likely to match several
            // customers, and then the first row wins.
            if (e.KeyChar == 13)
            {
                String sqlStr = "select * from DPSCustomer where 联系人='" + QuoteEscape(this.txtlxr.Text.Trim()) + "'";
                dbc.FillDataset(sqlStr, "lxr",dataset);
                if (dataset.Tables["lxr"].Rows.Count > 0)
                {
                    this.txtkhbh.Text = dataset.Tables["lxr"].Rows[0]["客户编号"].ToString();
                    this.txtkhmc.Text = dataset.Tables["lxr"].Rows[0]["客户名称"].ToString();
                    this.txtkhzk.Text = dataset.Tables["lxr"].Rows[0]["客户折扣"].ToString();
                    this.txtlxr.Text = dataset.Tables["lxr"].Rows[0]["联系人"].ToString();
                    this.txtlxdh.Text = dataset.Tables["lxr"].Rows[0]["电话"].ToString();
                    this.txtlxsj.Text = dataset.Tables["lxr"].Rows[0]["手机"].ToString();
                    if ((dataset.Tables["lxr"].Rows[0]["业务员"].ToString() != "") && (dataset.Tables["lxr"].Rows[0]["业务员"].ToString() != "0"))
                        this.combywy.Text = ClassUser.UserName(dataset.Tables["lxr"].Rows[0]["业务员"].ToString());
                    this.txtkhmc.Enabled = false;
                    this.txtlxr.Enabled = false;
                    this.txtlxdh.Enabled = false;
                    this.txtlxsj.Enabled = false;
                    this.txtkhmc.BackColor = Color.Yellow;
                    this.txtlxr.BackColor = Color.Yellow;
                    this.txtlxdh.BackColor = Color.Yellow;
                    this.txtlxsj.BackColor = Color.Yellow;
                    if (this.txtkhzk.Text.Trim() == "")
                        this.txtkhzk.Text = "10";
                }
            }
        }

        private void txtlxr_TextChanged(object sender, EventArgs e)
        {

        }
         

        /// <summary>
        /// Toggling any of the ten row checkboxes recalculates prices through ComputePrice.
        /// </summary>
        private void ckbdz1_CheckedChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        private void ckbdz2_CheckedChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        private void ckbdz3_CheckedChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        private void ckbdz4_CheckedChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        private void ckbdz5_CheckedChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        private void ckbdz6_CheckedChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        private void ckbdz7_CheckedChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        private void ckbdz8_CheckedChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        private void ckbdz9_CheckedChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        private void ckbdz10_CheckedChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        /// <summary>
        /// The discount also triggers a recalculation, including when a lookup or the default "10"
        /// writes to it.
        /// </summary>
        private void txtkhzk_TextChanged(object sender, EventArgs e)
        {
            ComputePrice();
        }

        private void txtbh1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter calls the row's Validated handler directly, so the product code is
            // handled without moving focus away. The same pattern repeats for rows 2 to 10.
            if (e.KeyChar == 13)
            {
                txtbh1_Validated(sender, e);
            }
        }

        private void txtbh2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtbh2_Validated(sender, e);
            }
        }

        private void txtbh3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtbh3_Validated(sender, e);
            }
        }

        private void txtbh4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtbh4_Validated(sender, e);
            }
        }

        private void txtbh5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtbh5_Validated(sender, e);
            }
        }

        private void txtbh6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtbh6_Validated(sender, e);
            }
        }

        private void txtbh7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtbh7_Validated(sender, e);
            }
        }

        private void txtbh8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtbh8_Validated(sender, e);
            }
        }

        private void txtbh9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtbh9_Validated(sender, e);
            }
        }

        private void txtbh10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtbh10_Validated(sender, e);
            }
        }

        /// <summary>
        /// Resets all ten detail rows after an order has been saved.
        /// </summary>
        public void detailclear()
        {
            // Quantity and unit-price boxes are set to "0" rather than emptied, while the code,
            // name, size, colour and sides fields are cleared.
            this.txtsl1.Text = "0";
            this.txtsl2.Text = "0";
            this.txtsl3.Text = "0";
            this.txtsl4.Text = "0";
            this.txtsl5.Text = "0";
            this.txtsl6.Text = "0";
            this.txtsl7.Text = "0";
            this.txtsl8.Text = "0";
            this.txtsl9.Text = "0";
            this.txtsl10.Text = "0";
            this.txtbh1.Text = "";
            this.txtbh2.Text = ""; this.txtbh3.Text = ""; this.txtbh4.Text = ""; this.txtbh5.Text = ""; this.txtbh6.Text = ""; this.txtbh7.Text = ""; this.txtbh8.Text = ""; this.txtbh9.Text = ""; this.txtbh10.Text = "";
            this.combcpmc1.Text = "";
            this.combcpmc2.Text = ""; this.combcpmc3.Text = ""; this.combcpmc4.Text = ""; this.combcpmc5.Text = ""; this.combcpmc6.Text = ""; this.combcpmc7.Text = ""; this.combcpmc8.Text = ""; this.combcpmc9.Text = "";
            this.combcpmc10.Text = "";
            this.combgg1.Text = "";

            this.combgg2.Text = "";
            this.combgg3.Text = "";
            this.combgg4.Text = "";
            this.combgg5.Text = "";
            this.combgg6.Text = "";
            this.combgg7.Text = "";
            this.combgg8.Text = "";
            this.combgg9.Text = "";
            this.combgg10.Text = "";
            this.combys1.Text = "";
            this.combys2.Text = "";
            this.combys3.Text = "";
            this.combys4.Text = "";
            this.combys5.Text = "";
            this.combys6.Text = "";
            this.combys7.Text = "";
            this.combys8.Text = "";
            this.combys9.Text = "";
            this.combys10.Text = "";
            this.combdsm1.Text = "";
            this.combdsm2.Text = "";
            this.combdsm3.Text = "";
            this.combdsm4.Text = "";
            this.combdsm5.Text = "";
            this.combdsm6.Text = "";
            this.combdsm7.Text = "";
            this.combdsm8.Text = "";
            this.combdsm9.Text = "";
            this.combdsm10.Text = "";
            this.txtdj1.Text = "0";
            this.txtdj2.Text = "0";
            this.txtdj3.Text = "0";
            this.txtdj4.Text = "0";
            this.txtdj5.Text = "0";
            this.txtdj6.Text = "0";
            this.txtdj7.Text = "0";
            this.txtdj8.Text = "0";
            this.txtdj9.Text = "0";
            this.txtdj10.Text = "0";

           
        }

        private void textBoxs1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same expression evaluation that the Validated event runs when focus
            // leaves the box.
            if (e.KeyChar == 13)
            {
                textBoxs1_Validated(sender, e);
            }
        }

        private void textBoxs2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxs2_Validated(sender, e);
            }
        }

        private void textBoxs3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxs3_Validated(sender, e);
            }
        }

        private void textBoxs4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxs4_Validated(sender, e);
            }
        }

        private void textBoxs5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxs5_Validated(sender, e);
            }
        }

        private void textBoxs6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxs6_Validated(sender, e);
            }
        }

        private void textBoxs7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxs7_Validated(sender, e);
            }
        }

        private void textBoxs8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxs8_Validated(sender,e);
            }
        }

        private void textBoxs9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxs9_Validated(sender,e);
            }
        }

        private void textBoxs10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBoxs10_Validated(sender,e);
            }
        }

        private void textBoxs1_Validated(object sender, EventArgs e)
        {
            String ffexp = this.textBoxs1.Text;
            // The text is treated as either a plain number or an expression, and the result goes
            // into the row's quantity box.
            ExpresstionClass exp = new ExpresstionClass(ffexp);
            try
            {
                // For a plain number, KeyDel's output is copied across; otherwise ExpValue
                // computes the result, which is written as text.
                if (exp.IsNumberExp(ffexp))
                    this.txtsl1.Text = exp.KeyDel(ffexp);
                else
                    this.txtsl1.Text = exp.ExpValue().ToString();
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Same evaluation for row 2, writing into txtsl2.
        /// </summary>
        private void textBoxs2_Validated(object sender, EventArgs e)
        {
            String ffexp = this.textBoxs2.Text;
            ExpresstionClass exp = new ExpresstionClass(ffexp);
            try
            {
                if (exp.IsNumberExp(ffexp))
                    this.txtsl2.Text = exp.KeyDel(ffexp);
                else
                    this.txtsl2.Text = exp.ExpValue().ToString();
            }
            catch (Exception ex)
            { }
        }
    }
}
