/*
 * Looks up a product code typed into one of order rows 4 to 10 and fills that row's descriptive
 * combo boxes and unit price from the matching DPSProductPrice record. Each txtbhN_Validated
 * handler runs the same steps on its own row's controls and keeps its own named table in the
 * shared dataset, filled through dbc. All of them read the same customer fields, txtkhbh and
 * txtkhjb, so those should hold their values before a product code is validated. One of two prices
 * is shown in a row's txtdj box and the other is parked in its Tag. The ckbjj2 handler swaps those
 * two slots when its checkbox toggles, then calls ComputePrice.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SOLROTIA
{
	public partial class  FormOrderAdd: System.Windows.Forms.Form
	{
        #region 产品名称变化 产品编号变化
        /// <summary>
        /// Runs after txtbh4 passes validation, so it fires when focus leaves the box, not on each
        /// keystroke. When exactly one product record matches, it copies the record's descriptive
        /// fields into row 4, puts one price in txtdj4.Text and the other in txtdj4.Tag, and locks
        /// the descriptive combos. When there is no single match, it unlocks those combos and the
        /// price box so the row can be entered by hand. Values already in the row are left in place
        /// in that case.
        /// </summary>
        private void txtbh4_Validated(object sender, EventArgs e)
        {
            // The code is trimmed and each single quote is doubled so it stays inside the SQL
            // string literal; for example, the input A'1 becomes the literal 'A''1'.
            string sqlstr = "select * from DPSProductPrice " +
              "  where 产品编号='"+txtbh4.Text.Trim().Replace("'","''")+"'";
            // Row 4 uses its own table name, cp4, in the shared dataset, so this lookup does not
            // replace the result tables read by the other rows' handlers.
            dbc.FillDataset(sqlstr,"cp4",dataset);
            // Only a count of exactly one is treated as a match. No rows, or several rows with the
            // same 产品编号, both fall to the else branch, so duplicate codes behave like unknown
            // codes. Rows[0] is read only inside this branch, after the count check.
            if(dataset.Tables["cp4"].Rows.Count==1)
            {
                // The four descriptive columns are copied as text, so a database null shows as an
                // empty combo rather than throwing.
                combcpmc4.Text=dataset.Tables["cp4"].Rows[0]["产品名称"].ToString();
                combgg4.Text=dataset.Tables["cp4"].Rows[0]["规格"].ToString();
                combys4.Text=dataset.Tables["cp4"].Rows[0]["颜色"].ToString();
                combdsm4.Text=dataset.Tables["cp4"].Rows[0]["单双面"].ToString();
                // ckbjj4 decides which price is visible. When it is unchecked, Text gets the
                // normal price and Tag keeps 加急单价. When it is checked, the roles are reversed.
                // Keeping both values on the control lets a later toggle exchange them without
                // running the query again.
                if(!ckbjj4.Checked)
                {
                    // A customer-specific price takes precedence over the star-level columns. Any
                    // result other than -1f is used, so -1f is the only value that means no such
                    // price. The call is made a second time to obtain the value that is displayed.
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh4.Text)!=-1f)
                    {
                        txtdj4.Text = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh4.Text).ToString();
                    }
                    else
                    {
                        // When there is no customer price, txtkhjb picks the column by exact
                        // string comparison. For example, "三星" selects 三星单价. Any other text,
                        // including an empty box or a value with extra spaces, falls through to
                        // the plain 单价 column.
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj4.Text=dataset.Tables["cp4"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj4.Text=dataset.Tables["cp4"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj4.Text=dataset.Tables["cp4"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj4.Text=dataset.Tables["cp4"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj4.Text=dataset.Tables["cp4"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj4.Text=dataset.Tables["cp4"].Rows[0]["单价"].ToString();
                        }
                    }
                    // The alternate price is stored as a string in Tag, which is where the
                    // checkbox swap reads it from.
                    txtdj4.Tag=dataset.Tables["cp4"].Rows[0]["加急单价"].ToString();
                }
                else
                {
                    // This is the checked case: 加急单价 is shown, and the customer or star-level
                    // price, chosen by the same rules as above, is parked in Tag.
                    txtdj4.Text=dataset.Tables["cp4"].Rows[0]["加急单价"].ToString();
                    // The precedence is the same as in the unchecked branch: a customer price
                    // wins, then txtkhjb's level, then 单价.
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh4.Text)!=-1f)
                    {
                        txtdj4.Tag = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh4.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj4.Tag=dataset.Tables["cp4"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj4.Tag=dataset.Tables["cp4"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj4.Tag=dataset.Tables["cp4"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj4.Tag=dataset.Tables["cp4"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj4.Tag=dataset.Tables["cp4"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj4.Tag=dataset.Tables["cp4"].Rows[0]["单价"].ToString();
                        }
                    }
                }

                // 允许打折 drives both Enabled and Checked. A true value leaves the discount box
                // enabled and checked, and a false value leaves it cleared and locked. bool.Parse
                // accepts "True" or "False" in any case; any other text throws FormatException out
                // of this handler.
                ckbdz4.Enabled =bool.Parse( dataset.Tables["cp4"].Rows[0]["允许打折"].ToString());
                ckbdz4.Checked = bool.Parse(dataset.Tables["cp4"].Rows[0]["允许打折"].ToString());

                // The descriptive combos are locked so they keep the values just copied from the
                // matched record.
                combcpmc4.Enabled=false;
                combgg4.Enabled=false;
                combys4.Enabled=false;
                combdsm4.Enabled=false;

                // The price box is locked only when Server.UnitPriceEditable is false; otherwise
                // it keeps whatever Enabled state it already had.
                if(!Server.UnitPriceEditable)
                    txtdj4.Enabled=false;
            }
            else
            {
                // Without a single match, the combos are reopened so name, 规格, 颜色 and 单双面 can be
                // entered by hand for the row.
                combcpmc4.Enabled=true;
                combgg4.Enabled=true;
                combys4.Enabled=true;
                combdsm4.Enabled=true;

                // The price box is enabled here regardless of Server.UnitPriceEditable, so an
                // unmatched row is always open for price entry.
                txtdj4.Enabled=true;
            }
        }

        /// <summary>
        /// Handles row 5 with the same steps as row 4, using the controls suffixed 5 and table cp5.
        /// A change to the pricing rules in one row's handler has to be repeated in each of the
        /// others, because nothing shared is called.
        /// </summary>
        private void txtbh5_Validated(object sender, EventArgs e)
        {
            string sqlstr = "select * from DPSProductPrice " +
              "  where 产品编号='"+txtbh5.Text.Trim().Replace("'","''")+"'";
            // The row's own table name, cp5, keeps its result apart from the other rows' tables in
            // the shared dataset.
            dbc.FillDataset(sqlstr,"cp5",dataset);
            if(dataset.Tables["cp5"].Rows.Count==1)
            {
                combcpmc5.Text=dataset.Tables["cp5"].Rows[0]["产品名称"].ToString();
                combgg5.Text=dataset.Tables["cp5"].Rows[0]["规格"].ToString();
                combys5.Text=dataset.Tables["cp5"].Rows[0]["颜色"].ToString();
                combdsm5.Text=dataset.Tables["cp5"].Rows[0]["单双面"].ToString();
                // The state of ckbjj5 at the moment of validation decides whether txtdj5 shows the
                // normal or the 加急单价 price. If the box is toggled later, the two values sitting in
                // Text and Tag are what get exchanged.
                if(!ckbjj5.Checked)
                {
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh5.Text)!=-1f)
                    {
                        txtdj5.Text = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh5.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj5.Text=dataset.Tables["cp5"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj5.Text=dataset.Tables["cp5"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj5.Text=dataset.Tables["cp5"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj5.Text=dataset.Tables["cp5"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj5.Text=dataset.Tables["cp5"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj5.Text=dataset.Tables["cp5"].Rows[0]["单价"].ToString();
                        }
                    }
                    // 加急单价 goes into Tag only in the unchecked branch. In the checked branch, Tag
                    // instead receives the customer or star-level price.
                    txtdj5.Tag=dataset.Tables["cp5"].Rows[0]["加急单价"].ToString();
                }
                else
                {
                    txtdj5.Text=dataset.Tables["cp5"].Rows[0]["加急单价"].ToString();
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh5.Text)!=-1f)
                    {
                        txtdj5.Tag = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh5.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj5.Tag=dataset.Tables["cp5"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj5.Tag=dataset.Tables["cp5"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj5.Tag=dataset.Tables["cp5"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj5.Tag=dataset.Tables["cp5"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj5.Tag=dataset.Tables["cp5"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj5.Tag=dataset.Tables["cp5"].Rows[0]["单价"].ToString();
                        }
                    }
                }
                // Enabled and Checked come from the same parsed value, so a product whose 允许打折 is
                // true starts with its discount box ticked.
                ckbdz5.Enabled =bool.Parse( dataset.Tables["cp5"].Rows[0]["允许打折"].ToString());
                ckbdz5.Checked =bool.Parse( dataset.Tables["cp5"].Rows[0]["允许打折"].ToString());

                combcpmc5.Enabled=false;
                combgg5.Enabled=false;
                combys5.Enabled=false;
                combdsm5.Enabled=false;

                // With unit prices not editable, the price box is locked after a match and stays
                // locked until a later validation finds no single match.
                if(!Server.UnitPriceEditable)
                    txtdj5.Enabled=false;
            }
            else
            {
                combcpmc5.Enabled=true;
                combgg5.Enabled=true;
                combys5.Enabled=true;
                combdsm5.Enabled=true;

                txtdj5.Enabled=true;
            }
        }

        /// <summary>
        /// Handles row 6 with the same steps as row 4, using the controls suffixed 6 and table cp6.
        /// </summary>
        private void txtbh6_Validated(object sender, EventArgs e)
        {
            string sqlstr = "select * from DPSProductPrice " +
              "  where 产品编号='"+txtbh6.Text.Trim().Replace("'","''")+"'";
            dbc.FillDataset(sqlstr,"cp6",dataset);
            // A code with two price records falls into the else branch here, just like a code with
            // no record.
            if(dataset.Tables["cp6"].Rows.Count==1)
            {
                combcpmc6.Text=dataset.Tables["cp6"].Rows[0]["产品名称"].ToString();
                combgg6.Text=dataset.Tables["cp6"].Rows[0]["规格"].ToString();
                combys6.Text=dataset.Tables["cp6"].Rows[0]["颜色"].ToString();
                combdsm6.Text=dataset.Tables["cp6"].Rows[0]["单双面"].ToString();
                // Trace with ckbjj6 checked, a customer price of 8.5 and a 加急单价 of 12: Text
                // becomes "12" and Tag becomes "8.5". Unchecking the box later through a swap
                // would show 8.5.
                if(!ckbjj6.Checked)
                {
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh6.Text)!=-1f)
                    {
                        txtdj6.Text = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh6.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj6.Text=dataset.Tables["cp6"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj6.Text=dataset.Tables["cp6"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj6.Text=dataset.Tables["cp6"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj6.Text=dataset.Tables["cp6"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj6.Text=dataset.Tables["cp6"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj6.Text=dataset.Tables["cp6"].Rows[0]["单价"].ToString();
                        }
                    }
                    txtdj6.Tag=dataset.Tables["cp6"].Rows[0]["加急单价"].ToString();
                }
                else
                {
                    txtdj6.Text=dataset.Tables["cp6"].Rows[0]["加急单价"].ToString();
                    // The customer price, when present, goes into Tag in this branch, so it is the
                    // value revealed once 加急 is unchecked.
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh6.Text)!=-1f)
                    {
                        txtdj6.Tag = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh6.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj6.Tag=dataset.Tables["cp6"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj6.Tag=dataset.Tables["cp6"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj6.Tag=dataset.Tables["cp6"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj6.Tag=dataset.Tables["cp6"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj6.Tag=dataset.Tables["cp6"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj6.Tag=dataset.Tables["cp6"].Rows[0]["单价"].ToString();
                        }
                    }
                }
                ckbdz6.Enabled =bool.Parse( dataset.Tables["cp6"].Rows[0]["允许打折"].ToString());
                ckbdz6.Checked =bool.Parse( dataset.Tables["cp6"].Rows[0]["允许打折"].ToString());

                combcpmc6.Enabled=false;
                combgg6.Enabled=false;
                combys6.Enabled=false;
                combdsm6.Enabled=false;

                // Only the price box depends on Server.UnitPriceEditable; the four combos are
                // locked after every match.
                if(!Server.UnitPriceEditable)
                    txtdj6.Enabled=false;
            }
            else
            {
                combcpmc6.Enabled=true;
                combgg6.Enabled=true;
                combys6.Enabled=true;
                combdsm6.Enabled=true;

                txtdj6.Enabled=true;
            }
        }

        /// <summary>
        /// Handles row 7 with the same steps as row 4, using the controls suffixed 7 and table cp7.
        /// </summary>
        private void txtbh7_Validated(object sender, EventArgs e)
        {
            string sqlstr = "select * from DPSProductPrice " +
              "  where 产品编号='"+txtbh7.Text.Trim().Replace("'","''")+"'";
            dbc.FillDataset(sqlstr,"cp7",dataset);
            if(dataset.Tables["cp7"].Rows.Count==1)
            {
                combcpmc7.Text=dataset.Tables["cp7"].Rows[0]["产品名称"].ToString();
                combgg7.Text=dataset.Tables["cp7"].Rows[0]["规格"].ToString();
                combys7.Text=dataset.Tables["cp7"].Rows[0]["颜色"].ToString();
                combdsm7.Text=dataset.Tables["cp7"].Rows[0]["单双面"].ToString();
                if(!ckbjj7.Checked)
                {
                    // The customer price is looked up with txtkhbh and the untrimmed txtbh7 text,
                    // while the query above uses the trimmed code.
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh7.Text)!=-1f)
                    {
                        txtdj7.Text = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh7.Text).ToString();
                    }
                    else
                    {
                        // Five exact level strings are recognised; the order of the checks has no
                        // effect, because each compares against a different value.
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj7.Text=dataset.Tables["cp7"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj7.Text=dataset.Tables["cp7"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj7.Text=dataset.Tables["cp7"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj7.Text=dataset.Tables["cp7"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj7.Text=dataset.Tables["cp7"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj7.Text=dataset.Tables["cp7"].Rows[0]["单价"].ToString();
                        }
                    }
                    txtdj7.Tag=dataset.Tables["cp7"].Rows[0]["加急单价"].ToString();
                }
                else
                {
                    // In the checked case, Text always comes from 加急单价, even when the customer has
                    // a specific price; that price goes to Tag instead.
                    txtdj7.Text=dataset.Tables["cp7"].Rows[0]["加急单价"].ToString();
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh7.Text)!=-1f)
                    {
                        txtdj7.Tag = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh7.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj7.Tag=dataset.Tables["cp7"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj7.Tag=dataset.Tables["cp7"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj7.Tag=dataset.Tables["cp7"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj7.Tag=dataset.Tables["cp7"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj7.Tag=dataset.Tables["cp7"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj7.Tag=dataset.Tables["cp7"].Rows[0]["单价"].ToString();
                        }
                    }
                }
                ckbdz7.Enabled =bool.Parse( dataset.Tables["cp7"].Rows[0]["允许打折"].ToString());
                ckbdz7.Checked =bool.Parse( dataset.Tables["cp7"].Rows[0]["允许打折"].ToString());

                combcpmc7.Enabled=false;
                combgg7.Enabled=false;
                combys7.Enabled=false;
                combdsm7.Enabled=false;

                // When this lock applies, the price can still change through the Text and Tag
                // swap, because that writes Text directly rather than through user input.
                if(!Server.UnitPriceEditable)
                    txtdj7.Enabled=false;
            }
            else
            {
                // Reopening the combos does not clear them, so values left from an earlier match
                // stay visible until edited.
                combcpmc7.Enabled=true;
                combgg7.Enabled=true;
                combys7.Enabled=true;
                combdsm7.Enabled=true;

                txtdj7.Enabled=true;
            }
        }

        /// <summary>
        /// Handles row 8 with the same steps as row 4, using the controls suffixed 8 and table cp8.
        /// </summary>
        private void txtbh8_Validated(object sender, EventArgs e)
        {
            string sqlstr = "select * from DPSProductPrice " +
              " where 产品编号='"+txtbh8.Text.Trim().Replace("'","''")+"'";
            dbc.FillDataset(sqlstr,"cp8",dataset);
            if(dataset.Tables["cp8"].Rows.Count==1)
            {
                combcpmc8.Text=dataset.Tables["cp8"].Rows[0]["产品名称"].ToString();
                combgg8.Text=dataset.Tables["cp8"].Rows[0]["规格"].ToString();
                combys8.Text=dataset.Tables["cp8"].Rows[0]["颜色"].ToString();
                combdsm8.Text=dataset.Tables["cp8"].Rows[0]["单双面"].ToString();
                if(!ckbjj8.Checked)
                {
                    // If the customer has no specific price for this product, the code below falls
                    // back to txtkhjb's level.
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh8.Text)!=-1f)
                    {
                        txtdj8.Text = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh8.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj8.Text=dataset.Tables["cp8"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj8.Text=dataset.Tables["cp8"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj8.Text=dataset.Tables["cp8"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj8.Text=dataset.Tables["cp8"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj8.Text=dataset.Tables["cp8"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj8.Text=dataset.Tables["cp8"].Rows[0]["单价"].ToString();
                        }
                    }
                    // Keeping 加急单价 in Tag is what lets the row switch to the rush price without
                    // another lookup.
                    txtdj8.Tag=dataset.Tables["cp8"].Rows[0]["加急单价"].ToString();
                }
                else
                {
                    txtdj8.Text=dataset.Tables["cp8"].Rows[0]["加急单价"].ToString();
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh8.Text)!=-1f)
                    {
                        txtdj8.Tag = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh8.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj8.Tag=dataset.Tables["cp8"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj8.Tag=dataset.Tables["cp8"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj8.Tag=dataset.Tables["cp8"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj8.Tag=dataset.Tables["cp8"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj8.Tag=dataset.Tables["cp8"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj8.Tag=dataset.Tables["cp8"].Rows[0]["单价"].ToString();
                        }
                    }
                }
                // A record whose 允许打折 is false leaves ckbdz8 unchecked and disabled, so no
                // discount can be applied on this row until another product is matched.
                ckbdz8.Enabled =bool.Parse( dataset.Tables["cp8"].Rows[0]["允许打折"].ToString());
                ckbdz8.Checked =bool.Parse( dataset.Tables["cp8"].Rows[0]["允许打折"].ToString());

                combcpmc8.Enabled=false;
                combgg8.Enabled=false;
                combys8.Enabled=false;
                combdsm8.Enabled=false;

                if(!Server.UnitPriceEditable)
                    txtdj8.Enabled=false;
            }
            else
            {
                // After an unmatched code, every descriptive combo and the price box are enabled.
                combcpmc8.Enabled=true;
                combgg8.Enabled=true;
                combys8.Enabled=true;
                combdsm8.Enabled=true;

                txtdj8.Enabled=true;
            }
        }

        /// <summary>
        /// Handles row 9 with the same steps as row 4, using the controls suffixed 9 and table cp9.
        /// </summary>
        private void txtbh9_Validated(object sender, EventArgs e)
        {
            string sqlstr = "select * from DPSProductPrice " +
              "  where 产品编号='"+txtbh9.Text.Trim().Replace("'","''")+"'";
            dbc.FillDataset(sqlstr,"cp9",dataset);
            if(dataset.Tables["cp9"].Rows.Count==1)
            {
                combcpmc9.Text=dataset.Tables["cp9"].Rows[0]["产品名称"].ToString();
                combgg9.Text=dataset.Tables["cp9"].Rows[0]["规格"].ToString();
                combys9.Text=dataset.Tables["cp9"].Rows[0]["颜色"].ToString();
                combdsm9.Text=dataset.Tables["cp9"].Rows[0]["单双面"].ToString();
                if(!ckbjj9.Checked)
                {
                    // A customer price is taken as-is and converted with ToString, so its text
                    // format follows the float's formatting rather than the column text used by
                    // the fallbacks.
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh9.Text)!=-1f)
                    {
                        txtdj9.Text = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh9.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj9.Text=dataset.Tables["cp9"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj9.Text=dataset.Tables["cp9"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj9.Text=dataset.Tables["cp9"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj9.Text=dataset.Tables["cp9"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj9.Text=dataset.Tables["cp9"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj9.Text=dataset.Tables["cp9"].Rows[0]["单价"].ToString();
                        }
                    }
                    txtdj9.Tag=dataset.Tables["cp9"].Rows[0]["加急单价"].ToString();
                }
                else
                {
                    // The checked branch fills Text first and then chooses the Tag value by the
                    // same precedence used for Text in the unchecked branch.
                    txtdj9.Text=dataset.Tables["cp9"].Rows[0]["加急单价"].ToString();
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh9.Text)!=-1f)
                    {
                        txtdj9.Tag = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh9.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj9.Tag=dataset.Tables["cp9"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj9.Tag=dataset.Tables["cp9"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj9.Tag=dataset.Tables["cp9"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj9.Tag=dataset.Tables["cp9"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj9.Tag=dataset.Tables["cp9"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj9.Tag=dataset.Tables["cp9"].Rows[0]["单价"].ToString();
                        }
                    }
                }
                // Both properties are read from the same column of the single matched row.
                ckbdz9.Enabled =bool.Parse( dataset.Tables["cp9"].Rows[0]["允许打折"].ToString());
                ckbdz9.Checked =bool.Parse( dataset.Tables["cp9"].Rows[0]["允许打折"].ToString());

                combcpmc9.Enabled=false;
                combgg9.Enabled=false;
                combys9.Enabled=false;
                combdsm9.Enabled=false;

                if(!Server.UnitPriceEditable)
                    txtdj9.Enabled=false;
            }
            else
            {
                // Unlocking here lets the row be completed by hand when the code is unknown or
                // ambiguous.
                combcpmc9.Enabled=true;
                combgg9.Enabled=true;
                combys9.Enabled=true;
                combdsm9.Enabled=true;

                txtdj9.Enabled=true;
            }
        }

        /// <summary>
        /// Handles row 10 with the same steps as row 4, using the controls suffixed 10 and table
        /// cp10.
        /// </summary>
        private void txtbh10_Validated(object sender, EventArgs e)
        {
            string sqlstr = "select * from DPSProductPrice " +
              " where 产品编号='"+txtbh10.Text.Trim().Replace("'","''")+"'";
            dbc.FillDataset(sqlstr,"cp10",dataset);
            if(dataset.Tables["cp10"].Rows.Count==1)
            {
                combcpmc10.Text=dataset.Tables["cp10"].Rows[0]["产品名称"].ToString();
                combgg10.Text=dataset.Tables["cp10"].Rows[0]["规格"].ToString();
                combys10.Text=dataset.Tables["cp10"].Rows[0]["颜色"].ToString();
                combdsm10.Text=dataset.Tables["cp10"].Rows[0]["单双面"].ToString();
                if(!ckbjj10.Checked)
                {
                    // Trace with ckbjj10 unchecked, no customer price and txtkhjb holding "一星":
                    // Text takes 一星单价, and Tag takes 加急单价.
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh10.Text)!=-1f)
                    {
                        txtdj10.Text = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh10.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj10.Text=dataset.Tables["cp10"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj10.Text=dataset.Tables["cp10"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj10.Text=dataset.Tables["cp10"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj10.Text=dataset.Tables["cp10"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj10.Text=dataset.Tables["cp10"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj10.Text=dataset.Tables["cp10"].Rows[0]["单价"].ToString();
                        }
                    }
                    txtdj10.Tag=dataset.Tables["cp10"].Rows[0]["加急单价"].ToString();
                }
                else
                {
                    // This branch mirrors the unchecked one: 加急单价 is shown, and the normal price
                    // waits in Tag.
                    txtdj10.Text=dataset.Tables["cp10"].Rows[0]["加急单价"].ToString();
                    if(ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh10.Text)!=-1f)
                    {
                        txtdj10.Tag = ClassProduct.CustomerTPrice(txtkhbh.Text,txtbh10.Text).ToString();
                    }
                    else
                    {
                        if(txtkhjb.Text=="二星")
                        {
                            txtdj10.Tag=dataset.Tables["cp10"].Rows[0]["二星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="一星")
                        {
                            txtdj10.Tag=dataset.Tables["cp10"].Rows[0]["一星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="三星")
                        {
                            txtdj10.Tag=dataset.Tables["cp10"].Rows[0]["三星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="四星")
                        {
                            txtdj10.Tag=dataset.Tables["cp10"].Rows[0]["四星单价"].ToString();
                        }
                        else if(txtkhjb.Text=="五星")
                        {
                            txtdj10.Tag=dataset.Tables["cp10"].Rows[0]["五星单价"].ToString();
                        }
                        else
                        {
                            txtdj10.Tag=dataset.Tables["cp10"].Rows[0]["单价"].ToString();
                        }
                    }
                }
                // Parsing 允许打折 happens after both prices are set, so a parse failure leaves the
                // prices filled but the combos still unlocked.
                ckbdz10.Enabled =bool.Parse( dataset.Tables["cp10"].Rows[0]["允许打折"].ToString());
                ckbdz10.Checked =bool.Parse( dataset.Tables["cp10"].Rows[0]["允许打折"].ToString());

                combcpmc10.Enabled=false;
                combgg10.Enabled=false;
                combys10.Enabled=false;
                combdsm10.Enabled=false;

                if(!Server.UnitPriceEditable)
                    txtdj10.Enabled=false;
            }
            else
            {
                // When there is no single match, the else branch ends the handler without touching
                // ckbdz10, so the discount box keeps its previous state.
                combcpmc10.Enabled=true;
                combgg10.Enabled=true;
                combys10.Enabled=true;
                combdsm10.Enabled=true;

                txtdj10.Enabled=true;
            }
        }
        #endregion
        /// <summary>
        /// Exchanges the two prices held on txtdj2 each time ckbjj2 changes. For example, Text "10"
        /// with Tag "13" becomes Text "13" with Tag "10", and toggling again restores the pair.
        /// This relies on Tag having been filled before the first toggle; with a null Tag, the
        /// ToString call throws.
        /// </summary>
        private void ckbjj2_CheckedChanged(object sender, EventArgs e)
        {
            // The current Text is saved first because the next line overwrites it.
            string kk = txtdj2.Text;
            txtdj2.Text = txtdj2.Tag.ToString();
            txtdj2.Tag=kk;
            // Called after the swap so that it sees the price now shown in txtdj2.
            ComputePrice();
        }
	}
}
