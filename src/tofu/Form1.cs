/*
 * Runs a 100-day shop simulation in which the player's shop competes with two rival shops, B and
 * C, on material type, quantity made and unit price while the weather changes. Each day follows
 * one order: yokujitu draws the next day's weather, shows it as a forecast and lets Bsenryaku and
 * Csenryaku plan the rivals' day from it; toujitu then perturbs that weather, works out each
 * shop's sales, popularity and assets, appends a CSV row and plots one dot per shop. All state
 * lives in the form's fields and is reset by button_byhand_Click or button_bycom_Click, so one of
 * those must run before button_oneday_Click, since it opens the CSV file and sets the starting
 * values. Manual play advances one day per click using the typed values, the automatic run loops
 * every day with the plan from senryaku, and shoubu_Click repeats that run ten times and averages
 * the final assets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace tofu_vc
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// CSV path created when a game starts; toujitu appends one row to it per day.
        /// </summary>
        protected string filename;
        /// <summary>
        /// Sum of the player's final assets across the automatic runs; shoubu_Click divides it by
        /// 10.
        /// </summary>
        protected int totalshisan;
        /// <summary>
        /// Current day number, starting at 1; it places the day's dot on the chart and picks the
        /// days when rival events happen.
        /// </summary>
        protected int hiduke;
        /// <summary>
        /// Outcome of the player's day from toujitu: 1 sold out early, 2 sold out partway, 3 sold
        /// out exactly, 4 units left over.
        /// </summary>
        protected int joukyou;
        protected int kosuu;
        protected int Bkosuu;
        protected int Ckosuu;
        /// <summary>
        /// Popularity multipliers, starting at 1 (1.3 for the rivals at levels 2 and 4), that scale
        /// each shop's demand and shift with prices, sell-outs and competition.
        /// </summary>
        protected double misenoninki;
        protected double Bmisenoninki;
        protected double Cmisenoninki;
        /// <summary>
        /// Material type for the day: 0 costs 20, 1 costs 30, and any other value is forced to 2,
        /// which costs 40.
        /// </summary>
        protected int syurui;
        /// <summary>
        /// Last day of a game; it also sets how many days of each weather yokujitu lets happen.
        /// </summary>
        protected int shuuryouhiduke;
        protected int tanka;
        protected int Btanka;
        protected int Ctanka;
        protected int uretakosuu;
        protected int Buretakosuu;
        protected int Curetakosuu;
        /// <summary>
        /// Weather category 0 fine, 1 fine then cloudy, 2 cloudy, 3 rain; yokujitu sets it as the
        /// forecast and toujitu then replaces it with the actual weather.
        /// </summary>
        protected int yohou;
        /// <summary>
        /// Percentage threshold for the forecast holding; toujitu shifts the weather when a draw of
        /// 0..99 is above it.
        /// </summary>
        protected int atarukakuritu;
        /// <summary>
        /// Continuous weather value from 0 to 4; above 3 is rain, above 2 cloudy, above 1 fine then
        /// cloudy, otherwise fine.
        /// </summary>
        protected double tenki;
        protected int zairyouhi;
        protected int Bzairyouhi;
        protected int Czairyouhi;
        protected int shishutu;
        protected int Bshishutu;
        protected int Cshishutu;
        protected int shuunyuu;
        protected int Bshuunyuu;
        protected int Cshuunyuu;
        protected int shisan;
        protected int Bshisan;
        protected int Cshisan;
        protected int mouke;
        protected int moto;
        protected int henka;
        protected int Bsyurui;
        protected int Csyurui;

        /// <summary>
        /// Material type actually in force for the player, used to refuse a type change until the
        /// current stock has been used for five days.
        /// </summary>
        protected int syuruiA;
        protected int syuruiB;
        protected int syuruiC;

        /// <summary>
        /// Days the player's current type has been kept; it starts at 5 so the first change in a
        /// game is allowed.
        /// </summary>
        protected int syuruikeizoku;
        protected int Bsyuruikeizoku;
        protected int Csyuruikeizoku;
        protected int jinkenhi;
        /// <summary>
        /// Days of each actual weather so far; yokujitu compares them with per-game limits to
        /// decide which weather it may still draw.
        /// </summary>
        protected int amecount;
        protected int harekumoricount;
        protected int kumoricount;
        protected int harecount;
        protected int Bsenryakuminaoshi;
        protected int Csenryakuminaoshi;

        private int play_level; // 1:ﾚﾍﾞﾙ1  2:ﾚﾍﾞﾙ2  3:ﾚﾍﾞﾙ3  4:ﾚﾍﾞﾙ4

        public Form1()
        {
            InitializeComponent();

            play_level = 1; // default:ﾚﾍﾞﾙ1
        }

        /// <summary>
        /// Draws tomorrow's weather, writes the forecast to local_msg and lets the rivals plan for
        /// it. The do-while redraws until it gets a weather whose count is still under its limit;
        /// flag starts true and each branch only clears it, so the first accepted draw ends the
        /// loop. With 100 days at levels 1 and 2, rain is accepted while amecount is below 25 and
        /// cloudy while kumoricount is at most 25, because of the minus one. The mode argument does
        /// not change anything here.
        /// </summary>
        protected void yokujitu(int mode)
        {
            bool flag;
            System.Random u = null;

            u = new System.Random();

            flag = true;

            if (play_level == 1 || play_level == 2)
            {
                do
                {
                    // Next(400) gives 0..399, so tenki runs from 0.00 to 3.99 in steps of 0.01.
                    tenki = 0.01 * u.Next(400);

                    if ((tenki > 3) && (amecount < (shuuryouhiduke / 4))) // rain
                    {
                        flag = false;
                    }

                    if ((tenki <= 3) && (tenki > 2) && ((kumoricount - 1) < (shuuryouhiduke / 4))) // cloudy
                    {
                        flag = false;
                    }

                    if ((tenki <= 2) && (tenki > 1) && ((harekumoricount - 1) < (shuuryouhiduke / 4))) // fine && cloudy
                    {
                        flag = false;
                    }


                    if ((tenki <= 1) && (harecount < (shuuryouhiduke / 4))) // fine
                    {
                        flag = false;
                    }


                } while (flag == true);
            }
            else
            {
                do
                {
                    // Next(500) gives 0.00 to 4.99; values above 4 are moved down by 1 into
                    // 3.01..3.99, so rain is drawn about twice as often as the other weathers.
                    tenki = 0.01 * u.Next(500);

                    if (tenki > 4)
                    {
                        tenki = tenki - 1;
                    }

                    // At levels 3 and 4 the limits are 100*2/5 = 40 rain days and 100/5 = 20 for
                    // the other weathers, so the game becomes rainier.
                    if ((tenki > 3) && (amecount < (shuuryouhiduke * 2 / 5))) // rain
                    {
                        flag = false;
                    }

                    if ((tenki <= 3) && (tenki > 2) && ((kumoricount - 1) < (shuuryouhiduke / 5))) // cloudy
                    {
                        flag = false;
                    }

                    if ((tenki <= 2) && (tenki > 1) && ((harekumoricount - 1) < (shuuryouhiduke / 5))) // fine && cloudy
                    {
                        flag = false;
                    }


                    if ((tenki <= 1) && (harecount < (shuuryouhiduke / 5))) // fine
                    {
                        flag = false;
                    }

                } while (flag == true);
            }



            // Maps the drawn value to a forecast category with the same thresholds toujitu uses
            // for the actual weather.
            if (tenki > 3)
            {
                local_msg.Text = "明日の天気：雨：" + Environment.NewLine;
                yohou = 3;
            }
            else
            {
                if (tenki > 2)
                {
                    local_msg.Text = "明日の天気：曇り: " + Environment.NewLine;
                    yohou = 2;
                }
                else
                {
                    if (tenki > 1)
                        {
                            local_msg.Text = "明日の天気：晴れのち曇り: " + Environment.NewLine;
                        yohou = 1;
                    }
                    else
                    {
                            local_msg.Text = "明日の天気：晴れ: " + Environment.NewLine; 
                        yohou = 0;
                    }
                }


            }

            // The rival planners run after yohou is set, because both choose their quantities from
            // tomorrow's forecast.
            Bsenryaku();

            Csenryaku();

            // Btanka and Ctanka were just set for the coming day, so the prices shown here are the
            // ones the rivals will use.
            local_msg.Text = local_msg.Text + "B店の昨日の単価 " + Btanka + "円 。" + Environment.NewLine + "C店の昨日の単価 " + Ctanka + "円 。" + Environment.NewLine;
        }

        /// <summary>
        /// Settles one day for all three shops, using the forecast weather from yokujitu and the
        /// plans already stored in the fields. The steps run in order: apply the type-change lock,
        /// set material costs, possibly shift the weather, count it, compute demand, move sales and
        /// popularity between shops, cap sales at the stock made, update assets, then write the CSV
        /// row and draw the chart dots. The mode argument does not change anything here.
        /// </summary>
        protected void toujitu(int mode)
        {
            System.Random u = null;

            double x1;

            double x2;

            System.Drawing.Graphics g  = null;

            System.IO.StreamWriter file = null;

            u = new System.Random();

            // A type change is refused while syuruikeizoku is below 5: the request is reverted to
            // syuruiA and the wait goes on. For example, a change accepted today resets the count
            // to 0, and a new change the next day is refused with five days still to wait.
            if (syuruiA != syurui)
            {
                if (syuruikeizoku < 5)
                {
                    sub_msg.Text = sub_msg.Text + "材料在庫がまだあるので、あと" + System.Convert.ToString(5-syuruikeizoku) + "日は種類を変えられない。" + Environment.NewLine;
                    sub_msg.Refresh();
                    syurui = syuruiA;
                    syuruikeizoku = syuruikeizoku + 1;
                }
                else
                {
                    syuruiA = syurui;
                    syuruikeizoku = 0;
                }
            }
            else
            {
                syuruikeizoku = syuruikeizoku + 1;
                syuruiA = syurui;
            }


            if (syurui == 0)
            {
                zairyouhi = 20;
            }
            else
            {
                if (syurui == 1)
                {
                    zairyouhi = 30;
                }
                else
                {
                    zairyouhi = 40;
                    syurui = 2;
                }
            }


            // Same cost mapping for the rivals; an out-of-range rival type is also rewritten to 2.
            if (Bsyurui == 0)
            {
                Bzairyouhi = 20;
            }
            else
            {
                if (Bsyurui == 1)
                {
                    Bzairyouhi = 30;
                }
                else
                {
                    Bzairyouhi = 40;
                    Bsyurui = 2;
                }
            }


            if (Csyurui == 0)
            {
                Czairyouhi = 20;
            }
            else
            {
                if (Csyurui == 1)
                {
                    Czairyouhi = 30;
                }
                else
                {
                    Czairyouhi = 40;
                    Csyurui = 2;
                }
            }

            // Next(100) above 80 happens for 19 of the 100 values, so the forecast misses about
            // one day in five. The weather then moves up or down by 1.0 to 1.9 and is clamped to
            // 0..4, which can change its category.
            if (u.Next(100) > atarukakuritu)
            {

                if (u.Next(2) == 0)
                {
                    tenki = tenki + (1 + u.Next(10) * 0.1);
                }
                else
                {
                    tenki = tenki - (1 + u.Next(10) * 0.1);
                }

                if (tenki > 4)
                {
                    tenki = 4;
                }

                if (tenki < 0)
                {
                    tenki = 0;
                }
            }


            // The box is cleared here, which also removes a type-lock message written just above;
            // sub_msg.Refresh was called there so that message is at least painted briefly.
            sub_msg.Text = "";
            // The actual weather overwrites yohou and updates the counts that yokujitu uses for
            // its limits.
            if (tenki > 3)
            {
                sub_msg.Text = sub_msg.Text + " " + System.Convert.ToString(hiduke) + "日目 : 雨 : ";
                yohou = 3;


                amecount = amecount + 1;
            }
            else
            {
                if (tenki > 2)
                {
                    sub_msg.Text = sub_msg.Text + " " + System.Convert.ToString(hiduke) + "日目 : 曇り : ";
                    yohou = 2;
                    kumoricount = kumoricount + 1;
                }
                else
                {
                    if (tenki > 1)
                    {
                        sub_msg.Text = sub_msg.Text + " " + System.Convert.ToString(hiduke) + "日目 :  晴れのち曇り : ";
                        yohou = 1;
                        harekumoricount = harekumoricount + 1;
                    }
                    else
                    {
                        sub_msg.Text = sub_msg.Text + " " + System.Convert.ToString(hiduke) + "日目 : 晴れ : ";
                        yohou = 0;
                        harecount = harecount + 1;
                    }

                }
            }


            // x1 is a price factor, equal to 1 when the price is material cost plus 40 and smaller
            // when the price is higher. For example, price 80 with material 30 gives 100/110 =
            // 0.909.
            x1 = 100.0 / (1.0 * (tanka - zairyouhi - 40) + 100.0);
            // x2 is the base demand for the weather: 620 at tenki 0, 430 at 1, 280 at 2, 170 at 3
            // and 100 at 4.
            x2 = (((20 * tenki) * tenki) - (210 * tenki)) + 620;






            double x3;
            double x4;
            x3 = 100.0 / (1.0 * (Btanka - Bzairyouhi - 40) + 100.0);
            x4 = 100.0 / (1.0 * (Ctanka - Czairyouhi - 40) + 100.0);


            // Demand is the base times the price factor times popularity, rounded down: 430 *
            // 0.909 * 1.0 gives 390 units.
            uretakosuu = (int)Math.Floor(x2 * x1 * misenoninki);
            Buretakosuu = (int)Math.Floor(x2 * x3 * Bmisenoninki);
            Curetakosuu = (int)Math.Floor(x2 * x4 * Cmisenoninki);



            // When two shops use the same material type, a shop more than 0.05 more popular takes
            // 25 units of demand from the other.
            if ((Bsyurui == syurui) && (((Bmisenoninki) > (misenoninki + 0.05)))) // 同じ種類を買った
            {
                Buretakosuu = Buretakosuu + 25;

                uretakosuu = uretakosuu - 25;
            }

            if ((syurui == Bsyurui) && ((misenoninki) > (Bmisenoninki + 0.05)))
            {
                uretakosuu = uretakosuu + 25;

                Buretakosuu = Buretakosuu - 25;
            }

            if ((Csyurui == syurui) && (((Cmisenoninki) > (misenoninki + 0.05)))) // 同じ種類を買った
            {
                Curetakosuu = Curetakosuu + 25;

                uretakosuu = uretakosuu - 25;
            }

            if ((syurui == Csyurui) && ((misenoninki) > (Cmisenoninki + 0.05)))
            {
                uretakosuu = uretakosuu + 25;

                Curetakosuu = Curetakosuu - 25;
            }



            // With the same type, a shop at least 5 yen cheaper takes 40 units and 0.01 popularity
            // from the other; a gap of 4 yen or less moves nothing.
            if ((Bsyurui == syurui) && (Btanka <= tanka - 5)) // 単価が安い
            {
                Buretakosuu = Buretakosuu + 40;

                uretakosuu = uretakosuu - 40;
                Bmisenoninki = Bmisenoninki + 0.01;
                misenoninki = misenoninki - 0.01;
            }

            if ((syurui == Bsyurui) && (tanka <= Btanka - 5))
            {
                uretakosuu = uretakosuu + 40;

                Buretakosuu = Buretakosuu - 40;
                misenoninki = misenoninki + 0.01;
                Bmisenoninki = Bmisenoninki - 0.01;
            }


            if ((Csyurui == syurui) && (Ctanka <= tanka - 5)) // 単価が安い
            {
                Curetakosuu = Curetakosuu + 40;

                uretakosuu = uretakosuu - 40;
                Cmisenoninki = Cmisenoninki + 0.01;
                misenoninki = misenoninki - 0.01;
            }

            if ((syurui == Csyurui) && (tanka <= Ctanka - 5))
            {
                uretakosuu = uretakosuu + 40;
                Curetakosuu = Curetakosuu - 40;
                misenoninki = misenoninki + 0.01;
                Cmisenoninki = Cmisenoninki - 0.01;
            }



            // On days 51 and 52, B gains 0.02 popularity from the player, and on days 61 and 62 C
            // does the same.
            if ((hiduke > 50) && (hiduke < 53))
            {
                Bmisenoninki = Bmisenoninki + 0.02;
                misenoninki = misenoninki - 0.02;
            }

            if ((hiduke > 60) && (hiduke < 63))
            {
                Cmisenoninki = Cmisenoninki + 0.02;
                misenoninki = misenoninki - 0.02;
            }


            // The player's demand is kept at least 1 before the stock check, while a price above
            // 150 then sets it to 0.
            if (uretakosuu <= 1)
            {
                uretakosuu = 1;
            }

            if (tanka > 150)
            {
                uretakosuu = 0;
            }



            misenoninki = misenoninki + (x1 - 1) * 0.05;

            Bmisenoninki = Bmisenoninki + (x1 - 1) * 0.05;

            Cmisenoninki = Cmisenoninki + (x1 - 1) * 0.05;



            // Demand above stock plus 50 counts as an early sell-out and costs 0.01 popularity;
            // above stock plus 10 it costs 0.002; demand equal to or above stock is an exact
            // sell-out. In all three cases units sold are capped at the stock made.
            if (kosuu + 50 < uretakosuu)
            {
                sub_msg.Text = sub_msg.Text + "早い時間に売り切れ．" + Environment.NewLine;
                misenoninki = misenoninki - 0.01;
                uretakosuu = kosuu;
                joukyou = 1;
            }
            else
            {
                if (kosuu + 10 < uretakosuu)
                {
                    sub_msg.Text = sub_msg.Text + "途中で売り切れた。 " + Environment.NewLine;
                    misenoninki = misenoninki - 0.002;
                    uretakosuu = kosuu;
                    joukyou = 2;
                }
                else
                {
                    if (kosuu <= uretakosuu)
                    {
                        sub_msg.Text = sub_msg.Text + "完売。" + Environment.NewLine;
                        uretakosuu = kosuu;
                        joukyou = 3;
                    }
                    else
                    {
                        sub_msg.Text = sub_msg.Text + System.Convert.ToString(uretakosuu) + "個売れて、" + System.Convert.ToString(kosuu - uretakosuu) + "個あまった。" + Environment.NewLine;

                        joukyou = 4;
                    }
                }
            }



            // The rivals follow the same cap and popularity penalties, without messages; Csenryaku
            // later compares Curetakosuu with Ckosuu to see whether C sold out.
            if (Bkosuu + 50 < Buretakosuu)
            {

                Bmisenoninki = Bmisenoninki - 0.01;
                Buretakosuu = Bkosuu;

            }
            else
            {
                if (Bkosuu + 10 < Buretakosuu)
                {

                    Bmisenoninki = Bmisenoninki - 0.002;
                    Buretakosuu = Bkosuu;

                }
                else
                {
                    if (Bkosuu <= Buretakosuu)
                    {

                        Buretakosuu = Bkosuu;

                    }
                }
            }


            if (Ckosuu + 50 < Curetakosuu)
            {

                Cmisenoninki = Cmisenoninki - 0.01;

                Curetakosuu = Ckosuu;

            }
            else
            {
                if (Ckosuu + 10 < Curetakosuu)
                {

                    Cmisenoninki = Cmisenoninki - 0.002;
                    Curetakosuu = Ckosuu;

                }
                else
                {
                    if (Ckosuu <= Curetakosuu)
                    {

                        Curetakosuu = Ckosuu;

                    }
                }
            }

            // Costs are material per unit made plus fixed labour, and income counts only units
            // sold. For example, 600 made at 30 plus 5000 gives 23000, and 390 sold at 80 gives
            // 31200, so assets rise by 8200.
            shishutu = zairyouhi * kosuu + jinkenhi;
            shuunyuu = uretakosuu * tanka;
            shisan = shisan + (shuunyuu - shishutu);

            // Rival assets use the same formula without storing the parts.
            Bshisan = Bshisan + (Buretakosuu * Btanka - Bzairyouhi * Bkosuu - jinkenhi);
            Cshisan = Cshisan + (Curetakosuu * Ctanka - Czairyouhi * Ckosuu - jinkenhi);


            if (syurui == 0)
            {
                sub_msg.Text = sub_msg.Text + "安価材料：";
            }
            else
            {
                if (syurui == 1)
                {
                    sub_msg.Text = sub_msg.Text + "標準材料：";
                }
                else
                {
                    sub_msg.Text = sub_msg.Text + "高級材料：";
                }
            }

            sub_msg.Text = sub_msg.Text + "材料費" + System.Convert.ToString(zairyouhi) + "円、個数" + System.Convert.ToString(kosuu) + "個、人件費" + System.Convert.ToString(jinkenhi) + "円、支出" + System.Convert.ToString(shishutu) + "円" + Environment.NewLine;

            sub_msg.Text = sub_msg.Text + "売れた個数" + System.Convert.ToString(uretakosuu) + "個、単価" + System.Convert.ToString(tanka) + "円、収入" + System.Convert.ToString(shuunyuu) + "円" + Environment.NewLine;


            sub_msg.Text = sub_msg.Text + "支出" + System.Convert.ToString(shishutu) + "円:";
            sub_msg.Text = sub_msg.Text + "収入" + System.Convert.ToString(shuunyuu) + "円:";


            if (shishutu > shuunyuu)
            {



                sub_msg.Text = sub_msg.Text + System.Convert.ToString(shishutu - shuunyuu) + "円の損。 資産：" + System.Convert.ToString(shisan) + "円" + Environment.NewLine + Environment.NewLine;

            }
            else
            {

                sub_msg.Text = sub_msg.Text + System.Convert.ToString(shuunyuu - shishutu) + "円の得。 資産：" + System.Convert.ToString(shisan) + "円" + Environment.NewLine + Environment.NewLine;

            }




            // The writer is opened in append mode, so each day adds one line under the header
            // written at game start.
            file = new System.IO.StreamWriter(filename, true);
            file.WriteLine(System.Convert.ToString(hiduke) + "," + System.Convert.ToString(zairyouhi) + "," + System.Convert.ToString(tanka) + "," + System.Convert.ToString(kosuu) + "," + System.Convert.ToString(uretakosuu) + "," + System.Convert.ToString(shuunyuu - shishutu) + "," + System.Convert.ToString(shisan) + "," + System.Convert.ToString(Btanka) + "," + System.Convert.ToString(Ctanka));
            file.Close();

            // Dots go at x = day*5 + 40 and y = 300 - assets/10000, so 500000 yen plots at y 250,
            // which the axis labels mark as 50. Drawing straight on the control's Graphics leaves
            // the dots only until the control is repainted.
            g = pictureBox1.CreateGraphics();

            g.FillEllipse(System.Drawing.Brushes.Red, (hiduke * 5 + 40) - 3, (300 - Bshisan / 10000) - 3, 7, 7);
            g.FillEllipse(System.Drawing.Brushes.GreenYellow, (hiduke * 5 + 40) - 3, (300 - Cshisan / 10000) - 3, 7, 7);
            g.FillEllipse(System.Drawing.Brushes.Blue, (hiduke * 5 + 40) - 3, (300 - shisan / 10000) - 3, 7, 7);
            g.Dispose();



        }


        /// <summary>
        /// Fixed plan for the automatic run: standard material, 600 units at 80 yen every day,
        /// ignoring the forecast.
        /// </summary>
        protected void senryaku()
        {

            syurui = 1;
            kosuu = 600;
            tanka = 80;
        }


        /// <summary>
        /// Sets B's price and quantity for tomorrow from its popularity band and the forecast in
        /// yohou. Higher popularity bands make more units and charge more; from 1.3 up to 1.9 B
        /// switches to type 1, and at 1.9 or more to type 2. For example, popularity 1.0 with a
        /// rain forecast gives 150 units at 60 yen.
        /// </summary>
        protected void Bsenryaku()
        {

            // On days 29, 59 and 89, B copies the player's current material type, which turns on
            // the same-type competition rules in toujitu.
            if (hiduke % 30 == 29)
            {
                Bsyurui = syurui;
            }

            // Within a band each forecast value has its own branch, so a yohou outside 0..3 would
            // leave yesterday's price and quantity in place.
            if (Bmisenoninki < 1.08)
            {
                if (yohou == 0)
                {
                    Btanka = 70;
                    Bkosuu = 450;

                }
                if (yohou == 1)
                {
                    Btanka = 70;
                    Bkosuu = 350;

                }
                if (yohou == 2)
                {
                    Btanka = 60;
                    Bkosuu = 250;

                }
                if (yohou == 3)
                {
                    Btanka = 60;
                    Bkosuu = 150;

                }

            }
            else
            {
                if (Bmisenoninki < 1.3)
                {
                    if (yohou == 0)
                    {

                        Btanka = 70;
                        Bkosuu = 550;

                    }
                    if (yohou == 1)
                    {
                        Btanka = 70;
                        Bkosuu = 450;

                    }
                    if (yohou == 2)
                    {
                        Btanka = 60;
                        Bkosuu = 250;

                    }
                    if (yohou == 3)
                    {
                        Btanka = 60;
                        Bkosuu = 250;

                    }

                }
                else
                {
                    if (Bmisenoninki < 1.5)
                    {
                        Bsyurui = 1;
                        if (yohou == 0)
                        {
                            Btanka = 80;
                            Bkosuu = 750;

                        }
                        if (yohou == 1)
                        {
                            Btanka = 80;
                            Bkosuu = 550;

                        }
                        if (yohou == 2)
                        {
                            Btanka = 70;
                            Bkosuu = 400;

                        }
                        if (yohou == 3)
                        {
                            Btanka = 70;
                            Bkosuu = 350;

                        }
                    }
                    else
                    {
                        if (Bmisenoninki < 1.9)
                        {
                            Bsyurui = 1;
                            if (yohou == 0)
                            {
                                Btanka = 80;
                                Bkosuu = 950;

                            }
                            if (yohou == 1)
                            {
                                Btanka = 80;
                                Bkosuu = 700;

                            }
                            if (yohou == 2)
                            {
                                Btanka = 70;
                                Bkosuu = 600;

                            }
                            if (yohou == 3)
                            {
                                Btanka = 70;
                                Bkosuu = 500;

                            }
                        }
                        else
                        {
                            Bsyurui = 2;

                            if (yohou == 0)
                            {
                                Btanka = 90;
                                Bkosuu = 1050;

                            }
                            if (yohou == 1)
                            {
                                Btanka = 90;
                                Bkosuu = 800;

                            }
                            if (yohou == 2)
                            {
                                Btanka = 80;
                                Bkosuu = 650;

                            }
                            if (yohou == 3)
                            {
                                Btanka = 80;
                                Bkosuu = 550;

                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Sets C's plan by learning one quantity per forecast category, stored in Module1 and kept
        /// from one call to the next. C's price always comes from Module1.Ctanka, and on days 29,
        /// 59 and 89 C copies the player's type.
        /// </summary>
        protected void Csenryaku()
        {

            if (hiduke % 30 == 29)
            {
                Csyurui = syurui;
            }
            Ctanka = Module1.Ctanka;

            // When C sold everything the previous day, every stored quantity equal to yesterday's
            // Ckosuu goes up by 30; when more than 30 units were left over, each such quantity
            // goes down by 30. For example, a fine-day quantity of 500 that sold out becomes 530
            // the next time a fine day is forecast.
            if (Curetakosuu == Ckosuu)
            {
                if (Ckosuu == Module1.Charekosuu)
                {
                    Module1.Charekosuu = Module1.Charekosuu + 30;
                }
                if (Ckosuu == Module1.Charekumorikosuu)
                {
                    Module1.Charekumorikosuu = Module1.Charekumorikosuu + 30;
                }
                if (Ckosuu == Module1.Ckumorikosuu)
                {
                    Module1.Ckumorikosuu = Module1.Ckumorikosuu + 30;
                }
                if (Ckosuu == Module1.Camekosuu)
                {
                    Module1.Camekosuu = Module1.Camekosuu + 30;
                }

            }

            if (Curetakosuu < Ckosuu - 30)
            {
                if (Ckosuu == Module1.Charekosuu)
                {
                    Module1.Charekosuu = Module1.Charekosuu - 30;
                }
                if (Ckosuu == Module1.Charekumorikosuu)
                {
                    Module1.Charekumorikosuu = Module1.Charekumorikosuu - 30;
                }
                if (Ckosuu == Module1.Ckumorikosuu)
                {
                    Module1.Ckumorikosuu = Module1.Ckumorikosuu - 30;
                }
                if (Ckosuu == Module1.Camekosuu)
                {
                    Module1.Camekosuu = Module1.Camekosuu - 30;
                }
            }

            // Picks the learned quantity for tomorrow's forecast; this must come after the
            // adjustment above, which still needs yesterday's Ckosuu.
            if (yohou == 0)
            {
                Ckosuu = Module1.Charekosuu;
            }
            if (yohou == 1)
            {
                Ckosuu = Module1.Charekumorikosuu;
            }
            if (yohou == 2)
            {
                Ckosuu = Module1.Ckumorikosuu;
            }
            if (yohou == 3)
            {
                Ckosuu = Module1.Camekosuu;
            }
        }


        /// <summary>
        /// Starts a manual game: resets all state, writes the CSV header, clears and redraws the
        /// chart axes, then shows the first forecast so the player can enter day 1's plan.
        /// </summary>
        private void button_byhand_Click(object sender, EventArgs e)
        {
            System.Drawing.Graphics g = null;
            System.Drawing.Font f = null;

            System.IO.StreamWriter file = null;
            System.Random u = null;

            u = new System.Random();

            shuuryouhiduke = 100;

            hiduke = 1;
            // Rivals start at popularity 1 whatever the play level, unlike the automatic run.
            atarukakuritu = 80;
            uretakosuu = 0;
            jinkenhi = 5000; //人件費

            Cshisan = 500000;
            Bshisan = 500000;
            shisan = 500000;

            Cmisenoninki = 1;
            Bmisenoninki = 1;
            misenoninki = 1;

            Csyuruikeizoku = 5;
            Bsyuruikeizoku = 5;
            syuruikeizoku = 5;

            tenki = 1;
            amecount = 0;
            kumoricount = 0;
            harekumoricount = 0;
            harecount = 0;
            joukyou = 4;

            syuruiA = 0;

            // These are set for each new game but are not read anywhere else in this class.
            Bsenryakuminaoshi = u.Next(10) + 30;
            Csenryakuminaoshi = u.Next(10) + 25;


            System.DateTime systemdate = System.DateTime.Now;
            // The name joins month, day, hour, minute and second without padding or separators.
            filename = "Tohu" + systemdate.Month + systemdate.Day + systemdate.Hour + systemdate.Minute + systemdate.Second + ".csv";
            // The writer is opened without append, so an existing file with the same name is
            // overwritten by the header.
            file = new System.IO.StreamWriter(filename);
            file.WriteLine("day" + "," + "zairyou" + "," + "tanka" + "," + "kosuu" + "," + "uriage" + "," + "rieki" + "," + "sisan" + "," + "Btanka" + "," + "Ctanka");
            file.Close();




            sub_msg.Text = "";


            g = pictureBox1.CreateGraphics();
            f = new System.Drawing.Font("ＭＳ 明朝", 10);
            // The axis labels from 0 to 250 are spaced 50 pixels apart, matching the 1 pixel per
            // 10000 yen scale used by toujitu.
            g.FillRectangle(System.Drawing.Brushes.White, 0, 0, pictureBox1.Width, pictureBox1.Height);
            g.DrawLine(System.Drawing.Pens.Black, 40, 0, 40, 400); // 縦線
            g.DrawLine(System.Drawing.Pens.Black, 40, 300, 558, 300); // 横線
            g.DrawString("  0", f, System.Drawing.Brushes.Black, 10, 295);
            g.DrawString(" 50", f, System.Drawing.Brushes.Black, 10, 245);
            g.DrawString("100", f, System.Drawing.Brushes.Black, 10, 195);
            g.DrawString("150", f, System.Drawing.Brushes.Black, 10, 145);
            g.DrawString("200", f, System.Drawing.Brushes.Black, 10, 95);
            g.DrawString("250", f, System.Drawing.Brushes.Black, 10, 45);
            g.Dispose();
            f.Dispose();



            yokujitu(0);
        }

        /// <summary>
        /// Plays one manual day: reads type, quantity and price from the text boxes, settles the
        /// day, moves to the next day and shows the next forecast. Text that is not a whole number
        /// makes Convert.ToInt32 throw before the day is settled.
        /// </summary>
        private void button_oneday_Click(object sender, EventArgs e)
        {
            // 当日
            syurui = Convert.ToInt32(box_syurui.Text);
            kosuu = Convert.ToInt32(box_kosuu.Text);
            tanka = Convert.ToInt32(box_tanka.Text);

            // toujitu must run before the day counter moves, since its CSV row and chart dot use
            // the day being played.
            toujitu(0);
            hiduke = hiduke + 1;
            // 次の日

            yokujitu(0);
        }

        /// <summary>
        /// Runs a full automatic game from a fresh start up to shuuryouhiduke, then reports the
        /// final assets of all three shops and the weather totals. Levels 2 and 4 give the rivals a
        /// head start of popularity 1.3, and the rivals start with a random type from 0 to 2.
        /// </summary>
        private void button_bycom_Click(object sender, EventArgs e)
        {
            System.Drawing.Graphics g = null;
            System.Drawing.Font f = null;

            System.IO.StreamWriter file = null;
            System.Random u = null;


            u = new System.Random();


            shuuryouhiduke = 100;

            hiduke = 1;
            atarukakuritu = 80;
            uretakosuu = 0;
            jinkenhi = 5000; //人件費

            Cshisan = 500000;
            Bshisan = 500000;
            shisan = 500000;

            misenoninki = 1;

            if (play_level == 1 || play_level == 3)
            {

                Cmisenoninki = 1;
                Bmisenoninki = 1;
            }
            else
            {
                Cmisenoninki = 1.3;
                Bmisenoninki = 1.3;
            }

            Csyuruikeizoku = 5;
            Bsyuruikeizoku = 5;
            syuruikeizoku = 5;

            tenki = 1;
            amecount = 0;
            kumoricount = 0;
            harekumoricount = 0;
            harecount = 0;
            joukyou = 4;

            syuruiA = 0;

            Bsenryakuminaoshi = u.Next(10) + 30;
            Csenryakuminaoshi = u.Next(10) + 25;

            Bsyurui = u.Next(3);

            Csyurui = u.Next(3);



            System.DateTime systemdate = System.DateTime.Now;

            filename = "Tofu" + systemdate.Month + systemdate.Day + systemdate.Hour + systemdate.Minute + systemdate.Second + ".csv";
            file = new System.IO.StreamWriter(filename);
            file.WriteLine("day" + "," + "zairyou" + "," + "tanka" + "," + "kosuu" + "," + "uriage" + "," + "rieki" + "," + "sisan" + "," + "Btanka" + "," + "Ctanka");
            file.Close();




            sub_msg.Text = "";

            g = pictureBox1.CreateGraphics();
            f = new System.Drawing.Font("ＭＳ 明朝", 10);
            g.FillRectangle(System.Drawing.Brushes.White, 0, 0, pictureBox1.Width, pictureBox1.Height);
            g.DrawLine(System.Drawing.Pens.Black, 40, 0, 40, 400); // 縦線
            g.DrawLine(System.Drawing.Pens.Black, 40, 300, 558, 300); // 横線
            g.DrawString("  0", f, System.Drawing.Brushes.Black, 10, 295);
            g.DrawString(" 50", f, System.Drawing.Brushes.Black, 10, 245);
            g.DrawString("100", f, System.Drawing.Brushes.Black, 10, 195);
            g.DrawString("150", f, System.Drawing.Brushes.Black, 10, 145);
            g.DrawString("200", f, System.Drawing.Brushes.Black, 10, 95);
            g.DrawString("250", f, System.Drawing.Brushes.Black, 10, 45);
            g.Dispose();
            f.Dispose();



            // The order for each day is forecast and rival plans first, then the player's fixed
            // plan, then settling; hiduke reaches 101 when the loop ends.
            do
            {

                yokujitu(1);
                senryaku();
                toujitu(1);
                hiduke = hiduke + 1;

            } while (hiduke <= shuuryouhiduke);

            sub_msg.Text = "B店資産:" + Convert.ToString(Bshisan) + "円。" + "C店資産:" + Convert.ToString(Cshisan) + "円" + Environment.NewLine + "。（雨" + amecount + "日、晴れ" + harecount + "日）" + Environment.NewLine;
            sub_msg.Text = sub_msg.Text + "資産:" + Convert.ToString(shisan) + "円" + Environment.NewLine;
            sub_msg.Text = sub_msg.Text + "（プレイレベル" + Convert.ToString(play_level) + "）" + Environment.NewLine;


            file = new System.IO.StreamWriter(filename, true);
            file.WriteLine("B:" + Convert.ToString(Bshisan) + ",C:" + Convert.ToString(Cshisan) + ",rain " + amecount + "days, fine " + harecount + "days");
            file.Close();

            // Only the player's assets are added; shoubu_Click uses this running sum.
            totalshisan = totalshisan + shisan;

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking level 1 sets it again even if the button was already checked, when
        /// CheckedChanged does not fire.
        /// </summary>
        private void radioButton1_MouseClick(object sender, MouseEventArgs e)
        {
            play_level = 1;
        }

        /// <summary>
        /// Each level button's CheckedChanged handler stores its own level number.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            play_level = 1;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            play_level = 2;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            play_level = 3;
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            play_level = 4;
        }

        /// <summary>
        /// Plays ten automatic games at the current level and shows the average of the player's
        /// final assets. totalshisan is reset first because each run adds to it; the sum is divided
        /// by 10 with integer division, so any remainder below 10 yen is dropped. Each run
        /// overwrites sub_msg, so only the average is left on screen.
        /// </summary>
        private void shoubu_Click(object sender, EventArgs e)
        {
            int i;

            totalshisan = 0;

            for (i = 0; i < 10; i++)
            {
                button_bycom_Click(sender, e);
            }

            sub_msg.Text = "１０回平均資産:" + Convert.ToString(totalshisan / 10) + "円" + Environment.NewLine;
            sub_msg.Text = sub_msg.Text + "（プレイレベル" + Convert.ToString(play_level) + "）" + Environment.NewLine;

        }
    }

}
