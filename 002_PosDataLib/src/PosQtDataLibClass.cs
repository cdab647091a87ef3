/*
 * Holds the till's current sale in one in-memory DataTable and moves it to and from an Access
 * database over a single shared OleDbConnection. ConnectData has to run first to open that
 * connection and read the member pricing mode, and IniQTLSTable has to wire the table's events
 * before rows are loaded or added. The scan, gift and edit methods change rows, and each change
 * raises a row event that recomputes the current total and its ratio to list price and pushes both
 * through FlashYSZQ, unless yscl is set. JSYSXJ spreads a target total over the lines, keeping
 * each line at or above its floor price. QTLStoSPQTXSAndCKTable then writes, in order, a sale
 * header, the payment records, one stock-out row per line with its batch links, and the member's
 * points.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using SuperDataLib;
namespace PosDataLib
{
    public class PosQtDataLibClass
    {
        /// <summary>
        /// Member pricing mode, read from settings in ConnectData. When it is 0, InsertQDLSTable
        /// picks the member level from total points minus redeemed points; any other value uses
        /// total points alone.
        /// </summary>
        public int hydgff = 0;
        /// <summary>
        /// Last current total pushed to FlashYSZQ by the row handlers; zqhj beside it holds the
        /// matching ratio of current to list total.
        /// </summary>
        public double yshj = 0;
        public double zqhj = 0;
        /// <summary>
        /// While true, Row_Changed and HZYsAndZq skip recalculation. JSYSXJ sets it before
        /// rewriting rows, and nothing in this class sets it back to false.
        /// </summary>
        public bool yscl = false;
        /// <summary>
        /// Callback that receives the current total and the ratio after each change, or 0 and 0
        /// after a clear. When it is null, no one is notified.
        /// </summary>
        public flashYSAndZQ FlashYSZQ;
        #region 初始化数据库连接
      
        /// <summary>
        /// Shared by every query and helper object in this class. ConnectData creates it and opens
        /// it, and CloseCon disposes it.
        /// </summary>
        public OleDbConnection con;//连接符
        //连接数据库
        public bool ConnectData()
        {
            // Opens PosDB.mdb in the application's startup folder through the Jet provider, with a
            // database password. A missing file or a refused open is caught and reported as false,
            // not thrown. ConnectData builds a new connection object on every call, so it can run
            // again after CloseCon.
            string connstr = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:DataBase Password='DB_PASSWORD';User Id=admin;Data source=" + Application.StartupPath + "\\PosDB.mdb";
            con = new OleDbConnection(connstr);
            try
            {
                con.Open();
            }
            catch (Exception)
            {
                return false;
            }
            // An Open that returns without throwing is checked once more, so the settings below
            // are only read over an open connection.
            if (con.State != ConnectionState.Open)
                return false;
            SetTable settable = new SetTable();
            settable.con = con;
            // The pricing mode is read through the same connection after it opens. InsertQDLSTable
            // consults it for every member line it adds.
            hydgff = settable.GetDJFF();
            return true;
        }
        //关闭数据库
        public void CloseCon()
        {
            // Needs ConnectData to have created con first. The connection is disposed whether or
            // not it was open.
            if (con.State == ConnectionState.Open)
                con.Close();
            con.Dispose();
        }
        #endregion
        #region 获取、处理当前零售数值表
        //数据集
        DataTable dqls_table = new DataTable();
        /// <summary>
        /// Settings reader used in InsertQDLSTable for the TS setting that decides whether a gift
        /// prompt beeps.
        /// </summary>
        SetTable SetXml = new SetTable();
        /// <summary>
        /// Clearing raises TableCleared, so once IniQTLSTable has wired the handlers, listeners get
        /// 0 and 0 through FlashYSZQ.
        /// </summary>
        public void ClearQTLSTable()
        {
            dqls_table.Clear();
        }
        /// <summary>
        /// Fill appends to the rows already held, so callers clear first when they do not want two
        /// sales mixed. The first Fill after IniQTLSTable also creates the columns that every row
        /// method indexes by name. The same table instance is returned, so the caller and this
        /// class see each other's edits. On an error a message is shown and null is returned.
        /// </summary>
        public DataTable GetCurrentTB(string lsh)
        {
            try
            {
                string strcon = "select * from QTLS_Table where LSH = ?";
                OleDbDataAdapter adpcoll = new OleDbDataAdapter(strcon, con);
                // A null sale number is sent as an empty string, so the parameter always has a
                // value.
                adpcoll.SelectCommand.Parameters.AddWithValue("@LSH", lsh ?? string.Empty);
                adpcoll.Fill(dqls_table);
                return dqls_table;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return null;
            }
        }
        /// <summary>
        /// 初始化当前零售数值表
        /// </summary>
        public void IniQTLSTable()
        {
            // Reset drops the columns as well as the rows, so the table has no schema until the
            // next Fill in GetCurrentTB or QCQTLSTable. Each call attaches the four handlers
            // again, so call it once per instance, or every event runs its handler once per call.
            try
            {
                dqls_table.Clear();
                dqls_table.Reset();
                dqls_table.RowDeleting += QTLSTableRowDel;
                dqls_table.RowChanged += Row_Changed;
                dqls_table.RowDeleted += Row_Deled;
                dqls_table.TableCleared += dqls_TableCleared;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
            } 
        }

        /// <summary>
        /// Runs when the whole table is cleared and sends zeros, since nothing is left to add up.
        /// </summary>
        private void dqls_TableCleared(object sender, DataTableClearEventArgs e)
        {
            if (FlashYSZQ != null)
                FlashYSZQ(0, 0);
        }

        /// <summary>
        /// Runs after a row has left the table and always sends fresh totals. While yscl is set,
        /// HZYsAndZq returns without touching its arguments, so FlashYSZQ receives the zeros
        /// assigned just before the call.
        /// </summary>
        private void Row_Deled(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                yshj = 0;
                zqhj = 0;
                HZYsAndZq(ref yshj, ref zqhj);
                if (FlashYSZQ != null)
                    FlashYSZQ(yshj, zqhj);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
            } 
        }

        /// <summary>
        /// Runs before a row is deleted and keeps a sold line and its gift line consistent.
        /// Deleting a sold line also removes its gift, and deleting a gift lets its sold line offer
        /// the gift again.
        /// </summary>
        private void QTLSTableRowDel(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                DataRow deldr = e.Row;
                // A sold line whose gift was already taken (zpys true) holds the gift's code in
                // SPZP_id. The gift row is looked up among SZP rows by SPTM or SPBM.
                if (Convert.ToBoolean(deldr["zpys"]) && !Convert.IsDBNull(deldr["SPZP_id"]))
                {
                    string sptm = Convert.ToString(deldr["SPZP_id"]);
                    // The text "0" counts as no gift code, so nothing is removed.
                    if (!sptm.Equals("0"))
                    {
                        int cz_rowindex = 0;
                        // Removing the gift runs this handler again for the gift row. That row has
                        // a null SPZP_id and SZP true, so it takes the second branch and, when it
                        // finds the sold line being deleted, sets that line's zpys back to false.
                        DataRow dr = CZZPdqls_tableRow(sptm, ref cz_rowindex);
                        if (dr != null)
                            dqls_table.Rows.Remove(dr);
                    }
                    dqls_table.AcceptChanges();
                    return;
                }
                else if (!Convert.IsDBNull(deldr["zpdzsp_id"]))
                {
                    string sptm = Convert.ToString(deldr["zpdzsp_id"]);
                    if (Convert.ToBoolean(deldr["SZP"]) && !string.IsNullOrWhiteSpace(sptm))
                    {
                        int cz_rowindex = 0;
                        DataRow dr = CZdqls_tableRow(sptm, 0, ref cz_rowindex);
                        if (dr != null)
                            dr["zpys"] = false;
                    }
                }
                dqls_table.AcceptChanges();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
            } 
        }

        /// <summary>
        /// Listeners are notified only when HZYsAndZq returns a nonzero row count. It returns 0
        /// while yscl is set, on an error, and when the table holds no rows at all.
        /// </summary>
        private void Row_Changed(object sender, DataRowChangeEventArgs e)
        { 
            try
            {
                // JSYSXJ rewrites several rows in a row while this flag is set, so no
                // recalculation runs for each intermediate state.
                if (yscl)
                    return;
                if (e.Action.Equals(DataRowAction.Add) || e.Action.Equals(DataRowAction.Change)
                    || e.Action.Equals(DataRowAction.Delete))
                {
                    yshj = 0;
                    zqhj = 0;
                    if (HZYsAndZq(ref yshj, ref zqhj) != 0)
                    {
                        if (FlashYSZQ != null)
                            FlashYSZQ(yshj, zqhj);
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
            } 
        }
        //一个当前零售数值表的应收汇总
        double Yshz()
        {
            // Current total of the sale: XJ summed over live rows, gift lines included (they are
            // created with XJ 0). Each step adds 0.001 and rounds to cents, which lifts values
            // such as 3.3349999 up: 0 + 3.335 + 0.001 = 3.336, giving 3.34. Returns 0 whenever
            // JCZB refuses, so HZYsAndZq then reports a zero total.
            try
            {
                if (!JCZB())
                    return 0;
                double tmpyshj = 0;
                // 行数=0表示没有记录
                for (int row = 0; row < dqls_table.Rows.Count; row++)
                {
                    if (dqls_table.Rows[row].RowState != DataRowState.Detached
                        && dqls_table.Rows[row].RowState != DataRowState.Deleted)
                    {
                        tmpyshj = Math.Round((tmpyshj + Convert.ToDouble(dqls_table.Rows[row]["XJ"])) + 0.001, 2);
                    }
                }
                return tmpyshj;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return 0;
            } 
        }
        //实际应收汇总值(即未折价前的金额)
        public double SjYshz()
        {
            // List-price total of the sale: SPLSJ times LSSL over live non-gift rows, rounded to
            // cents at each step. For example, list 12 × 3 plus 6 × 2 gives 48.
            try
            {
                double tmpyshj = 0;
                for (int row = 0; row < dqls_table.Rows.Count; row++)
                {
                    if (dqls_table.Rows[row].RowState != DataRowState.Detached
                        && dqls_table.Rows[row].RowState != DataRowState.Deleted
                        && !Convert.ToBoolean(dqls_table.Rows[row]["SZP"]))
                    {
                        tmpyshj = Math.Round((tmpyshj + Convert.ToDouble(dqls_table.Rows[row]["SPLSJ"]) * Convert.ToDouble(dqls_table.Rows[row]["LSSL"])) + 0.001, 2);
                    }
                }
                return tmpyshj;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return 0;
            } 
        }
        /// <summary>
        /// 统计零售数值表的应收，折前汇总值
        /// </summary>
        /// <param name="ys"></param>
        /// <param name="zq"></param>
        /// <returns></returns>
        private int HZYsAndZq(ref double ys, ref double zq)
        {
            // zq is the current total divided by the list total, rounded to 2 places: 33 / 48 =
            // 0.6875, giving 0.69. It is 0 when there is no list total. The returned count is
            // Rows.Count, so rows in Deleted state are counted too.
            try
            {
                // With yscl set, ys and zq are left exactly as the caller passed them.
                if (yscl)
                    return 0;
                ys = Yshz();
                double yshj = SjYshz();
                if (yshj > 0)
                {
                    zq = Math.Round(ys / yshj, 2);
                }
                else
                {
                    zq = 0;
                }
                return dqls_table.Rows.Count;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return 0;
            } 
        }
        //计算最小应收值，即商品的最低价值合计
        double ZxYs()
        {
            // Floor total: the lowest price SPZDLSJ times LSSL over live non-gift rows. JSYSXJ
            // refuses any target total below it.
            try
            {
                double tmpyshj = 0;
                for (int row = 0; row < dqls_table.Rows.Count; row++)
                {
                    if (dqls_table.Rows[row].RowState != DataRowState.Detached
                        && dqls_table.Rows[row].RowState != DataRowState.Deleted
                        && !Convert.ToBoolean(dqls_table.Rows[row]["SZP"]))
                    {
                        tmpyshj = Math.Round((tmpyshj + Convert.ToDouble(dqls_table.Rows[row]["SPZDLSJ"]) * Convert.ToDouble(dqls_table.Rows[row]["LSSL"])) + 0.001, 2);
                    }
                }
                return tmpyshj;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return 0;
            } 
        }
        //单个商品的享受优惠,xygxs指需要享受的优惠
        double DiGeSPkGxDQs(int i, double xygxs)
        {
            // Takes up to xygxs off one row without going below the row's floor price, rewrites
            // the row's SPXSJ, ZQL and XJ, and returns the amount taken. A dead row takes nothing
            // and returns 0.
            try
            {
                if (dqls_table.Rows[i].RowState == DataRowState.Detached
                    || dqls_table.Rows[i].RowState == DataRowState.Deleted)
                {
                    return 0;
                }
                double gxs = 0;
                // xj2 starts as the row's floor subtotal and xj1 is its current subtotal. Their
                // difference ky is how much discount the row can still absorb.
                double xj2 = Math.Round(Convert.ToDouble(dqls_table.Rows[i]["SPZDLSJ"]) * Convert.ToDouble(dqls_table.Rows[i]["LSSL"]), 4);
                double spxsj2 = Math.Round(Convert.ToDouble(dqls_table.Rows[i]["SPZDLSJ"]), 4);
                double xj1 = Math.Round(Convert.ToDouble(dqls_table.Rows[i]["SPXSJ"]) * Convert.ToDouble(dqls_table.Rows[i]["LSSL"]), 4);
                double ky = Math.Round(xj1 - xj2, 4);
                // When the request fits, only that much is taken and the unit price is recomputed
                // from the new subtotal. Otherwise the row drops to its floor price and all of ky
                // is taken. With price 10, quantity 3 and floor 8, the room is 6: a request of 4
                // gives subtotal 26 and price 8.6667, while a request of 10 gives price 8 and
                // returns 6.
                if (xygxs <= ky)
                {
                    ky = xygxs;
                    xj2 = Math.Round(xj1 - ky, 4);
                    if (Convert.ToDouble(dqls_table.Rows[i]["LSSL"]) != 0)
                        spxsj2 = Math.Round(xj2 / Convert.ToDouble(dqls_table.Rows[i]["LSSL"]) + 0.00001, 4);
                }
                // ZQL is the percentage of list price, taken from the ratio rounded to 2 places
                // before scaling: 8.6667 / 12 = 0.7222, giving 0.72 and then 72. A zero list price
                // gives 0.
                dqls_table.Rows[i]["SPXSJ"] = Math.Round(spxsj2, 4);
                if (Convert.ToDouble(dqls_table.Rows[i]["SPLSJ"]) != 0)
                    dqls_table.Rows[i]["ZQL"] = (Math.Round(spxsj2 / Convert.ToDouble(dqls_table.Rows[i]["SPLSJ"]), 2)) * 100;
                else
                    dqls_table.Rows[i]["ZQL"] = 0;
                // The subtotal is rounded to cents with a 0.001 lift, the same way Yshz sums it.
                dqls_table.Rows[i]["XJ"] = Math.Round(xj2 + 0.001, 2);
                gxs = ky;
                return gxs;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return 0;
            } 
        }
        /// <summary>
        ///  计算优惠后的折扣率
        /// </summary>
        /// <param name="ys"></param>
        /// <returns></returns>
        public double JSYSXJ(double ys)
        {
            // Makes the sale total equal the target ys and returns the target as a ratio of the
            // list total. A total below the target is raised on row 0. A total above it is lowered
            // row by row down to the floors. A target under the floor total returns 0 and changes
            // nothing. An error returns 1.
            try
            {
                double minyshj = ZxYs();//计算商品最低应收合计
                double yshj0 = SjYshz();//计算应收
                double yhje = Yshz();//计算优惠金额
                // The floor check runs before yscl is set, so a refused target leaves the row
                // handlers working.
                if (minyshj > ys)//不满足最低应收点击确认失败。
                {
                    return 0;
                }
                else
                {
                    // yscl stays true after this method returns, so Row_Changed and HZYsAndZq keep
                    // skipping until the public field is cleared from outside this class.
                    yscl = true;
                }
                // The amount to take off: a current total of 40 and a target of 33 give 7.00,
                // while 27 and 30 give −2.999, rounded to −3.00.
                double xygxs = Math.Round(yhje - ys + 0.001, 2);
                int i = 0;
                // A target above the current total puts the whole difference on row 0. With price
                // 9 and quantity 3, XJ becomes 27 + 3 + 0.001, rounded to 30.00, and SPXSJ becomes
                // 30 / 3 + 0.00004, rounded to 10.0000. This path returns the ratio unrounded, and
                // returns 0 if row 0 is dead.
                if (xygxs < 0)
                {
                    if (dqls_table.Rows[i].RowState == DataRowState.Detached
                        || dqls_table.Rows[i].RowState == DataRowState.Deleted)
                    {
                        return 0;
                    }
                    dqls_table.Rows[i]["XJ"] = Math.Round(Convert.ToDouble(dqls_table.Rows[i]["SPXSJ"]) * Convert.ToDouble(dqls_table.Rows[i]["LSSL"]) + Math.Abs(xygxs) + 0.001, 2);
                    if (Convert.ToDouble(dqls_table.Rows[i]["LSSL"]) != 0)
                        dqls_table.Rows[i]["SPXSJ"] = Math.Round(Convert.ToDouble(dqls_table.Rows[i]["XJ"]) / Convert.ToDouble(dqls_table.Rows[i]["LSSL"]) + 0.00004, 4);
                    else
                        dqls_table.Rows[i]["SPXSJ"] = 0;
                    if (Convert.ToDouble(dqls_table.Rows[i]["SPLSJ"]) != 0)
                        dqls_table.Rows[i]["ZQL"] = Math.Round(Convert.ToDouble(dqls_table.Rows[i]["SPXSJ"]) / Convert.ToDouble(dqls_table.Rows[i]["SPLSJ"]), 2) * 100;
                    else
                        dqls_table.Rows[i]["ZQL"] = 0;
                    if (yshj0 != 0)
                        return ys / yshj0;
                    else
                    {
                        return 1;
                    }
                }
                // Non-gift rows absorb the discount in table order, each down to its floor, until
                // nothing is left. With row A at 10 × 3 (floor 8), row B at 5 × 2 (floor 4) and
                // 7.00 to remove, A takes 6 and sits at 8, and B takes 1 and sits at 4.5, for a
                // total of 33.
                for (; xygxs != 0 && i < dqls_table.Rows.Count; i++)
                {
                    if (dqls_table.Rows[i].RowState != DataRowState.Detached
                        && dqls_table.Rows[i].RowState != DataRowState.Deleted)
                    {
                        if (!Convert.ToBoolean(dqls_table.Rows[i]["SZP"]))
                        {
                            double num = DiGeSPkGxDQs(i, xygxs);
                            // The remainder is rounded to 4 places so it can reach exactly 0 and
                            // end the loop.
                            xygxs = Math.Round(xygxs - num, 4);//分配下一个
                        }
                    }
                }
                // The ratio is lifted by 0.001 and rounded: 33 / 48 + 0.001 = 0.6885, giving 0.69.
                // It is 1 when there are no list-priced lines.
                if (yshj0 != 0)
                    return Math.Round(ys / yshj0 + 0.001, 2); //如果没有商品，则除数为0
                else
                {
                    return 1;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return 1;
            } 
        }
        /// <summary>
        /// 预警数处理
        /// </summary>
        /// <returns></returns>
        public double ZYH()
        {
            // Discount amount: the list total minus the current total, for example 48 − 33 = 15.
            // When JCZB refuses, Yshz gives 0 and the result equals the whole list total.
            try
            {
                double yshj0 = SjYshz();  //计算应收  
                double ys = yshj0 - Yshz();
                return ys;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return 0;
            } 
        }
        #endregion
        #region  数据库操作
        /// <summary>
        /// 销售汇总单
        /// </summary>
        /// <param name="lsh"></param>
        /// <param name="ygh"></param>
        /// <param name="hy_id"></param>
        /// <param name="ss"></param>
        /// <returns></returns>
        private int AddSPQTXS(string lsh, int ygh, int hy_id, double ss, int kf_id)
        {
            // Writes the sale header for sale number lsh and returns its new id, or 0 on refusal
            // or failure. Headers already stored under the same number are deleted first, so
            // saving a sale again replaces its header. The JCZB check comes first, so a refusal
            // writes nothing.
            if (!JCZB())
                return 0;
            string str = "select * from SPQTXS_Table where QTLSH = ?";
            try
            {
                using (OleDbCommand command = new OleDbCommand(str, con))
                {
                    command.Parameters.AddWithValue("@QTLSH", lsh ?? string.Empty);
                    OleDbDataReader reader2 = command.ExecuteReader();
                    if (reader2.HasRows)
                    {
                        // Each earlier header with this number is deleted by id. DelSPQTXS only
                        // shows its own errors, so this loop carries on past them.
                        while (reader2.Read())
                        {
                            int num = Convert.ToInt32(reader2["id"]);
                            DelSPQTXS(num);
                        }
                    }
                    reader2.Close();
                }
                using (OleDbCommand command2 = new OleDbCommand("INSERT INTO SPQTXS_Table (QTLSH, ygh,HY,SS,KF_id) VALUES (?, ?,?,?,?)", con))
                {
                    command2.Parameters.Add("@QTLSH", OleDbType.VarWChar, 50, "QTLSH").Value = lsh;
                    command2.Parameters.Add("@ygh", OleDbType.Integer, 4, "ygh").Value = ygh;
                    command2.Parameters.Add("@HY", OleDbType.Integer, 4, "HY").Value = hy_id;
                    command2.Parameters.Add("@SS", OleDbType.Double, 8, "SS").Value = ss;
                    command2.Parameters.Add("@KF_id", OleDbType.Integer, 4, "KF_id").Value = kf_id;
                    // No affected row means the insert failed, which is reported as 0.
                    if (command2.ExecuteNonQuery() == 0)
                    {
                        return 0;
                    }
                }
                {
                    int num = 0;
                    // The new id is taken as the largest id under this sale number, which is the
                    // row just inserted because the earlier rows with this number were deleted
                    // above.
                    str = "select max(id) as [id] FROM SPQTXS_Table where QTLSH = ?";
                    using (OleDbCommand command = new OleDbCommand(str, con))
                    {
                        command.Parameters.AddWithValue("@QTLSH", lsh ?? string.Empty);
                        OleDbDataReader reader2 = command.ExecuteReader();
                        if (reader2.HasRows)
                        {
                            while (reader2.Read())
                            {
                                num = Convert.ToInt32(reader2["id"]);
                            }
                            reader2.Close();
                            return num;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return 0;
            }
        }
        /// <summary>
        /// 删除销售汇总单
        /// </summary>
        /// <param name="spqtxs_id"></param>
        private void DelSPQTXS(int spqtxs_id)
        {
            // Failures show a message and are not passed back, so the caller goes on as if the
            // delete worked.
            try
            {
                // The id is compared as a number.
                OleDbCommand cmd = new OleDbCommand("DELETE FROM SPQTXS_Table where id=" + spqtxs_id, con);
                cmd.Connection = con;
                cmd.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
            }
        }
        /// <summary>
        /// 登记商品出库
        /// </summary>
        /// <param name="dqls_tablerow"></param>
        /// <param name="spqtxs_id"></param>
        /// <param name="kf_id"></param>
        /// <param name="ygh"></param>
        /// <returns></returns>
        int InsterSPCK(int dqls_tablerow, int spqtxs_id, int kf_id, int ygh)
        {
            // Writes one stock-out row for the cart line at index row and returns the new row's
            // id, or 0. Values are read by position, so the table must hold no Deleted rows;
            // QTLStoSPQTXSAndCKTable commits them away before calling this.
            int row = dqls_tablerow;
            try
            {
                string str = "INSERT INTO SPCK_Table (SPZL_id,SPJG_id,SPXSJ,SPSL,CKYY,CKDateTime,SM,SZP,SPQTXS_id,GHS_id,YGH_id,JHJ,KF_id) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                using (OleDbCommand command = new OleDbCommand(str, con))
                {
                    // The price link in SPJG_id comes from the line's dqjg_id.
                    command.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = dqls_table.Rows[row]["SPZL_id"].ToString();
                    command.Parameters.Add("@SPJG_id", OleDbType.Integer, 4, "SPJG_id").Value = dqls_table.Rows[row]["dqjg_id"];
                    command.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = dqls_table.Rows[row]["SPXSJ"];
                    // The quantity is stored negated, so selling 3 records SPSL −3. These rows are
                    // written with CKYY 1, while AddCKLY draws stock from rows with CKYY 2.
                    command.Parameters.Add("@SPSL", OleDbType.Double, 8, "SPSL").Value = -(Convert.ToDouble(dqls_table.Rows[row]["LSSL"]));
                    command.Parameters.Add("@CKYY", OleDbType.Integer, 4, "CKYY").Value = 1;
                    // The timestamp is passed as text in yyyy-MM-dd HH:mm:ss form, for the
                    // provider to convert.
                    command.Parameters.Add("@CKDateTime", OleDbType.DBTimeStamp, 4, "CKDateTime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    int cz_drindex = -1;
                    // A normal line gets a null note. A gift line gets the name of the line it
                    // came with plus 的赠品, found through zpdzsp_id, and a null note if that line
                    // can't be found.
                    if (!Convert.ToBoolean(dqls_table.Rows[row]["SZP"]))
                        command.Parameters.Add("@SM", OleDbType.VarWChar, 50, "SM").Value = DBNull.Value;

                    else
                    {
                        string sptm = dqls_table.Rows[row]["zpdzsp_id"].ToString();
                        DataRow tmpdr = CZdqls_tableRow(sptm, 0, ref cz_drindex);
                        if (tmpdr != null)
                            command.Parameters.Add("@SM", OleDbType.VarWChar, 50, "SM").Value = tmpdr["SPMC"].ToString() + "的赠品";
                        else
                            command.Parameters.Add("@SM", OleDbType.VarWChar, 50, "SM").Value = DBNull.Value;
                    }
                    command.Parameters.Add("@SZP", OleDbType.Boolean, 1, "SZP").Value = dqls_table.Rows[row]["SZP"];
                    command.Parameters.Add("@SPQTXS_id", OleDbType.Integer, 4, "SPQTXS_id").Value = spqtxs_id;
                    command.Parameters.Add("@GHS_id", OleDbType.Integer, 4, "GHS_id").Value = DBNull.Value;
                    command.Parameters.Add("@YGH_id", OleDbType.Integer, 4, "YGH_id").Value = ygh;
                    command.Parameters.Add("@JHJ", OleDbType.Double, 8, "JHJ").Value = DBNull.Value;
                    command.Parameters.Add("@KF_id", OleDbType.Integer, 4, "KF_id").Value = kf_id;

                    if (command.ExecuteNonQuery() == 0)
                    {
                        return 0;
                    }
                }
                int spck_id = 0;
                // The largest id in the whole table is taken as the row just inserted; the query
                // is not filtered by this sale.
                string strcoll = string.Format("select max(id) as [id] FROM SPCK_Table");
                using (OleDbCommand command = new OleDbCommand(strcoll, con))
                {
                    OleDbDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            spck_id = Convert.ToInt32(reader["id"]);
                        }
                        reader.Close();
                        return spck_id;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                return 0;
            }
        }
        //往商品出库表加入数值
        bool AddSPCKTable(int spqtxs_id, int hyid, int kf_id, int ygh)
        {
            // Writes stock-out rows and batch links for every cart line, then adds the earned
            // points to the member's total. Returns false as soon as any line fails to insert, or
            // on an error.
            try
            {
                double xfqsdjf = 0;
                int znjf = 0;
                // xfqsdjf is the spend per point and is read only for a member (hyid nonzero).
                if (hyid != 0)
                {
                    SetTable settable = new SetTable();
                    settable.con = con;
                    xfqsdjf = settable.Getxfqsdjf();
                }
                // The row count is fixed before the loop and rows are read by index, so Deleted
                // rows must already be gone.
                for (int i = 0, j = dqls_table.Rows.Count; i < j; i++)
                {
                    int tmpspck_id = InsterSPCK(i, spqtxs_id, kf_id, ygh);
                    if (tmpspck_id > 0)
                    {
                        int tmpspzl_id = Convert.ToInt32(dqls_table.Rows[i]["SPZL_id"]);
                        double tmpsl = Convert.ToDouble(dqls_table.Rows[i]["LSSL"]);
                        AddCKLY(tmpspck_id, tmpspzl_id, tmpsl);
                        if (hyid != 0 && Convert.ToBoolean(dqls_table.Rows[i]["jf"]) && xfqsdjf != 0)
                        {
                            double tmpxj = Convert.ToDouble(dqls_table.Rows[i]["XJ"]);
                            // Convert.ToInt32 rounds to the nearest whole number, and ties go to
                            // the even number: 25 / 10 = 2.5 gives 2, 35 / 10 = 3.5 gives 4, and
                            // 27 / 10 gives 3. Only lines flagged jf earn points, and a zero spend
                            // per point earns none.
                            znjf = znjf + Convert.ToInt32(tmpxj / xfqsdjf);
                        }
                    }
                    else
                    {
                        // Returns false at the first failed line. Rows written for earlier lines
                        // stay, and no points are added.
                        return false;
                    }
                }
                if (hyid != 0)
                {
                    HYTable hytable = new HYTable();
                    hytable.con = con;
                    // The earned points are added to the stored total, so 120 stored plus 5 earned
                    // are saved as 125.
                    int zjf = hytable.GetHYZJF(hyid);
                    hytable.SetZJF(hyid, znjf + zjf);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes one link row: this stock-out id, the quantity taken, the item, and in RK_id the
        /// source stock row it was drawn from, or 0 when there is no source. Errors show a message
        /// and are not passed back.
        /// </summary>
        void InsterCKLY(int spck_id, int spzl_id, double sl, int rk_id)
        {
            try
            {
                using (OleDbCommand command = new OleDbCommand("INSERT INTO CKLY_Table (CK_id, CKSL,SPZL_id,RK_id) VALUES (?,?,?,?)", con))
                {
                    command.Parameters.Add("@CK_id", OleDbType.Integer, 4, "CK_id").Value = spck_id;
                    command.Parameters.Add("@CKSL", OleDbType.Double, 8, "CKSL").Value = sl;
                    command.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzl_id;
                    command.Parameters.Add("@RK_id", OleDbType.Integer, 4, "RK_id").Value = rk_id;
                    if (command.ExecuteNonQuery() == 0)
                    {
                        return;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
            } 
        }
        /// <summary>
        /// Spreads a sold quantity over this item's stock rows that still have quantity left,
        /// writing one link row per source used. Any quantity the sources can't cover is linked to
        /// RK_id 0. Returns false only when the query or reading fails.
        /// </summary>
        private bool AddCKLY(int spck_id, int spzl_id, double sl)
        {
            // kc is a stock row's SPSL minus every CKLY quantity already linked to it. When no
            // links exist, the sum is null, so iif falls back to SPSL. Only CKYY 2 rows of this
            // item with kc above 0 are read, in whatever order the engine returns. The id is an
            // int formatted into the text.
            string str = string.Format("SELECT [id],iif(ISNULL((SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table " +
                " where  CKLY_Table.RK_id=SPCK_Table.id))),SPCK_Table.SPSL,(SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table " +
                "  where  CKLY_Table.RK_id=SPCK_Table.id))) as [kc]"
                + "  FROM [SPCK_Table]   where CKYY=2 and SPZL_id={0} " +
"  and  iif(ISNULL((SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table  "
+ " where  CKLY_Table.RK_id=SPCK_Table.id))),SPCK_Table.SPSL,"
+ "  (SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table "
+ " where  CKLY_Table.RK_id=SPCK_Table.id)))>0  ", spzl_id.ToString());
            try
            {
                using (OleDbCommand command = new OleDbCommand(str, con))
                {
                    OleDbDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        // s is the quantity still to place. For example, selling 5 against sources
                        // with 3 and 4 left links 3 to the first and 2 to the second, and stops
                        // there.
                        double s = sl;
                        while (reader.Read() && s > 0)
                        {
                            int tmpspck_id = Convert.ToInt32(reader["id"]);
                            double tmpspsl = Convert.ToDouble(reader["kc"]);
                            if (s <= tmpspsl)
                            {
                                InsterCKLY(spck_id, spzl_id, s, tmpspck_id);
                                s = 0;
                            }
                            else
                            {
                                InsterCKLY(spck_id, spzl_id, tmpspsl, tmpspck_id);
                                s = s - tmpspsl;
                            }
                        }
                        // Quantity left over after all sources are used is linked to RK_id 0:
                        // selling 5 against a single source with 3 left links 3 to it and 2 to 0.
                        if (s > 0)
                            InsterCKLY(spck_id, spzl_id, s, 0);
                    }
                    else
                    {
                        // With no source left at all, the whole quantity is linked to RK_id 0.
                        InsterCKLY(spck_id, spzl_id, sl, 0);
                    }
                    reader.Close();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Saves the current sale as a completed sale and returns the header id, or 0. It returns 0
        /// for an empty sale, a failed header, failed payment records, failed stock rows, or an
        /// exception. The steps run without a transaction, so a failure in a later step leaves the
        /// earlier rows written.
        /// </summary>
        public int QTLStoSPQTXSAndCKTable(string lsh, int ygh, int hy_id, double ss, int kf_id, int fkfs)
        {
            try
            {
                // Committing first removes Deleted rows from the table, so the position-based
                // loops in AddSPCKTable and InsterSPCK only see live lines.
                dqls_table.AcceptChanges();
                int tmprows = dqls_table.Rows.Count;
                if (tmprows == 0)
                    return 0;
                int tmspqtxs_id = AddSPQTXS(lsh, ygh, hy_id, ss, kf_id);
                if (tmspqtxs_id == 0)
                    return 0;
                // Payment is recorded against the header before any stock is written. When it
                // fails, no stock-out rows are written.
                if (!AddSKTB(tmspqtxs_id, ygh, hy_id, fkfs, ss))
                    return 0;
                if (!AddSPCKTable(tmspqtxs_id, hy_id, kf_id, ygh))
                    return 0;
                return tmspqtxs_id;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        ///更改重复零售单
        /// </summary>
        /// <param name="lsh"></param>
        public void GGLsd(string lsh)
        {
            // Deletes every header stored under lsh, but only after a read has found at least one.
            // Errors show a message.
            bool b = false;
            string strcoll = "select id from SPQTXS_Table where QTLSH = ?";
            try
            {
                using (OleDbCommand command = new OleDbCommand(strcoll, con))
                {
                    command.Parameters.AddWithValue("@QTLSH", lsh ?? string.Empty);
                    OleDbDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            b = true;
                        }
                    }
                    reader.Close();
                }
                if (b)
                {
                    strcoll = "DELETE FROM SPQTXS_Table where QTLSH=?";
                    using (OleDbCommand command = new OleDbCommand(strcoll, con))
                    {
                        command.Parameters.AddWithValue("@QTLSH", lsh ?? string.Empty);
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        #endregion
        #region  当前零售数值表的数据库操作
        /// <summary>
        /// 加入到当前零售数值表
        /// </summary>
        /// <param name="gdh"></param>
        /// <returns></returns>
        public int QTLStoQTLSTable(int gdh)
        {
            // Stores the live lines in QTLS_Table under gdh, and stamps each row's GDH first so
            // the in-memory copy matches. QCQTLSTable reads them back by the same number. Returns
            // the row count taken before the loop, which includes any Deleted rows. It returns 0
            // for an empty table, or when an insert throws partway, with the earlier rows already
            // written.
            int tmprows = dqls_table.Rows.Count;
            if (tmprows == 0)
                return 0;
            try
            {
                for (int i = 0; i < dqls_table.Rows.Count; i++)
                {
                    if (dqls_table.Rows[i].RowState != DataRowState.Detached
                        && dqls_table.Rows[i].RowState != DataRowState.Deleted)
                    {
                        dqls_table.Rows[i]["GDH"] = gdh;
                        OleDbCommand cmd = null;
                        using (cmd = new OleDbCommand("INSERT INTO QTLS_Table (SPZL_id,SPTM,SPMC,SPLSJ,SPXSJ,LSSL,LSDW,LSH,GDH,SPGG,SPZDLSJ,XJ,ZQL,SZP,SPBM,spzpsm,SPZP_id,zpys,zpdzsp_id,dqjg_id,jf)VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", con))
                        {
                            cmd.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = dqls_table.Rows[i]["SPZL_id"];
                            cmd.Parameters.Add("@SPTM", OleDbType.VarWChar, 50, "SPTM").Value = dqls_table.Rows[i]["SPTM"];
                            cmd.Parameters.Add("@SPMC", OleDbType.VarWChar, 50, "SPMC").Value = dqls_table.Rows[i]["SPMC"];
                            cmd.Parameters.Add("@SPLSJ", OleDbType.Double, 8, "SPLSJ").Value = dqls_table.Rows[i]["SPLSJ"];
                            cmd.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = dqls_table.Rows[i]["SPXSJ"];
                            cmd.Parameters.Add("@LSSL", OleDbType.Double, 8, "LSSL").Value = dqls_table.Rows[i]["LSSL"];
                            cmd.Parameters.Add("@LSDW", OleDbType.VarWChar, 50, "LSDW").Value = dqls_table.Rows[i]["LSDW"];
                            cmd.Parameters.Add("@LSH", OleDbType.VarWChar, 50, "LSH").Value = dqls_table.Rows[i]["LSH"];
                            cmd.Parameters.Add("@GDH", OleDbType.Integer, 4, "GDH").Value = dqls_table.Rows[i]["GDH"];
                            cmd.Parameters.Add("@SPGG", OleDbType.VarWChar, 50, "SPGG").Value = dqls_table.Rows[i]["SPGG"];
                            cmd.Parameters.Add("@SPZDLSJ", OleDbType.Double, 8, "SPZDLSJ").Value = dqls_table.Rows[i]["SPZDLSJ"];
                            cmd.Parameters.Add("@XJ", OleDbType.Double, 8, "XJ").Value = dqls_table.Rows[i]["XJ"];
                            cmd.Parameters.Add("@ZQL", OleDbType.Double, 8, "ZQL").Value = dqls_table.Rows[i]["ZQL"];
                            cmd.Parameters.Add("@SZP", OleDbType.Boolean, 1, "SZP").Value = dqls_table.Rows[i]["SZP"];
                            cmd.Parameters.Add("@SPBM", OleDbType.VarWChar, 50, "SPBM").Value = dqls_table.Rows[i]["SPBM"];
                            cmd.Parameters.Add("@spzpsm", OleDbType.VarWChar, 50, "spzpsm").Value = dqls_table.Rows[i]["spzpsm"];
                            cmd.Parameters.Add("@SPZP_id", OleDbType.VarWChar, 50, "SPZP_id").Value = dqls_table.Rows[i]["SPZP_id"];
                            cmd.Parameters.Add("@zpys", OleDbType.Boolean, 1, "zpys").Value = dqls_table.Rows[i]["zpys"];
                            cmd.Parameters.Add("@zpdzsp_id", OleDbType.VarWChar, 50, "zpdzsp_id").Value = dqls_table.Rows[i]["zpdzsp_id"];
                            cmd.Parameters.Add("@dqjg_id", OleDbType.Integer, 4, "dqjg_id").Value = dqls_table.Rows[i]["dqjg_id"];
                            cmd.Parameters.Add("@jf", OleDbType.Boolean, 1, "jf").Value = dqls_table.Rows[i]["jf"];
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                return 0;
            }
            return tmprows;
        }
        /// <summary>
        /// Empties the current sale, which raises TableCleared so listeners get zeros, commits, and
        /// then fills the table with the lines stored under gdh. gdh is an int, so the query text
        /// carries only its digits. Returns the same table instance, or null on error.
        /// </summary>
        public DataTable QCQTLSTable(int gdh)
        {
           
            dqls_table.Clear();
            dqls_table.AcceptChanges();
            try
            {
                string strcon = string.Format("select * from QTLS_Table where GDH = {0}", gdh.ToString());
                OleDbDataAdapter adpcoll = new OleDbDataAdapter(strcon, con);
                adpcoll.Fill(dqls_table);
                return dqls_table;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns true, with the gift's code in sptm, when the row is live, has a spzp_id and its
        /// gift has not been taken yet (zpys false). In every other case it returns false and
        /// leaves sptm unchanged.
        /// </summary>
        public bool CheckZP(int row, ref string sptm)
        {
            try
            {
                if (dqls_table.Rows.Count <= row
                    || dqls_table.Rows[row].RowState == DataRowState.Detached
                    || dqls_table.Rows[row].RowState == DataRowState.Deleted)
                {
                    return false;
                }
                if (dqls_table.Rows.Count > row && !Convert.IsDBNull(dqls_table.Rows[row]["spzp_id"]))
                {
                    if (!Convert.ToBoolean(dqls_table.Rows[row]["zpys"]))
                    {
                        sptm = Convert.ToString(dqls_table.Rows[row]["spzp_id"]);
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the gift flag SZP of a live row, and false for everything else.
        /// </summary>
        public bool IsZP(int row)
        {
            try
            {
                if (dqls_table.Rows.Count > row 
                    && dqls_table.Rows[row].RowState != DataRowState.Detached
                    && dqls_table.Rows[row].RowState != DataRowState.Deleted 
                    && !Convert.IsDBNull(dqls_table.Rows[row]["SZP"]))
                    return Convert.ToBoolean(dqls_table.Rows[row]["SZP"]);
                // Reached for a dead row or a null SZP. An index at or past Count throws here, and
                // the catch returns false. A dead row is purged by AcceptChanges, which moves
                // every later row up by one index.
                if (dqls_table.Rows[row].RowState == DataRowState.Detached
                    || dqls_table.Rows[row].RowState == DataRowState.Deleted)
                {
                    dqls_table.AcceptChanges();
                }
                return false;
            }
            catch (Exception )
            {
                return false;
            }
        }
        /// <summary>
        /// Returns zpys for a live row with a value, and false otherwise, including when the index
        /// is out of range.
        /// </summary>
        public bool ZPYF(int row)
        {
            try
            {
                if (dqls_table.Rows.Count > row
                    && dqls_table.Rows[row].RowState != DataRowState.Detached
                    && dqls_table.Rows[row].RowState != DataRowState.Deleted
                    && !Convert.IsDBNull(dqls_table.Rows[row]["zpys"]))
                    return Convert.ToBoolean(dqls_table.Rows[row]["zpys"]);
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Finds the first live non-gift row matching the code, or matching spzl_id when that is
        /// nonzero. rowcount gets its index, and it gets Rows.Count when the search ends without a
        /// match.
        /// </summary>
        DataRow CZdqls_tableRow(string sptm, int spzl_id, ref int rowcount)
        {
            try
            {
                sptm = sptm.Trim();
                DataRow tmpdr = null;
                bool bfind = false;
                int index = 0;
                // An empty code returns null before spzl_id is looked at, so a search by id also
                // needs a nonblank code. A null code throws on Trim and the catch returns null.
                if (sptm.Length == 0)
                    return tmpdr;
                while (!bfind && dqls_table.Rows.Count > index)
                {
                    // Dead rows are stepped over without updating rowcount.
                    if (dqls_table.Rows.Count > index &&
                        (dqls_table.Rows[index].RowState == DataRowState.Detached
                        || dqls_table.Rows[index].RowState == DataRowState.Deleted))
                    {
                        index = index + 1;
                        continue;
                    }
                    if (spzl_id == 0)
                    {
                        // Positions 2 and 15 are the table's third and sixteenth columns, in the
                        // order the loading query produced.
                        if (dqls_table.Rows[index][2].ToString().Equals(sptm)
                        || dqls_table.Rows[index][15].ToString().Equals(sptm))
                        {
                            // Gift rows never match here, so when a sold line and a gift share a
                            // code, the sold line is found.
                            if (!Convert.ToBoolean(dqls_table.Rows[index]["SZP"]))
                            {
                                rowcount = index;
                                tmpdr = dqls_table.Rows[index];
                                bfind = true;
                                break;
                            }
                        }
                        index = index + 1;
                        if (index >= dqls_table.Rows.Count)
                        {
                            rowcount = index;
                            bfind = true;
                            tmpdr = null;
                        }
                        continue;
                    }
                    else
                    {
                        // In id mode only SPZL_id is compared, so the code is used solely for the
                        // emptiness check above.
                        if (Convert.ToInt32(dqls_table.Rows[index]["SPZL_id"]) == spzl_id
                            && !Convert.ToBoolean(dqls_table.Rows[index]["SZP"]))
                        {
                            rowcount = index;
                            tmpdr = dqls_table.Rows[index];
                            bfind = true;
                        }
                        else
                        {
                            index = index + 1;
                            if (index >= dqls_table.Rows.Count)
                            {
                                rowcount = index;
                                bfind = true;
                                tmpdr = null;
                            }
                            continue;
                        }
                    }
                }
                return tmpdr;
            }
            catch (Exception)
            {
                return null;
            }
        }
        //赠品的查询
        DataRow CZZPdqls_tableRow(string sptm, ref int rowcount)
        {
            // Mirrors CZdqls_tableRow but matches only gift rows, by SPTM or SPBM. It returns the
            // first match, or null with rowcount set to Rows.Count when there is none.
            try
            {
                sptm = sptm.Trim();
                DataRow tmpdr = null;
                bool bfind = false;
                int index = 0;
                if (sptm.Length == 0)
                    return tmpdr;
                while (!bfind && dqls_table.Rows.Count > index)
                {
                    if (dqls_table.Rows.Count > index &&
                        (dqls_table.Rows[index].RowState == DataRowState.Detached
                        || dqls_table.Rows[index].RowState == DataRowState.Deleted))
                    {
                        index = index + 1;
                        continue;
                    }
                    else
                    {
                        if (dqls_table.Rows[index]["SPTM"].ToString().Equals(sptm)
                        || dqls_table.Rows[index]["SPBM"].ToString().Equals(sptm))
                        {
                            if (Convert.ToBoolean(dqls_table.Rows[index]["SZP"]))
                            {
                                rowcount = index;
                                tmpdr = dqls_table.Rows[index];
                                bfind = true;
                                break;
                            }
                        }
                        index = index + 1;
                        if (index >= dqls_table.Rows.Count)
                        {
                            rowcount = index;
                            bfind = true;
                            tmpdr = null;
                        }
                        continue;
                    }
                }
                return tmpdr;
            }
            catch (Exception)
            {
                return null;
            }
        }
        
        /// <summary>
        /// 查询商品的所在的商品种类，方便后面进行优惠的计算
        /// </summary>
        /// <param name="sptm"></param>
        /// <returns></returns>
        public int GetTmDSp(string sptm)
        {
            // Returns the id of the product whose barcode or code equals sptm. When several match,
            // the last row read wins, and 0 means no match or an error.
            int spid = 0;
            try
            {
                string strcom = "select id from SPZLAndSPJG where SPZLAndSPJG.sptm=? or SPZLAndSPJG.spbm=?";
                using (OleDbCommand command = new OleDbCommand(strcom, con))
                {
                    command.Parameters.AddWithValue("@sptm", sptm ?? string.Empty);
                    command.Parameters.AddWithValue("@spbm", sptm ?? string.Empty);
                    OleDbDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            spid = Convert.ToInt32(reader["id"]);
                        }
                        reader.Close();
                        return spid;
                    }
                    else
                    {
                        reader.Close();
                        return 0;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                return 0;
            }
        }
        /// <summary>
        ///根据扫描条码录入商品零售当前数据表
        /// </summary>
        /// <param name="sptm"></param>
        /// <param name="hy_id"></param>
        /// <param name="lssl"></param>
        /// <param name="lsh"></param>
        /// <param name="ygh"></param>
        /// <param name="spzl_id"></param>
        /// <returns></returns>
        public int InsertQDLSTable(string sptm, int hy_id, double lssl, string lsh, int ygh, int spzl_id)
        {
            // Adds a scanned item to the sale and returns its one-based position, or −1 when no
            // product matches or an error occurs. A live sold line for the same code, or the same
            // spzl_id, just gets the extra quantity. Otherwise every matching product becomes a
            // new line, with its price chosen by member level.
            try
            {
                sptm = sptm.Trim();
                int rowindex = -1;
                // Committing first removes Deleted rows, so the index found below is the row's
                // real position.
                dqls_table.AcceptChanges();
                DataRow dr = CZdqls_tableRow(sptm, spzl_id, ref rowindex);
                // A merge adds to the quantity: 2 + 1.5 gives 3.5, and XJ becomes the price times
                // 3.5, rounded to cents.
                if (dr != null)
                {
                    dr["LSSL"] = Math.Round(Convert.ToDouble(dr["LSSL"]) + lssl + 0.00001, 4);
                    dr["XJ"] = Math.Round(Convert.ToDouble(dr["SPXSJ"]) * Convert.ToDouble(dr["LSSL"]) + 0.001, 2);
                    return rowindex+1;
                }

                string cmdstr = null;
                // The search is by barcode or code when spzl_id is 0, and by product id otherwise.
                // The id is an int, so the text carries only its digits.
                if (spzl_id == 0)
                {
                    cmdstr = "SELECT * FROM SPZLAndSPJG where sptm=? or spbm=?";
                }
                else
                {
                    cmdstr = string.Format("SELECT * FROM SPZLAndSPJG where id={0}", spzl_id.ToString());
                }
                using (OleDbCommand command = new OleDbCommand(cmdstr, con))
                {
                    if (spzl_id == 0)
                    {
                        command.Parameters.AddWithValue("@sptm", sptm);
                        command.Parameters.AddWithValue("@spbm", sptm);
                    }
                    OleDbDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        // Each matching product adds its own line, so a code shared by two
                        // products adds two lines.
                        while (reader.Read())
                        {
                            dr = dqls_table.NewRow();
                            dr["SPZL_id"] = reader["id"];
                            dr["SPMC"] = reader["spmc"];
                            dr["SPTM"] = reader["sptm"];
                            dr["SPBM"] = reader["spbm"];
                            dr["LSDW"] = reader["spdw"];
                            dr["SPGG"] = reader["spgg"];
                            dr["SPLSJ"] = reader["SPLSJ"];
                            dr["SPZDLSJ"] = reader["SPZDLSJ"];
                            dr["LSSL"] = lssl;   //销售量
                            dr["LSH"] = lsh;     //零售编号
                            HYTable hytable = new HYTable();
                            hytable.con = con;
                            // The member status is read even for hy_id 0. The member price path
                            // runs only for a nonzero id whose status is true.
                            bool hzt = hytable.GetHYZT(hy_id);
                            if (hy_id != 0 && hzt != false)
                            {
                                int znjf = hytable.GetHYZJF(hy_id);
                                int yydhjf = hytable.GetHYYDHJF(hy_id);
                                int tmpdj = 0;
                                // With 500 points of which 200 are redeemed, the level comes from
                                // 300 when hydgff is 0, and from 500 otherwise.
                                if (hydgff == 0)
                                    tmpdj = hytable.GetHYDG(znjf - yydhjf);
                                else
                                    tmpdj = hytable.GetHYDG(znjf);
                                //根据会员等级自动导入商品的销售价
                                if (tmpdj == 0 && !Convert.IsDBNull(reader["SPDQZKJ"]))
                                    dr["SPXSJ"] = reader["SPDQZKJ"];
                                // Levels 0 to 4 each choose their own price column. A null price,
                                // or a level outside 0 to 4, falls back to the current discount
                                // price.
                                if (tmpdj == 1 && !Convert.IsDBNull(reader["SPHYJ"]))
                                    dr["SPXSJ"] = reader["SPHYJ"];
                                if (tmpdj == 2 && !Convert.IsDBNull(reader["SPHYJ2"]))
                                    dr["SPXSJ"] = reader["SPHYJ2"];
                                if (tmpdj == 3 && !Convert.IsDBNull(reader["SPHYJ3"]))
                                    dr["SPXSJ"] = reader["SPHYJ3"];
                                if (tmpdj == 4 && !Convert.IsDBNull(reader["SPHYJ4"]))
                                    dr["SPXSJ"] = reader["SPHYJ4"];
                                // A line still without a price after the level checks takes the
                                // current discount price.
                                if (Convert.IsDBNull(dr["SPXSJ"]))
                                    dr["SPXSJ"] = reader["SPDQZKJ"];
                            }
                            else
                            {
                                dr["SPXSJ"] = reader["SPDQZKJ"];
                                dr["jf"] = 0;
                            }
                            dr["GDH"] = ygh;     //工号
                            // XJ here is not rounded to cents: a price of 3.3333 times 3 stores
                            // 9.9999.
                            dr["XJ"] = Math.Round(Convert.ToDouble(dr["SPXSJ"]) + 0.00001, 4) * Math.Round(lssl + 0.00001, 4);
                            double zql = 0;
                            // The list-price percentage is lifted by 0.001: 8.5 / 10 + 0.001 =
                            // 0.851, giving 0.85 and then 85. It is 0 when the list price is null
                            // or rounds to 0, and it is written as text.
                            if (dr["SPLSJ"] != DBNull.Value && Math.Round(Convert.ToDouble(dr["SPLSJ"]), 2) != 0)
                                zql = Math.Round((Convert.ToDouble(dr["SPXSJ"]) / Convert.ToDouble(dr["SPLSJ"]) + 0.001), 2) * 100;
                            dr["ZQL"] = zql.ToString();
                            dr["id"] = 0;
                            dr["SZP"] = false;
                            dr["spzpsm"] = reader["SPZPSM"];
                            dr["SPZP_id"] = reader["SPZP_id"];
                            // With no gift text, zpys is true, so no gift is offered. With gift
                            // text, zpys is false, so CheckZP reports the gift, and the TS setting
                            // at 1 adds a beep.
                            if (Convert.IsDBNull(dr["spzpsm"]))
                            {
                                dr["zpys"] = true;
                            }
                            else
                            {
                                int zptsjs = 0;
                                SetXml.GetHardValue("TS", ref zptsjs);
                                if (zptsjs == 1)
                                {
                                    System.Console.Beep();
                                }
                                dr["zpys"] = false;
                            }
                            // jf from the product record replaces the 0 set above for non-members.
                            // AddSPCKTable still awards points only when the sale has a member.
                            dr["jf"] = reader["jf"];
                            dr["dqjg_id"] = reader["dqjg_id"];
                            dqls_table.Rows.Add(dr);
                        }
                        reader.Close();
                        // Rows.Count is the one-based position of the last line added.
                        return dqls_table.Rows.Count;

                    }
                    else
                    {
                        reader.Close();
                        return -1;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return -1;
            } 
        }
        /// <summary>
        /// 根据扫描条码录入商品零售赠品到当前数据表
        /// </summary>
        /// <param name="sptm"></param>
        /// <param name="lssl"></param>
        /// <param name="lsh"></param>
        /// <param name="Currentrow"></param>
        /// <param name="ygh"></param>
        /// <returns></returns>
        public int InsertZPToQDLSTable(string sptm, double lssl, string lsh, int Currentrow, int ygh)
        {
            // Attaches a gift to the sold line at Currentrow and returns a position. A gift line
            // with the same code already present just gets the extra quantity and returns its
            // index plus one. A new gift returns its zero-based index. It returns 0 when no
            // product matches and −1 on error.
            try
            {
                sptm = sptm.Trim();
                int rowindex = -1;
                DataRow dr = CZZPdqls_tableRow(sptm, ref rowindex);
                if (dr != null)
                {
                    dr["LSSL"] = Math.Round(Convert.ToDouble(dr["LSSL"]) + lssl + 0.00001, 4);
                    dr["XJ"] = 0;
                    return rowindex+1;
                }
                string cmdstr = "SELECT * FROM SPZLAndSPJG where sptm=? or spbm=?";
                using (OleDbCommand command = new OleDbCommand(cmdstr, con))
                {
                    command.Parameters.AddWithValue("@sptm", sptm);
                    command.Parameters.AddWithValue("@spbm", sptm);
                    OleDbDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Currentrow is the line the gift belongs to. Its zpys is set so
                            // CheckZP stops offering the gift, and its SPTM goes into the gift's
                            // zpdzsp_id, which QTLSTableRowDel and InsterSPCK use to find the line
                            // again.
                            dr = dqls_table.Rows[Currentrow];
                            dr["zpys"] = true; //自己买的商品所有赠品都不再显示
                            string szptm = Convert.ToString(dr["SPTM"]);
                            dr = dqls_table.NewRow();
                            dr = dqls_table.NewRow();
                            dr["SPZL_id"] = reader["id"];
                            dr["SPMC"] = reader["spmc"];
                            dr["SPTM"] = reader["sptm"];
                            dr["SPBM"] = reader["spbm"];
                            dr["LSDW"] = reader["spdw"];
                            dr["SPGG"] = reader["spgg"];
                         
                            dr["SPLSJ"] = reader["SPLSJ"];
                            dr["SPZDLSJ"] = reader["SPZDLSJ"];
                            dr["LSSL"] = lssl;   //销售量
                            dr["LSH"] = lsh;     //零售编号
                            dr["LSSL"] = lssl;   //销售量
                            // A gift carries price, floor, XJ and percentage all at 0. The totals
                            // in SjYshz and ZxYs skip SZP rows in any case.
                            dr["SPXSJ"] = 0;
                            dr["GDH"] = ygh;     //工号
                            dr["SPZDLSJ"] = 0;
                            dr["XJ"] = 0;
                            dr["ZQL"] = 0;
                            dr["id"] = 0;
                            dr["SZP"] = true;
                            dr["spzpsm"] = "赠品";
                            dr["SPZP_id"] = DBNull.Value;
                            dr["zpys"] = true;
                            dr["zpdzsp_id"] = szptm;
                            dr["dqjg_id"] = reader["dqjg_id"];
                            dr["jf"] = false;
                            // The gift is placed right after its line, or appended when that line
                            // is last. For example, Currentrow 1 in a four-row table inserts at
                            // index 2 and returns 2.
                            if (Currentrow < dqls_table.Rows.Count - 1)
                            {
                                dqls_table.Rows.InsertAt(dr, Currentrow + 1);
                                rowindex = Currentrow + 1;
                            }
                            else
                            {
                                dqls_table.Rows.Add(dr);
                                rowindex = dqls_table.Rows.Count - 1;
                            }
                        }
                        reader.Close();
                        return rowindex;
                    }
                    else
                    {
                        reader.Close();
                        return 0;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return -1;
            } 
        }
        /// <summary>
        /// 更新当前数值表的零售数量
        /// </summary>
        /// <param name="sptm"></param>
        /// <param name="lssl"></param>
        /// <param name="Currentrow"></param>
        /// <returns></returns>
        public int UpDataQDLSTableForlssl(string sptm, double lssl, int Currentrow)
        {
            // Sets a line's quantity; it does not add to it. Currentrow only decides whether a
            // gift line or a sold line is searched for, and the line actually changed is the first
            // one matching the code. Returns 1 on success, and 0 when no line is found or on
            // error.
            try
            {
                sptm = sptm.Trim();
                int rowindex = -1;
                
                DataRow dr = null;
                if (IsZP(Currentrow))
                {
                    dr = CZZPdqls_tableRow(sptm, ref rowindex);
                }
                else
                    dr = CZdqls_tableRow(sptm, 0, ref rowindex);
              
                if (dr != null)
                {
                    // The quantity gets a small lift before rounding to 4 places, and XJ is
                    // recomputed from it: price 4 times 2.5 gives 10.00.
                    dr["LSSL"] = Math.Round(lssl + 0.00001, 4);
                    dr["XJ"] = Math.Round(Convert.ToDouble(dr["SPXSJ"]) * Convert.ToDouble(dr["LSSL"]) + 0.001, 2);
                }
                else
                {
                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 更改当前零售数值表的价格
        /// </summary>
        /// <param name="sptm"></param>
        /// <param name="spxsj"></param>
        /// <param name="Currentrow"></param>
        /// <returns></returns>
        public int UpDataQDLSTableForspxsj(string sptm, double spxsj, int Currentrow)
        {
            // Sets a line's unit price, then recomputes the percentage and subtotal. Returns 1 on
            // success, and 0 when no line is found, the price is below the floor, or an error
            // occurs.
            try
            {
                sptm = sptm.Trim();
                int rowindex = -1;
                DataRow dr = null;
                if (IsZP(Currentrow))
                {
                    dr = CZZPdqls_tableRow(sptm, ref rowindex);
                }
                else
                    dr = CZdqls_tableRow(sptm, 0, ref rowindex);
                if (dr != null)
                {
                    // Both sides are rounded to 4 places. With a floor of 8, a price of 7.99
                    // returns 0 and changes nothing, while 8.5 against a list price of 10 sets the
                    // percentage to 85.
                    if (Math.Round(spxsj, 4) >= Math.Round(Convert.ToDouble(dr["SPZDLSJ"]), 4))
                    {
                        dr["SPXSJ"] = Math.Round(spxsj + 0.00001, 4);
                    }
                    else
                    {
                        return 0;
                    }
                    if (Convert.ToDouble(dr["SPLSJ"]) != 0)
                        dr["ZQL"] = Math.Round((Convert.ToDouble(dr["SPXSJ"]) / Convert.ToDouble(dr["SPLSJ"]) + 0.001), 2) * 100;
                    else
                        dr["ZQL"] = 0;
                    dr["XJ"] = Math.Round(Convert.ToDouble(dr["SPXSJ"]) * Convert.ToDouble(dr["LSSL"]) + 0.001, 2);
                }
                else
                {
                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 更改当前零售数值表的折扣率
        /// </summary>
        /// <param name="sptm">条码</param>
        /// <param name="lszk">零售折扣</param>
        /// <param name="Currentrow">行数</param>
        /// <returns></returns>
        public int UpDataQDLSTableForlszk(string sptm, double lszk, int Currentrow)
        {
            // Sets a line's price from a percentage of its list price. Returns 1 when set or
            // already equal, and 0 when no line is found, the price falls below the floor, or an
            // error occurs.
            try
            {
                // The input is a percentage: 85 becomes 0.85, and 87.5 becomes 0.875, which
                // Math.Round takes to the even 0.88.
                lszk = Math.Round(lszk / 100, 2);
                sptm = sptm.Trim();
                int rowindex = -1;
                DataRow dr = null;
                if (IsZP(Currentrow))
                {
                    dr = CZZPdqls_tableRow(sptm, ref rowindex);
                }
                else
                    dr = CZdqls_tableRow(sptm, 0, ref rowindex);
                if (dr != null)
                {
                    double zqlsj = 0;
                    if (Convert.ToDouble(dr["SPLSJ"]) != 0)
                        zqlsj = Math.Round((Convert.ToDouble(dr["SPXSJ"]) / Convert.ToDouble(dr["SPLSJ"])), 2);

                    // When the line's current ratio, rounded to 2 places, already equals the
                    // input, it returns 1 with no changes.
                    if (Math.Round(zqlsj, 2) == lszk)
                        return 1;
                    double spxsj = Math.Round(Convert.ToDouble(dr["SPLSJ"]) * lszk + 0.00001, 4);
                    // The new price is rounded to 4 places but compared with the floor rounded to
                    // 2 places. A list price of 20 at 0.85 gives 17.0000, which passes a floor of
                    // 16.
                    if (spxsj >= Math.Round(Convert.ToDouble(dr["SPZDLSJ"]), 2))
                    {
                        dr["SPXSJ"] = spxsj;
                    }
                    else
                    {
                        return 0;
                    }
                    dr["ZQL"] = lszk * 100;
                    dr["XJ"] = Math.Round(Convert.ToDouble(dr["SPXSJ"]) * Convert.ToDouble(dr["LSSL"]) + 0.001, 2);
                }
                else
                {
                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        
        /// <summary>
        /// 更改当前零售数值表的现价
        /// </summary>
        /// <param name="sptm"></param>
        /// <param name="xj"></param>
        /// <param name="Currentrow"></param>
        /// <returns></returns>
        public int UpDataQDLSTableForxj(string sptm, double xj, int Currentrow)
        {
            // Sets a line's subtotal. For a line whose category name contains 散装, the price is
            // kept and the quantity follows from the subtotal. For other lines, the quantity is
            // kept and the price follows. Returns 1 on success, and 0 on refusal or error.
            try
            {
                sptm = sptm.Trim();
                int rowindex = -1;
                DataRow dr = null;
                if (IsZP(Currentrow))
                {
                    dr = CZZPdqls_tableRow(sptm, ref rowindex);
                }
                else
                    dr = CZdqls_tableRow(sptm, 0, ref rowindex);
                if (dr != null)
                {
                    string dlmc = null;
                    // The category is looked up by the same code, not by the row found.
                    GetDL(0, sptm, ref dlmc);
                    if (dlmc != null && dlmc.IndexOf("散装") != -1)
                    {
                        double sl = 0;
                        if (Convert.ToDouble(dr["SPXSJ"]) != 0)
                        {
                            // At a price of 12.5, a subtotal of 25 gives quantity 2, stored
                            // unrounded. A zero price returns 0 and changes nothing.
                            sl = xj / Convert.ToDouble(dr["SPXSJ"]);
                            dr["XJ"] = Math.Round(xj + 0.001, 2);
                            dr["LSSL"] = sl;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        // The subtotal may not go below the floor times the quantity. A floor of 8
                        // at quantity 3 needs at least 24.00, and 23 returns 0.
                        double yshj = Math.Round(Convert.ToDouble(dr["SPZDLSJ"]) * Convert.ToDouble(dr["LSSL"]) + 0.001, 2);
                        if (xj >= yshj)
                        {
                            dr["XJ"] = Math.Round(xj, 2);
                        }
                        else
                        {
                            return 0;
                        }
                        // The price comes from the new subtotal: 27 / 3 = 9. With a list price of
                        // 10, 0.9 + 0.001 rounds to 0.90, so the percentage is 90. A quantity that
                        // rounds to 0 sets the price to 0.
                        double tmpsl = Math.Round(Convert.ToDouble(dr["LSSL"]), 2);
                        if (tmpsl != 0)
                            dr["SPXSJ"] = Math.Round(Convert.ToDouble(dr["XJ"]) / Convert.ToDouble(dr["LSSL"]), 4);
                        else
                            dr["SPXSJ"] = 0;
                        tmpsl = Convert.ToDouble(dr["SPLSJ"]);
                        if (tmpsl != 0)
                            dr["ZQL"] = (Math.Round(Convert.ToDouble(dr["SPXSJ"]) / Convert.ToDouble(dr["SPLSJ"]) + 0.001, 2)) * 100;
                        else
                            dr["ZQL"] = 0;
                    }
                }
                else
                {
                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        /// <summary>
        /// 获取点单标识
        /// </summary>
        /// <param name="ind"></param>
        /// <returns></returns>
        #region  收银机登记
        public int DDid(int ind)
        {
            // Returns the next daily order number for register ind and stores it. It returns 0
            // when the stored counter is 0, when the last date can't be read, or on error.
            int tmpdh = 0;
            try
            {
                RegisterClass reg = new RegisterClass();
                reg.con = con;
                // A stored counter of 0 returns 0 at once and leaves the counter as it is.
                int lsdh = reg.Getlsdh(ind);
                if (lsdh == 0)
                    return 0;
                tmpdh = 0;
                DateTime dt = DateTime.Now;
                string Str = dt.ToShortDateString();
                string lasttime = null;
                if (!reg.Getdatatime(ind, ref lasttime))
                    return 0;

                // Both dates are compared as short-date text in the current culture, so they are
                // equal only on the same calendar day.
                lasttime = Convert.ToDateTime(lasttime).ToShortDateString();
                int intRet = lasttime.CompareTo(Str);
                if (intRet == 0)
                {
                    // On the same day, a stored 41 gives 42. On a new day, the number restarts at
                    // 1 and today is stored as the last date.
                    tmpdh = lsdh + 1;
                }
                else
                {
                    tmpdh = 1;
                    reg.Setdatatime(ind, Str);
                }
                reg.SetLSDH(ind, tmpdh);
                return tmpdh;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
        #region 取货器
        //检查一笔零售的商品总个数，变化后，退货器打印数据
        public int CheckLSZT(string LSDH)
        {
            // Counts the stock-out rows joined to headers stored under LSDH. It returns 0 when
            // there are none or on error, so comparing two counts shows whether a sale's lines
            // changed.
            int tmpzs = 0;
            string strcoll = "SELECT SPQTXS_Table.[id]" +
"  FROM [SPQTXS_Table] inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id " +
" where SPQTXS_Table.QTLSH=?";
            try
            {
                using (OleDbCommand command = new OleDbCommand(strcoll, con))
                {
                    command.Parameters.AddWithValue("@QTLSH", LSDH ?? string.Empty);
                    OleDbDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            tmpzs++;
                        }
                        reader.Close();
                        return tmpzs;
                    }
                    else
                    {
                        reader.Close();
                        return 0;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                return 0;
            }
        }
        #endregion
        #region 商品大类
        /// <summary>
        /// Looks up the category name for a product by id, or by barcode or code when spzl_id is 0,
        /// and puts it in dlmc. Returns false when nothing matches or on error, leaving dlmc
        /// unchanged. When several rows match, the last name read is kept.
        /// </summary>
        bool GetDL(int spzl_id, string tm, ref string dlmc)
        {
            if (tm != null)
                tm = tm.Trim();
            string strcoll = null;
            if (spzl_id == 0)
            {
                strcoll = "SELECT [spdl_id],SPDL_Table.dlmc"
+ "  FROM [SPZL_Table] inner join SPDL_Table on SPDL_Table.id=SPZL_Table.spdl_id" +
" where SPZL_Table.sptm=? or SPZL_Table.spbm=?";
            }
            else
            {
                strcoll = string.Format("SELECT [spdl_id],SPDL_Table.dlmc"
+ "  FROM [SPZL_Table] inner join SPDL_Table on SPDL_Table.id=SPZL_Table.spdl_id" +
" where SPZL_Table.id={0}", spzl_id.ToString());
            }
            try
            {
                using (OleDbCommand command = new OleDbCommand(strcoll, con))
                {
                    if (spzl_id == 0)
                    {
                        command.Parameters.AddWithValue("@sptm", tm ?? string.Empty);
                        command.Parameters.AddWithValue("@spbm", tm ?? string.Empty);
                    }
                    OleDbDataReader reader = command.ExecuteReader();
                    if (!reader.HasRows)
                    {
                        reader.Close();
                        return false;
                    }
                    while (reader.Read())
                    {
                        dlmc = reader["dlmc"].ToString();
                    }
                    reader.Close();
                    return true;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return false;
            } 
        }
        #endregion
        #region 数据保护
        /// <summary>
        /// 检查是否允许一分钱一个商品
        /// </summary>
        /// <returns></returns>
        bool IsML()
        {
            // Reads the ML setting through a SetTable whose connection is never assigned here. A
            // value of 1 gives true, any other value false, and an exception true.
            try
            {
                SetTable st = new SetTable();

                int SoftState = 0;
                st.GetHardValue("ML", ref SoftState);
                if (SoftState == 1)
                    return true;
                else
                    return false;
            }
            catch (Exception )
            {
                return true;
            }
        }
        /// <summary>
        /// 销售流水账
        /// </summary>
        /// <param name="spqtxs_id"></param>
        /// <param name="ygh"></param>
        /// <param name="hy_id"></param>
        /// <param name="fkfs">1为现金支付，2为预立支付，3为充值金额支付，4赊帐，余额不足时整单记欠款(czyy 3)</param>
        /// <param name="ys"></param>
        /// <returns></returns>
        bool AddSKTB(int spqtxs_id, int ygh, int hy_id, int fkfs, double ys)
        {
            // Records payment for header spqtxs_id according to fkfs and returns whether it
            // succeeded. A fkfs outside 1 to 4 records nothing and returns true. An exception
            // returns false.
            try
            {
                if (fkfs == 1)
                    return InsterQTXJ(spqtxs_id, ygh, ys);
                if (fkfs == 2)
                    return InsterQTYL(spqtxs_id, ygh, ys);
                ///充值金额支付
                if (fkfs == 3)
                {
                    QTKFTBClass hytable = new QTKFTBClass();
                    hytable.con = con;
                    double tmpczje = hytable.GetCZJE(hy_id);
                    // When the member balance is short, cash covers the rest and the balance is
                    // spent in full. With a balance of 30 and 50 due, 20 is recorded as cash and
                    // −30 against the balance with czyy 2.
                    if (tmpczje < ys)
                    {
                        double xjys = ys - tmpczje;
                        bool tmpb = InsterQTXJ(spqtxs_id, ygh, xjys);
                        if (tmpb)
                            return InsterCZJE(hy_id, spqtxs_id, ygh, 2, -tmpczje);
                        else
                        {
                            return false;
                        }
                    }
                    return InsterCZJE(hy_id, spqtxs_id, ygh, 2, -ys);
                }
                /////先充值金额支付
                if (fkfs == 4)
                {
                    QTKFTBClass hytable = new QTKFTBClass();
                    hytable.con = con;
                    double tmcpjj = hytable.GetCZJE(hy_id);
                    // Only a balance strictly greater than the amount due is charged as spending.
                    // At a balance of 50 with 50 due, the whole −50 is written with czyy 3.
                    if (tmcpjj > ys)
                        return InsterCZJE(hy_id, spqtxs_id, ygh, 2, -ys);
                    return InsterCZJE(hy_id, spqtxs_id, ygh, 3, -ys);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 登记会员充值表
        /// </summary>
        /// <param name="hy_id"></param>
        /// <param name="spqtxs_id">对于商品消费，此值为商品销售单的编号，对于赠送金额此处为空</param>
        /// <param name="ygh_id"></param>
        /// <param name="czyy">1为新建会员赠送冲值金额，2为商品消费，3为赊帐欠款</param>
        /// <param name="czje">冲值金额</param>
        /// <returns></returns>
        public bool InsterCZJE(int hy_id, int spqtxs_id, int ygh_id, int czyy, double czje)
        {
            // Writes one balance change for a member, negative when money is spent, stamped with
            // the current time. Returns false when no row is written or on error, after showing a
            // message.
            try
            {
                using (OleDbCommand command = new OleDbCommand("INSERT INTO QTKF_Table (spqtxs_id, CLTime,ygh_id,hy_id,czje,czyy) VALUES (?, ?,?,?,?,?)", con))
                {
                    command.Parameters.Add("@spqtxs_id", OleDbType.Integer, 4, "spqtxs_id").Value = spqtxs_id;
                    command.Parameters.Add("@CLTime", OleDbType.DBTimeStamp, 4, "CLTime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    command.Parameters.Add("@ygh_id", OleDbType.Integer, 4, "ygh_id").Value = ygh_id;
                    command.Parameters.Add("@hy_id", OleDbType.Integer, 4, "hy_id").Value = hy_id;
                    command.Parameters.Add("@czje", OleDbType.Double, 8, "czje").Value = czje;
                    command.Parameters.Add("@czyy", OleDbType.Integer, 4, "czyy").Value = czyy;
                    if (command.ExecuteNonQuery() == 0)
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return false;
            }

        }
        /// <summary>
        /// Writes one cash record for a sale, stamped with the current time. Returns false when no
        /// row is written or on error.
        /// </summary>
        public bool InsterQTXJ(int spqtxs_id, int ygh_id, double xjje)
        {
            try
            {
                using (OleDbCommand command = new OleDbCommand("INSERT INTO QTXJ_Table (spqtxs_id, CLTime,ygh_id,xjje) VALUES (?, ?,?,?)", con))
                {
                    command.Parameters.Add("@spqtxs_id", OleDbType.Integer, 4, "spqtxs_id").Value = spqtxs_id;
                    command.Parameters.Add("@CLTime", OleDbType.DBTimeStamp, 4, "CLTime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    command.Parameters.Add("@ygh_id", OleDbType.Integer, 4, "ygh_id").Value = ygh_id;
                    command.Parameters.Add("@xjje", OleDbType.Double, 8, "xjje").Value = xjje;
                    if (command.ExecuteNonQuery() == 0)
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return false;
            }

        }
        /// <summary>
        /// 预立金额登记
        /// </summary>
        /// <param name="spqtxs_id"></param>
        /// <param name="ygh_id"></param>
        /// <param name="ylje"></param>
        /// <returns></returns>
        public bool InsterQTYL(int spqtxs_id, int ygh_id, double ylje)
        {
            // Writes one QYYL_Table record for a sale, stamped with the current time. Returns
            // false when no row is written or on error.
            try
            {
                using (OleDbCommand command = new OleDbCommand("INSERT INTO QYYL_Table (spqtxs_id, CLTime,ygh_id,ylje) VALUES (?, ?,?,?)", con))
                {
                    command.Parameters.Add("@spqtxs_id", OleDbType.Integer, 4, "spqtxs_id").Value = spqtxs_id;
                    command.Parameters.Add("@CLTime", OleDbType.DBTimeStamp, 4, "CLTime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    command.Parameters.Add("@ygh_id", OleDbType.Integer, 4, "ygh_id").Value = ygh_id;
                    command.Parameters.Add("@ylje", OleDbType.Double, 8, "ylje").Value = ylje;
                    if (command.ExecuteNonQuery() == 0)
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示！");
                return false;
            }
        }
        /// <summary>
        ///检查加密狗1工作状态
        /// </summary>
        /// <returns></returns>
        private bool IsDog()
        {
            // Returns true only when FindPort returns 0, YRead returns 0, and the id reported by
            // GetID equals the fixed constant. Any other outcome, or an exception, returns false.
            try
            {
                SoftKey softkey = new SoftKey();
                string port = null;
                if (softkey.FindPort(0, ref port) != 0)
                    return false;
                byte buf = 0;
                int id = 0, k = 0;
                softkey.GetID(ref id, ref k, port);
                if (softkey.YRead(ref buf, 0, "DONGLE_KEY_HIGH", "DONGLE_KEY_LOW", port) == 0 && id == 364257253)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// 检查数据允许使用的范围
        /// </summary>
        /// <returns></returns>
        bool IsSYB()
        {
            // The count comes from filling every SPCK_Table row: 1000 rows give true, 1001 give
            // false, and an error gives false.
            using (DataTable dstmp = new DataTable())
            {
                bool b = false;
                try
                {
                    string strcoll = string.Format("select *  from SPCK_Table");
                    OleDbDataAdapter adp = new OleDbDataAdapter(strcoll, con);
                    adp.Fill(dstmp);
                    if (dstmp.Rows.Count>1000)//限制最多数据行数为1000行
                        b = false;
                    else
                        b = true;
                    return b;
                }
                catch (Exception )
                {
                    return false;
                }
            }
        }
        //检查上机时间
        private bool JCZB()
        {
            // Outside four windows the check always passes: 9:46 to 9:59, 10:51 to 10:59, 13:00 to
            // 13:14 and 15:00 to 15:19. Inside a window, a small SPCK_Table passes, and a larger
            // one passes only with IsDog. At 10:55 with 1500 stock rows and no key, Yshz returns 0
            // and AddSPQTXS writes no header. An exception returns false.
            try
            {
                DateTime dt = DateTime.Now;
                int hour = dt.Hour;
                int minult = DateTime.Now.Minute;
                if ((hour == 13 && minult < 15) || (hour == 9 && minult > 45)
                    || (hour == 10 && minult > 50) || (hour == 15 && minult < 20))
                {
                    if (IsSYB())
                        return true;
                    return IsDog();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }       

        #endregion
        //检查是否是散装商品
        public bool IsSZ(int row)
        {
            // Returns true when the line's product category name contains 散装, and false for a
            // missing or zero id, no category, or an error.
            try
            {
                // A row equal to Count passes this check, then the indexing below throws and the
                // catch returns false.
                if (dqls_table.Rows.Count < row)
                    return false;
                // A missing value is DBNull rather than null, so it passes this check,
                // Convert.ToInt32 throws, and the catch returns false.
                if (dqls_table.Rows[row]["SPZL_id"] == null)
                    return false;

                int id = Convert.ToInt32(dqls_table.Rows[row]["SPZL_id"]);
                if (id == 0)
                    return false;
                string dlmc2 = null;
                GetDL(id, null, ref dlmc2);
                if (dlmc2 != null && dlmc2.IndexOf("散装") != -1)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }  
    }
}
