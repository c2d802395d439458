/*
 * Drives Form1 through its named controls in xUnit tests, then checks the CSV logs it writes. Each
 * test gets a fresh, shown form and its own temporary working directory, so each test finds only
 * the files it wrote. Day fills the kind, count and price boxes, clicks the one-day button and
 * parses the last row of the Tohu log; the simulation tests read the Tofu log instead. CForm
 * subclasses Form1 to call store C's strategy directly. Tests run one at a time because they
 * change the process-wide current directory and Module1's statics.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using tofu_vc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tofu.Tests
{
    // 店Cの戦略(Csenryaku)を直接呼ぶための派生クラス
    public class CForm : Form1
    {
        /// <summary>
        /// Sets hiduke to 1 and yohou to 0, loads yesterday's made and sold counts, runs the
        /// strategy and returns the count it chose; it also checks that Ctanka ends at Module1's
        /// price.
        /// </summary>
        public int Kyou(int kosuuC, int uretaC)
        {
            hiduke = 1;
            yohou = 0;
            Ckosuu = kosuuC;
            Curetakosuu = uretaC;
            Csenryaku();
            Assert.Equal(Module1.Ctanka, Ctanka);
            return Ckosuu;
        }
    }

    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can put the process back where it started.
        /// </summary>
        readonly string moto = Directory.GetCurrentDirectory();
        readonly string tmp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            Directory.CreateDirectory(tmp);
            Directory.SetCurrentDirectory(tmp);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // Restored first, so tmp is no longer the working directory when it is deleted.
            Directory.SetCurrentDirectory(moto);
            Directory.Delete(tmp, true);
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested controls too; Single throws unless exactly one control has that
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        void Click(string name) { Find<Button>(name).PerformClick(); }

        string Msg(string name) { return Find<TextBox>(name).Text; }

        /// <summary>
        /// Expects exactly one CSV whose name starts with prefix in tmp; otherwise Single throws.
        /// </summary>
        string[] Log(string prefix) { return File.ReadAllLines(Directory.GetFiles(tmp, prefix + "*.csv").Single()); }

        int[] Day(string syurui, string kosuu, string tanka)
        {
            Find<TextBox>("box_syurui").Text = syurui;
            Find<TextBox>("box_kosuu").Text = kosuu;
            Find<TextBox>("box_tanka").Text = tanka;
            Click("button_oneday");
            // The last row is the day just played; every field must parse as an int, in Header's
            // column order.
            return Log("Tohu").Last().Split(',').Select(int.Parse).ToArray();
        }

        /// <summary>
        /// Tests index rows by this order: r[0] day, r[1] material cost, r[5] profit, r[6] assets,
        /// r[8] C's price.
        /// </summary>
        const string Header = "day,zairyou,tanka,kosuu,uriage,rieki,sisan,Btanka,Ctanka";

        [Fact]
        public void ByHand_StartsLogAndForecast()
        {
            Click("button_byhand");
            Assert.Equal(new[] { Header }, Log("Tohu"));
            Assert.Contains("明日の天気", Msg("local_msg"));
            Assert.Contains("B店の昨日の単価", Msg("local_msg"));
            Assert.Contains("C店の昨日の単価 70円", Msg("local_msg"));
        }

        [Fact]
        public void OneDay_LogsRowAndReport()
        {
            Click("button_byhand");
            int[] r = Day("1", "600", "80");
            Assert.Equal(new[] { 1, 30, 80, 600 }, r.Take(4));
            Assert.InRange(r[4], 1, 600);
            // Profit is units sold times price minus 30 per unit made and a fixed 5000; for
            // example, 500 sold gives 40000 - 23000 = 17000.
            Assert.Equal(r[4] * 80 - (30 * 600 + 5000), r[5]);
            // Assets start at 500000.
            Assert.Equal(500000 + r[5], r[6]);
            Assert.Contains(" 1日目", Msg("sub_msg"));
            Assert.Contains("明日の天気", Msg("local_msg"));
        }

        [Fact]
        public void Syurui_CannotChangeWithinFiveDays()
        {
            Click("button_byhand");
            Assert.Equal(30, Day("1", "300", "80")[1]);
            // Kind 2 on day 2 still logs cost 30 because kind 1 stays locked.
            Assert.Equal(30, Day("2", "300", "80")[1]);
        }

        [Fact]
        public void AboveBounds_PremiumAndNoSales()
        {
            Click("button_byhand");
            int[] r = Day("3", "100", "151");
            // Kind 3 costs 40 per unit; at 151 nothing sells, so profit is -(4000 + 5000) = -9000.
            Assert.Equal(new[] { 1, 40, 151, 100, 0, -(40 * 100 + 5000) }, r.Take(6));
        }

        [Fact]
        public void Simulation_Plays100Days()
        {
            Click("button_bycom");
            string[] log = Log("Tofu");
            // A header, 100 day rows and one closing B/C summary row give 102 lines.
            Assert.Equal(102, log.Length);
            Assert.Equal(Header, log[0]);
            int shisan = 500000;
            for (int i = 1; i <= 100; i++)
            {
                int[] r = log[i].Split(',').Select(int.Parse).ToArray();
                Assert.Equal(i, r[0]);
                // Each day's assets equal the previous day's plus that day's profit.
                Assert.Equal(shisan + r[5], r[6]);
                Assert.Equal(70, r[8]);
                shisan = r[6];
            }
            Assert.StartsWith("B:", log[101]);
            Assert.Contains(",C:", log[101]);
            Assert.Contains("B店資産", Msg("sub_msg"));
            Assert.Contains("C店資産", Msg("sub_msg"));
            Assert.Contains("資産:" + shisan + "円", Msg("sub_msg"));
        }

        [Fact]
        public void Level_ShowsInSimulationReport()
        {
            Find<RadioButton>("radioButton3").Checked = true;
            Click("button_bycom");
            Assert.Contains("（プレイレベル3）", Msg("sub_msg"));
        }

        [Fact]
        public void Shoubu_AveragesTenRuns()
        {
            Find<RadioButton>("radioButton2").Checked = true;
            Click("shoubu");
            Assert.Contains("１０回平均資産:", Msg("sub_msg"));
            Assert.Contains("（プレイレベル2）", Msg("sub_msg"));
        }

        [Fact]
        public void Csenryaku_MakesMoreAfterSellOutAndFewerAfterLeftovers()
        {
            using (CForm c = new CForm())
            {
                int hare = Module1.Charekosuu;
                // A sell-out raises the count by 30 to 480 and writes it back into
                // Module1.Charekosuu.
                Assert.Equal(hare + 30, c.Kyou(hare, hare));
                Assert.Equal(hare + 30, Module1.Charekosuu);
                // With 480 made and 449 sold, the leftover brings the count back to 450.
                Assert.Equal(hare, c.Kyou(hare + 30, hare - 1));
                Assert.Equal(hare, c.Kyou(hare, hare - 30));
            }
        }
    }
}
