/*
 * Runs the main back-office window: a left column of group buttons and a tile list, and a right
 * panel that hosts one screen per tile. SetYGH stores the logged-in user's values in sz, and
 * SuperForm_Load then builds every screen once on the shared database.con connection and passes
 * some of those values into their constructors. A group button rearranges the buttons and refills
 * listView with that group's tiles. Selecting a tile raises SelectedIndexChanged, which opens or
 * raises the matching screen, checks sz.qx for gated tiles and swaps tile images; MouseUp then
 * moves focus into that screen or rebuilds the tile list. Closing the window optionally backs up
 * the data files, closes the connection and exits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SuperDataLib;
using System.Threading;

namespace Super
{
    public partial class Super : Form
    {
        //登录员工信息
        private szy sz;
        //定义数据模块
        public DataBase database = new DataBase();

        //各功能模块窗体
        private SPRKForm sprkform;
        /// <summary>
        /// Each screen field here is built once in SuperForm_Load and reused for the life of the
        /// window: the first selection of its tile shows it inside panelright, and later selections
        /// only bring it forward.
        /// </summary>
        private RKCXForm rkcxform;
        private KCForm kcform;
        private SPDJForm spdjform;
        private SPZLForm spzlform;
        private PDForm pdform;
        private SPXSForm xsform;
        private XSBHForm xsbhform;
        private ZXCXForm zxcxform;
        private XSYGLForm xsyglfrom;
        private RLSHZForm rlsfrom;
        private SPHZForm sphzfrom;
        private YSSPHZForm yssphzfrom;
        private JHKCBBForm jhkcbbfrom;
        /// <summary>
        /// Unlike the other screens, this one is not built in Load; listView_MouseUp creates a new
        /// instance on every use and shows it modally.
        /// </summary>
        private TMForm tmfrom;
        private HYLLForm hyllfrom;
        private JFDHForm jfdhfrom;
        private USESetForm usesetfrom;
        private SYSForm sysform;
        private Thread th;

        public Super()
        {
            InitializeComponent();
        }

        //传值设置
        public void SetYGH(int ygh, string szymc, int szyid, int order, int qx)
        {
            // Must run before the form is shown, because SuperForm_Load reads sz.ygh and sz.order
            // when it constructs SPRKForm, JFDHForm and SYSForm. Values set after Load do not
            // reach those screens, although sz.qx is read again on every tile click.
            try
            {
                //将个窗体的员工号设为登录员工号
                this.sz.ygh = ygh;
                this.sz.szymc = szymc;
                this.sz.szyid = szyid;//获取收银员ID
                this.sz.order = order;              
                // qx is the value every gated tile compares against; only 2 opens the gated
                // screens, and any other number gets a message box instead.
                this.sz.qx = qx;
            }
            catch
            {
                // Any exception while storing is swallowed, leaving whichever fields were already
                // assigned and the rest unchanged.
                return;
            }
        }

        //窗体加载
        private void SuperForm_Load(object sender, EventArgs e)
        {
            try
            {
                //声明信号量对象
                bool createNew;
                System.Threading.Mutex mut = new System.Threading.Mutex(true, "仅一次", out createNew);

                //更新状态栏
                SJpanel.ForeColor = Color.FromArgb(255, 255, 255);
                // Shows today's date followed by the full weekday name, which DateTime formats
                // with "dddd" in the current culture.
                SJpanel.Text = DateTime.Now.ToString("yyyy年MM月dd日 ") + DateTime.Now.ToString("dddd");

                // Subscribed in code next to the designer's SelectedIndexChanged handler:
                // selection opens the screen, and this handler runs afterwards on mouse release to
                // focus it or rebuild the list.
                this.listView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_MouseUp);
                // Mono places an MDI child at a default position, each one further right and down,
                // unless its start position is manual: the screens open at the right panel's corner.
                this.panelright.ControlAdded += delegate(object o, ControlEventArgs ce) { ((Form)ce.Control).StartPosition = FormStartPosition.Manual; };

                //定义所有的模块变量并初始化


                sprkform = new SPRKForm(database.con); sprkform.ygh = sz.ygh;
                // Every screen receives the same database.con object, so all of them work through
                // the one connection that Closepanel_Click closes on exit.
                rkcxform = new RKCXForm(database.con);
                kcform = new KCForm(database.con);
                spdjform = new SPDJForm(database.con);
                spzlform = new SPZLForm(database.con);
                pdform = new PDForm(database.con);
                xsform = new SPXSForm(database.con); 
                xsbhform = new XSBHForm(database.con);
                zxcxform = new ZXCXForm(database.con);
                xsyglfrom = new XSYGLForm(database.con);
                rlsfrom = new RLSHZForm(database.con);
                sphzfrom = new SPHZForm(database.con);
                yssphzfrom = new YSSPHZForm(database.con);
                jhkcbbfrom = new JHKCBBForm(database.con);
                hyllfrom = new HYLLForm(database.con);
                // These two constructors receive sz.order and sz.ygh as they stand now, so SetYGH
                // has to have run before Load for them to carry the logged-in user.
                jfdhfrom = new JFDHForm(database.con, sz.order, sz.ygh);
                usesetfrom = new USESetForm(database.con);
                sysform = new SYSForm(database.con, sz.ygh);

                //自动画默认图表
                this.listView.Dock = DockStyle.None;
                // The list is undocked while the buttons move and set back to Fill afterwards, so
                // it takes whatever height lies between the top and bottom button stacks once they
                // are placed.
                this.SPGLbut.Dock = DockStyle.Top;
                this.listView.Clear();
                this.listView.Dock = DockStyle.Fill;

                //增加图片
                this.listView.Items.Add("SPRK", "", 0);
                // Items.Add(key, text, imageIndex) stores the key as the item's Name, which the
                // list handlers compare against; each tile starts on the even image of its pair,
                // and the next index is its highlighted version.
                this.listView.Items.Add("RKCX", "", 2);
                this.listView.Items.Add("KCCX", "", 4);
                this.listView.Items.Add("SPDJ", "", 6);
                this.listView.Items.Add("KCPD", "", 8);
                this.listView.Items.Add("SPZL", "", 10);
                this.listView.Items.Add("TMDY", "", 12);

                XSbut.Dock = DockStyle.Bottom;
                TJBBbut.Dock = DockStyle.Bottom;
                HYGLbut.Dock = DockStyle.Bottom;
                YGGLbut.Dock = DockStyle.Bottom;
                XTGLbut.Dock = DockStyle.Bottom;

                // Docking is worked out from the back of the z-order, so the last control sent to
                // the back sits nearest the edge. Here XTGLbut ends at the very bottom, with
                // YGGLbut, HYGLbut, TJBBbut and XSbut stacked above it in that order.
                this.XSbut.SendToBack();
                this.TJBBbut.SendToBack();
                this.HYGLbut.SendToBack();
                this.YGGLbut.SendToBack();
                this.XTGLbut.SendToBack();

                //设置窗体最大值与最小值=当前窗体的工作区
                MaximizedBounds = Screen.PrimaryScreen.WorkingArea; 

                // With no border, a maximized form would cover the whole screen; setting
                // MaximizedBounds to the primary screen's working area first keeps it clear of the
                // taskbar.
                WindowState = FormWindowState.Maximized;

            }
            catch
            { }
        }

        #region 商品管理相关操作
        /// <summary>
        /// Rebuilds the product group exactly as Load does: SPGLbut on top, seven product tiles
        /// filling the middle, and the other five group buttons docked at the bottom.
        /// </summary>
        private void SPGLbut_Click(object sender, EventArgs e)
        {
            try
            {
                this.listView.Dock = DockStyle.None;
                this.SPGLbut.Dock = DockStyle.Top;
                this.listView.Clear();
                this.listView.Dock = DockStyle.Fill;

                //增加图片
                this.listView.Items.Add("SPRK", "", 0);
                this.listView.Items.Add("RKCX", "", 2);
                this.listView.Items.Add("KCCX", "", 4);
                this.listView.Items.Add("SPDJ", "", 6);
                this.listView.Items.Add("KCPD", "", 8);
                this.listView.Items.Add("SPZL", "", 10);
                this.listView.Items.Add("TMDY", "", 12);

                XSbut.Dock = DockStyle.Bottom;
                TJBBbut.Dock = DockStyle.Bottom;
                HYGLbut.Dock = DockStyle.Bottom;
                YGGLbut.Dock = DockStyle.Bottom;
                XTGLbut.Dock = DockStyle.Bottom;

                this.XSbut.SendToBack();
                this.TJBBbut.SendToBack();
                this.HYGLbut.SendToBack();
                this.YGGLbut.SendToBack();
                this.XTGLbut.SendToBack();
            }
            catch
            { }
        }
        #endregion
        #region 系统管理相关操作
        /// <summary>
        /// Moves all six group buttons to the top, since this is the last group, and leaves a
        /// single settings tile below them.
        /// </summary>
        private void XTGLbut_Click(object sender, EventArgs e)
        {
            try
            {
                this.listView.Dock = DockStyle.None;
                this.SPGLbut.Dock = DockStyle.Top;
                this.XSbut.Dock = DockStyle.Top;
                this.TJBBbut.Dock = DockStyle.Top;
                this.HYGLbut.Dock = DockStyle.Top;
                this.YGGLbut.Dock = DockStyle.Top;
                this.XTGLbut.Dock = DockStyle.Top;

                // SPGLbut is sent to the back last, so it docks nearest the top edge, and the
                // order from the top reads SPGL, XS, TJBB, HYGL, YGGL, XTGL.
                this.XTGLbut.SendToBack();
                this.YGGLbut.SendToBack();
                this.HYGLbut.SendToBack();
                this.TJBBbut.SendToBack();
                this.XSbut.SendToBack();
                this.SPGLbut.SendToBack();

                this.listView.Clear();
                this.listView.Dock = DockStyle.Fill;


                // Only one tile exists in this group, so the selection handler addresses it as
                // Items[0].
                this.listView.Items.Add("SYSSET", "", 36);
            }
            catch
            { }
        }

        #endregion
        #region 会员管理相关操作
        /// <summary>
        /// Puts the buttons up to and including HYGLbut at the top, lists the member tiles under
        /// them, and docks the remaining two group buttons at the bottom.
        /// </summary>
        private void HYGLbut_Click(object sender, EventArgs e)
        {
            try
            {
                this.listView.Dock = DockStyle.None;
                this.SPGLbut.Dock = DockStyle.Top;
                this.XSbut.Dock = DockStyle.Top;
                this.TJBBbut.Dock = DockStyle.Top;
                this.HYGLbut.Dock = DockStyle.Top;



                this.HYGLbut.SendToBack();
                this.TJBBbut.SendToBack();
                this.XSbut.SendToBack();
                this.SPGLbut.SendToBack();

                this.listView.Clear();
                this.listView.Dock = DockStyle.Fill;


                this.listView.Items.Add("HYLR", "", 24);
                this.listView.Items.Add("HYLL", "", 26);
                this.listView.Items.Add("JFDH", "", 28);

                // XTGLbut is sent to the back after YGGLbut, so it is the bottom-most button and
                // YGGLbut sits directly above it.
                this.YGGLbut.Dock = DockStyle.Bottom;
                this.YGGLbut.SendToBack();
                this.XTGLbut.Dock = DockStyle.Bottom;
                this.XTGLbut.SendToBack();
            }
            catch
            { }
        }
        #endregion
        #region 用户管理相关操作
        /// <summary>
        /// Puts five buttons at the top ending with YGGLbut; XTGLbut alone stays at the bottom
        /// under the single user tile.
        /// </summary>
        private void YGGLbut_Click(object sender, EventArgs e)
        {
            try
            {
                this.listView.Dock = DockStyle.None;
                this.SPGLbut.Dock = DockStyle.Top;
                this.XSbut.Dock = DockStyle.Top;
                this.TJBBbut.Dock = DockStyle.Top;
                this.HYGLbut.Dock = DockStyle.Top;
                this.YGGLbut.Dock = DockStyle.Top;

                this.YGGLbut.SendToBack();
                this.HYGLbut.SendToBack();
                this.TJBBbut.SendToBack();
                this.XSbut.SendToBack();
                this.SPGLbut.SendToBack();

                this.listView.Clear();
                this.listView.Dock = DockStyle.Fill;



                // Image 30 is the normal picture for this tile, and the selection handler switches
                // it to 31 when the tile is chosen.
                this.listView.Items.Add("YHGL", "", 30);
                this.XTGLbut.Dock = DockStyle.Bottom;
                this.XTGLbut.SendToBack();


            }
            catch
            { }
        }
        #endregion
        #region 汇总报表相关操作
        /// <summary>
        /// Puts SPGL, XS and TJBB at the top, lists the four report tiles, and docks HYGL, YGGL and
        /// XTGL at the bottom with XTGL lowest.
        /// </summary>
        private void TJBBbut_Click(object sender, EventArgs e)
        {
            try
            {
                this.listView.Dock = DockStyle.None;
                this.SPGLbut.Dock = DockStyle.Top;
                this.XSbut.Dock = DockStyle.Top;
                this.TJBBbut.Dock = DockStyle.Top;

                this.TJBBbut.SendToBack();
                this.XSbut.SendToBack();
                this.SPGLbut.SendToBack();

                this.listView.Clear();
                this.listView.Dock = DockStyle.Fill;


                this.listView.Items.Add("RLS", "", 16);
                this.listView.Items.Add("RSP", "", 18);
                this.listView.Items.Add("YSP", "", 20);
                this.listView.Items.Add("YJH", "", 22);
                this.HYGLbut.Dock = DockStyle.Bottom;
                this.HYGLbut.SendToBack();
                this.YGGLbut.Dock = DockStyle.Bottom;
                this.YGGLbut.SendToBack();
                this.XTGLbut.Dock = DockStyle.Bottom;
                this.XTGLbut.SendToBack();
            }
            catch
            { }
        }
        #endregion
        #region 销售管理相关操作
        /// <summary>
        /// Puts SPGL and XS at the top, lists the four sales tiles, and docks the other four group
        /// buttons at the bottom, from TJBB down to XTGL.
        /// </summary>
        private void XSbut_Click(object sender, EventArgs e)
        {
            try
            {
                this.listView.Dock = DockStyle.None;
                this.SPGLbut.Dock = DockStyle.Top;
                this.XSbut.Dock = DockStyle.Top;

                this.XSbut.SendToBack();
                this.SPGLbut.SendToBack();

                this.listView.Clear();
                this.listView.Dock = DockStyle.Fill;


                this.listView.Items.Add("XSCX", "", 14);
                this.listView.Items.Add("XSBH", "", 32);
                this.listView.Items.Add("ZXCX", "", 34);
                this.listView.Items.Add("XSY", "", 38);

                this.TJBBbut.Dock = DockStyle.Bottom;
                this.TJBBbut.SendToBack();
                this.HYGLbut.Dock = DockStyle.Bottom;
                this.HYGLbut.SendToBack();
                this.YGGLbut.Dock = DockStyle.Bottom;
                this.YGGLbut.SendToBack();
                this.XTGLbut.Dock = DockStyle.Bottom;
                this.XTGLbut.SendToBack();
            }
            catch
            { }
        }

        #endregion
        #region 销售查询相关操作
        /// <summary>
        /// Dispatches on the selected tile's Name. For each screen tile it shows the screen inside
        /// panelright the first time, or brings it forward afterwards, then sets every tile's image
        /// so only the chosen one shows its alternate picture.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selection also changes when the list is cleared or the selection is removed;
                // with nothing selected there is nothing to open.
                if (listView.SelectedItems.Count != 0)
                {
                    string name = listView.SelectedItems[0].Name;
                    if (name == "SPRK")
                    {
                        if (!sprkform.Visible)
                        {
                            sprkform.MdiParent = this;
                            panelright.Controls.Add(sprkform);
                            sprkform.Show();
                        }
                        else
                        {
                            sprkform.BringToFront();
                        }
                        // Items are addressed by position, so these assignments rely on the order
                        // SPGLbut_Click or Load added the tiles. Example: choosing SPRK sets item
                        // 0 to 1 and resets items 1 to 6 to 2, 4, 6, 8, 10 and 12.
                        this.listView.Items[0].ImageIndex = 1;
                        this.listView.Items[1].ImageIndex = 2;
                        this.listView.Items[2].ImageIndex = 4;
                        this.listView.Items[3].ImageIndex = 6;
                        this.listView.Items[4].ImageIndex = 8;
                        this.listView.Items[5].ImageIndex = 10;
                        this.listView.Items[6].ImageIndex = 12;
                    }
                    if (name == "RKCX")
                    {
                        //权限控制
                        if (sz.qx == 2)
                        {
                            // Reached only when sz.qx is 2; every other value skips the screen and
                            // shows the access message, though the tile images still change below.
                            if (!rkcxform.Visible)
                            {
                                rkcxform.MdiParent = this;
                                panelright.Controls.Add(rkcxform);
                                rkcxform.Show();
                            }
                            else
                            {
                                rkcxform.BringToFront();
                                // A screen that is already showing is told to reload through
                                // refubish, so returning to it brings in fresh data.
                                rkcxform.refubish();
                            }
                        }
                        else
                        {
                            MessageBox.Show("您的权限不能访问此项", "提示");
                        }
                        this.listView.Items[0].ImageIndex = 0;
                        this.listView.Items[1].ImageIndex = 3;
                        this.listView.Items[2].ImageIndex = 4;
                        this.listView.Items[3].ImageIndex = 6;
                        this.listView.Items[4].ImageIndex = 8;
                        this.listView.Items[5].ImageIndex = 10;
                        this.listView.Items[6].ImageIndex = 12;
                    }
                    if (name == "KCCX")
                    {
                        //权限控制
                        if (sz.qx == 2)
                        {
                            if (!kcform.Visible)
                            {
                                kcform.MdiParent = this;
                                panelright.Controls.Add(kcform);
                                kcform.Show();
                            }
                            else
                            {
                                kcform.BringToFront();
                                kcform.refubish();
                            }
                        }
                        else
                        {
                            MessageBox.Show("您的权限不能访问此项", "提示");
                        }
                        this.listView.Items[0].ImageIndex = 0;
                        this.listView.Items[1].ImageIndex = 2;
                        this.listView.Items[2].ImageIndex = 5;
                        this.listView.Items[3].ImageIndex = 6;
                        this.listView.Items[4].ImageIndex = 8;
                        this.listView.Items[5].ImageIndex = 10;
                        this.listView.Items[6].ImageIndex = 12;
                    }
                    if (name == "SPDJ")
                    {
                        //权限控制
                        if (sz.qx == 2)
                        {
                            if (!spdjform.Visible)
                            {
                                spdjform.MdiParent = this;
                                panelright.Controls.Add(spdjform);
                                spdjform.Show();
                            }
                            else
                            {
                                spdjform.BringToFront();
                                spdjform.refubish();
                            }
                        }
                        else
                        {
                            MessageBox.Show("您的权限不能访问此项", "提示");
                        }
                        this.listView.Items[0].ImageIndex = 0;
                        this.listView.Items[1].ImageIndex = 2;
                        this.listView.Items[2].ImageIndex = 4;
                        this.listView.Items[3].ImageIndex = 7;
                        this.listView.Items[4].ImageIndex = 8;
                        this.listView.Items[5].ImageIndex = 10;
                        this.listView.Items[6].ImageIndex = 12;
                    }
                    if (name == "KCPD")
                    {
                        // Stock count has no qx check here, so every logged-in user can open it.
                        if (!pdform.Visible)
                        {
                            pdform.MdiParent = this;
                            panelright.Controls.Add(pdform);
                            pdform.Show();
                        }
                        else
                        {
                            pdform.BringToFront();
                        }
                        this.listView.Items[0].ImageIndex = 0;
                        this.listView.Items[1].ImageIndex = 2;
                        this.listView.Items[2].ImageIndex = 4;
                        this.listView.Items[3].ImageIndex = 6;
                        this.listView.Items[4].ImageIndex = 9;
                        this.listView.Items[5].ImageIndex = 10;
                        this.listView.Items[6].ImageIndex = 12;
                    }
                    if (name == "SPZL")
                    {
                        //权限控制
                        if (sz.qx == 2)
                        {
                            if (!spzlform.Visible)
                            {
                                spzlform.MdiParent = this;
                                panelright.Controls.Add(spzlform);
                                spzlform.Show();
                            }
                            else
                            {
                                spzlform.BringToFront();
                                spzlform.refubish();
                            }
                        }
                        else
                        {
                            MessageBox.Show("您的权限不能访问此项", "提示");
                        }
                        this.listView.Items[0].ImageIndex = 0;
                        this.listView.Items[1].ImageIndex = 2;
                        this.listView.Items[2].ImageIndex = 4;
                        this.listView.Items[3].ImageIndex = 6;
                        this.listView.Items[4].ImageIndex = 8;
                        this.listView.Items[5].ImageIndex = 11;
                        this.listView.Items[6].ImageIndex = 12;
                    }
                    // Only resets the images here; the label dialog itself is opened modally by
                    // listView_MouseUp.
                    if (name == "TMDY")
                    {
                        this.listView.Items[0].ImageIndex = 0;
                        this.listView.Items[1].ImageIndex = 2;
                        this.listView.Items[2].ImageIndex = 4;
                        this.listView.Items[3].ImageIndex = 6;
                        this.listView.Items[4].ImageIndex = 8;
                        this.listView.Items[5].ImageIndex = 10;
                        this.listView.Items[6].ImageIndex = 12;
                    }
                    if (name == "XSCX")
                    {
                        if (!xsform.Visible)
                        {
                            xsform.MdiParent = this;
                            panelright.Controls.Add(xsform);
                            xsform.Show();
                        }
                        else
                        {
                            xsform.BringToFront();
                            xsform.refubish();
                        }
                        // The sales tiles use pairs that are not always even and odd in the same
                        // direction: for example, 32 is the normal picture for XSBH and 33 its
                        // highlight, while XSCX uses 14 normally and 15 when chosen.
                        this.listView.Items[0].ImageIndex = 15;
                        this.listView.Items[1].ImageIndex = 32;
                        this.listView.Items[2].ImageIndex = 34;
                        this.listView.Items[3].ImageIndex = 38;
                    }
                    if (name == "XSBH")
                    {
                        if (!xsbhform.Visible)
                        {
                            xsbhform.MdiParent = this;
                            panelright.Controls.Add(xsbhform);
                            xsbhform.Show();
                        }
                        else
                        {
                            xsbhform.BringToFront();
                            xsbhform.refubish();
                        }

                        this.listView.Items[0].ImageIndex = 14;
                        this.listView.Items[1].ImageIndex = 33;
                        this.listView.Items[2].ImageIndex = 34;
                        this.listView.Items[3].ImageIndex = 38;
                    }
                    if (name == "ZXCX")
                    {
                        if (!zxcxform.Visible)
                        {
                            zxcxform.MdiParent = this;
                            panelright.Controls.Add(zxcxform);
                            zxcxform.Show();
                        }
                        else
                        {
                            zxcxform.BringToFront();
                            zxcxform.refubish();
                        }
                        this.listView.Items[0].ImageIndex = 14;
                        this.listView.Items[1].ImageIndex = 32;
                        this.listView.Items[2].ImageIndex = 35;
                        this.listView.Items[3].ImageIndex = 38;
                    }
                    if (name == "XSY")
                    {
                        if (!xsyglfrom.Visible)
                        {
                            xsyglfrom.MdiParent = this;
                            panelright.Controls.Add(xsyglfrom);
                            xsyglfrom.Show();
                        }
                        else
                        {
                            xsyglfrom.BringToFront();
                        }
                        this.listView.Items[0].ImageIndex = 14;
                        this.listView.Items[1].ImageIndex = 32;
                        this.listView.Items[2].ImageIndex = 34;
                        this.listView.Items[3].ImageIndex = 39;
                    }
                    if (name == "RLS")
                    {
                        //权限控制
                        if (sz.qx == 2)
                        {
                            if (!rlsfrom.Visible)
                            {
                                rlsfrom.MdiParent = this;
                                panelright.Controls.Add(rlsfrom);
                                rlsfrom.Show();
                            }
                            else
                            {
                                rlsfrom.BringToFront();
                            }
                        }
                        else
                        {
                            MessageBox.Show("您的权限不能访问此项", "提示");
                        }
                        // Report highlights follow the same scheme: choosing RLS sets item 0 to
                        // 17, and items 1 to 3 keep their normal images 18, 20 and 22.
                        this.listView.Items[0].ImageIndex = 17;
                        this.listView.Items[1].ImageIndex = 18;
                        this.listView.Items[2].ImageIndex = 20;
                        this.listView.Items[3].ImageIndex = 22;
                    }
                    if (name == "RSP")
                    {
                        //权限控制
                        if (sz.qx == 2)
                        {
                            if (!sphzfrom.Visible)
                            {
                                sphzfrom.MdiParent = this;
                                panelright.Controls.Add(sphzfrom);
                                sphzfrom.Show();
                            }
                            else
                            {
                                sphzfrom.BringToFront();
                            }
                        }
                        else
                        {
                            MessageBox.Show("您的权限不能访问此项", "提示");
                        }
                        this.listView.Items[0].ImageIndex = 16;
                        this.listView.Items[1].ImageIndex = 19;
                        this.listView.Items[2].ImageIndex = 20;
                        this.listView.Items[3].ImageIndex = 22;
                    }
                    if (name == "YSP")
                    {
                        //权限控制
                        if (sz.qx == 2)
                        {
                            if (!yssphzfrom.Visible)
                            {
                                yssphzfrom.MdiParent = this;
                                panelright.Controls.Add(yssphzfrom);
                                yssphzfrom.Show();
                            }
                            else
                            {
                                yssphzfrom.BringToFront();
                            }
                        }
                        else
                        {
                            MessageBox.Show("您的权限不能访问此项", "提示");
                        }
                        this.listView.Items[0].ImageIndex = 16;
                        this.listView.Items[1].ImageIndex = 18;
                        this.listView.Items[2].ImageIndex = 21;
                        this.listView.Items[3].ImageIndex = 22;
                    }
                    if (name == "YJH")
                    {
                        //权限控制
                        if (sz.qx == 2)
                        {
                            if (!jhkcbbfrom.Visible)
                            {
                                jhkcbbfrom.MdiParent = this;
                                panelright.Controls.Add(jhkcbbfrom);
                                jhkcbbfrom.Show();
                            }
                            else
                            {
                                jhkcbbfrom.BringToFront();
                            }
                        }
                        else
                        {
                            MessageBox.Show("您的权限不能访问此项", "提示");
                        }
                        this.listView.Items[0].ImageIndex = 16;
                        this.listView.Items[1].ImageIndex = 18;
                        this.listView.Items[2].ImageIndex = 20;
                        this.listView.Items[3].ImageIndex = 23;
                    }
                    // Only the images change here; the member-entry dialog is created and shown by
                    // listView_MouseUp.
                    if (name == "HYLR")
                    {
                        this.listView.Items[0].ImageIndex = 25;
                        this.listView.Items[1].ImageIndex = 26;
                        this.listView.Items[2].ImageIndex = 28;
                    }
                    if (name == "HYLL")
                    {
                        if (!hyllfrom.Visible)
                        {
                            hyllfrom.MdiParent = this;
                            panelright.Controls.Add(hyllfrom);
                            hyllfrom.Show();
                        }
                        else
                        {
                            hyllfrom.BringToFront();
                        }
                        this.listView.Items[0].ImageIndex = 24;
                        this.listView.Items[1].ImageIndex = 27;
                        this.listView.Items[2].ImageIndex = 28;
                    }
                    if (name == "JFDH")
                    {
                        if (!jfdhfrom.Visible)
                        {
                            jfdhfrom.MdiParent = this;
                            panelright.Controls.Add(jfdhfrom);
                            jfdhfrom.Show();
                        }
                        else
                        {
                            jfdhfrom.BringToFront();
                        }
                        this.listView.Items[0].ImageIndex = 24;
                        this.listView.Items[1].ImageIndex = 26;
                        this.listView.Items[2].ImageIndex = 29;
                    }
                    if (name == "YHGL")
                    {
                        //权限控制
                        if (sz.qx == 2)
                        {
                            if (!usesetfrom.Visible)
                            {
                                usesetfrom.MdiParent = this;
                                panelright.Controls.Add(usesetfrom);
                                usesetfrom.Show();
                            }
                            else
                            {
                                usesetfrom.BringToFront();
                            }
                        }
                        else
                        {
                            MessageBox.Show("您的权限不能访问此项", "提示");
                        }
                        // The user group has a single tile, so only Items[0] needs its image
                        // switched to the highlighted 31.
                        this.listView.Items[0].ImageIndex = 31;
                    }
                    if (name == "SYSSET")
                    {
                        //权限控制
                        if (sz.qx == 2)
                        {
                            if (!sysform.Visible)
                            {
                                sysform.MdiParent = this;
                                panelright.Controls.Add(sysform);
                                sysform.Show();
                            }
                            else
                            {
                                sysform.BringToFront();
                            }
                        }
                        else
                        {
                            MessageBox.Show("您的权限不能访问此项", "提示");
                        }
                        this.listView.Items[0].ImageIndex = 37;
                    }
                }
            }
            catch
            { }
        }

        //当ListView列表单击时，发生切换
        private void listView_MouseUp(object sender, MouseEventArgs e)
        {
            // Runs after a click in the list. For permitted screen tiles it moves keyboard focus
            // into the opened screen. For a gated tile and a user whose qx is not 2, it rebuilds
            // the group's tile list, which clears the selection and the highlight so the same tile
            // can raise SelectedIndexChanged again.
            try
            {
                string name = null;
                if (listView.SelectedItems.Count > 0)
                {
                    name = listView.SelectedItems[0].Name;
                }
                else
                {
                    return;
                }

                if (name == "SPRK")
                {
                    // An empty barcode box means a new entry is starting, so focus goes there;
                    // otherwise it moves on to the SPJJBox field.
                    if (sprkform.SPTMBox.Text.Length == 0)
                    {
                        sprkform.SPTMBox.Select(); sprkform.SPTMBox.Focus();
                    }
                    else
                    {
                        sprkform.SPJJBox.Select(); sprkform.SPJJBox.Focus();
                    }
                }
                if (name == "RKCX")
                {
                    //权限控制
                    if (sz.qx == 2)
                    {
                        rkcxform.dateTimePicker1.Select(); rkcxform.dateTimePicker1.Focus();
                    }
                    else
                    {
                        // Same tiles and starting images as SPGLbut_Click, without moving any
                        // buttons, because the product group is already laid out.
                        this.listView.Clear();
                        this.listView.Dock = DockStyle.Fill;

                        //增加图片
                        this.listView.Items.Add("SPRK", "", 0);
                        this.listView.Items.Add("RKCX", "", 2);
                        this.listView.Items.Add("KCCX", "", 4);
                        this.listView.Items.Add("SPDJ", "", 6);
                        this.listView.Items.Add("KCPD", "", 8);
                        this.listView.Items.Add("SPZL", "", 10);
                        this.listView.Items.Add("TMDY", "", 12);
                        // Gives focus back to the list so the keyboard stays on the menu after the
                        // rebuild.
                        this.listView.Select();
                    }
                }
                if (name == "KCCX")
                {
                    //权限控制
                    if (sz.qx == 2)
                    {
                        kcform.ZJCZBox.Select(); kcform.ZJCZBox.Focus();
                    }
                    else
                    {
                        this.listView.Clear();
                        this.listView.Dock = DockStyle.Fill;

                        //增加图片
                        this.listView.Items.Add("SPRK", "", 0);
                        this.listView.Items.Add("RKCX", "", 2);
                        this.listView.Items.Add("KCCX", "", 4);
                        this.listView.Items.Add("SPDJ", "", 6);
                        this.listView.Items.Add("KCPD", "", 8);
                        this.listView.Items.Add("SPZL", "", 10);
                        this.listView.Items.Add("TMDY", "", 12);
                        this.listView.Select();
                    }
                }
                if (name == "SPDJ")
                {
                    //权限控制
                    if (sz.qx == 2)
                    {
                        spdjform.SPCZBox.Select(); spdjform.SPCZBox.Focus();
                    }
                    else
                    {
                        this.listView.Clear();
                        this.listView.Dock = DockStyle.Fill;

                        //增加图片
                        this.listView.Items.Add("SPRK", "", 0);
                        this.listView.Items.Add("RKCX", "", 2);
                        this.listView.Items.Add("KCCX", "", 4);
                        this.listView.Items.Add("SPDJ", "", 6);
                        this.listView.Items.Add("KCPD", "", 8);
                        this.listView.Items.Add("SPZL", "", 10);
                        this.listView.Items.Add("TMDY", "", 12);
                        this.listView.Select();
                    }
                }
                if (name == "KCPD")
                {
                    // Like the other product tiles, stock count has no qx check in this handler.
                    pdform.textBox1.Select(); pdform.textBox1.Focus();
                }
                if (name == "SPZL")
                {
                    //权限控制
                    if (sz.qx == 2)
                    {
                        spzlform.SPTMBox.Select(); spzlform.SPTMBox.Focus();
                    }
                    else
                    {
                        this.listView.Clear();
                        this.listView.Dock = DockStyle.Fill;

                        //增加图片
                        this.listView.Items.Add("SPRK", "", 0);
                        this.listView.Items.Add("RKCX", "", 2);
                        this.listView.Items.Add("KCCX", "", 4);
                        this.listView.Items.Add("SPDJ", "", 6);
                        this.listView.Items.Add("KCPD", "", 8);
                        this.listView.Items.Add("SPZL", "", 10);
                        this.listView.Items.Add("TMDY", "", 12);
                        this.listView.Select();
                    }
                }
                if (name == "TMDY")
                {
                    this.listView.Items[0].ImageIndex = 0;
                    this.listView.Items[1].ImageIndex = 2;
                    this.listView.Items[2].ImageIndex = 4;
                    this.listView.Items[3].ImageIndex = 6;
                    this.listView.Items[4].ImageIndex = 8;
                    this.listView.Items[5].ImageIndex = 10;
                    this.listView.Items[6].ImageIndex = 13;

                    // A fresh TMForm on the shared connection is shown modally, and ShowDialog
                    // blocks until it closes; the list is rebuilt afterwards so every product tile
                    // returns to its normal image with nothing selected.
                    tmfrom = new TMForm(this.database.con);
                    tmfrom.ShowDialog();
                    this.listView.Clear();
                    this.listView.Dock = DockStyle.Fill;

                    //增加图片
                    this.listView.Items.Add("SPRK", "", 0);
                    this.listView.Items.Add("RKCX", "", 2);
                    this.listView.Items.Add("KCCX", "", 4);
                    this.listView.Items.Add("SPDJ", "", 6);
                    this.listView.Items.Add("KCPD", "", 8);
                    this.listView.Items.Add("SPZL", "", 10);
                    this.listView.Items.Add("TMDY", "", 12);
                }
                if (name == "XSCX")
                {
                    xsform.CXbut.Select(); xsform.CXbut.Focus();
                }
                if (name == "XSBH")
                {
                    xsbhform.Select(); xsbhform.Focus();
                }
                if (name == "ZXCX")
                {
                    zxcxform.Select(); zxcxform.Focus();
                }
                if (name == "XSY")
                {
                    xsyglfrom.Select(); xsyglfrom.Focus();
                }
                if (name == "RLS")
                {
                    //权限控制
                    if (sz.qx == 2)
                    {
                        rlsfrom.HZbut.Select();
                    }
                    else
                    {
                        // The report group is rebuilt with the same four tiles and starting images
                        // that TJBBbut_Click uses.
                        this.listView.Clear();
                        this.listView.Dock = DockStyle.Fill;

                        this.listView.Items.Add("RLS", "", 16);
                        this.listView.Items.Add("RSP", "", 18);
                        this.listView.Items.Add("YSP", "", 20);
                        this.listView.Items.Add("YJH", "", 22);
                    }
                }
                if (name == "RSP")
                {
                    //权限控制
                    if (sz.qx == 2)
                    {
                        sphzfrom.HZbut.Select();
                    }
                    else
                    {
                        this.listView.Clear();
                        this.listView.Dock = DockStyle.Fill;

                        this.listView.Items.Add("RLS", "", 16);
                        this.listView.Items.Add("RSP", "", 18);
                        this.listView.Items.Add("YSP", "", 20);
                        this.listView.Items.Add("YJH", "", 22);
                    }
                }
                if (name == "YSP")
                {
                    //权限控制
                    if (sz.qx == 2)
                    {
                        yssphzfrom.Select();
                    }
                    else
                    {
                        this.listView.Clear();
                        this.listView.Dock = DockStyle.Fill;
                        this.listView.Items.Add("RLS", "", 16);
                        this.listView.Items.Add("RSP", "", 18);
                        this.listView.Items.Add("YSP", "", 20);
                        this.listView.Items.Add("YJH", "", 22);
                    }
                }
                if (name == "YJH")
                {
                    //权限控制
                    if (sz.qx == 2)
                    {
                        jhkcbbfrom.Select();
                    }
                    else
                    {
                        this.listView.Clear();
                        this.listView.Dock = DockStyle.Fill;
                        this.listView.Items.Add("RLS", "", 16);
                        this.listView.Items.Add("RSP", "", 18);
                        this.listView.Items.Add("YSP", "", 20);
                        this.listView.Items.Add("YJH", "", 22);
                    }
                }
                if (name == "HYLR")
                {
                    this.listView.Items[0].ImageIndex = 25;
                    this.listView.Items[1].ImageIndex = 26;
                    this.listView.Items[2].ImageIndex = 28;
                    // A fresh entry dialog is built each time. Its updataprant event is wired to
                    // UpdataHY on the member browse form created in Load, so raising that event
                    // from the dialog calls the browse form's method.
                    HYLRForm hyform = new HYLRForm(this.database.con);
                    hyform.updataprant += new UpdateDataPrantForm(hyllfrom.UpdataHY);
                    hyform.ShowDialog();
                    this.listView.Clear();
                    this.listView.Dock = DockStyle.Fill;

                    //增加图片
                    this.listView.Items.Add("HYLR", "", 24);
                    this.listView.Items.Add("HYLL", "", 26);
                    this.listView.Items.Add("JFDH", "", 28);
                }
                if (name == "HYLL")
                {
                    hyllfrom.Select();
                }
                if (name == "JFDH")
                {
                    // Focus goes to the HYKHBox field on the points-exchange screen.
                    jfdhfrom.HYKHBox.Select();
                }
                if (name == "YHGL")
                {
                    //权限控制
                    if (sz.qx == 2)
                    {
                        usesetfrom.Select();
                    }
                    else
                    {
                        this.listView.Clear();
                        this.listView.Dock = DockStyle.Fill;
                        // Rebuilding the single-tile group clears its selection and returns it to
                        // image 30.
                        this.listView.Items.Add("YHGL", "", 30);
                    }
                }
                if (name == "SYSSET")
                {
                    //权限控制
                    if (sz.qx == 2)
                    {
                        sysform.Select();
                    }
                    else
                    {
                        this.listView.Clear();
                        this.listView.Dock = DockStyle.Fill;
                        this.listView.Items.Add("SYSSET", "", 36);
                    }
                }
            }
            catch
            { }
        }
        #endregion

        private void MinPlane_Click(object sender, EventArgs e)
        {
            // The form has no border and no caption buttons, so this panel stands in for the
            // system minimize button.
            WindowState = FormWindowState.Minimized;
        }

        private void Closepanel_Click(object sender, EventArgs e)
        {
   
         
             // Runs the backup before the connection is closed, then ends the whole application
             // rather than just this form.
             save();
            

            database.CloseCon();
            Application.Exit();
        }
        private void save()
        {
            // Copies the database file and Set.xml from the startup folder to a configured backup
            // location. Every failure, from reading settings to copying files, ends the method
            // silently without affecting shutdown.
            try {
                string paths = null;
                string sfile = "";
                string dfile = "";
                string nfile = "";
                SetTable st = new SetTable();
                //判断是否允许进行备份
                int flag = 0;
                // The KJBF value read through SetTable switches the backup; flag starts at 0, so
                // if the call leaves it unchanged no copy is made.
                st.GetHardValue("KJBF", ref flag);
                if (flag == 0) { return; }
                //取出备份的路径
                st.GetHardString("PFPath", ref paths);
                // Both source files are expected beside the executable under fixed names.
                sfile = Application.StartupPath + "\\PosDB.mdb";
                nfile = Application.StartupPath + "\\Set.xml";
                // PFPath is the full destination path for the database copy, and Set.xml goes into
                // the same folder. For example, "D:\bak\PosDB.mdb" gives "D:\bak\Set.xml". If the
                // path has no backslash, LastIndexOf returns -1, the substring is empty, and dfile
                // is just "Set.xml" relative to the current directory.
                dfile = paths.Substring(0, paths.LastIndexOf("\\") + 1) + "Set.xml";
                // Both copies pass true for overwrite, so an existing backup at either destination
                // is replaced.
                System.IO.File.Copy(sfile, paths, true);
                System.IO.File.Copy(nfile, dfile, true);
            } catch { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("www.vendor.example");
        }
    }
}
