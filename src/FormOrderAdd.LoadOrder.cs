/*
 * Fills the order form with one stored order so it can be edited. It resets the per-row Tag
 * values, loads the salesman list and runs two queries through one connection into the shared
 * dataset field. The single header row then goes into the header controls, and up to ten detail
 * rows go into the numbered row controls 1 to 10. Payment state and paid amount come from
 * ClassOrder, and the quoted totals are written last. Whether each row's product fields and unit
 * price stay editable depends on whether a product code was loaded and on
 * Server.UnitPriceEditable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SOLROTIA
{
	/// <summary>
	/// 订单添加与修改窗口类
	/// </summary>
	public partial class FormOrderAdd : System.Windows.Forms.Form
	{
        /// <summary>
        /// 载入指定订单的信息以供修改
        /// </summary>
        /// <param name="orderid">订单序号</param>
        public void FormOrderAddOther(string orderid)
        {
            // New DataSet objects replace whatever these fields held from an earlier call. The
            // "order" and "orderdetail" tables read below therefore belong to datasets created in
            // this call.
            dataset = new DataSet();
            dataset1 = new DataSet();
            dataset2 = new DataSet();
            // Both FillDataset queries below run through this connection object, which is obtained
            // once per call from dbf.
            dbc = dbf.CreatConnect();
            // Puts the form in its edit state. selform becomes "修改" and the confirm button caption
            // becomes "保存", matching the summary's purpose of loading an order for modification.
            selform = "修改";
            cmdbc.Text = "保存";
            // cmdsh is enabled only for a user holding the ClassGrant.审核生产订单 right. For anyone
            // else its enabled state is not touched here, so it keeps whatever the designer or
            // earlier code set.
            if (ClassGrant.审核生产订单 == true)
                cmdsh.Enabled = true;
            //业务员
            dataset1 = ClassUser.OwnerUser();
            foreach (DataRow d in dataset1.Tables["User"].Rows)
            {
                combywy.Items.Add(d[1].ToString());
            }
            // When Server.CurZw equals "员工" the salesman combo is disabled. The salesman loaded
            // from the order further down then cannot be changed in this form.
            if (Server.CurZw == "员工")
            {
                combywy.Enabled = false;
            }
            //0--10产品编号

            txtbh1.Tag = "0";
            // Every product-number box starts with Tag "0". A slot that receives a detail row gets
            // that row's 工单号 in its Tag below. With three detail rows, for example, txtbh4 to
            // txtbh10 keep "0".
            txtbh2.Tag = "0";
            txtbh3.Tag = "0";
            txtbh4.Tag = "0";
            txtbh5.Tag = "0";
            txtbh6.Tag = "0";
            txtbh7.Tag = "0";
            txtbh8.Tag = "0";
            txtbh9.Tag = "0";
            txtbh10.Tag = "0";
            //0--10工单价
            txtdj1.Tag = "0";
            txtdj2.Tag = "0";
            txtdj3.Tag = "0";
            txtdj4.Tag = "0";
            txtdj5.Tag = "0";
            txtdj6.Tag = "0";
            txtdj7.Tag = "0";
            txtdj8.Tag = "0";
            txtdj9.Tag = "0";
            txtdj10.Tag = "0";
            // The product-name combos get Tag "0" here. No later step in this method changes them,
            // so all ten keep "0" whatever rows are loaded.
            combcpmc1.Tag = "0";
            combcpmc2.Tag = "0";
            combcpmc3.Tag = "0";
            combcpmc4.Tag = "0";
            combcpmc5.Tag = "0";
            combcpmc6.Tag = "0";
            combcpmc7.Tag = "0";
            combcpmc8.Tag = "0";
            combcpmc9.Tag = "0";
            combcpmc10.Tag = "0";
            // curgdid keeps the raw orderid string. It is used for the group box caption and
            // passed as-is to the ClassOrder calls; only the SQL text uses the parsed number.
            curgdid = orderid;
            groupBox3.Text = "基 本 信 息    订单号：" + curgdid.ToString();
            long orderNo;
            // Only text that long.TryParse accepts reaches the SQL, rewritten as plain digits:
            // "00123" becomes "123". Anything else, such as "12a" or "", becomes the literal NULL.
            // Because 订单号=NULL matches no row in SQL, both queries then return empty tables and
            // both not-found messages appear. The header query left-joins customer and user, so an
            // order with no matching customer or user still returns one row, with 客户名称 or 姓名
            // empty.
            string sqlId = long.TryParse(orderid, out orderNo) ? orderNo.ToString() : "NULL";
            //订单
            dbc.FillDataset("select 订单号,客户,客户名称,DPSOrder.客户折扣,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,姓名,DPSOrder.业务员,DPSOrder.部门,"
                + "订单名称,成品数量 as 数量,成品尺寸,随单资料,交货日期,交货方式,接单日期,付款期限,订单总价,报价总价,报价单价,是否审核,审核人,票据类型,DPSOrder.备注,生产部门,实际提成,"
                + "税金,税金比例,电子文件 "
                + "from (DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号 )  left join DPSUser on DPSOrder.业务员=DPSUser.用户编号 "
                + "where 订单号=" + sqlId + "", "order", dataset);

            // The detail query left-joins DPSProductPrice on 产品编号 to add the list prices, renamed
            // 单价p and 加急单价p, plus 允许打折. A detail whose product has no price row is still returned,
            // with those three columns null. ToString turns those nulls into "" further down.
            dbc.FillDataset("select 工单号,DPSOrderDetail.产品编号,DPSOrderDetail.产品名称,DPSOrderDetail.规格,DPSOrderDetail.颜色,DPSOrderDetail.单双面,"
                + "DPSOrderDetail.单价,DPSOrderDetail.加急,DPSOrderDetail.数,DPSOrderDetail.数量,DPSOrderDetail.打折,DPSProductPrice.单价 as 单价p,"
                + "DPSProductPrice.加急单价 as 加急单价p,DPSProductPrice.允许打折,DPSOrderDetail.工艺说明 "
                + "from DPSOrderDetail  left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号 "
                + "where 订单号=" + sqlId, "orderdetail", dataset);
            // Only row 0 of the "order" table is read. All header controls below are filled from
            // that single row.
            if (dataset.Tables["order"].Rows.Count > 0)
            {


                // Each header value is copied as text through ToString. A null column therefore
                // shows as an empty box rather than failing.
                txtkhbh.Text = dataset.Tables["order"].Rows[0]["客户"].ToString();
                txtkhmc.Text = dataset.Tables["order"].Rows[0]["客户名称"].ToString();
                txtlxr.Text = dataset.Tables["order"].Rows[0]["联系人"].ToString();
                txtlxdh.Text = dataset.Tables["order"].Rows[0]["电话"].ToString();
                txtlxsj.Text = dataset.Tables["order"].Rows[0]["手机"].ToString();
                txtkhzk.Text = dataset.Tables["order"].Rows[0]["客户折扣"].ToString();
                combywy.Text= dataset.Tables["order"].Rows[0]["姓名"].ToString(); 
                // The salesman text shown is ClassUser.UserName applied to the stored 业务员 code.
                // This assignment runs after the 姓名 one on the line above, so its result is what
                // the combo keeps.
                combywy.Text = ClassUser.UserName(dataset.Tables["order"].Rows[0]["业务员"].ToString()); 
                txtddmc.Text = dataset.Tables["order"].Rows[0]["订单名称"].ToString();
                txtsl.Text = dataset.Tables["order"].Rows[0]["数量"].ToString();
                txtcpcc.Text = dataset.Tables["order"].Rows[0]["成品尺寸"].ToString();
                combsdzl.Text = dataset.Tables["order"].Rows[0]["随单资料"].ToString();
                // DateTime.Parse reads the ToString text of the column. A null date becomes "",
                // Parse throws FormatException, and the rest of the load stops. The same holds for
                // 接单日期 and 付款期限 just below.
                dtjhrq.Value = DateTime.Parse(dataset.Tables["order"].Rows[0]["交货日期"].ToString());
                combjhfs.Text = dataset.Tables["order"].Rows[0]["交货方式"].ToString();
                dtjdrq.Value = DateTime.Parse(dataset.Tables["order"].Rows[0]["接单日期"].ToString());
                dtyqrq.Value = DateTime.Parse(dataset.Tables["order"].Rows[0]["付款期限"].ToString());
                txtddzj.Text = dataset.Tables["order"].Rows[0]["订单总价"].ToString();
                txtshr.Text = dataset.Tables["order"].Rows[0]["审核人"].ToString();
                combpjlx.Text = dataset.Tables["order"].Rows[0]["票据类型"].ToString();
                txtbz.Text = dataset.Tables["order"].Rows[0]["备注"].ToString();
                txtshuijin.Text = dataset.Tables["order"].Rows[0]["税金"].ToString();
                txtsjbl.Text = dataset.Tables["order"].Rows[0]["税金比例"].ToString();
                txtdzwj.Text = dataset.Tables["order"].Rows[0]["电子文件"].ToString();
                // A bit column's ToString gives "True" or "False". Only "True" shows 已审核; "False"
                // or a null ("") shows 未审核.
                if (dataset.Tables["order"].Rows[0]["是否审核"].ToString() == "True")
                {
                    txtshzt.Text = "已审核";
                }
                else
                {
                    txtshzt.Text = "未审核";
                }
                // 实际提成 is copied as text like the other header fields. It is the last header value
                // written before the payment lookups.
                txtsjtc.Text = dataset.Tables["order"].Rows[0]["实际提成"].ToString();

            }
            else
            {
                // After this message the method does not return. The payment lookups and the
                // detail loading below still run against the empty result.
                MessageBox.Show("没有这个订单的信息！");

            }
            // OrderIsPay and OrderPayNum get the raw curgdid whether or not a header row was
            // found. Their results are shown through ToString.
            txtjzzt.Text = ClassOrder.OrderIsPay(curgdid).ToString();
            txtyjje.Text = ClassOrder.OrderPayNum(curgdid).ToString();
            // Detail rows are placed by position: row k goes into the controls numbered k+1, and
            // each slot is guarded by Rows.Count > k. Rows after the tenth are never shown. The
            // query has no ORDER BY, so which detail lands in which slot follows the order the
            // database returns them.
            if (dataset.Tables["orderdetail"].Rows.Count > 0)
            {
                // Slot 1's product-number box holds the detail's 工单号 in its Tag and the product
                // code in its Text. Both come from row 0.
                txtbh1.Tag = dataset.Tables["orderdetail"].Rows[0]["工单号"].ToString();
                txtbh1.Text = dataset.Tables["orderdetail"].Rows[0]["产品编号"].ToString();
                combcpmc1.Text = dataset.Tables["orderdetail"].Rows[0]["产品名称"].ToString();
                combgg1.Text = dataset.Tables["orderdetail"].Rows[0]["规格"].ToString();
                combys1.Text = dataset.Tables["orderdetail"].Rows[0]["颜色"].ToString();
                combdsm1.Text = dataset.Tables["orderdetail"].Rows[0]["单双面"].ToString();
                // bool.Parse accepts only "True" or "False" text, ignoring case. A null 加急 gives
                // "", which throws FormatException and stops filling the remaining slots.
                ckbjj1.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[0]["加急"].ToString());
                txtdj1.Text = dataset.Tables["orderdetail"].Rows[0]["单价"].ToString();
                txtsl1.Text = dataset.Tables["orderdetail"].Rows[0]["数量"].ToString();
                textBoxs1.Text = dataset.Tables["orderdetail"].Rows[0]["数"].ToString();
                txtgy1.Text = dataset.Tables["orderdetail"].Rows[0]["工艺说明"].ToString();
                // Inside this branch the parsed value is always true. The discount box is enabled
                // only when the joined 允许打折 is true. False, or null from a missing price row,
                // leaves it disabled.
                if (dataset.Tables["orderdetail"].Rows[0]["允许打折"].ToString() == "True")
                {
                    ckbdz1.Enabled = bool.Parse(dataset.Tables["orderdetail"].Rows[0]["允许打折"].ToString());
                }
                else
                {
                    ckbdz1.Enabled = false;
                }
                // 打折 follows the same pattern. The box is checked only when the stored value is
                // true; false or null leaves it unchecked.
                if (dataset.Tables["orderdetail"].Rows[0]["打折"].ToString() == "True")
                {
                    ckbdz1.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[0]["打折"].ToString());
                }
                else
                {
                    ckbdz1.Checked = false;
                }

                // txtdj1.Tag gets 单价p when 加急 is "True" and 加急单价p otherwise. With no price row
                // both are null, so the Tag becomes "" instead of the "0" default.
                if (dataset.Tables["orderdetail"].Rows[0]["加急"].ToString() == "True")
                {
                    txtdj1.Tag = dataset.Tables["orderdetail"].Rows[0]["单价p"].ToString();
                }
                else
                {
                    txtdj1.Tag = dataset.Tables["orderdetail"].Rows[0]["加急单价p"].ToString();
                }

                // A non-empty product code disables the name, spec, color and sides combos for
                // this slot. The unit-price box is also disabled when Server.UnitPriceEditable is
                // false. A row with a null 产品编号 keeps all of these editable.
                if (txtbh1.Text != "")
                {
                    combcpmc1.Enabled = false;
                    combgg1.Enabled = false;
                    combys1.Enabled = false;
                    combdsm1.Enabled = false;
                    if (Server.UnitPriceEditable == false)
                        txtdj1.Enabled = false;

                }

                // Slot 2 repeats slot 1's steps on row 1 and runs only when at least two detail
                // rows came back. Otherwise slot 2 keeps its Tag "0" defaults.
                if (dataset.Tables["orderdetail"].Rows.Count > 1)
                {
                    txtbh2.Tag = dataset.Tables["orderdetail"].Rows[1]["工单号"].ToString();
                    txtbh2.Text = dataset.Tables["orderdetail"].Rows[1]["产品编号"].ToString();
                    combcpmc2.Text = dataset.Tables["orderdetail"].Rows[1]["产品名称"].ToString();
                    combgg2.Text = dataset.Tables["orderdetail"].Rows[1]["规格"].ToString();
                    combys2.Text = dataset.Tables["orderdetail"].Rows[1]["颜色"].ToString();
                    combdsm2.Text = dataset.Tables["orderdetail"].Rows[1]["单双面"].ToString();
                    ckbjj2.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[1]["加急"].ToString());
                    txtdj2.Text = dataset.Tables["orderdetail"].Rows[1]["单价"].ToString();
                    txtsl2.Text = dataset.Tables["orderdetail"].Rows[1]["数量"].ToString();
                    textBoxs2.Text = dataset.Tables["orderdetail"].Rows[1]["数"].ToString();
                    txtgy2.Text = dataset.Tables["orderdetail"].Rows[1]["工艺说明"].ToString();

                    // As in slot 1, the second row's discount box is enabled only when its
                    // product's 允许打折 is true. A null from a missing price row leaves it disabled.
                    if (dataset.Tables["orderdetail"].Rows[1]["允许打折"].ToString() == "True")
                    {
                        ckbdz2.Enabled = bool.Parse(dataset.Tables["orderdetail"].Rows[1]["允许打折"].ToString());
                    }
                    else
                    {
                        ckbdz2.Enabled = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[1]["打折"].ToString() == "True")
                    {
                        ckbdz2.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[1]["打折"].ToString());
                    }
                    else
                    {
                        ckbdz2.Checked = false;
                    }
                    // The slot 2 price Tag uses the same 加急 test as slot 1: "True" selects 单价p and
                    // anything else selects 加急单价p.
                    if (dataset.Tables["orderdetail"].Rows[1]["加急"].ToString() == "True")
                    {
                        txtdj2.Tag = dataset.Tables["orderdetail"].Rows[1]["单价p"].ToString();
                    }
                    else
                    {
                        txtdj2.Tag = dataset.Tables["orderdetail"].Rows[1]["加急单价p"].ToString();
                    }

                    // As in slot 1, a loaded product code locks this slot's product combos. The
                    // price box locks only while Server.UnitPriceEditable is false.
                    if (txtbh2.Text != "")
                    {
                        combcpmc2.Enabled = false;
                        combgg2.Enabled = false;
                        combys2.Enabled = false;
                        combdsm2.Enabled = false;
                        if (Server.UnitPriceEditable == false)
                            txtdj2.Enabled = false;
                    }
                }
                // Slot 3 takes row 2 and exists only with three or more detail rows. A null 加急
                // here throws in bool.Parse as it does for earlier slots, so slots 4 to 10 would
                // then stay unfilled.
                if (dataset.Tables["orderdetail"].Rows.Count > 2)
                {
                    txtbh3.Tag = dataset.Tables["orderdetail"].Rows[2]["工单号"].ToString();
                    txtbh3.Text = dataset.Tables["orderdetail"].Rows[2]["产品编号"].ToString();
                    combcpmc3.Text = dataset.Tables["orderdetail"].Rows[2]["产品名称"].ToString();
                    combgg3.Text = dataset.Tables["orderdetail"].Rows[2]["规格"].ToString();
                    combys3.Text = dataset.Tables["orderdetail"].Rows[2]["颜色"].ToString();
                    combdsm3.Text = dataset.Tables["orderdetail"].Rows[2]["单双面"].ToString();
                    ckbjj3.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[2]["加急"].ToString());
                    txtdj3.Text = dataset.Tables["orderdetail"].Rows[2]["单价"].ToString();
                    txtsl3.Text = dataset.Tables["orderdetail"].Rows[2]["数量"].ToString();
                    textBoxs3.Text = dataset.Tables["orderdetail"].Rows[2]["数"].ToString();
                    txtgy3.Text = dataset.Tables["orderdetail"].Rows[2]["工艺说明"].ToString();

                    if (dataset.Tables["orderdetail"].Rows[2]["允许打折"].ToString() == "True")
                    {
                        ckbdz3.Enabled = bool.Parse(dataset.Tables["orderdetail"].Rows[2]["允许打折"].ToString());
                    }
                    else
                    {
                        ckbdz3.Enabled = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[2]["打折"].ToString() == "True")
                    {
                        ckbdz3.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[2]["打折"].ToString());
                    }
                    else
                    {
                        ckbdz3.Checked = false;
                    }
                    // Slot 3's price Tag uses the same 加急 choice between 单价p and 加急单价p as slots 1
                    // and 2.
                    if (dataset.Tables["orderdetail"].Rows[2]["加急"].ToString() == "True")
                    {
                        txtdj3.Tag = dataset.Tables["orderdetail"].Rows[2]["单价p"].ToString();
                    }
                    else
                    {
                        txtdj3.Tag = dataset.Tables["orderdetail"].Rows[2]["加急单价p"].ToString();
                    }

                    if (txtbh3.Text != "")
                    {
                        combcpmc3.Enabled = false;
                        combgg3.Enabled = false;
                        combys3.Enabled = false;
                        combdsm3.Enabled = false;
                        if (Server.UnitPriceEditable == false)
                            txtdj3.Enabled = false;
                    }
                }
                // Slot 4 takes row 3 and needs at least four detail rows. With exactly three,
                // txtbh4 and txtdj4 keep Tag "0" and their controls are not changed.
                if (dataset.Tables["orderdetail"].Rows.Count > 3)
                {
                    txtbh4.Tag = dataset.Tables["orderdetail"].Rows[3]["工单号"].ToString();
                    txtbh4.Text = dataset.Tables["orderdetail"].Rows[3]["产品编号"].ToString();
                    combcpmc4.Text = dataset.Tables["orderdetail"].Rows[3]["产品名称"].ToString();
                    combgg4.Text = dataset.Tables["orderdetail"].Rows[3]["规格"].ToString();
                    combys4.Text = dataset.Tables["orderdetail"].Rows[3]["颜色"].ToString();
                    combdsm4.Text = dataset.Tables["orderdetail"].Rows[3]["单双面"].ToString();
                    ckbjj4.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[3]["加急"].ToString());
                    txtdj4.Text = dataset.Tables["orderdetail"].Rows[3]["单价"].ToString();
                    txtsl4.Text = dataset.Tables["orderdetail"].Rows[3]["数量"].ToString();
                    textBoxs4.Text = dataset.Tables["orderdetail"].Rows[3]["数"].ToString();
                    txtgy4.Text = dataset.Tables["orderdetail"].Rows[3]["工艺说明"].ToString();

                    if (dataset.Tables["orderdetail"].Rows[3]["允许打折"].ToString() == "True")
                    {
                        ckbdz4.Enabled = bool.Parse(dataset.Tables["orderdetail"].Rows[3]["允许打折"].ToString());
                    }
                    else
                    {
                        ckbdz4.Enabled = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[3]["打折"].ToString() == "True")
                    {
                        ckbdz4.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[3]["打折"].ToString());
                    }
                    else
                    {
                        ckbdz4.Checked = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[3]["加急"].ToString() == "True")
                    {
                        txtdj4.Tag = dataset.Tables["orderdetail"].Rows[3]["单价p"].ToString();
                    }
                    else
                    {
                        txtdj4.Tag = dataset.Tables["orderdetail"].Rows[3]["加急单价p"].ToString();
                    }

                    // Slot 4 locking depends only on this row's 产品编号 text and
                    // Server.UnitPriceEditable. Slots not loaded keep whatever enabled state they
                    // already had.
                    if (txtbh4.Text != "")
                    {
                        combcpmc4.Enabled = false;
                        combgg4.Enabled = false;
                        combys4.Enabled = false;
                        combdsm4.Enabled = false;
                        if (Server.UnitPriceEditable == false)
                            txtdj4.Enabled = false;
                    }
                }
                // Slot 5 takes row 4 and needs at least five detail rows. The field mapping is the
                // same as in slot 1.
                if (dataset.Tables["orderdetail"].Rows.Count > 4)
                {
                    txtbh5.Tag = dataset.Tables["orderdetail"].Rows[4]["工单号"].ToString();
                    txtbh5.Text = dataset.Tables["orderdetail"].Rows[4]["产品编号"].ToString();
                    combcpmc5.Text = dataset.Tables["orderdetail"].Rows[4]["产品名称"].ToString();
                    combgg5.Text = dataset.Tables["orderdetail"].Rows[4]["规格"].ToString();
                    combys5.Text = dataset.Tables["orderdetail"].Rows[4]["颜色"].ToString();
                    combdsm5.Text = dataset.Tables["orderdetail"].Rows[4]["单双面"].ToString();
                    ckbjj5.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[4]["加急"].ToString());
                    txtdj5.Text = dataset.Tables["orderdetail"].Rows[4]["单价"].ToString();
                    txtsl5.Text = dataset.Tables["orderdetail"].Rows[4]["数量"].ToString();
                    textBoxs5.Text = dataset.Tables["orderdetail"].Rows[4]["数"].ToString();
                    txtgy5.Text = dataset.Tables["orderdetail"].Rows[4]["工艺说明"].ToString();

                    // Slot 5's discount box is enabled from the joined 允许打折 and checked from the
                    // stored 打折, each only when the text is "True".
                    if (dataset.Tables["orderdetail"].Rows[4]["允许打折"].ToString() == "True")
                    {
                        ckbdz5.Enabled = bool.Parse(dataset.Tables["orderdetail"].Rows[4]["允许打折"].ToString());
                    }
                    else
                    {
                        ckbdz5.Enabled = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[4]["打折"].ToString() == "True")
                    {
                        ckbdz5.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[4]["打折"].ToString());
                    }
                    else
                    {
                        ckbdz5.Checked = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[4]["加急"].ToString() == "True")
                    {
                        txtdj5.Tag = dataset.Tables["orderdetail"].Rows[4]["单价p"].ToString();
                    }
                    else
                    {
                        txtdj5.Tag = dataset.Tables["orderdetail"].Rows[4]["加急单价p"].ToString();
                    }

                    if (txtbh5.Text != "")
                    {
                        combcpmc5.Enabled = false;
                        combgg5.Enabled = false;
                        combys5.Enabled = false;
                        combdsm5.Enabled = false;
                        if (Server.UnitPriceEditable == false)
                            txtdj5.Enabled = false;
                    }
                }
                // Slot 6 takes row 5 and needs at least six detail rows. 数 goes into textBoxs6 and
                // 数量 into txtsl6, the same pairing used in every slot.
                if (dataset.Tables["orderdetail"].Rows.Count > 5)
                {
                    txtbh6.Tag = dataset.Tables["orderdetail"].Rows[5]["工单号"].ToString();
                    txtbh6.Text = dataset.Tables["orderdetail"].Rows[5]["产品编号"].ToString();
                    combcpmc6.Text = dataset.Tables["orderdetail"].Rows[5]["产品名称"].ToString();
                    combgg6.Text = dataset.Tables["orderdetail"].Rows[5]["规格"].ToString();
                    combys6.Text = dataset.Tables["orderdetail"].Rows[5]["颜色"].ToString();
                    combdsm6.Text = dataset.Tables["orderdetail"].Rows[5]["单双面"].ToString();
                    ckbjj6.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[5]["加急"].ToString());
                    txtdj6.Text = dataset.Tables["orderdetail"].Rows[5]["单价"].ToString();
                    txtsl6.Text = dataset.Tables["orderdetail"].Rows[5]["数量"].ToString();
                    textBoxs6.Text = dataset.Tables["orderdetail"].Rows[5]["数"].ToString();
                    txtgy6.Text = dataset.Tables["orderdetail"].Rows[5]["工艺说明"].ToString();

                    if (dataset.Tables["orderdetail"].Rows[5]["允许打折"].ToString() == "True")
                    {
                        ckbdz6.Enabled = bool.Parse(dataset.Tables["orderdetail"].Rows[5]["允许打折"].ToString());
                    }
                    else
                    {
                        ckbdz6.Enabled = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[5]["打折"].ToString() == "True")
                    {
                        ckbdz6.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[5]["打折"].ToString());
                    }
                    else
                    {
                        ckbdz6.Checked = false;
                    }
                    // Slot 6's price Tag is chosen between 单价p and 加急单价p by the same 加急 test as
                    // the other slots.
                    if (dataset.Tables["orderdetail"].Rows[5]["加急"].ToString() == "True")
                    {
                        txtdj6.Tag = dataset.Tables["orderdetail"].Rows[5]["单价p"].ToString();
                    }
                    else
                    {
                        txtdj6.Tag = dataset.Tables["orderdetail"].Rows[5]["加急单价p"].ToString();
                    }

                    if (txtbh6.Text != "")
                    {
                        combcpmc6.Enabled = false;
                        combgg6.Enabled = false;
                        combys6.Enabled = false;
                        combdsm6.Enabled = false;
                        if (Server.UnitPriceEditable == false)
                            txtdj6.Enabled = false;
                    }
                }
                // Slot 7 takes row 6 and needs at least seven detail rows. 工艺说明 is copied into
                // txtgy7 as text, so a null shows as an empty box.
                if (dataset.Tables["orderdetail"].Rows.Count > 6)
                {
                    txtbh7.Tag = dataset.Tables["orderdetail"].Rows[6]["工单号"].ToString();
                    txtbh7.Text = dataset.Tables["orderdetail"].Rows[6]["产品编号"].ToString();
                    combcpmc7.Text = dataset.Tables["orderdetail"].Rows[6]["产品名称"].ToString();
                    combgg7.Text = dataset.Tables["orderdetail"].Rows[6]["规格"].ToString();
                    combys7.Text = dataset.Tables["orderdetail"].Rows[6]["颜色"].ToString();
                    combdsm7.Text = dataset.Tables["orderdetail"].Rows[6]["单双面"].ToString();
                    ckbjj7.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[6]["加急"].ToString());
                    txtdj7.Text = dataset.Tables["orderdetail"].Rows[6]["单价"].ToString();
                    txtsl7.Text = dataset.Tables["orderdetail"].Rows[6]["数量"].ToString();
                    textBoxs7.Text = dataset.Tables["orderdetail"].Rows[6]["数"].ToString();
                    txtgy7.Text = dataset.Tables["orderdetail"].Rows[6]["工艺说明"].ToString();

                    if (dataset.Tables["orderdetail"].Rows[6]["允许打折"].ToString() == "True")
                    {
                        ckbdz7.Enabled = bool.Parse(dataset.Tables["orderdetail"].Rows[6]["允许打折"].ToString());
                    }
                    else
                    {
                        ckbdz7.Enabled = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[6]["打折"].ToString() == "True")
                    {
                        ckbdz7.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[6]["打折"].ToString());
                    }
                    else
                    {
                        ckbdz7.Checked = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[6]["加急"].ToString() == "True")
                    {
                        txtdj7.Tag = dataset.Tables["orderdetail"].Rows[6]["单价p"].ToString();
                    }
                    else
                    {
                        txtdj7.Tag = dataset.Tables["orderdetail"].Rows[6]["加急单价p"].ToString();
                    }

                    // Slot 7's lock rule is the same as slot 1's: a non-empty product code
                    // disables the product combos, and UnitPriceEditable controls the price box.
                    if (txtbh7.Text != "")
                    {
                        combcpmc7.Enabled = false;
                        combgg7.Enabled = false;
                        combys7.Enabled = false;
                        combdsm7.Enabled = false;
                        if (Server.UnitPriceEditable == false)
                            txtdj7.Enabled = false;
                    }
                }
                // Slot 8 takes row 7 and needs at least eight detail rows. Its 工单号 goes into
                // txtbh8.Tag and replaces the "0" default.
                if (dataset.Tables["orderdetail"].Rows.Count > 7)
                {
                    txtbh8.Tag = dataset.Tables["orderdetail"].Rows[7]["工单号"].ToString();
                    txtbh8.Text = dataset.Tables["orderdetail"].Rows[7]["产品编号"].ToString();
                    combcpmc8.Text = dataset.Tables["orderdetail"].Rows[7]["产品名称"].ToString();
                    combgg8.Text = dataset.Tables["orderdetail"].Rows[7]["规格"].ToString();
                    combys8.Text = dataset.Tables["orderdetail"].Rows[7]["颜色"].ToString();
                    combdsm8.Text = dataset.Tables["orderdetail"].Rows[7]["单双面"].ToString();
                    ckbjj8.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[7]["加急"].ToString());
                    txtdj8.Text = dataset.Tables["orderdetail"].Rows[7]["单价"].ToString();
                    txtsl8.Text = dataset.Tables["orderdetail"].Rows[7]["数量"].ToString();
                    textBoxs8.Text = dataset.Tables["orderdetail"].Rows[7]["数"].ToString();
                    txtgy8.Text = dataset.Tables["orderdetail"].Rows[7]["工艺说明"].ToString();

                    if (dataset.Tables["orderdetail"].Rows[7]["允许打折"].ToString() == "True")
                    {
                        ckbdz8.Enabled = bool.Parse(dataset.Tables["orderdetail"].Rows[7]["允许打折"].ToString());
                    }
                    else
                    {
                        ckbdz8.Enabled = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[7]["打折"].ToString() == "True")
                    {
                        ckbdz8.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[7]["打折"].ToString());
                    }
                    else
                    {
                        ckbdz8.Checked = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[7]["加急"].ToString() == "True")
                    {
                        txtdj8.Tag = dataset.Tables["orderdetail"].Rows[7]["单价p"].ToString();
                    }
                    else
                    {
                        txtdj8.Tag = dataset.Tables["orderdetail"].Rows[7]["加急单价p"].ToString();
                    }

                    if (txtbh8.Text != "")
                    {
                        combcpmc8.Enabled = false;
                        combgg8.Enabled = false;
                        combys8.Enabled = false;
                        combdsm8.Enabled = false;
                        if (Server.UnitPriceEditable == false)
                            txtdj8.Enabled = false;
                    }
                }
                // Slot 9 takes row 8 and needs at least nine detail rows. Apart from the index and
                // control numbers it is identical to slot 1.
                if (dataset.Tables["orderdetail"].Rows.Count > 8)
                {
                    txtbh9.Tag = dataset.Tables["orderdetail"].Rows[8]["工单号"].ToString();
                    txtbh9.Text = dataset.Tables["orderdetail"].Rows[8]["产品编号"].ToString();
                    combcpmc9.Text = dataset.Tables["orderdetail"].Rows[8]["产品名称"].ToString();
                    combgg9.Text = dataset.Tables["orderdetail"].Rows[8]["规格"].ToString();
                    combys9.Text = dataset.Tables["orderdetail"].Rows[8]["颜色"].ToString();
                    combdsm9.Text = dataset.Tables["orderdetail"].Rows[8]["单双面"].ToString();
                    ckbjj9.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[8]["加急"].ToString());
                    txtdj9.Text = dataset.Tables["orderdetail"].Rows[8]["单价"].ToString();
                    txtsl9.Text = dataset.Tables["orderdetail"].Rows[8]["数量"].ToString();
                    textBoxs9.Text = dataset.Tables["orderdetail"].Rows[8]["数"].ToString();
                    txtgy9.Text = dataset.Tables["orderdetail"].Rows[8]["工艺说明"].ToString();

                    if (dataset.Tables["orderdetail"].Rows[8]["允许打折"].ToString() == "True")
                    {
                        ckbdz9.Enabled = bool.Parse(dataset.Tables["orderdetail"].Rows[8]["允许打折"].ToString());
                    }
                    else
                    {
                        ckbdz9.Enabled = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[8]["打折"].ToString() == "True")
                    {
                        ckbdz9.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[8]["打折"].ToString());
                    }
                    else
                    {
                        ckbdz9.Checked = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[8]["加急"].ToString() == "True")
                    {
                        txtdj9.Tag = dataset.Tables["orderdetail"].Rows[8]["单价p"].ToString();
                    }
                    else
                    {
                        txtdj9.Tag = dataset.Tables["orderdetail"].Rows[8]["加急单价p"].ToString();
                    }

                    if (txtbh9.Text != "")
                    {
                        combcpmc9.Enabled = false;
                        combgg9.Enabled = false;
                        combys9.Enabled = false;
                        combdsm9.Enabled = false;
                        if (Server.UnitPriceEditable == false)
                            txtdj9.Enabled = false;
                    }
                }
                // Slot 10 takes row 9 and is the last slot. A tenth or later detail row (index 10
                // and up) is read by none of these blocks, so it does not appear in the form.
                if (dataset.Tables["orderdetail"].Rows.Count > 9)
                {
                    txtbh10.Tag = dataset.Tables["orderdetail"].Rows[9]["工单号"].ToString();
                    txtbh10.Text = dataset.Tables["orderdetail"].Rows[9]["产品编号"].ToString();
                    combcpmc10.Text = dataset.Tables["orderdetail"].Rows[9]["产品名称"].ToString();
                    combgg10.Text = dataset.Tables["orderdetail"].Rows[9]["规格"].ToString();
                    combys10.Text = dataset.Tables["orderdetail"].Rows[9]["颜色"].ToString();
                    combdsm10.Text = dataset.Tables["orderdetail"].Rows[9]["单双面"].ToString();
                    ckbjj10.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[9]["加急"].ToString());
                    txtdj10.Text = dataset.Tables["orderdetail"].Rows[9]["单价"].ToString();
                    txtsl10.Text = dataset.Tables["orderdetail"].Rows[9]["数量"].ToString();
                    textBoxs10.Text = dataset.Tables["orderdetail"].Rows[9]["数"].ToString();
                    txtgy10.Text = dataset.Tables["orderdetail"].Rows[9]["工艺说明"].ToString();

                    if (dataset.Tables["orderdetail"].Rows[9]["允许打折"].ToString() == "True")
                    {
                        ckbdz10.Enabled = bool.Parse(dataset.Tables["orderdetail"].Rows[9]["允许打折"].ToString());
                    }
                    else
                    {
                        ckbdz10.Enabled = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[9]["打折"].ToString() == "True")
                    {
                        ckbdz10.Checked = bool.Parse(dataset.Tables["orderdetail"].Rows[9]["打折"].ToString());
                    }
                    else
                    {
                        ckbdz10.Checked = false;
                    }
                    if (dataset.Tables["orderdetail"].Rows[9]["加急"].ToString() == "True")
                    {
                        txtdj10.Tag = dataset.Tables["orderdetail"].Rows[9]["单价p"].ToString();
                    }
                    else
                    {
                        txtdj10.Tag = dataset.Tables["orderdetail"].Rows[9]["加急单价p"].ToString();
                    }

                    // Slot 10's locking follows the same rule, which completes the per-row
                    // loading.
                    if (txtbh10.Text != "")
                    {
                        combcpmc10.Enabled = false;
                        combgg10.Enabled = false;
                        combys10.Enabled = false;
                        combdsm10.Enabled = false;
                        if (Server.UnitPriceEditable == false)
                            txtdj10.Enabled = false;
                    }
                }

            }
            else
            {
                // With no detail rows every slot keeps its "0" Tags and its previous contents. For
                // an unknown order number this message follows the header one, so the user sees
                // two messages.
                MessageBox.Show("没有这个订单的细节信息！");
            }
            // The quoted totals 报价总价 and 报价单价 are written last, once the detail slots are done.
            // They again come only from an existing header row, which is why the row count is
            // checked a second time.
            if (dataset.Tables["order"].Rows.Count > 0)
            {
                txtbjzj.Text = dataset.Tables["order"].Rows[0]["报价总价"].ToString();
                txtbjdj.Text = dataset.Tables["order"].Rows[0]["报价单价"].ToString();
            }


        }


	}
}
