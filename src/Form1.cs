/*
 * Polls the wireless interfaces every 500 ms and keeps up to 60 access points whose names start
 * with one of four prefixes or are empty. Each one is drawn as a coloured ellipse whose height
 * follows its signal strength, on a chart background that is built once. On each tick,
 * saomiaochuli fills the "now" arrays from the BSS list, shujuchuli merges them by BSSID into the
 * persistent "hua" row arrays, and one of three drawing methods is picked from the counters the
 * scan set. The row arrays, the counters and the per-row counters xiaochucount and bodong are
 * fields kept across ticks, so the order scan, merge, draw matters. Each drawing method first
 * copies the background to erase the last frame.
 */
using NativeWifi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class Form1 : Form
    {
        private Timer timer1;
        private PictureBox picture;
        /// <summary>
        /// Decodes only the first SSIDLength bytes as ASCII, so a hidden network with length 0
        /// yields the empty string, which the filter in saomiaochuli keeps.
        /// </summary>
        private static string GetStringForSSID(Wlan.Dot11Ssid ssid)
        {
            return Encoding.ASCII.GetString(ssid.SSID, 0, (int)ssid.SSIDLength);
        }

        /// <summary>
        /// Appends each byte as two uppercase hex digits with no separator, so bytes 0x0A, 0xFF
        /// give "0AFF". This string is the key that shujuchuli matches rows on.
        /// </summary>
        private static string ApMac(byte[] macAddr)
        {
            string macAddrString = "";
            for (int i = 0; i < macAddr.Length; i++)
            {
                macAddrString += macAddr[i].ToString("X2");
            }
            return macAddrString;
        }

        /// <summary>
        /// Variables below
        /// </summary>
        #region
        private WlanClient client = new WlanClient();
        //定义画笔
        private Pen redPen = new Pen(Color.Red, 1);
        private Pen whitePen = new Pen(Color.White, 1);
        private Pen bluePen = new Pen(Color.Blue, 1);
        private Pen greenPen = new Pen(Color.Green, 1);
        private Pen purplePen = new Pen(Color.Purple, 1);
        private Pen pinkPen = new Pen(Color.Pink, 1);
        private Pen yellowPen = new Pen(Color.Yellow, 1);
        private Pen coralPen = new Pen(Color.Coral, 1);
        private Pen orangePen = new Pen(Color.Orange, 1);

        //定义画刷
        private Brush redbrush = Brushes.Red;
        private Brush whitebrush = Brushes.White;
        private Brush bluebrush = Brushes.Blue;
        private Brush greenbrush = Brushes.Green;
        private Brush purplebrush = Brushes.Purple;
        private Brush pinkbrush = Brushes.Pink;
        private Brush yellowbrush = Brushes.Yellow;
        private Brush coralbrush = Brushes.Coral;
        private Brush orangebrush = Brushes.Orange;
        private Brush olivebrush = Brushes.Olive;

        //连续的信号数组
        private int[] inthuafou = new int[60];
        /// <summary>
        /// The "hua" arrays (with inthuafou) are the 60 chart rows kept across ticks, and the "now"
        /// arrays hold the latest filtered scan in their first wifigeshu slots. Arrays of the same
        /// group are index-aligned: slot i of each describes one network.
        /// </summary>
        private string[] stringhuassid = new string[60];
        private string[] stringnowssid = new string[60];
        private string[] stringnowbssid = new string[60];
        private string[] stringhuabssid = new string[60];
        private int[] inthuarssi = new int[60];
        private int[] intnowrssi = new int[60];
        /// <summary>
        /// Per row, the number of merges in a row in which its BSSID matched no scanned entry.
        /// Reaching 7 clears the row.
        /// </summary>
        private int[] xiaochucount = new int[60];
        private int[] xingcount = new int[60];
        private Font font = new Font("宋体", 15);
        private Font fontbiao = new Font("宋体", 25);
        //定义画正常wifi的画笔画刷的集合
        private List<Pen> penlist = new List<Pen>();
        /// <summary>
        /// Both lists are indexed by row % 10, so an ellipse and its label share a colour only
        /// while the two lists keep the same length and order.
        /// </summary>
        private List<Brush> brushlist = new List<Brush>();
        private int diyici = 0;//第几次收集数据
        private int wifigeshu = 0;//搜索到的wifi个数 包括隐藏wifi与不隐藏wifi
        private int allwifigeshu = 0;//实际搜索到的wifi个数
        private WlanClient.WlanInterface saomiao = null;
        /// <summary>
        /// Per row, the number of readings in a row that differ from the stored RSSI by more than
        /// 20 dBm.
        /// </summary>
        private int[] bodong = new int[60];
        /// <summary>
        /// Painted once in the constructor and copied first by every drawing method, which erases
        /// the previous frame.
        /// </summary>
        private Image imgbackground = new Bitmap(852, 630);//准备背景图片
        private IContainer components = null;
        #endregion
        /// <summary>
        /// Init
        /// </summary>
        #region
        public Form1()
        {
            InitializeComponent();
            //为画正常wifi的画笔画刷的集合装画笔 画刷
            penlist.Add(redPen);
            penlist.Add(orangePen);
            penlist.Add(bluePen);
            penlist.Add(yellowPen);
            penlist.Add(pinkPen);
            penlist.Add(purplePen);
            penlist.Add(greenPen);
            penlist.Add(whitePen);
            penlist.Add(coralPen);
            penlist.Add(orangePen);
            brushlist.Add(redbrush);
            brushlist.Add(orangebrush);
            brushlist.Add(bluebrush);
            brushlist.Add(yellowbrush);
            brushlist.Add(pinkbrush);
            brushlist.Add(purplebrush);
            brushlist.Add(greenbrush);
            brushlist.Add(whitebrush);
            brushlist.Add(coralbrush);
            brushlist.Add(orangebrush);
            Brush brush = Brushes.White;
            // Labels sit 60 px apart, one per 10 dBm, next to the top border and the dotted lines
            // at y 92 to 572. huitu uses the same 6 px per dBm, so an ellipse for -10 dBm tops out
            // at 630 - 90*6 = 90.
            PointF jp0 = new PointF(65, 30);
            PointF jp1 = new PointF(65, 90);
            PointF jp2 = new PointF(65, 150);
            PointF jp3 = new PointF(65, 210);
            PointF jp4 = new PointF(65, 270);
            PointF jp5 = new PointF(65, 330);
            PointF jp6 = new PointF(65, 390);
            PointF jp7 = new PointF(65, 450);
            PointF jp8 = new PointF(65, 510);
            PointF jp9 = new PointF(65, 570);
            PointF ji0 = new PointF(842, 75);
            PointF ji1 = new PointF(842, 95);
            PointF ji2 = new PointF(10, 220);
            #region
            //为imgbackground绘制背景
            Pen dotPen = new Pen(Color.White, 1);
            Pen hongxian = new Pen(Color.White, 3);
            dotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            Graphics g = Graphics.FromImage(imgbackground);
            g.Clear(Color.Black);
            g.DrawRectangle(whitePen, 100, 32, 700, 600);
            g.DrawLine(dotPen, 100, 92, 800, 92);
            g.DrawLine(dotPen, 100, 152, 800, 152);
            g.DrawLine(dotPen, 100, 212, 800, 212);
            g.DrawLine(dotPen, 100, 272, 800, 272);
            g.DrawLine(dotPen, 100, 332, 800, 332);
            g.DrawLine(dotPen, 100, 392, 800, 392);
            g.DrawLine(dotPen, 100, 452, 800, 452);
            g.DrawLine(dotPen, 100, 512, 800, 512);
            g.DrawLine(dotPen, 100, 572, 800, 572);
            // Redraws the -10 dBm gridline as a 3-px solid line over the dotted one.
            g.DrawLine(hongxian, 100, 92, 800, 92);
            g.DrawString("-30", font, brush, jp3);
            g.DrawString("-40", font, brush, jp4);
            g.DrawString("-50", font, brush, jp5);
            g.DrawString("-60", font, brush, jp6);
            g.DrawString("-70", font, brush, jp7);
            g.DrawString("-80", font, brush, jp8);
            g.DrawString("-90", font, brush, jp9);
            g.DrawString("-20", font, brush, jp2);
            g.DrawString("-10", font, brush, jp1);
            g.DrawString(" 00", font, brush, jp0);
            #endregion

            StringFormat textInReverse = new StringFormat(StringFormatFlags.DirectionVertical);//纵轴说明
            g.DrawString("信 号 强 度 [dBm]", font, brush, ji2, textInReverse);

            #region
            StringFormat chu = new StringFormat(StringFormatFlags.DirectionRightToLeft);//右上角合格与标准
            g.DrawString("合格", font, brush, ji0, chu);
            g.DrawString("标准", font, brush, ji1, chu);
            #endregion

            // The strokes stay in imgbackground after its Graphics is disposed.
            g.Dispose();//释放资源

            #region
            //定时器
            Timer theTimer = new Timer();
            // The timer lives only in this local and its Tick subscription. A Windows Forms timer
            // raises Tick on the UI thread, so UpdateTimer may draw on the PictureBox directly.
            theTimer.Tick += new EventHandler(UpdateTimer);
            theTimer.Enabled = true;
            theTimer.Interval = 500;
            #endregion
        }
        #endregion
        /// <summary>
        /// diyici is incremented between scan and merge because shujuchuli treats the value 1 as
        /// the first pass, which copies instead of matching.
        /// </summary>
        private void UpdateTimer(Object Sender, EventArgs e)
        {
            try
            {
                //扫描
                saomiaochuli(stringnowssid, intnowrssi, stringnowbssid);
                diyici++;
                //扫描完将数据规范化再画图
                shujuchuli(inthuafou, stringhuassid, stringnowssid, inthuarssi, intnowrssi, stringhuabssid, stringnowbssid);
                #region
                // The choice uses this tick's scan counters: allwifigeshu 0 means nothing was seen
                // or no interface was scanned, and wifigeshu 0 means networks were seen but none
                // passed the filter. huitu instead draws the persistent rows, which may still hold
                // networks missed this tick.
                if (allwifigeshu == 0)
                {//没有搜索到wifi
                    //直接返回错误
                    baocuo();
                }
                else if (wifigeshu == 0)
                {//没有搜索到NVR IPC 123 net 开头的wifi 隐藏ssid的wifi
                    //返回没有需要的wifi
                    meixuyaodewifi();
                }
                else
                {//已经搜索到wifi
                    huitu(stringhuassid, inthuarssi);
                }
                #endregion
            }
            catch (System.ArgumentException error)
            {
                throw error;
            }
        }
        /// <summary>
        /// 
        /// 整理画图数据 连续7次未搜索到则对wifi消除
        /// </summary>
        /// <param name="inthuafou">画图表示符 0 不画 1：新来的wifi 2：第一次搜到的wifi 3：再次搜到的wifi
        /// 搜索到的wifi都到连续信号里
        /// 第一次时直接全部赋值
        /// 以后的
        /// 看新来的全部连续信号 如果不存在该wifi 则将此wifi 添加到连续信号中
        /// 连续信号中的wifi被再次搜到则更新信号强度参数
        /// 连续信号中的wifi没有被搜到则消除计数+1
        /// 如果消除计数==7 则消除wifi 清空所有信息
        /// </param> 
        /// <param name="stringhuassid"></param>
        /// <param name="stringnowssid"></param>
        /// <param name="inthuarssi"></param>
        /// <param name="intnowrssi"></param>
        /// <param name="stringhuabssid"></param>
        /// <param name="stringnowbssid"></param>
        public void shujuchuli(int[] inthuafou, string[] stringhuassid, string[] stringnowssid, int[] inthuarssi, int[] intnowrssi, string[] stringhuabssid, string[] stringnowbssid)
        {
            int i;
            // First pass: the wifigeshu filtered entries go into rows 0 to n-1 with flag 2,
            // without matching. If that scan kept nothing, rows stay empty until later passes add
            // them.
            if (diyici == 1)
            {//第一次连续信号为空  先将新搜索到的wifi的数据赋值过去
                for (i = 0; i < wifigeshu; i++)
                {
                    stringhuabssid[i] = stringnowbssid[i];
                    stringhuassid[i] = stringnowssid[i];
                    inthuarssi[i] = intnowrssi[i];
                    inthuafou[i] = 2;
                }
            }
            if (diyici != 1)
            {//不是第一次了
                int j;//控制连续信号行数
                int keypd;//用于判断搜索到的wifi有没有匹配

                int addxinhaopdwzw;//等于60证明新搜到的wifi不在连续信号中
                int k;
                int hongyuan;
                // j indexes both a row and a scan entry. The inner loop checks row j's BSSID
                // against every entry k, and entry j's BSSID against every row k. Rows changed
                // earlier in this loop are seen by later values of j.
                for (j = 0; j < 60; j++)
                {//对六十列循环
                    keypd = 0;
                    addxinhaopdwzw = 0;
                    for (k = 0; k < 60; k++)
                    {//for循环60次 每次判断连续数据中某行是否有新搜到的wifi
                        // String == in C# compares values, so a row matches an entry whose hex
                        // BSSID text is equal. An empty row never matches.
                        if (stringhuabssid[j] == stringnowbssid[k] && stringhuabssid[j] != null)
                        {//连续信号中的wifi之前搜索到此wifi了
                            //对那一行的连续信号数据 进行重新赋值
                            stringhuabssid[j] = stringnowbssid[k];
                            stringhuassid[j] = stringnowssid[k];
                            hongyuan = intnowrssi[k] - inthuarssi[j];
                            // Spike filter example: stored -50 and read -80 gives -30, so bodong
                            // becomes 1 and -50 is kept. A second -80 makes bodong 2, the value is
                            // taken and the counter reset. Any reading within 20 dBm is taken at
                            // once.
                            if (hongyuan > 20 || hongyuan < -20)
                            {
                                bodong[j] = bodong[j] + 1;
                            }
                            else
                            {
                                bodong[j] = 0;
                            }
                            if (bodong[j] == 2 || bodong[j] == 0)
                            {
                                inthuarssi[j] = intnowrssi[k];
                                bodong[j] = 0;
                            }
                            inthuafou[j] = 3;
                            xiaochucount[j] = 0;
                            // Setting 66 keeps keypd above 60 for the rest of the inner loop, so a
                            // matched row is never counted as missed.
                            keypd = 66;
                        }
                        // Counts entries that differ from row j, null entries included. Only a
                        // non-empty row with no match among all 60 reaches exactly 60.
                        if (stringhuabssid[j] != null && stringhuabssid[j] != stringnowbssid[k])
                        {//连续信号的wifi没和新搜到的匹配
                            keypd++;
                        }
                        // Counts rows whose BSSID differs from entry j, with empty rows counting
                        // as different. 60 means entry j is in no row; a null entry stays at 0 and
                        // is never added.
                        if (stringnowbssid[j] != null && stringnowbssid[j] != stringhuabssid[k])
                        {
                            addxinhaopdwzw++;
                        }
                    }
                    // Only rows that are filled and unmatched get here; empty rows keep keypd at
                    // 0.
                    if (keypd == 60)
                    {//无匹配增加 这行连续wifi消除
                        xiaochucount[j]++;
                    }
                    if (addxinhaopdwzw == 60)
                    {
                        // Finds the first row whose draw flag is 0, where the new network is
                        // placed. While all 60 rows are taken it is not placed yet.
                        for (hongyuan = 0; hongyuan < 60 && inthuafou[hongyuan] != 0; hongyuan++) ;
                        if (hongyuan < 60)
                        {
                            stringhuabssid[hongyuan] = stringnowbssid[j];
                            stringhuassid[hongyuan] = stringnowssid[j];
                            inthuarssi[hongyuan] = intnowrssi[j];
                            inthuafou[hongyuan] = 1;
                        }
                    }
                    // A row is cleared after 7 scans in a row with no match, and its counter
                    // goes back to 0, so a network placed in it later is kept.
                    if (xiaochucount[j] == 7)
                    {
                        stringhuabssid[j] = null;
                        stringhuassid[j] = null;
                        inthuarssi[j] = 0;
                        inthuafou[j] = 0;
                        xiaochucount[j] = 0;
                    }

                }
            }
        }


        /// <summary>
        /// 
        /// 扫描到的wifi导入到 stringnowssid，intnowrssi，stringnowbssid三个数组中
        /// </summary>
        /// <param name="stringnowssid"></param>
        public void saomiaochuli(string[] stringnowssid, int[] intnowrssi, string[] stringnowbssid)
        {
            int xiaochuxq = 0;//用于判断是否有对网卡进行扫描
            WlanClient.WlanInterface[] interfaces = client.Interfaces;//为网卡集合赋值
            foreach (WlanClient.WlanInterface wlanIface in interfaces)
            //对每个网卡扫描
            {
                try
                {
                    // An exception while reading the status ends the whole interface loop, not
                    // just this interface. baocuo draws at once, but the draw that UpdateTimer
                    // does afterwards replaces it.
                    if (wlanIface.NetworkInterface.OperationalStatus != OperationalStatus.Down)//连接状态 只对状态为Down的网卡进行扫描
                    {//网卡状态不是Down
                        baocuo();
                        continue;
                    }
                }
                catch (Exception)
                {
                    break;
                }
                // Marks that at least one interface passed the status check; if none did, the
                // "now" arrays are cleared after the loop.
                xiaochuxq = 1;
                if (wlanIface != null)
                {
                    // Counters and the write index restart for each scanned interface, so with
                    // several such interfaces the last one's entries overwrite the earlier ones.
                    wifigeshu = 0;//搜索到的wifi个数
                    allwifigeshu = 0;//实际搜索到的wifi个数
                    saomiao = wlanIface;
                    int keypd = 0;//对集合赋值用的下标
                    try
                    {
                        //获取网卡搜索到的WLAN列表，
                        //可WlanCall.WlanApi.GetNetworkBssList.EnumerateDesiredBssidList方法等到此集合，可能存在隐藏SSID的AP，在遍历此集合前
                        //应先调动此方法

                        Wlan.WlanBssEntry[] wlanBssEntries = wlanIface.GetNetworkBssList();
                        //引起系统刷新wifi列表 从而将隐藏ssid的AP添加到列表集合
                        //当然此方法一调用，且扫描到隐藏SSID的列表，EnmuerateDesiredBssidList不久就会返回隐藏SSID的列表
                        saomiao.Scan();
                        // The loop walks the array fetched before Scan() was requested, so results
                        // of that scan can only show up in the list a later tick fetches.
                        foreach (Wlan.WlanBssEntry wlanBssEntry in wlanBssEntries)
                        //对每一个搜索到的wifi筛选,筛选后的存入数组
                        {
                            string ssid = GetStringForSSID(wlanBssEntry.dot11Ssid);
                            //stringnowssid 是搜索的wifi ssid码 stringnowbssid是搜索的wifi bssid码
                            string macAddr = ApMac(wlanBssEntry.dot11Bssid);
                            string zhengcongshu = "IPC";//ipc
                            string chuaicongshu = "123";//123
                            string zhengnvr = "NVR";//nvr
                            string zhengnet = "NET";//net
                            string hidden = "";//零 空隐藏
                            // allwifigeshu counts every network of this scan, kept or not.
                            allwifigeshu++;
                            // Names of 3 characters or more, "NVR" itself included, are kept when
                            // they start with IPC, 123, NVR or NET. The comparison with the empty
                            // string can never match a 3-character prefix. Shorter names are only
                            // kept when they are empty, which is how hidden networks appear.
                            if (ssid.Length >= 3)
                            {
                                string wujiang = ssid.Substring(0, 3);
                                if (wujiang == zhengcongshu || wujiang == chuaicongshu || wujiang == zhengnvr || wujiang == zhengnet || wujiang == hidden)
                                {
                                    stringnowssid[keypd] = ssid;
                                    stringnowbssid[keypd] = macAddr;
                                    intnowrssi[keypd] = wlanBssEntry.rssi;
                                    keypd++;
                                    wifigeshu++;
                                }
                            }
                            else
                            {
                                if (ssid == hidden)
                                {
                                    stringnowssid[keypd] = ssid;
                                    stringnowbssid[keypd] = macAddr;
                                    intnowrssi[keypd] = wlanBssEntry.rssi;
                                    keypd++;
                                    wifigeshu++;
                                }
                            }

                        }
                        // Clears slots keypd to 59 so entries from the previous scan don't remain,
                        // since shujuchuli walks all 60 slots.
                        for (; keypd < 60; keypd++)
                        //将数组初始化
                        {
                            stringnowssid[keypd] = null;
                            stringnowbssid[keypd] = null;
                            intnowrssi[keypd] = 0;
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            }
            // With no interface scanned, the merge sees an empty scan: every filled row's miss
            // counter rises, and UpdateTimer shows the error message because allwifigeshu is 0.
            if (xiaochuxq != 1)
            {//若未对wifi扫描
                for (int i = 0; i < 60; i++)
                {
                    stringnowssid[i] = null;
                    stringnowbssid[i] = null;
                    intnowrssi[i] = 0;
                }
                wifigeshu = 0;////搜索到的wifi个数 被搜索到的wifi个数累加  包括隐藏wifi与不隐藏wifi
                allwifigeshu = 0;//实际搜索到的wifi个数
            }
        }

        /// <summary>
        /// Each flagged row is drawn in column i % 10 at x = 102 + 70*(i%10), 63 px wide, so rows
        /// 0, 10, 20 and so on share a column and colour. Example: RSSI -65 gives (35)*6 = 210,
        /// ellipse top at 420 (between the -60 and -70 labels) and height 420. Only its upper part
        /// lies within the 629-px PictureBox.
        /// </summary>
        public void huitu(string[] stringhuassid, int[] inthuarssi)
        {
            //创建graphics
            Graphics g = picture.CreateGraphics();

            // Drawing through CreateGraphics is not kept by the control, so a repaint of the
            // PictureBox shows nothing until the next tick draws again.
            g.DrawImage(imgbackground, new Point(0, 0));
            int hengzuobiao = 0;

            for (int i = 0; i < 60; i++)
            {
                if (inthuafou[i] != 0)
                {//若为0则不用画

                    int hengzuobiao2;//让ssid或bssid与连续ssid对应
                    int shuzuobiao;
                    hengzuobiao = i % 10;//控制画画颜色

                    // Clamping writes back into the row array and keeps shuzuobiao within 0 to
                    // 600.
                    if (inthuarssi[i] < -100) inthuarssi[i] = -100;
                    if (inthuarssi[i] > 0) inthuarssi[i] = 0;
           
                    //根据rssi改变画图长短
                    shuzuobiao = (inthuarssi[i] + 100) * 6;

                    //画椭圆
                    g.DrawEllipse(penlist[hengzuobiao], 100 + 2 + hengzuobiao * 70, 630 - shuzuobiao, 63, shuzuobiao * 2);

                    hengzuobiao2 = 100 + 70 * hengzuobiao;
                    // The label goes 30 px above the ellipse top, in the ellipse's column.
                    shuzuobiao = 630 - shuzuobiao - 30;//影响ssid显示位置

                    // Hidden networks have an empty SSID, so their hex BSSID is shown instead.
                    if (stringhuassid[i] != "")
                    {//当ssid有的时候显示ssid
                        g.DrawString(stringhuassid[i], font, brushlist[hengzuobiao], new PointF(hengzuobiao2, shuzuobiao));
                    }
                    else
                    {//当ssid没有的时候显示bssid
                        g.DrawString(stringhuabssid[i], font, brushlist[hengzuobiao], new PointF(hengzuobiao2, shuzuobiao));
                    }

                }
            }
            g.Dispose();
        }

        /// <summary>
        /// Draws the interface error text over a fresh background, in the first brush of brushlist.
        /// </summary>
        public void baocuo()
        {
            string baocuocuowu = "无线网卡未正常工作，请检查网卡状态";

            //创建graphics
            //在PictureBox上绘图
            Graphics g = picture.CreateGraphics();
            g.DrawImage(imgbackground, new Point(0, 0));
            g.DrawString(baocuocuowu, font, brushlist[0], new PointF(300, 300));
            g.Dispose();
        }
        /// <summary>
        /// Shown when networks were seen but none passed the prefix or hidden filter. Like baocuo,
        /// it starts from a fresh background.
        /// </summary>
        public void meixuyaodewifi()
        {
            string meixuyaodewifitishi = "没有名称以NVR IPC 123 NET 开头的wifi 或 隐藏ssid的wifi";

            //创建graphics
            //在PictureBox上绘图
            Graphics g = picture.CreateGraphics();
            g.DrawImage(imgbackground, new Point(0, 0));
            g.DrawString(meixuyaodewifitishi, font, brushlist[0], new PointF(180, 300));
            g.Dispose();
        }
        /// <summary>
        /// Disposes the container created in InitializeComponent, which holds timer1, before the
        /// base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The PictureBox is 850x629, taller than the 874x438 client area. AutoSize and AutoScroll
        /// let the form grow or scroll to show the whole chart.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.picture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // picture
            // 
            this.picture.Location = new System.Drawing.Point(11, 12);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(850, 629);
            this.picture.TabIndex = 16;
            this.picture.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(874, 438);
            this.Controls.Add(this.picture);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "wifi信号分析仪V3.2.5 -- Example Corp";
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
